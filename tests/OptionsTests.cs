/*
 * These tests cover the options menu that SoundMenu opens, the volumes it writes to PlayerScript
 * and PlayerPrefs, and how Escape and the scene buttons move back between scenes or quit. Escape
 * presses the key and runs one frame, so scripts that read input in Update see the press. Quitting
 * and logged messages are read from Engine.quit and Engine.log.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The options menu, and the ways back and out.</summary>
public class OptionsTests : GameTest
{
	/// <summary>
	/// The frame after the press is needed for Update to read the key.
	/// </summary>
	static void Escape()
	{
		Engine.Press(KeyCode.Escape);
		Engine.Frame();
	}

	[Fact]
	public void MenuOpensPausedKeepsTheSceneButtonsMovesTheVolumesAndCloses()
	{
		Boot();
		PlayerScript player = Find<PlayerScript>("Player");
		// With fresh prefs, the music and tap sounds start at 0.5.
		Assert.Equal(0.5f, player.GetMusicVolume());
		Assert.Equal(0.5f, player.tap[1].volume);
		Progress(1, 1);
		Open("GameScene");
		Engine.Frame();
		// A second click on SoundMenu doesn't add a second menu.
		Click("SoundMenu");
		Click("SoundMenu");
		Assert.Single(Engine.Active(), g => g.name == "Menu(Clone)");
		Engine.Frame();
		// The pause shows only after a frame. Closing the menu sets timeScale back to 1.
		Assert.Equal(0, Time.timeScale);
		// GameScene's menu has both ToMenu and ToCalendar. The shop's has only ToMenu, and
		// SelectLevelScene's has neither.
		Assert.True(GameObject.Find("ToMenu") && GameObject.Find("ToCalendar"));
		Find<UIScrollBar>("Music").value = 0.8f;
		// A sound value of 1.5 lies past the slider's range and comes out as volume 1. The music
		// value 0.8 is also saved under musicVolume.
		Find<UIScrollBar>("Sound").value = 1.5f;
		Engine.Frame();
		Assert.Equal(0.8f, player.music.volume);
		Assert.Equal(0.8f, PlayerPrefs.GetFloat("musicVolume"));
		Assert.Equal(1f, player.GetSoundVolume());
		Assert.Equal(1f, player.coin.volume);
		// The on sprite is set by hand to show that closing the menu puts b_options back.
		Find<UISprite>("SoundMenu").spriteName = "b_options_on";
		GameObject.Find("Menu(Clone)").GetComponentInChildren<CloseMenu>().SendMessage("OnClick");
		Engine.Frame();
		Assert.False(GameObject.Find("Menu(Clone)"));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("b_options", Find<UISprite>("SoundMenu").spriteName);

		Open("NewShopScene");
		Engine.Frame();
		Click("SoundMenu");
		Engine.Run(0.1f);
		Assert.True(GameObject.Find("ToMenu"));
		Assert.False(GameObject.Find("ToCalendar"));
		// The music slider keeps 0.8 in another scene.
		Assert.Equal(0.8f, Find<UIScrollBar>("Music").value);
		Open("SelectLevelScene");
		Engine.Frame();
		Click("SoundMenu");
		Engine.Run(0.1f);
		Assert.False(GameObject.Find("ToMenu"));
		Assert.False(GameObject.Find("ToCalendar"));
	}

	[Fact]
	public void AVolumeMovedBeforeQuittingIsThereAtTheNextStart()
	{
		Boot();
		Click("SoundMenu");
		Engine.Frame();
		Find<UIScrollBar>("Music").value = 0.8f;
		Engine.Frame();
		Escape();
		Assert.True(Engine.quit);
		// Reset reloads prefs from this test's file, so Reset plus Register acts as a restart that
		// keeps the saved 0.8.
		Engine.Reset();
		Scenes.Register();
		Boot();
		Assert.Equal(0.8f, Find<PlayerScript>("Player").GetMusicVolume());
	}

	[Fact]
	public void PlayerPlaysItsSoundsAndPausesAllButTheMusic()
	{
		Boot();
		PlayerScript player = Find<PlayerScript>("Player");
		player.PlayGood();
		// PlayGood plays one of two sounds, so either may be playing.
		Assert.True(player.goodMan.isPlaying || player.happyMan.isPlaying);
		player.PlayStar(2);
		Assert.True(player.star[2].isPlaying);
		player.PlaySelect();
		Assert.Contains(player.select, s => s.isPlaying);
		player.PlayPotato();
		player.StopPotato();
		Assert.False(player.potato.isPlaying);
		// The listener is paused, but music ignores that pause.
		player.PauseSound(true);
		Assert.True(AudioListener.pause);
		Assert.True(player.music.ignoreListenerPause);
	}

	[Fact]
	public void EscapeClosesTheMenuThenTheWindowThenGoesBackAndQuitsFromTheMenuScene()
	{
		Boot();
		Progress(1, 1);
		Open("NewShopScene");
		Engine.Frame();
		Click("SoundMenu");
		Engine.Frame();
		Click("ColaPlace1");
		// The first Escape closes only the menu and leaves the purchase window open. The next
		// closes the window, and later presses go back scene by scene.
		Escape();
		Assert.False(GameObject.Find("Menu(Clone)"));
		Assert.True(GameObject.Find("AreYouShureWindow(Clone)"));
		Escape();
		Assert.False(GameObject.Find("AreYouShureWindow(Clone)"));
		Assert.Equal("NewShopScene", Application.loadedLevelName);
		Escape();
		Assert.Equal("SelectLevelScene", Application.loadedLevelName);
		Engine.Frame();
		Escape();
		Assert.Equal("MenuScene", Application.loadedLevelName);
		Engine.Frame();
		// In MenuScene, adding a BackToPrevious doesn't quit on its own. Escape then quits and
		// writes this message to the log.
		new GameObject().AddComponent<BackToPrevious>();
		Engine.Frame();
		Assert.False(Engine.quit);
		Escape();
		Assert.True(Engine.quit);
		Assert.Contains("NO FUTURE!!! NO FUTURE!!!!", Engine.log);
	}

	[Fact]
	public void QuitByEscClosesTheMenuFirstAndExitWithPopupQuits()
	{
		Boot();
		QuitByEsc quitByEsc = new GameObject().AddComponent<QuitByEsc>();
		ExitWithPopup exit = Find<ExitWithPopup>("ExitWithPopup");
		exit.enabled = false;
		Click("SoundMenu");
		Engine.Frame();
		// Three Escape presses in quick succession close the menu but don't quit. A later,
		// separate press quits.
		Engine.Press(KeyCode.Escape, 3);
		Engine.Run(0.06f);
		Assert.False(GameObject.Find("Menu(Clone)"));
		Assert.False(Engine.quit);
		Escape();
		Assert.True(Engine.quit);
		// The quit flag is cleared by hand and QuitByEsc turned off, so ExitWithPopup alone can be
		// seen quitting while MenuScene stays loaded.
		Engine.quit = false;
		quitByEsc.enabled = false;
		exit.enabled = true;
		Escape();
		Assert.True(Engine.quit);
		Assert.Equal("MenuScene", Application.loadedLevelName);
	}

	[Fact]
	public void ButtonsLeadBetweenTheScenes()
	{
		Boot();
		Click("Play");
		Engine.Frame();
		Assert.Equal("SelectLevelScene", Application.loadedLevelName);
		Engine.Frame();
		Click("Day1");
		Engine.Frame();
		Assert.Equal("NewShopScene", Application.loadedLevelName);
		Engine.Frame();
		// A BackToCalendarScript in the shop makes Escape return to SelectLevelScene.
		new GameObject().AddComponent<BackToCalendarScript>();
		Escape();
		Assert.Equal("SelectLevelScene", Application.loadedLevelName);
		Open("NewShopScene");
		Click("PlayButton");
		Engine.Frame();
		Assert.Equal("GameScene", Application.loadedLevelName);
		Engine.Frame();
		Click("SoundMenu");
		Engine.Frame();
		// In GameScene, Escape with the menu open doesn't leave the scene. ToMenu does.
		Escape();
		Assert.Equal("GameScene", Application.loadedLevelName);
		Click("ToMenu");
		Engine.Frame();
		Assert.Equal("MenuScene", Application.loadedLevelName);

		// The sender has no SendYES receiver, so the click leaves this error in the log instead of
		// throwing.
		GameObject sender = new GameObject("Sender");
		YAbutton yes = new GameObject("Yes").AddComponent<YAbutton>();
		yes.sender = sender;
		yes.SendMessage("OnClick");
		Assert.Contains("Error: SendMessage SendYES has no receiver!", Engine.log);
	}
}
