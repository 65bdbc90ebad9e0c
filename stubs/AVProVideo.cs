// Stand-in for AVPro Video's player, which is not here. It decodes nothing: it opens a clip under
// the StreamingAssets folder, takes the clip's length from the file, advances the play position
// with the frame time once Play is called, and tells its listeners each event.
using System;
using System.IO;
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
    public class MediaPlayerEvent
    {
        /// <summary>
        /// This enum has only four events; AVPro Video's own list is longer, with events such as
        /// MetaDataReady and Error that never fire here.
        /// </summary>
        public enum EventType
        {
            ReadyToPlay,
            Started,
            FirstFrameReady,
            FinishedPlaying,
        }

        Action<MediaPlayer, EventType> listeners;

        public void AddListener(Action<MediaPlayer, EventType> call)
        {
            listeners += call;
        }

        internal void Invoke(MediaPlayer mp, EventType eventType)
        {
            if (listeners != null)
            {
                listeners(mp, eventType);
            }
        }
    }

    public class MediaPlayer : MonoBehaviour
    {
        public enum FileLocation
        {
            RelativeToStreamingAssetsFolder,
        }

        public string m_VideoPath;
        public bool m_AutoStart = true;
        public MediaPlayerEvent Events = new MediaPlayerEvent();

        float durationMs;
        float timeMs;
        bool playing;

        /// <summary>
        /// Control and Info return the player itself in this stub; in AVPro Video they give
        /// separate control and info interfaces.
        /// </summary>
        public MediaPlayer Control
        {
            get { return this; }
        }

        public MediaPlayer Info
        {
            get { return this; }
        }

        /// <summary>
        /// False when the clip is not there.
        /// </summary>
        public bool OpenVideoFromFile(FileLocation location, string path, bool autoPlay)
        {
            CloseVideo();
            string file = Path.Combine(Application.streamingAssetsPath, path);
            if (!File.Exists(file))
            {
                return false;
            }
            using (TagLib.File clip = TagLib.File.Create(file))
            {
                durationMs = (float)clip.Properties.Duration.TotalMilliseconds;
            }
            Events.Invoke(this, MediaPlayerEvent.EventType.ReadyToPlay);
            if (autoPlay)
            {
                Play();
            }
            return true;
        }

        public void CloseVideo()
        {
            durationMs = 0;
            timeMs = 0;
            playing = false;
        }

        public void Play()
        {
            if (durationMs > 0 && !playing)
            {
                playing = true;
                Events.Invoke(this, MediaPlayerEvent.EventType.Started);
            }
        }

        public float GetCurrentTimeMs()
        {
            return timeMs;
        }

        public float GetDurationMs()
        {
            return durationMs;
        }

        void Update()
        {
            if (playing)
            {
                if (timeMs == 0)
                {
                    Events.Invoke(this, MediaPlayerEvent.EventType.FirstFrameReady);
                }
                timeMs = Math.Min(timeMs + Time.deltaTime * 1000f, durationMs);
                if (timeMs >= durationMs)
                {
                    playing = false;
                    Events.Invoke(this, MediaPlayerEvent.EventType.FinishedPlaying);
                }
            }
        }
    }
}
