using System;
using UnityEngine;

namespace AnimationOrTween
{
	/// <summary>
	/// Controls when the animation is activated.
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Plain triggers fire on either state. The True and False variants fire on only one state.
		/// </summary>
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		/// <summary>
		/// Activation triggers fire when the object's active state changes.
		/// </summary>
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}

	/// <summary>
	/// Condition for disabling the selected game object.
	/// </summary>

    public enum DisableCondition {
        /// <summary>
        /// Do not disable the game object, even if the animation finished.
        /// </summary>
        DoNotDisable,
        /// <summary>
        /// Disable the object if the animation finished playing in a forward direction.
        /// </summary>
        DisableAfterForward,
        /// <summary>
        /// Disable the object if the animation finished playing in a backward direction.
        /// </summary>
        DisableAfterReverse = -1,

    }

	/// <summary>
	/// What should happen if the target game object is currently disabled?
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// If the target game object is currently disabled, the animation will not play.
		/// </summary>
		DoNothing,
		/// <summary>
		/// If the target game object is currently disabled, it will be enabled and then the animation will play.
		/// </summary>
		EnableThenPlay,
		/// <summary>
		/// Animation will be played even if the object is disabled. It's up to the user to handle actual
		/// enabling / disabling of the object in this case.
		/// </summary>
		IgnoreDisabledState,
	}

	/// <summary>
	/// Direction in which the animation will play: forward, reverse (backwards), or toggle (whichever wasn't used last).
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Play animation backwards.
		/// </summary>
        Reverse = -1,
        /// <summary>
		/// Half way through the play direction will automatically toggle.
		/// So if you started by playing the animation forward, then half-way through it will switch to play
		/// backwards, and finish the animation that way.
		/// </summary>
        Toggle,
		/// <summary>
		/// Play animation forwards.
		/// </summary>
        Forward,
	}
}
