using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Clicking on this widget will result in a random new item being equipped, if it's a valid item.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
    public InvEquipment equipment;

    void OnClick()
    {
        if (equipment == null) return;

        // Draws only from the first database list. An empty list does nothing.
        List<InvBaseItem> list = InvDatabase.list[0].items;
        if (list.Count == 0) return;

        int range = 12;
        int index = Random.Range(0, list.Count);
        InvBaseItem baseItem = list[index];
        // The list position is passed as the item's ID.
        InvGameItem item = new InvGameItem(index, baseItem);
        // Quality is drawn from 0 to 11, since the upper bound is exclusive.
        item.quality = (InvGameItem.Quality)Random.Range(0, range);
        item.itemLevel = NGUITools.RandomRange(baseItem.minItemLevel, baseItem.maxItemLevel);
        equipment.Equip(item);
    }
}
