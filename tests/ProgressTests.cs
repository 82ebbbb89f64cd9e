/*
 * These tests check how Serializer reads and writes saved progress in PlayerPrefs. They also check
 * game rules: Contenter's prices and free unlocks, star counting in LevelResult, wish prices,
 * order keys and the built-in level data. A Serializer component must be added before
 * Serializer.Load or Save is used.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SerializerTests : GameTest
{
	/// <summary>
	/// Adding the component sets Serializer.Load, and the tests write through that same object.
	/// </summary>
	Serializer Saved()
	{
		new GameObject("Serializer").AddComponent<Serializer>();
		return Serializer.Load;
	}

	[Fact]
	public void KeepsProgressAndStarsInTheirBitLayout()
	{
		Serializer saved = Saved();
		saved.MoneyCount(120);
		saved.DiamondsCount(3);
		saved.CurrentLevelNum(4);
		saved.MaximumLevelNum(6);
		saved.UpgradeNum("oven", 2);
		// Stars are bits of levelNresult. 8 is everyOnePleased and 1 and 4 are the other two, so
		// (true, false, true) saves 5. Read back, 13 means all three stars and 8 alone means only
		// everyOnePleased. The oven level is kept under the key oven1.
		saved.StarsPerLevel(4, new Library.LevelResult(true, false, true));
		Assert.Equal(5, PlayerPrefs.GetInt("level4result"));
		Assert.Equal(2, PlayerPrefs.GetInt("oven1"));
		PlayerPrefs.SetInt("level5result", 13);
		Library.LevelResult all = saved.StarsPerLevel(5);
		Assert.True(all.enoughMoney && all.moneyX2 && all.everyOnePleased);
		PlayerPrefs.SetInt("level6result", 8);
		Library.LevelResult pleased = saved.StarsPerLevel(6);
		Assert.True(pleased.everyOnePleased);
		Assert.False(pleased.enoughMoney || pleased.moneyX2);
		Assert.Equal(120, saved.MoneyCount());
		Assert.Equal(3, saved.DiamondsCount());
		Assert.Equal(4, saved.CurrentLevelNum());
		Assert.Equal(6, saved.MaximumLevelNum());
		// Clear drops every saved value, and reads fall back to 0.
		Serializer.Clear();
		Assert.Equal(0, saved.MoneyCount());
		Assert.Equal(0, saved.UpgradeNum("oven"));
	}

	[Fact]
	public void NoticeBitsChangeOnlyTheirOwnBitAndAreSaved()
	{
		Serializer saved = Saved();
		// Bits 0 and 2 give 5, and setting bit 2 again leaves 5. Clearing bit 0 gives 4.
		saved.Notificated(0, true);
		saved.Notificated(2, true);
		saved.Notificated(2, true);
		Assert.Equal(5, PlayerPrefs.GetInt("notificated"));
		Assert.True(saved.Notificated(2));
		Assert.False(saved.Notificated(1));
		saved.Notificated(0, false);
		Assert.Equal(4, PlayerPrefs.GetInt("notificated"));
		// Only Notificated wrote 4 to the prefs file. The plain SetInt of 0 is lost when Reset
		// reloads the file.
		PlayerPrefs.SetInt("notificated", 0);
		Engine.Reset();
		Assert.Equal(4, PlayerPrefs.GetInt("notificated"));
	}
}

public class RulesTests : GameTest
{
	[Fact]
	public void ContenterPricesAndFreeUnlocksForTheCurrentLevel()
	{
		new GameObject("Serializer").AddComponent<Serializer>();
		Serializer.Save.CurrentLevelNum(4);
		Serializer.Save.UpgradeNum("addition", 1);
		// Creating Contenter at current level 4 raises addition from 1 to 2 for free and leaves
		// meat at 0.
		Contenter contenter = new GameObject("Contenter").AddComponent<Contenter>();
		Assert.Same(contenter, Contenter.stuff);
		Assert.Equal(2, Serializer.Load.UpgradeNum("addition"));
		Assert.Equal(0, Serializer.Load.UpgradeNum("meat"));
		Library.Price price = contenter.GetUpgradePrice("pizza", 2);
		Assert.Equal(1024, price.goldCost);
		Assert.Equal(1, price.diamondCost);
		Assert.Equal(100, price.automatLevel);
		// Cola level 3 is priced at 99999 gold, oven level 7 has no price, and unknown names
		// convert to 666.
		Assert.Equal(99999, contenter.GetUpgradePrice("cola", 3).goldCost);
		Assert.Null(contenter.GetUpgradePrice("oven", 7));
		Assert.Equal(666, Contenter.Convert("nothing"));
		Assert.Equal("potato", Contenter.Convert(7));
		Assert.Equal("LEVEL COTOHA!!!!!", contenter.GetLevelPrequel(31));
	}

	[Fact]
	public void LevelResultCountsStarsAndGivesTheDiamondOnlyForAllThree()
	{
		Library.LevelResult two = new Library.LevelResult(true, false, true);
		// Two of three stars count 2, and only all three give the diamond.
		Assert.Equal(2, two.count());
		Assert.False(two.Diamond());
		Assert.True(two.moneyX2);
		Assert.True(new Library.LevelResult(true, true, true).Diamond());
	}

	[Fact]
	public void CalculatePriceAddsPotatoAndPizzaWishes()
	{
		// Pizza plus potato comes to 13. A cola-only wish comes to 0 here.
		Assert.Equal(13, Library.CalculatePrice(new Library.HumanStamp("def", 0, 1, "pizza", "potato", "NULL")));
		Assert.Equal(0, Library.CalculatePrice(new Library.HumanStamp("def", 0, 1, "cola", "NULL", "NULL")));
	}

	[Fact]
	public void HumanOrderKeysFollowTheWishTypesAndPricesFollowTheItems()
	{
		GameObject go = new GameObject("Human");
		HumanController controller = go.AddComponent<HumanController>();
		controller.order = go.AddComponent<HumanOrder>();
		controller.order.controller = controller;
		controller.purse = go.AddComponent<HumanPurse>();
		Library.HumanStamp stamp = Stamp(0, 1, "pizza", "potato", "cola");
		stamp.pizza.Add(new Library.PizzaType("1", "3", "2"));
		stamp.potato.Add(new Library.PizzaType());
		stamp.potato.Add(new Library.PizzaType("2", "0", "4"));
		controller.Init(stamp);
		// Keys follow the wish order. The pizza wish gets its type's digits plus ready, the potato
		// wish gets 240 from the second potato entry, and cola stays cola.
		Assert.Equal(new[] { "123ready", "240", "cola" }, controller.order.keyString);
		controller.AddToBill("potato");
		controller.AddToBill("cola");
		controller.AddToBill("123ready");
		// 16 is the 13 for the pizza and potato items plus the 3 a cola adds in the level tests.
		Assert.Equal(16, controller.purse.bill);
	}

	[Fact]
	public void GameDataBuildsEveryLevelWithItsTimingsAndMoneyGoal()
	{
		// English words are set first because level labels come from them.
		Words.SetLocalization("EN");
		new GameObject("Serializer").AddComponent<Serializer>();
		Serializer.Save.UpgradeNum("addition", 1);
		new GameObject("GameData").AddComponent<GameData>();
		Assert.Equal(36, GameData.level.Length);
		Assert.Equal("That Monday morning feeling", GameData.level[0].label);
		// Level 0's customers arrive at these times, and its goal is 65 coins.
		Assert.Equal(new[] { 1f, 2f, 18f, 19f, 38f, 42f, 48f, 57f, 81f }, GameData.level[0].ecceHomo.Select(h => h.appearenceTime));
		Assert.Equal(65, GameData.level[0].moneyForStar);
		// In level 20 the first customer's pizzas all read "1 0 1" and it wants no potato.
		Library.HumanStamp later = GameData.level[20].ecceHomo[0];
		Assert.All(later.pizza, p => Assert.Equal("1 0 1", p.ToString()));
		Assert.Empty(later.potato);
	}
}
