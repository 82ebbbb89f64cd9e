/*
 * Drives small UI helpers in the booted game: the debug overlay's nine-line log and its clrscr
 * command, a button that shifts while pressed, a camera fitted between two corner transforms, a
 * cached screen capture and a cloud that toggles its sprites. InventoryTests builds a two-item
 * database and checks equipping by ID, random equipping and moving an item from storage to an
 * equipment slot with two clicks.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The debug overlay, the screen helpers and the NGUI inventory samples.</summary>
public class ToolsTests : GameTest
{
	[Fact]
	public void DebugOverlayKeepsNineLinesClearsShowsAndHides()
	{
		Boot();
		Progress(1, 1);
		Open("GameScene");
		DebugerScript debug = Find<DebugerScript>("DebugLabel");
		UILabel label = debug.placetoDebug;
		Assert.StartsWith("\nThis is a debug string version 1.0\n", label.text);
		for (int i = 1; i <= 10; i++) debug.Log("line " + i);
		string[] lines = label.text.Split('\n');
		Assert.Equal(Enumerable.Range(2, 9).Select(i => "line " + i), lines.Take(9));
		// clrscr is handled as a command rather than logged: it empties the label, and the next
		// entry starts over among blank slots.
		debug.Log("clrscr");
		Assert.Equal("", label.text);
		debug.Log("again");
		Assert.Equal("\nagain\n\n\n\n\n\n\n\n", label.text);

		debug.Activate();
		Assert.True(label.enabled);
		Assert.True(Find<UISprite>("Back").enabled);
		debug.DeActivate();
		Assert.False(label.enabled);
		Assert.False(Find<UISprite>("Back").enabled);

		GameObject bin = GameObject.Find("TrashBin");
		bin.AddComponent<DebugNameOnClick>();
		// DebugNameOnClick writes the object's name and the event to the overlay, one entry per
		// message.
		bin.SendMessage("OnClick");
		bin.SendMessage("OnDragOver");
		Assert.Contains("\nTrashBin Click\nTrashBin drag Over\n", label.text);
	}

	[Fact]
	public void ButtonMovesByItsAdditionWhilePressed()
	{
		Boot();
		Engine.Frame();
		Transform play = GameObject.Find("Play").transform;
		Vector3 rest = play.position;
		play.gameObject.SendMessage("OnPress", true);
		// Pressing moves the button 2 pixels left on screen. The shift is measured in screen
		// space, so it does not depend on the world scale.
		Assert.Equal(-2f, Find<Camera>("Camera").WorldToScreenPoint(play.position).x - Find<Camera>("Camera").WorldToScreenPoint(rest).x, 3);
		Engine.Frame();
		play.gameObject.SendMessage("OnPress", false);
		Assert.Equal(rest, play.position);
	}

	[Fact]
	public void ViewportFollowsItsCornersAndTurnsOffWhenTheyHide()
	{
		Boot();
		GameObject go = new GameObject("Viewport");
		Camera camera = go.AddComponent<Camera>();
		UIViewport viewport = go.AddComponent<UIViewport>();
		viewport.topLeft = new GameObject("TopLeft").transform;
		viewport.bottomRight = new GameObject("BottomRight").transform;
		// The corners span 1.5 by 1 world units around the origin. The expected rect starts a
		// quarter in from the left and the bottom and has half the width, and the orthographic
		// size is half the 1-unit height.
		viewport.topLeft.position = new Vector3(-0.75f, 0.5f);
		viewport.bottomRight.position = new Vector3(0.75f, -0.5f);
		Engine.Frame();
		Assert.Equal(0.25f, camera.rect.x, 3);
		Assert.Equal(0.25f, camera.rect.y, 3);
		Assert.Equal(0.5f, camera.rect.width, 3);
		Assert.Equal(0.5f, camera.orthographicSize, 3);
		Assert.True(camera.enabled);
		// One inactive corner is enough to turn the camera off.
		viewport.topLeft.gameObject.SetActive(false);
		Engine.Frame();
		Assert.False(camera.enabled);
	}

	[Fact]
	public void CaptureGivesOneScreenSizedTexture()
	{
		Texture2D first = ScreenCapture.Capture();
		Assert.Equal(Screen.width, first.width);
		Assert.Equal(Screen.height, first.height);
		// A second capture at the same size returns the same texture object; after Screen.width
		// changes, the capture has the new size.
		Assert.Same(first, ScreenCapture.Capture());
		Screen.width = 100;
		Assert.Equal(100, ScreenCapture.Capture().width);
	}

	[Fact]
	public void CloudHidesAndShowsItsSprites()
	{
		HideCloud cloud = new GameObject().AddComponent<HideCloud>();
		cloud.sprites = new[] { cloud.gameObject.AddComponent<UISprite>(), cloud.gameObject.AddComponent<UISprite>() };
		cloud.Hide();
		Assert.All(cloud.sprites, s => Assert.False(s.enabled));
		cloud.Show();
		Assert.All(cloud.sprites, s => Assert.True(s.enabled));
	}
}

public class InventoryTests : GameTest
{
	readonly List<InvBaseItem> items = new List<InvBaseItem>();
	readonly GameObject character;
	readonly InvAttachmentPoint hand;

	public InventoryTests()
	{
		character = new GameObject("Character");
		GameObject sword = Engine.AddPrefab("Sword", () => new GameObject("Sword"));
		// Item 0 carries the Sword prefab as its attachment. Item 1 fixes its level range at 3..3,
		// so a generated Hat is level 3.
		items.Add(new InvBaseItem { id = 0, name = "Sword", slot = InvBaseItem.Slot.Hand, attachment = sword });
		items.Add(new InvBaseItem { id = 1, name = "Hat", slot = InvBaseItem.Slot.Head, minItemLevel = 3, maxItemLevel = 3 });
		GameObject database = new GameObject("Database");
		database.AddComponent<InvDatabase>().items = items;
		hand = Scenes.Obj("Hand", character).AddComponent<InvAttachmentPoint>();
		hand.slot = InvBaseItem.Slot.Hand;
	}

	[Fact]
	public void EquipItemsEquipsItsListAndAttachesThePrefab()
	{
		EquipItems equip = character.AddComponent<EquipItems>();
		// ID 7 is not in the database, so it is skipped with a warning while 0 and 1 are still
		// equipped. EquipItems is gone after the frame.
		equip.itemIDs = new[] { 0, 1, 7 };
		Engine.Frame();
		InvEquipment equipment = character.GetComponent<InvEquipment>();
		Assert.Equal("Sword", equipment.GetItem(InvBaseItem.Slot.Hand).baseItem.name);
		Assert.Equal(3, equipment.GetItem(InvBaseItem.Slot.Head).itemLevel);
		Assert.False(character.GetComponent<EquipItems>());
		Assert.Contains("Warning: Can't resolve the item ID of 7", Engine.log);
		Assert.Equal("Hand", hand.Attach(items[0].attachment).transform.parent.name);
		Assert.Same(hand.Attach(items[0].attachment), hand.Attach(items[0].attachment));
		GameObject copy = hand.Attach(items[0].attachment);
		// Attaching null drops the copy, and one frame later it no longer exists.
		hand.Attach(null);
		Engine.Frame();
		Assert.False(copy);
	}

	[Fact]
	public void RandomItemSlotsShowAndSwapTheirItems()
	{
		InvEquipment equipment = character.AddComponent<InvEquipment>();
		EquipRandomItem random = new GameObject("Random").AddComponent<EquipRandomItem>();
		random.equipment = equipment;
		random.SendMessage("OnClick");
		// One click equips exactly one random item, so exactly one of the two slots is filled.
		Assert.Single(new[] { InvBaseItem.Slot.Hand, InvBaseItem.Slot.Head }, s => equipment.GetItem(s) != null);

		UIEquipmentSlot slot = new GameObject("HeadSlot").AddComponent<UIEquipmentSlot>();
		slot.equipment = equipment;
		slot.slot = InvBaseItem.Slot.Head;
		slot.label = slot.gameObject.AddComponent<UILabel>();
		UIStorageSlot storage = new GameObject("StorageSlot").AddComponent<UIStorageSlot>();
		storage.storage = storage.gameObject.AddComponent<UIItemStorage>();
		storage.slot = 2;
		storage.label = storage.gameObject.AddComponent<UILabel>();
		InvGameItem hat = new InvGameItem(1, items[1]);
		storage.storage.Replace(2, hat);
		equipment.Replace(InvBaseItem.Slot.Head, null);
		Engine.Frame();
		Assert.Equal("Hat", storage.label.text);
		Assert.Equal("", slot.label.text);
		// held is static and shared by all slots, so it is cleared first. The storage click picks
		// the hat up and the equipment click puts it down.
		UIItemSlot.held = null;
		storage.SendMessage("OnClick");
		slot.SendMessage("OnClick");
		Engine.Frame();
		Assert.Same(hat, equipment.GetItem(InvBaseItem.Slot.Head));
		Assert.Equal("Hat", slot.label.text);
		Assert.Equal("", storage.label.text);
		Assert.Null(UIItemSlot.held);
	}
}
