// Stand-in for the NGUI interface library (global namespace, as NGUI's own classes): widgets that hold
// what the scripts set (depth, size, colour, sprite name, text, texture), progress and scroll bars kept
// within 0..1, and the small item inventory that the NGUI sample scripts call. It draws nothing; NGUI's
// input is the host's, which delivers OnClick, OnPress and the drag messages with SendMessage.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public int depth;
	public int width = 100;
	public int height = 100;
	public Color color = Color.white;

	public float alpha { get { return color.a; } set { color.a = value; } }
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UITexture : UIWidget
{
	public Texture mainTexture;
}

public class UIAtlas : MonoBehaviour { }

public class UIProgressBar : MonoBehaviour
{
	float mValue;

	public float value { get { return mValue; } set { mValue = Mathf.Clamp01(value); } }
}

public class UIScrollBar : UIProgressBar { }

public static class NGUITools
{
	/// <summary>Both ends included.</summary>
	public static int RandomRange(int min, int max) { return Random.Range(min, max + 1); }
}

public class InvBaseItem
{
	public enum Slot { None, Head, Body, Hand }

	public int id;
	public string name = "";
	public Slot slot;
	public int minItemLevel = 1;
	public int maxItemLevel = 50;
	public GameObject attachment;
}

public class InvGameItem
{
	/// <summary>Twelve grades: the samples draw one from 0 to 11.</summary>
	public enum Quality { Grade0, Grade1, Grade2, Grade3, Grade4, Grade5, Grade6, Grade7, Grade8, Grade9, Grade10, Grade11 }

	public readonly int id;
	public readonly InvBaseItem baseItem;
	public Quality quality;
	public int itemLevel = 1;

	public InvGameItem(int id, InvBaseItem baseItem) { this.id = id; this.baseItem = baseItem; }
}

public class InvDatabase : MonoBehaviour
{
	public static readonly List<InvDatabase> list = new List<InvDatabase>();

	public List<InvBaseItem> items = new List<InvBaseItem>();

	void Awake() { list.Add(this); }

	void OnDestroy() { list.Remove(this); }

	public static InvBaseItem FindByID(int id)
	{
		return list.SelectMany(db => db.items).FirstOrDefault(item => item.id == id);
	}
}

/// <summary>What a character wears, one item a slot; equipping tells the attachment points below it.</summary>
public class InvEquipment : MonoBehaviour
{
	readonly Dictionary<InvBaseItem.Slot, InvGameItem> items = new Dictionary<InvBaseItem.Slot, InvGameItem>();

	public InvGameItem Equip(InvGameItem item) { return Replace(item.baseItem.slot, item); }

	public InvGameItem Replace(InvBaseItem.Slot slot, InvGameItem item)
	{
		InvGameItem previous = GetItem(slot);
		if (item == null) items.Remove(slot); else items[slot] = item;
		foreach (MonoBehaviour point in Points(transform))
			if ((InvBaseItem.Slot)point.GetType().GetField("slot").GetValue(point) == slot)
				point.GetType().GetMethod("Attach").Invoke(point, new object[] { item == null ? null : item.baseItem.attachment });
		return previous;
	}

	/// <summary>The game's InvAttachmentPoint components in this object and below it.</summary>
	static IEnumerable<MonoBehaviour> Points(Transform t)
	{
		foreach (MonoBehaviour p in t.gameObject.components.OfType<MonoBehaviour>().Where(c => c.GetType().Name == "InvAttachmentPoint")) yield return p;
		foreach (Transform child in t.children.ToArray())
			foreach (MonoBehaviour p in Points(child)) yield return p;
	}

	public InvGameItem GetItem(InvBaseItem.Slot slot)
	{
		InvGameItem item;
		return items.TryGetValue(slot, out item) ? item : null;
	}
}

public class UIItemStorage : MonoBehaviour
{
	public List<InvGameItem> items = new List<InvGameItem>();

	public InvGameItem GetItem(int slot) { return slot < items.Count ? items[slot] : null; }

	public InvGameItem Replace(int slot, InvGameItem item)
	{
		while (items.Count <= slot) items.Add(null);
		InvGameItem previous = items[slot];
		items[slot] = item;
		return previous;
	}
}

/// <summary>Base of the item slots: shows the observed item's name, and a click swaps the item held by
/// the pointer with the slot's.</summary>
public abstract class UIItemSlot : MonoBehaviour
{
	public static InvGameItem held;

	public UILabel label;

	protected abstract InvGameItem observedItem { get; }

	protected abstract InvGameItem Replace(InvGameItem item);

	void OnClick() { held = Replace(held); }

	void Update()
	{
		InvGameItem item = observedItem;
		if (label != null) label.text = item == null ? "" : item.baseItem.name;
	}
}
