/*
 * Equips the listed item IDs once at start, adding an InvEquipment component if the object lacks
 * one. Each found ID gets a random quality and a level within its base item's range, and unknown
 * IDs only log a warning.
 */
using UnityEngine;

/// <summary>
/// This script adds an equipment component to the specified object and automatically equips the specified items.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
    public int[] itemIDs;

    void Start()
    {
        if (itemIDs != null && itemIDs.Length > 0)
        {
            InvEquipment eq = GetComponent<InvEquipment>();
            if (eq == null) eq = gameObject.AddComponent<InvEquipment>();

            // Random.Range with ints excludes the upper bound, so quality indices run from 0 to
            // 11.
            int range = 12;

            for (int i = 0, imax = itemIDs.Length; i < imax; ++i)
            {
                int id = itemIDs[i];
                InvBaseItem baseItem = InvDatabase.FindByID(id);

                if (baseItem != null)
                {
                    InvGameItem item = new InvGameItem(id, baseItem);
                    item.quality = (InvGameItem.Quality)Random.Range(0, range);
                    item.itemLevel = NGUITools.RandomRange(baseItem.minItemLevel, baseItem.maxItemLevel);
                    eq.Equip(item);
                }
                else Debug.LogWarning("Can't resolve the item ID of " + id);
            }
        }
        // Removes only this component, so equipping happens a single time.
        Destroy(this);
    }
}
