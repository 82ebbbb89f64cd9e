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

	protected static void Open(string scene)
	{
		Application.LoadLevel(scene);
		Engine.Frame();
		Engine.Frame();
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
