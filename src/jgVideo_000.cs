/*
 * Plays one of three StreamingAssets videos when VideoTitle.Start is raised, and restores the
 * scene when the video ends. FixedUpdate opens the file picked by VideoTitle.NewTp, plays it and
 * sets VideoTitle.Sh, which the fish and title scripts use to hide. Update writes playback
 * progress to VideoTitle.Timer and, at the end, clears Sh and swaps the active objects back.
 */
using RenderHeads.Media.AVProVideo;
using UnityEngine;

public class jgVideo_000 : MonoBehaviour
{
    public string[] MyVideoFiles = {
   "mVideo_000.mp4" ,
   "mVideo_001.mp4" ,
   "mVideo_002.mp4"
    };

    public MediaPlayer myVideo;
    int videoIndex;
    public void MyOnOpenVideoFile()
    {
        VideoTitle.Tp = VideoTitle.NewTp;
        // Tp % 3 picks a name; for example, NewTp 4 opens the second file.
        myVideo.m_VideoPath = (MyVideoFiles[VideoTitle.Tp % 3]);

        videoIndex = (videoIndex + 1) % MyVideoFiles.Length;



        if (string.IsNullOrEmpty(myVideo.m_VideoPath))
        {
            myVideo.CloseVideo();
            videoIndex = 0;
        }
        else
        {

            // The file is opened with autoplay true. A failure is only logged, and the flags set
            // in FixedUpdate are still applied.
            if (!myVideo.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, myVideo.m_VideoPath, true))
            {
                Debug.LogError("Failed to open video!");
            }
        }
    }



    public void OnVideoEvent(MediaPlayer mp, MediaPlayerEvent.EventType eventType)
    {
        switch (eventType)
        {
            case MediaPlayerEvent.EventType.ReadyToPlay:
                break;
            case MediaPlayerEvent.EventType.Started:
                break;
            case MediaPlayerEvent.EventType.FirstFrameReady:
                break;
            case MediaPlayerEvent.EventType.FinishedPlaying:
                break;
        }

        Debug.Log("Event: " + eventType.ToString());
    }

    void Start()
    {
        if (myVideo)
        {
            // Auto start is disabled so that playback begins only through the VideoTitle.Start
            // request in FixedUpdate.
            myVideo.m_AutoStart = false;       
        }
    }

    void FixedUpdate()
    {

        if (VideoTitle.Start)
        {
            MyOnOpenVideoFile();

            if (myVideo)
            {
                myVideo.Control.Play();
                VideoTitle.PlayTimer = 0f;
                VideoTitle.TimeCount = 0;
                VideoTitle.Timer = 0;
                VideoTitle.Sh = true;
            }

            // The flag is cleared after handling, so each request opens and plays one file.
            VideoTitle.Start = false;
        }
    }

    void Update()
    {
        if (myVideo)
        {
            if (myVideo.Info != null)
            {
                // The positive-duration check keeps the division below from dividing by zero.
                if (myVideo.Info.GetDurationMs() > 0f)
                {
                    VideoTitle.Timer = myVideo.Control.GetCurrentTimeMs() / myVideo.Info.GetDurationMs();

                    // For a 60000 ms clip, 0.9999 is 59994 ms, so the end is caught within about 6
                    // ms.
                    if (VideoTitle.Timer >= 0.9999f)
                    {
                        VideoTitle.PlayTimer = 0f;
                        VideoTitle.Sh = false;

                        // GameObject.Find returns only active objects, so the parents UI_3DCAM,
                        // UI_FISH, MTITLE and VIDEO must be active; transform.Find also reaches
                        // inactive children.
                        GameObject.Find("UI_3DCAM").transform.Find("3DCAM").gameObject.SetActive(true);

                        GameObject.Find("UI_FISH").transform.Find("UI_FISH_000").gameObject.SetActive(true);
                        GameObject.Find("UI_FISH").transform.Find("UI_FISH_001").gameObject.SetActive(true);
                        GameObject.Find("UI_FISH").transform.Find("UI_FISH_002").gameObject.SetActive(true);
                        GameObject.Find("UI_FISH").transform.Find("UI_FISH_003").gameObject.SetActive(true);

                        GameObject.Find("MTITLE").transform.Find("TITLE_000").gameObject.SetActive(true);
                        GameObject.Find("MTITLE").transform.Find("TITLE_001").gameObject.SetActive(true);
                        GameObject.Find("MTITLE").transform.Find("TITLE_002").gameObject.SetActive(true);

                        GameObject.Find("VIDEO").transform.Find("VIDEO_DRAW").gameObject.SetActive(false);

                        // Deactivating this object stops its Update and FixedUpdate, so further
                        // VideoTitle.Start requests wait until it is activated again.
                        gameObject.SetActive(false);  


                    }
                }
            }
        }
    }

}
