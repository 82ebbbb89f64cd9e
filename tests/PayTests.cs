/*
 * These tests play GameScene with cola-only customers. They check what each customer pays, the
 * pile that must be clicked to collect the money, and what the last departure writes to saved
 * progress. The static GameController.NoOneServed decides between a money pile and a Shit pile, so
 * each test sets it first. Customers are picked by where they stand, not by arrival order.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Paying, collecting the money and the level's end in GameScene.</summary>
public class PayTests : GameTest
{
	/// <summary>
	/// Matches the customer within 0.05 of the place's x. First throws if nobody is there, so
	/// callers run the clock until customers have settled.
	/// </summary>
	static HumanController At(string place)
	{
		float x = GameObject.Find(place).transform.position.x;
		return Engine.Active().Select(g => g.GetComponent<HumanController>())
			.First(h => h != null && System.Math.Abs(h.transform.position.x - x) < 0.05f);
	}

	static void ServeCola(HumanController human)
	{
		Drop(GameObject.Find("ColaMachine").GetComponentInChildren<ColaScript>().gameObject, human.order.gameObject);
	}

	[Fact]
	public void CustomersPayTipsByTimeLeftAndTheLastOneEndsTheLevelWithStarsAndDiamond()
	{
		// Other tests leave this static flag changed, so it is set again here.
		GameController.NoOneServed = true;
		Boot();
		Progress(1, 1);
		Open("GameScene");
		Customers(4, Stamp(1, 1, "cola"), Stamp(3, 2, "cola"));
		Engine.Run(12f);
		HumanController early = At("SecondPlace");
		// The fresher customer at FourfPlace pays cash 3 and a tip of 2. Being the first served,
		// it clears NoOneServed.
		ServeCola(At("FourfPlace"));
		MoneyScript pile = GameObject.Find("Money(Clone)").GetComponent<MoneyScript>();
		Assert.Equal(3, pile.moneyCashe);
		Assert.Equal(2, pile.moneyTip);
		Assert.False(GameController.NoOneServed);
		Assert.True(pile.cashe.enabled && pile.tip.enabled);
		Assert.Equal("money2", pile.cashe.spriteName);
		Assert.Equal("money2", pile.tip.spriteName);
		// Clicking the pile collects it: 3 + 2 gives 5.
		pile.SendMessage("OnClick");
		Engine.Frame();
		Assert.False(pile);
		Assert.Equal(5, Mediator.game.statistic.moneySumm);
		Assert.Equal("5", Find<UILabel>("Money").text);

		Engine.Run(7f);
		// The early customer has used more patience, and its tip is 1.
		Assert.InRange(early.timer.timer, 10f, 20f);
		ServeCola(early);
		pile = GameObject.Find("Money(Clone)").GetComponent<MoneyScript>();
		Assert.Equal(1, pile.moneyTip);
		pile.SendMessage("OnClick");
		Engine.Run(7f);
		// After the last customer pays and leaves, the total of 5 + 3 + 1 = 9 passes the goal of
		// 4. The level is won, the maximum moves to 2 and the diamond comes. The saved result 13
		// has all three star bits.
		Assert.Equal(0, Mediator.game.statistic.peopleLast);
		Assert.True(GameObject.Find("WinMessage(Clone)"));
		Assert.Equal(2, Serializer.Load.MaximumLevelNum());
		Assert.Equal(1, Serializer.Load.DiamondsCount());
		Assert.Equal(13, PlayerPrefs.GetInt("level1result"));
		Engine.Run(2f);
		Assert.Equal("9", Find<UILabel>("EarnedMoney").text);
		Assert.Equal("3", Find<UILabel>("StarCount").text);
		Assert.Equal("1", Find<UILabel>("DiamondCount").text);
		Assert.Equal("finale_star", Find<UISprite>("Star2").spriteName);

		Open("SelectLevelScene");
		// The money earned is saved by the time the calendar is open.
		Assert.Equal(9, Serializer.Load.MoneyCount());
	}

	[Fact]
	public void NobodyServedBeforeTheLastCustomerPaysGivesShitAndAReplayedLevelKeepsTheRecord()
	{
		GameController.NoOneServed = true;
		Boot();
		Progress(1, 3);
		Open("GameScene");
		Customers(4, Stamp(1, 1, "cola"));
		Engine.Run(8f);
		// Served while NoOneServed is still true, the only customer leaves Shit and no money, and
		// the flag stays set.
		ServeCola(At("SecondPlace"));
		Assert.True(GameObject.Find("Shit(Clone)"));
		Assert.False(GameObject.Find("Money(Clone)"));
		Assert.True(GameController.NoOneServed);
		Engine.Run(8f);
		// One star is left. Replaying level 1 under a maximum of 3 leaves the maximum alone, gives
		// no diamond and saves the result 8.
		Assert.Equal("1", Find<UILabel>("StarCount").text);
		Assert.Equal(3, Serializer.Load.MaximumLevelNum());
		Assert.Equal(0, Serializer.Load.DiamondsCount());
		Assert.Equal(8, PlayerPrefs.GetInt("level1result"));
	}
}
