/*
 * Plays the first-level tutorial state by state, dropping ingredients, serving and collecting
 * money while checking the hint and the cursor. It also checks the cursor when its step length
 * does not divide the distance.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TutorialTests : GameTest
{
	[Fact]
	public void FirstLevelTutorialWalksItsStatesThenSpawningGoesOn()
	{
		GameController.NoOneServed = true;
		Boot();
		Open("GameScene");
		Engine.Frame();
		TutorialController tutorial = Find<TutorialController>("Tutorial");
		UILabel hint = tutorial.hint;
		Assert.Equal(-1, tutorial.state);
		Engine.Run(3.1f);
		Assert.Equal(0, tutorial.state);
		Assert.Equal(Words.hints[0], hint.text);
		Engine.Run(5f);
		Assert.False(GameObject.Find("Cloak"));
		// Exactly one customer is present, and the spawner stays off while the tutorial runs.
		HumanController human = Engine.Active().Select(g => g.GetComponent<HumanController>()).Single(h => h != null);
		Assert.False(Find<HumanSpawner>("HumanSpawner").working);

		GameObject plate = GameObject.Find("Plate0");
		DropIngredient("Main1", plate);
		// The main ingredient on the plate takes the state from 0 straight to 2.
		Assert.Equal(2, tutorial.state);
		Assert.Equal(Words.hints[2], hint.text);
		Assert.True(tutorial.cur.move);
		IceCreamScript glass = plate.GetComponentInChildren<IceCreamScript>();
		DropIngredient("Addition1", glass.gameObject);
		Assert.Equal(3, tutorial.state);
		Engine.Run(3.1f);
		Assert.Equal(Words.hurryHints[0], hint.text);
		Drop(glass.gameObject, GameObject.Find("Mixer0"));
		Assert.Equal(4, tutorial.state);
		Assert.Equal("", hint.text);
		Engine.Run(5f);
		Assert.Equal(5, tutorial.state);
		Assert.Equal(Words.hints[5], hint.text);
		Assert.InRange(tutorial.cur.pos1.x - human.transform.position.x, -0.05f, 0.05f);
		// The cola cannot be dragged until the ice cream has been served at state 6.
		Assert.False(Find<ColaScript>("Cola(Clone)").GetComponent<BoxCollider>().enabled);
		Drop(glass.gameObject, human.order.gameObject);
		Assert.Equal(6, tutorial.state);
		Assert.Equal(Words.hints[6], hint.text);
		Assert.InRange(tutorial.cur.pos1.x - human.transform.position.x, -0.05f, 0.05f);
		GameObject cola = GameObject.Find("ColaMachine").GetComponentInChildren<ColaScript>().gameObject;
		Assert.True(cola.GetComponent<BoxCollider>().enabled);
		Drop(cola, human.order.gameObject);
		Assert.Equal(7, tutorial.state);
		// State 7 shows hints[8], not hints[7].
		Assert.Equal(Words.hints[8], hint.text);
		Assert.True(tutorial.cur.quake);
		GameObject.Find("Money(Clone)").SendMessage("OnClick");
		Assert.Equal(8, tutorial.state);
		Assert.Equal(Words.hints[9], hint.text);
		// 3.2 seconds after the money, the tutorial is destroyed and tutorial mode ends. Regular
		// spawning adds a second customer within 1.1 seconds.
		Engine.Run(3.2f);
		Assert.False(tutorial);
		Assert.False(Mediator.game.TutorialMode);
		Assert.True(Find<HumanSpawner>("HumanSpawner").working);
		Engine.Run(1.1f);
		Assert.Equal(2, Find<HumanSpawner>("HumanSpawner").count);
	}

	[Fact]
	public void TheCursorArrivesWhenItsStepsDoNotFitTheWayAndStartsOver()
	{
		Boot();
		Open("GameScene");
		Engine.Frame();
		CursorTap cur = Find<TutorialController>("Tutorial").cur;
		// 0.12 is not a whole number of 0.05 steps: 0.10 falls short and 0.15 overshoots.
		cur.InitMove(Vector3.zero, new Vector3(0.12f, 0), 0.05f);
		Engine.Run(0.1f);
		Assert.Equal(10000, cur.transform.position.x);
		Engine.Run(1f);
		// A second later the cursor is back on the 0..0.12 path, having started the move over.
		Assert.InRange(cur.transform.position.x, 0, 0.12f);
	}
}
