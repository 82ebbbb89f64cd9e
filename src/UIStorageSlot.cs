using UnityEngine;

/// <summary>
/// Sample item slot class that accepts items of specified type from the item storage.
/// </summary>

[AddComponentMenu("NGUI/Examples/UI Storage Slot")]
public class UIStorageSlot : UIItemSlot
{
    public UIItemStorage storage;
    public int slot = 0;

    /// <summary>
    /// The slot index selects the storage entry. Without storage, the slot shows nothing.
    /// </summary>
    protected override InvGameItem observedItem { get { return (storage != null) ? storage.GetItem(slot) : null; } }

    protected override InvGameItem Replace(InvGameItem item)
    {
        // Without storage, the offered item is returned unchanged.
        return (storage != null) ? storage.Replace(slot, item) : item;
    }
}
