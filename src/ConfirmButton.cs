/*
 * Passes an NGUI click to the AskController on its parent so it attempts the purchase.
 */
using UnityEngine;

public class ConfirmButton : MonoBehaviour
{


    private void OnClick()
    {
        transform.parent.GetComponent<AskController>().TryToBuy();
    }


}
