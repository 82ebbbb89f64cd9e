using UnityEngine;

/// <summary>
/// This script is attached to bone game objects that need to have items attached to them.
/// Whenever an item equips itself, it will notify all attachment points present under the same parent (character).
/// </summary>

[AddComponentMenu("NGUI/Examples/Item Attachment Point")]
public class InvAttachmentPoint : MonoBehaviour
{
    public InvBaseItem.Slot slot;
    GameObject mPrefab;
    GameObject mChild;

    public GameObject Attach(GameObject prefab)
    {
        // Attaching the same prefab again keeps the existing child instead of rebuilding it.
        // Passing null removes the current child.
        if (mPrefab != prefab)
        {
            mPrefab = prefab;
            if (mChild != null) Destroy(mChild);

            if (mPrefab != null)
            {
                Transform t = transform;
                mChild = Instantiate(mPrefab, t.position, t.rotation) as GameObject;
                Transform c = mChild.transform;
                // Parenting keeps the world transform, so the local values are reset afterwards to
                // snap the child onto this bone with unit scale.
                c.parent = t;
                c.localPosition = Vector3.zero;
                c.localRotation = Quaternion.identity;
                c.localScale = Vector3.one;
            }
        }
        return mChild;
    }
}
