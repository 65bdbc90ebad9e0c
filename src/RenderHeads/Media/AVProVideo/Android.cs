namespace RenderHeads.Media.AVProVideo
{
	/// <summary>
	/// These enums are for convenience as it allows the Inspector UI to group them and also provide partial descriptions
	/// The actual initialisation code uses standard integers
	/// </summary>
    public static class Android
	{
		public enum VideoApi
		{
			/// <summary>
			/// No member is 0, so default(VideoApi) matches neither name.
			/// </summary>
			MediaPlayer = 1,
			ExoPlayer = 2,
		}
	}
}
