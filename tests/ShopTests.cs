/*
 * These tests cover the calendar in SelectLevelScene, the upgrade list in NewShopScene and buying
 * in place through AreYouShureWindow, which pauses time while open. Stations bought inside
 * GameScene must start working at once. Purchases are checked through the money, diamonds and
 * upgrade levels that Serializer saves, and once in the prefs file itself. A shared helper checks
 * the two price displays.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The calendar, the shop list and the upgrades bought in place.</summary>
public class ShopTests : GameTest
{
	/// <summary>
	/// Day n shows level n - 1: stars saved for level 0 appear on Day1, and clicking Day3 sets
	/// current level 2.
	/// </summary>
	static CalendarObject Day(int day)
	{
		return Find<CalendarObject>("Day" + day);
	}

	[Fact]
	public void CalendarShowsPlayedOpenAndLockedDaysAndAnOpenDayOpensTheShop()
	{
		Boot();
		// Levels 0 and 1 were played with three stars and one. A maximum of 2 makes Day3 open and
		// Day4 locked.
		Serializer.Save.MaximumLevelNum(2);
		Serializer.Save.StarsPerLevel(0, new Library.LevelResult(true, true, true));
		Serializer.Save.StarsPerLevel(1, new Library.LevelResult(true, false, false));
		Open("SelectLevelScene");
		Engine.Frame();
		Assert.All(Day(1).star, s => Assert.Equal("finale_star", s.spriteName));
		Assert.Equal("", Day(1).GetComponent<UISprite>().spriteName);
		Assert.Equal(new[] { "finale_star", "finale_star_empty", "finale_star_empty" }, Day(2).star.Select(s => s.spriteName));
		Assert.All(Day(2).star, s => Assert.True(s.enabled));
		Assert.False(Day(3).locked);
		Assert.All(Day(3).star, s => Assert.False(s.enabled));
		Assert.Equal("day_open", Day(3).GetComponent<UISprite>().spriteName);
		Assert.False(Day(3).lockSprite.enabled);
		Assert.True(Day(4).locked);
		Assert.True(Day(4).lockSprite.enabled);
		Assert.False(Day(4).GetComponent<BoxCollider>().enabled);
		Assert.Equal("4", Day(4).label.text);
		// Day 31 uses NULL for both sprites.
		Assert.Equal("NULL", Day(31).lockSprite.spriteName);
		Assert.Equal("NULL", Day(31).GetComponent<UISprite>().spriteName);

		// A locked day's click doesn't leave the calendar.
		Click("Day4");
		Engine.Frame();
		Assert.Equal("SelectLevelScene", Application.loadedLevelName);
		Click("Day3");
		Engine.Frame();
		Assert.Equal(2, Serializer.Load.CurrentLevelNum());
		Assert.Equal("NewShopScene", Application.loadedLevelName);
	}

	[Fact]
	public void ShopListShowsTheSelectedUpgradeAndBuysItOnlyWithEnoughGoldAndDiamonds()
	{
		Boot();
		Progress(1, 1);
		Open("NewShopScene");
		Engine.Frame();
		ScrollViewController scroll = Find<ScrollViewController>("ScrollView");
		// The first item is selected on opening and scaled to 1.1. Cola's next level costs 900
		// gold and 1 diamond.
		Assert.Equal(Words.upgrade[0], Find<UILabel>("Name").text);
		Assert.Equal(Words.upgradeDescription[0], Find<UILabel>("Text").text);
		Assert.Equal("upgrade22", Find<UITexture>("Picture").mainTexture.name);
		Assert.Equal(1.1f, scroll.items[0].transform.localScale.x, 3);
		Assert.Equal("900", Find<UILabel>("Gold").text);
		Assert.Equal("1", Find<UILabel>("Diamonds").text);

		// Without enough gold and diamonds, Buy plays noMoney and cola stays at level 1.
		Click("Buy");
		Assert.True(Find<PlayerScript>("Player").noMoney.isPlaying);
		Assert.Equal(1, Serializer.Load.UpgradeNum("cola"));
		Serializer.Save.MoneyCount(1000);
		Serializer.Save.DiamondsCount(1);
		// 1000 - 900 leaves 100 gold, the diamond is spent and cola goes to 2. The next level
		// shows 1600, and two of three marks read yes.
		Click("Buy");
		Engine.Frame();
		Assert.Equal(100, Serializer.Load.MoneyCount());
		Assert.Equal(0, Serializer.Load.DiamondsCount());
		Assert.Equal(2, Serializer.Load.UpgradeNum("cola"));
		Assert.Equal(new[] { "shop_yes", "shop_yes", "shop_no" }, scroll.items[0].upgradeLabel.Select(s => s.spriteName));
		Assert.Equal("1600", Find<UILabel>("Gold").text);
		Assert.Equal("100", Find<MoneyController>("Money").gold.text);

		// Selecting another item returns item 0 to scale 1. Item3 shows no gold and neither sign.
		Click("Item3");
		Assert.Equal(1.0f, scroll.items[0].transform.localScale.x, 3);
		Assert.Equal("", Find<UILabel>("Gold").text);
		Assert.False(Find<UISprite>("GoldSign").enabled);
		Assert.False(Find<UISprite>("DiamondSign").enabled);
		// Past its last level, potato shows "-" for both prices.
		Serializer.Save.UpgradeNum("potato", 4);
		Click("Item7");
		Assert.Equal(Words.upgrade[7], Find<UILabel>("Name").text);
		Assert.Equal("-", Find<UILabel>("Gold").text);
		Assert.Equal("-", Find<UILabel>("Diamonds").text);
	}

	[Fact]
	public void UpgradeSignsHighlightAndTheWindowThatBuysInPlace()
	{
		Boot();
		Progress(2, 2);
		Open("NewShopScene");
		Engine.Frame();
		// Reaching level 2 unlocked souse for free.
		Assert.Equal(1, Serializer.Load.UpgradeNum("souse"));
		Upgradable[] cola = Find<ShopData>("GraphicRoot").cola;
		// GetSign is -1 for an owned cola place, 0 for the next one to buy and 1 for those beyond.
		// The next one is drawn at half alpha, and Souse2 is hidden.
		Assert.Equal(-1, cola[0].GetSign());
		Assert.Equal(0, cola[1].GetSign());
		Assert.Equal(1, cola[2].GetSign());
		string[] signs = Engine.Active().Where(g => g.name == "LockOrPlus(Clone)").Select(g => g.GetComponent<UISprite>().spriteName).ToArray();
		Assert.Equal(4, signs.Count(s => s == "shop_plus_money"));
		Assert.Equal(0.5f, cola[1].GetComponent<UIWidget>().alpha);
		Assert.Equal(1f, cola[0].GetComponent<UIWidget>().alpha);
		Assert.Equal(0f, Find<UIWidget>("Souse2").alpha);
		// The free Souse1 is highlighted and marked as noticed. When the shop is opened again
		// there is no highlight.
		Assert.Equal("Souse1", GameObject.Find("LightArea(Clone)").transform.parent.name);
		Assert.True(Serializer.Load.Notificated(Contenter.Convert("souse")));

		// Only the next place to buy opens the window, and a second click doesn't open another.
		Click("ColaPlace2");
		Assert.False(GameObject.Find("AreYouShureWindow(Clone)"));
		Click("ColaPlace1");
		Click("ColaPlace1");
		Assert.Single(Engine.Active(), g => g.name == "AreYouShureWindow(Clone)");
		GameObject window = GameObject.Find("AreYouShureWindow(Clone)");
		Assert.Equal("GraphicRoot", window.transform.parent.name);
		Assert.Equal(Words.upgrade[0], window.GetComponent<AskController>().upgradeName.text);
		Assert.Equal("900", window.GetComponent<AskController>().goldCostLabel.text);
		Engine.Frame();
		Assert.Equal(0, Time.timeScale);
		// Confirm with too little money keeps the window. With 950 gold and 2 diamonds it leaves
		// 50 and 1 and closes.
		Click("Confirm");
		Engine.Frame();
		Assert.True(window);
		Serializer.Save.MoneyCount(950);
		Serializer.Save.DiamondsCount(2);
		Click("Confirm");
		Engine.Frame();
		Assert.False(window);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(50, Serializer.Load.MoneyCount());
		Assert.Equal(1, Serializer.Load.DiamondsCount());
		Assert.Equal(2, Serializer.Load.UpgradeNum("cola"));
		// The prefs file holds the key cola1, i and the value 2, separated by tabs.
		Assert.Contains("cola1\ti\t2", File.ReadAllLines(Engine.prefsFile));
		Assert.Equal(1f, cola[1].GetComponent<UIWidget>().alpha);
		Assert.Equal(0, cola[2].GetSign());

		// Cola level 3 isn't sold: the cost reads "-", and Confirm spends nothing even with 100000
		// gold.
		Serializer.Save.UpgradeNum("cola", 3);
		Serializer.Save.MoneyCount(100000);
		Serializer.Save.DiamondsCount(10);
		Click("ColaPlace3");
		window = GameObject.Find("AreYouShureWindow(Clone)");
		Assert.Equal("-", window.GetComponent<AskController>().goldCostLabel.text);
		Click("Confirm");
		Engine.Frame();
		Assert.True(window);
		Assert.Equal(100000, Serializer.Load.MoneyCount());
		Click("Close");
		Engine.Frame();
		Assert.False(window);

		Open("NewShopScene");
		Engine.Frame();
		Assert.False(GameObject.Find("LightArea(Clone)"));
	}

	[Fact]
	public void BoughtInTheLevelTheMixerColaPlaceAndPlateStartWorking()
	{
		Boot();
		Progress(1, 1);
		Serializer.Save.MoneyCount(10000);
		Serializer.Save.DiamondsCount(10);
		Open("GameScene");
		// Patience of 100 keeps the customer in place while the test buys.
		Customers(10, Stamp(1, 100, "cola"));
		Engine.Run(3.1f);
		// Buying Mixer1 puts MixerArt under it and turns off its collider.
		Click("Mixer1");
		Click("Confirm");
		Engine.Frame();
		Assert.Equal("Mixer1", GameObject.Find("MixerArt(Clone)") ? Engine.Active().Last(g => g.name == "MixerArt(Clone)").transform.parent.name : null);
		Assert.False(Find<BoxCollider>("Mixer1").enabled);
		// The bought cola place gets a ColaMachine clone, entered in the crafter at index 1.
		Click("ColaPlace1");
		Click("Confirm");
		Engine.Run(0.1f);
		Assert.Equal("ColaPlace1", Mediator.game.crafter.place[1].parent.name);
		Assert.Equal("ColaMachine(Clone)", Mediator.game.crafter.cola[1].transform.parent.name);
		// Buying Plate1 enables it and raises pizza to 2.
		Click("Plate1");
		Click("Confirm");
		Engine.Frame();
		Assert.True(Find<PizzaDish>("Plate1").isEnabled);
		Assert.Equal(2, Serializer.Load.UpgradeNum("pizza"));
	}

	/// <summary>
	/// A gold-only price shows gold and hides diamonds, and a diamond-only price does the opposite.
	/// 9999 gold marks an item not sold: both labels read "-", with the diamond sign on.
	/// </summary>
	static void AssertPriceDisplay(System.Action<int, int> setPrice, UILabel gold, UILabel diamonds, UIWidget goldSign, UIWidget diamondSign)
	{
		setPrice(500, 0);
		Assert.Equal("500", gold.text);
		Assert.True(goldSign.enabled);
		Assert.Equal("", diamonds.text);
		Assert.False(diamondSign.enabled);
		setPrice(0, 3);
		Assert.Equal("", gold.text);
		Assert.False(goldSign.enabled);
		Assert.Equal("3", diamonds.text);
		Assert.True(diamondSign.enabled);
		setPrice(9999, 0);
		Assert.Equal("-", gold.text);
		Assert.Equal("-", diamonds.text);
		Assert.True(diamondSign.enabled);
	}

	[Fact]
	public void PriceDisplaysHideWhatIsNotPaidAndMarkWhatIsNotSold()
	{
		// Both controllers sit on one bare object, their labels and sprites wired by hand, so the
		// same helper checks each.
		GameObject go = new GameObject();
		UpgradePriceController price = go.AddComponent<UpgradePriceController>();
		price.GoldPrice = go.AddComponent<UILabel>();
		price.DiamondPrice = go.AddComponent<UILabel>();
		price.GoldEmblem = go.AddComponent<UISprite>();
		price.diamondEmblem = go.AddComponent<UISprite>();
		AssertPriceDisplay(price.SetPrice, price.GoldPrice, price.DiamondPrice, price.GoldEmblem, price.diamondEmblem);
		AskController ask = go.AddComponent<AskController>();
		ask.goldCostLabel = go.AddComponent<UILabel>();
		ask.diamondCostLabel = go.AddComponent<UILabel>();
		ask.goldCostSign = go.AddComponent<UISprite>();
		ask.diamondCostSign = go.AddComponent<UISprite>();
		AssertPriceDisplay(ask.SetPrice, ask.goldCostLabel, ask.diamondCostLabel, ask.goldCostSign, ask.diamondCostSign);
	}
}
