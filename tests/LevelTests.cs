/*
 * Each test here plays level 1 of GameScene. It boots to the menu, writes first-level progress,
 * opens GameScene and swaps in its own customers, then moves the clock forward with Run and Frame.
 * Customers and items are found among the active objects. Ingredients, glasses and fries are moved
 * by sending the messages NGUI's drag and drop would send. The Run amounts are picked to land just
 * after a state change, counted from a countdown of about three seconds before customers begin to
 * arrive.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>A level in GameScene, played as NGUI's input would drive it.</summary>
public class LevelTests : GameTest
{
	/// <summary>
	/// Keeps only the active objects that have a HumanController. Callers index the array, as the
	/// first test takes [1] for the customer that arrived later.
	/// </summary>
	static HumanController[] Humans()
	{
		return Engine.Active().Select(g => g.GetComponent<HumanController>()).Where(h => h != null).ToArray();
	}

	/// <summary>
	/// Finds the cola glass as the ColaScript child under ColaMachine. After a glass is served a
	/// refill takes its place, so callers look the glass up again instead of reusing the old
	/// object.
	/// </summary>
	static GameObject Cola()
	{
		return GameObject.Find("ColaMachine").GetComponentInChildren<ColaScript>().gameObject;
	}

	/// <summary>Level 1 with the first stations bought, the countdown done and spawning on.</summary>
	static void StartLevel(int moneyForStar, params Library.HumanStamp[] stamps)
	{
		Boot();
		Progress(1, 1);
		Open("GameScene");
		// The customers must be replaced after GameScene is open and before spawning starts.
		// Run(3.1f) then passes the countdown: SetGo reads 3, then 1 two seconds later, and
		// Preload is gone after three.
		Customers(moneyForStar, stamps);
		Engine.Run(3.1f);
	}

	[Fact]
	public void CustomersArriveInOrderWaitWithDrainingTimersAndLeaveDispleased()
	{
		Boot();
		Progress(1, 1);
		Open("GameScene");
		// The first customer arrives at time 1 at place 1 and wants one cola. The second arrives
		// at time 8 at place 3 and wants two. 10 coins is the goal shown in Goal.
		Customers(10, Stamp(1, 1, "cola"), Stamp(3, 8, "cola", "cola"));
		// One more frame runs Start, which fills the countdown label and the goal text.
		Engine.Frame();
		Assert.Equal("3", Find<UILabel>("SetGo").text);
		Assert.Equal("Your goal is to earn 10 coins.", Find<UILabel>("Goal").text);
		// With one of each station bought, only the first main ingredient shows, with no tutorial
		// and no sauce.
		Assert.False(GameObject.Find("Tutorial"));
		Assert.True(GameObject.Find("Main1"));
		Assert.False(GameObject.Find("Main2"));
		Assert.False(GameObject.Find("Souse1"));
		Assert.Single(Engine.Active(), g => g.name == "ColaMachine");
		Engine.Run(2f);
		Assert.Equal("1", Find<UILabel>("SetGo").text);
		Assert.Empty(Humans());
		Engine.Run(1f);
		Assert.False(GameObject.Find("Preload"));

		// Countdown plus the appearance time of 1: 1.1 more seconds is just enough for the first
		// customer to exist.
		Engine.Run(1.1f);
		HumanController first = Humans().Single();
		Assert.True(first.transform.position.x < GameObject.Find("SecondPlace").transform.position.x);
		// The customer walks in from the left. Four seconds later it stands at or past
		// SecondPlace, with its wish cloud and patience timer on.
		Engine.Run(4f);
		Assert.True(first.transform.position.x >= GameObject.Find("SecondPlace").transform.position.x);
		Assert.Equal(1, first.will.wishesLast);
		Assert.True(first.timer.timerEnabled);
		Assert.True(first.GetComponent<HideCloud>().sprites[0].enabled);
		// The head sprite's suffix follows patience: _1 on arrival, _2 when the bar is near half
		// ten seconds later, _3 ten seconds after that.
		Assert.EndsWith("_1", first.image.head.spriteName);
		Engine.Run(10f);
		HumanController second = Humans()[1];
		Assert.Equal(2, second.will.wishesLast);
		Assert.True(second.transform.position.x >= GameObject.Find("FourfPlace").transform.position.x);
		Assert.InRange(first.timer.bar.value, 0.34f, 0.66f);
		Assert.EndsWith("_2", first.image.head.spriteName);
		Engine.Run(10f);
		Assert.EndsWith("_3", first.image.head.spriteName);
		// When the first customer's timer runs out, everyOnePleased is cleared. The customer walks
		// back right past SecondPlace and is destroyed six seconds later, which leaves peopleLast
		// at 1.
		Assert.True(Mediator.game.res.everyOnePleased);
		Engine.Run(10f);
		Assert.False(Mediator.game.res.everyOnePleased);
		Assert.True(first.transform.position.x > GameObject.Find("SecondPlace").transform.position.x);
		Engine.Run(6f);
		Assert.False(first);
		Assert.True(second);
		Assert.Equal(1, Mediator.game.statistic.peopleLast);
		Assert.Equal("1", Find<UILabel>("PeopleLeft").text);
	}

	[Fact]
	public void CocktailAndCupAreMadeAndServed()
	{
		// The wish is pizza, then potato. The glass and cup built below must end with the keys
		// 111ready and 211 to serve them.
		Library.HumanStamp stamp = Stamp(0, 1, "pizza", "potato");
		stamp.pizza.Add(new Library.PizzaType("1", "1", "1"));
		stamp.potato.Add(new Library.PizzaType("2", "1", "1"));
		stamp.potato.Add(new Library.PizzaType("2", "1", "1"));
		Boot();
		Progress(1, 1);
		// Meat at 2 and souse at 1 make Main2 and Souse1 available in the kitchen.
		Serializer.Save.UpgradeNum("meat", 2);
		Serializer.Save.UpgradeNum("souse", 1);
		Open("GameScene");
		Customers(10, stamp);
		Engine.Run(8f);
		HumanController human = Humans().Single();
		GameObject plate = GameObject.Find("Plate0");
		// The order's object is the drop target for serving this customer.
		GameObject collider = human.order.gameObject;

		DropIngredient("Main1", plate);
		IceCreamScript glass = plate.GetComponentInChildren<IceCreamScript>();
		Assert.IsType<CoktailScript>(glass);
		Assert.Equal("100", glass.GetComponent<KeyString>().keyString);
		DropIngredient("Addition1", glass.gameObject);
		Assert.Equal("icecream1_1", glass.addition.spriteName);
		DropIngredient("Souse1", glass.gameObject);
		Assert.Equal("110", glass.GetComponent<KeyString>().keyString);
		// In Mixer0 the glass's collider is off, so it can't be dragged while mixing. After 5
		// seconds it is baked and the mixer shows the whisk.
		Drop(glass.gameObject, GameObject.Find("Mixer0"));
		Assert.False(glass.GetComponent<BoxCollider>().enabled);
		Assert.StartsWith("mix_coctail_", Find<OvenScript>("Mixer0").spr.spriteName);
		Engine.Run(5f);
		Assert.True(glass.baked);
		Assert.Equal("mix_whisk", Find<OvenScript>("Mixer0").spr.spriteName);
		Drop(glass.gameObject, plate);
		Assert.Same(plate.transform, glass.transform.parent);
		// Sauce added after mixing completes the key 111ready, which meets the first wish.
		DropIngredient("Souse1", glass.gameObject);
		Assert.Equal("111ready", glass.GetComponent<KeyString>().keyString);
		// A matching item is destroyed on serving. One wish is left and moneyX2 stays true.
		Drop(glass.gameObject, collider);
		Assert.False(glass);
		Assert.Equal(1, human.will.wishesLast);
		Assert.True(Mediator.game.res.moneyX2);

		DropIngredient("Main2", plate);
		IceCreamScript cup = plate.GetComponentInChildren<IceCreamScript>();
		Assert.Equal("icecream_cup_1", cup.back.spriteName);
		DropIngredient("Addition1", cup.gameObject);
		DropIngredient("Souse1", cup.gameObject);
		Assert.Equal("211", cup.GetComponent<KeyString>().keyString);
		// The cup needs no mixer: its key 211 meets the potato wish, and the bill comes to 16
		// after both items.
		Drop(cup.gameObject, collider);
		Assert.False(cup);
		Assert.Equal(16, human.purse.bill);
		// Which pile drops depends on the static GameController.NoOneServed, which other tests
		// change, so either pile is accepted.
		Assert.True(GameObject.Find("Shit(Clone)") || GameObject.Find("Money(Clone)"));
	}

	[Fact]
	public void WrongItemGoesBackAndOneColaServesOneWishThenTheMachineRefills()
	{
		StartLevel(10, Stamp(1, 1, "cola", "cola"));
		Engine.Run(5f);
		HumanController human = Humans().Single();
		GameObject plate = GameObject.Find("Plate0");
		DropIngredient("Main1", plate);
		IceCreamScript glass = plate.GetComponentInChildren<IceCreamScript>();
		// A glass doesn't meet a cola wish, so the drop sends it back under Plate0.
		Drop(glass.gameObject, human.order.gameObject);
		Engine.Run(0.1f);
		Assert.Same(plate.transform, glass.transform.parent);

		GameObject cola = Cola();
		Assert.True(cola.GetComponent<BoxCollider>().enabled);
		// The machine's cola serves one wish and adds 3 to the bill.
		Drop(cola, human.order.gameObject);
		Assert.False(cola);
		Assert.Equal(1, human.will.wishesLast);
		Assert.Equal(3, human.purse.bill);
		// A frame later the machine holds a new glass with its collider off while the crane shows
		// wip. After 4.1 seconds it can be taken and the crane is off.
		Engine.Frame();
		GameObject refill = Cola();
		Assert.False(refill.GetComponent<BoxCollider>().enabled);
		Assert.StartsWith("i_cola_glass2_wip", GameObject.Find("Crane").GetComponent<UISprite>().spriteName);
		Engine.Run(4.1f);
		Assert.True(refill.GetComponent<BoxCollider>().enabled);
		Assert.Equal("i_cola_crane_off2", GameObject.Find("Crane").GetComponent<UISprite>().spriteName);
	}

	[Fact]
	public void FryerMakesFriesThatReturnToTheirPlateAndTheBinDestroys()
	{
		StartLevel(10, Stamp(1, 30, "cola"));
		GameObject fryer = GameObject.Find("Fryer");
		// The fryer's sprite is kokteilnitsa_1 while frying and kokteilnitsa_0 when done. The cell
		// goes from wip3 to done in about five seconds.
		fryer.SendMessage("OnClick");
		Assert.Equal("kokteilnitsa_1", fryer.GetComponent<UISprite>().spriteName);
		UISprite cell = Find<UISprite>("Cell");
		Engine.Run(0.1f);
		Assert.Equal("i_fryer_cell_wip3", cell.spriteName);
		Engine.Run(5f);
		Assert.Equal("kokteilnitsa_0", fryer.GetComponent<UISprite>().spriteName);
		Assert.Equal("i_fryer_cell_done", cell.spriteName);
		PotatoScript fries = GameObject.Find("PotatoPlate0").GetComponentInChildren<PotatoScript>();
		Assert.Equal("potato", fries.GetComponent<KeyString>().keyString);
		// After OnDragStart, a drop on a non-target such as Kitchen puts the fries back under
		// PotatoPlate0. TrashBin destroys them.
		fries.SendMessage("OnDragStart");
		Drop(fries.gameObject, GameObject.Find("Kitchen"));
		Assert.Equal("PotatoPlate0", fries.transform.parent.name);
		Drop(fries.gameObject, GameObject.Find("TrashBin"));
		Assert.False(fries);

		// The bin also destroys an empty glass and a cola.
		DropIngredient("Main1", GameObject.Find("Plate0"));
		IceCreamScript glass = GameObject.Find("Plate0").GetComponentInChildren<IceCreamScript>();
		Drop(glass.gameObject, GameObject.Find("TrashBin"));
		Assert.False(glass);
		GameObject cola = Cola();
		Drop(cola, GameObject.Find("TrashBin"));
		Assert.False(cola);
	}

	[Fact]
	public void GlassLeftInTheMixerBurnsAndTakesTheStar()
	{
		StartLevel(10, Stamp(1, 60, "cola"));
		GameObject plate = GameObject.Find("Plate0");
		DropIngredient("Main1", plate);
		IceCreamScript glass = plate.GetComponentInChildren<IceCreamScript>();
		DropIngredient("Addition1", glass.gameObject);
		// A glass left in the mixer is baked at 5 seconds and moneyX2 still holds. Five more
		// seconds turn its key to coal, empty its meat sprite and clear moneyX2.
		Drop(glass.gameObject, GameObject.Find("Mixer0"));
		Engine.Run(5f);
		Assert.True(glass.baked);
		Assert.True(Mediator.game.res.moneyX2);
		Engine.Run(5f);
		Assert.Equal("coal", glass.GetComponent<KeyString>().keyString);
		Assert.Equal("", glass.meat.spriteName);
		Assert.False(Mediator.game.res.moneyX2);
	}
}
