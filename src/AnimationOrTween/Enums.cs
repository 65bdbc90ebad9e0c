namespace AnimationOrTween
{
	/// <summary>
	/// Direction that the tween should animate toward.
	/// </summary>

	[DoNotObfuscateNGUI]
	public enum Direction
	{
		/// <summary>
		/// Unity stores these as integers in serialized components, so renumbering changes saved
		/// settings.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// When the tween and other components should be disabled.
	/// </summary>

	[DoNotObfuscateNGUI]
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	/// <summary>
	/// When the tween and other components should be enabled.
	/// </summary>

	[DoNotObfuscateNGUI]
	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
		IgnoreDisabledState = 2,
	}

	/// <summary>
	/// What event will trigger the tween.
	/// </summary>

	[DoNotObfuscateNGUI]
	public enum Trigger
	{
		/// <summary>
		/// Stored as ints in saved components, so add new triggers after Manual, not between
		/// existing ones.
		/// </summary>
		OnClick = 0,
		OnHover = 1,
		OnPress = 2,
		OnHoverTrue = 3,
		OnHoverFalse = 4,
		OnPressTrue = 5,
		OnPressFalse = 6,
		OnActivate = 7,
		OnActivateTrue = 8,
		OnActivateFalse = 9,
		OnDoubleClick = 10,
		OnSelect = 11,
		OnSelectTrue = 12,
		OnSelectFalse = 13,
		Manual = 14,
	}
}
