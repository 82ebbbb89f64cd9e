using UnityEngine;

public class FreeOrPaidController : MonoBehaviour
{
    public static bool isPaid;

    public bool paid = true;

    void Start()
    {
        // Readers of isPaid before this Start runs see false.
        isPaid = paid;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
