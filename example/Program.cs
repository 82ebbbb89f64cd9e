using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Starts the game as the player does: loads scene 0 and runs the loop for some simulated seconds
/// (the first argument, 5 by default) or until Quit, then prints the loaded scene as the plain
/// stand-in for a screen: the text of its active labels and the names of its active sprites.
/// It ends as a player closes the game, by quitting, which writes the saved progress.
/// With a scene name and a level number after the seconds, the menu opens that scene on that
/// level, as a click on its calendar day does, and nobody plays: in GameScene the customers come,
/// wait and leave, and the level ends with its WinMessage.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 5;
		Scenes.Register();
		Engine.Load(0);
		if (args.Length > 2)
		{
			Engine.Run(1.2f);
			Serializer.Save.CurrentLevelNum(int.Parse(args[2], CultureInfo.InvariantCulture));
			Application.LoadLevel(args[1]);
		}
		Engine.Run(seconds);
		Console.WriteLine("== Scene " + Application.loadedLevel + " " + Application.loadedLevelName + (Engine.quit ? " (quit)" : ""));
		foreach (GameObject go in Engine.Active())
		{
			UILabel label = go.GetComponent<UILabel>();
			UISprite sprite = go.GetComponent<UISprite>();
			if (label != null && label.enabled) Console.WriteLine("label  " + go.name + ": " + label.text);
			if (sprite != null && sprite.enabled) Console.WriteLine("sprite " + go.name + ": " + sprite.spriteName);
		}
		Application.Quit();
	}
}
