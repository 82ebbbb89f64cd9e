using UnityEngine;

/// <summary>
/// Sample item slot that is linked to the equipment list.
/// </summary>

[AddComponentMenu("NGUI/Examples/UI Equipment Slot")]
public class UIEquipmentSlot : UIItemSlot
{
    public InvEquipment equipment;
    public InvBaseItem.Slot slot;

    /// <summary>
    /// With no equipment assigned, the slot shows nothing.
    /// </summary>
    protected override InvGameItem observedItem { get { return (equipment != null) ? equipment.GetItem(slot) : null; } }

    protected override InvGameItem Replace(InvGameItem item)
    {
        // Without equipment, the offered item is handed straight back and nothing is stored.
        return (equipment != null) ? equipment.Replace(slot, item) : item;
    }
}
