using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts a fresh player with the example's scenes and its own saved progress.</summary>
public abstract class GameTest : IDisposable
{
	protected GameTest()
	{
		Engine.Reset();
		Engine.prefsFile = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
		Engine.language = SystemLanguage.English;
		Scenes.Register();
	}

	public void Dispose()
	{
		File.Delete(Engine.prefsFile);
	}

	/// <summary>Starts the game at scene 0 and runs it until MenuScene is loaded.</summary>
	protected static void Boot()
	{
		Engine.Load(0);
		Engine.Run(1.2f);
		Assert.Equal("MenuScene", Application.loadedLevelName);
	}

	/// <summary>Loads a scene: its objects are awake, their Start comes with the next frame.</summary>
	protected static void Open(string scene)
	{
		Application.LoadLevel(scene);
		Engine.Frame();
	}

	/// <summary>Saved progress as after the first level: one of each station, the first ingredients.</summary>
	protected static void Progress(int level, int maximum)
	{
		Serializer.Save.CurrentLevelNum(level);
		Serializer.Save.MaximumLevelNum(maximum);
		foreach (string upgrade in new[] { "cola", "pizza", "oven", "meat", "addition", "potato" })
			Serializer.Save.UpgradeNum(upgrade, 1);
	}

	/// <summary>Replaces the current level's customers, before the spawner sends them.</summary>
	protected static void Customers(int moneyForStar, params Library.HumanStamp[] stamps)
	{
		Library.Level level = new Library.Level(stamps.Length, "test", moneyForStar);
		stamps.CopyTo(level.ecceHomo, 0);
		GameData.level[Serializer.Load.CurrentLevelNum()] = level;
	}

	/// <summary>NGUI's drag of an ingredient onto a target: the copy that the drag makes, the
	/// target's drag-out, the copy's drag end, and the copy's end.</summary>
	protected static void DropIngredient(string source, GameObject target)
	{
		GameObject copy = (GameObject)UnityEngine.Object.Instantiate(GameObject.Find(source));
		Engine.Frame();
		target.SendMessage("OnDragOut");
		copy.SendMessage("OnDragEnd");
		UnityEngine.Object.DestroyImmediate(copy);
		Engine.Run(0.1f);
	}

	/// <summary>NGUI's drop of a dragged item: it is put under the target, then its drag ends.</summary>
	protected static void Drop(GameObject item, GameObject target)
	{
		item.transform.parent = target.transform;
		item.SendMessage("OnDragEnd");
		Engine.Run(0.1f);
	}

	protected static Library.HumanStamp Stamp(int place, float time, string w1, string w2 = "NULL", string w3 = "NULL")
	{
		return new Library.HumanStamp("def", place, time, w1, w2, w3);
	}

	protected static T Find<T>(string name)
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	protected static void Click(string name)
	{
		GameObject.Find(name).SendMessage("OnClick");
	}
}
