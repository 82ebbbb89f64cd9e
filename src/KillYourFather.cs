/*
 * Clicking this object destroys its parent GameObject, which includes this object as a child.
 */
using UnityEngine;

public class KillYourFather : MonoBehaviour
{
    void Start()
    {

    }

    void OnClick()
    {
        Destroy(transform.parent.gameObject);
    }

    void Update()
    {

    }
}
