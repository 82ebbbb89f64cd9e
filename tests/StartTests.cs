/*
 * Boots scene 0 and checks what the start scene takes from the shipped config and the device
 * language: the text language, the banner and test flags, the loading statuses, the splash camera
 * size and the timed switch to the menu. ConfigTests checks the static records filled on load, and
 * WordsTests calls Words.SetLocalization for each language code.
 */
using System.Collections.Generic;
using System.IO;
using DraviRa;
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void StartSceneHandsOverToMenuWithLanguageAndFlagsFromConfig()
	{
		// German is among the offered languages, so others[5] is the German goal text with the
		// count of 1 filled in.
		Engine.language = SystemLanguage.German;
		Engine.Load(0);
		Engine.Frame();
		Assert.Equal("Loading", Find<UILabel>("Status").text);
		Assert.False(StartParser.banner);
		Assert.False(StartParser.isTest);
		Assert.Equal("Ihr Ziel ist 1 Münzen zu verdienen.", Words.others[5]);
		// The release build does not create the spinning dots; the test build below does.
		Assert.False(GameObject.Find("LoadingDots"));
		// The handover happens between 0.9 and 1.1 seconds: after 0.9 the start scene is still
		// loaded, and 0.2 later the menu is.
		Engine.Run(0.9f);
		Assert.Equal(0, Application.loadedLevel);
		Engine.Run(0.2f);
		Assert.Equal("MenuScene", Application.loadedLevelName);
		Assert.True(GameObject.Find("Player"));
		Assert.True(GameObject.Find("MacHealer"));
		Assert.True(Find<PlayerScript>("Player").music.isPlaying);
	}

	[Fact]
	public void UnofferedDeviceLanguageFallsBackToEnglish()
	{
		Engine.language = SystemLanguage.Danish;
		Boot();
		Assert.Equal("Your goal is to earn 1 coins.", Words.others[5]);
	}

	[Fact]
	public void TestBuildShowsTheLoadingStatusesFirst()
	{
		AMParseJsonConfig.Read(TypeJson.BuildParams);
		AMBuildParams build = AMParseJsonConfig.GetAMBuildParams();
		List<string> statuses = new List<string>();
		AMEvents.AMEvents.ChangeStatus += (text, speed) => statuses.Add(text);
		build.build_type = "test";
		try
		{
			Engine.Load(0);
			Engine.Frame();
			Assert.True(StartParser.isTest);
			// The dots grow to three and then shrink back, one status per step.
			Assert.Equal(new[] { "Loading", "Loading.", "Loading..", "Loading...", "Loading..", "Loading.", "Loading" }, statuses);
			Assert.True(GameObject.Find("LoadingDots"));
			Quaternion before = Find<Transform>("LoadingDots").rotation;
			Engine.Run(0.2f);
			Assert.NotEqual(before.z, Find<Transform>("LoadingDots").rotation.z);
			Engine.Run(1f);
			Assert.Equal("MenuScene", Application.loadedLevelName);
		}
		finally
		{
			// Restored in finally so that later tests, which expect the release flags, get them
			// even when an assert fails.
			build.build_type = "release";
		}
	}

	[Fact]
	public void SplashCameraFitsTheBackground()
	{
		Screen.width = 960;
		Screen.height = 640;
		Engine.Load(0);
		Engine.Frame();
		// A 20x10 splash on a 1.5 screen: the height fills it.
		Assert.Equal(5f, Find<Camera>("Camera").orthographicSize, 3);
		// At 2.2 the screen is wider than the 2.0 splash, so the width fills it: size = 20 / 2 /
		// 2.2 = 10 / 2.2, about 4.545.
		Screen.width = 2200;
		Screen.height = 1000;
		Engine.Load(0);
		Engine.Frame();
		Assert.Equal(10f / 2.2f, Find<Camera>("Camera").orthographicSize, 3);
	}
}

public class ConfigTests : GameTest
{
	[Fact]
	public void TestFillsProjectInfoAndBuildParamsFromTheShippedFiles()
	{
		// Both records are reset, so these asserts pass only if Engine.Load reads the shipped
		// files again.
		MProjectInfo._loaded = MBuildParams._loaded = false;
		MProjectInfo.availableLanguages = MBuildParams.language = null;
		Engine.Load(0);
		Assert.True(MProjectInfo._loaded);
		Assert.True(MBuildParams._loaded);
		Assert.Contains("EN", MProjectInfo.availableLanguages);
		Assert.Equal("landscape", MProjectInfo.orientation);
		Assert.Equal("bottom", MProjectInfo.bannerPosition.y);
		Assert.Contains("DE", MBuildParams.language);
		Assert.Equal("Free", MBuildParams.payment);
		Assert.False(MBuildParams.has_banner);
		Assert.Equal(MProjectInfo.availableLanguages, AMParseJsonConfig.GetAMProjectInfo().availableLanguages);
	}

	[Fact]
	public void HasBannerIsOffOnlyForPaid()
	{
		Test test = new GameObject().AddComponent<Test>();
		Assert.False(test.hasBanner("Paid"));
		Assert.True(test.hasBanner("Free"));
	}
}

public class WordsTests
{
	[Fact]
	public void EveryLanguageCaseFillsItsTextsAndSwapsTheUpgradeSlots()
	{
		foreach (string code in new[] { "EN", "DE", "IT", "ES", "PT", "PL", "FR", "ZH", "JA", "JP", "RU", "KR", "KO" })
		{
			Words.SetLocalization(code);
			Assert.NotNull(Words.levelnames[30]);
			Assert.NotNull(Words.upgrade[1]);
		}
		Words.SetLocalization("DE");
		Assert.Equal("Montagmorgen-Gefühl", Words.levelnames[0]);
		Words.SetLocalization("EN");
		Assert.Equal("That Monday morning feeling", Words.levelnames[0]);
		Assert.Equal("Additional glass for the ice cream. It increases the ice cream price in 3 times.", Words.upgradeDescription[3]);
		Words.SetLocalization("ES");
		Assert.DoesNotContain(Words.hurryHints[0].Trim(), Words.levelnames);
		Words.SetLocalization("JA");
		Assert.DoesNotContain(Words.others[2], c => c >= 'А' && c <= 'я');
	}

	[Fact]
	public void UnknownOrEmptyCodeLeavesEveryTextEmpty()
	{
		// Codes are matched exactly: lowercase en does not match EN, and DA has no case. Either
		// code sets the arrays left by earlier calls back to null.
		foreach (string code in new[] { "en", "DA" })
		{
			Words.SetLocalization(code);
			Assert.Null(Words.levelnames[0]);
			Assert.Null(Words.others[5]);
		}
	}
}
