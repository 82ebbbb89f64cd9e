using UnityEngine;
using Xunit;

public class SerializerTests : GameTest
{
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
		Serializer.Clear();
		Assert.Equal(0, saved.MoneyCount());
		Assert.Equal(0, saved.UpgradeNum("oven"));
	}

	[Fact]
	public void NoticeBitsChangeOnlyTheirOwnBitAndAreSaved()
	{
		Serializer saved = Saved();
		saved.Notificated(0, true);
		saved.Notificated(2, true);
		saved.Notificated(2, true);
		Assert.Equal(5, PlayerPrefs.GetInt("notificated"));
		Assert.True(saved.Notificated(2));
		Assert.False(saved.Notificated(1));
		saved.Notificated(0, false);
		Assert.Equal(4, PlayerPrefs.GetInt("notificated"));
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
		Contenter contenter = new GameObject("Contenter").AddComponent<Contenter>();
		Assert.Same(contenter, Contenter.stuff);
		Assert.Equal(2, Serializer.Load.UpgradeNum("addition"));
		Assert.Equal(0, Serializer.Load.UpgradeNum("meat"));
		Library.Price price = contenter.GetUpgradePrice("pizza", 2);
		Assert.Equal(1024, price.goldCost);
		Assert.Equal(1, price.diamondCost);
		Assert.Equal(100, price.automatLevel);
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
		Assert.Equal(2, two.count());
		Assert.False(two.Diamond());
		Assert.True(two.moneyX2);
		Assert.True(new Library.LevelResult(true, true, true).Diamond());
	}

	[Fact]
	public void CalculatePriceAddsPotatoAndPizzaWishes()
	{
		Assert.Equal(13, Library.CalculatePrice(new Library.HumanStamp("def", 0, 1, "pizza", "potato", "NULL")));
		Assert.Equal(0, Library.CalculatePrice(new Library.HumanStamp("def", 0, 1, "cola", "NULL", "NULL")));
	}
}
