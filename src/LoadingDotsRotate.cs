/*
 * Turns the object by -45 degrees about Z every periodSec seconds, each step starting the next
 * coroutine.
 */
using UnityEngine;
using System.Collections;

public class LoadingDotsRotate : MonoBehaviour
{
    public float periodSec = .1f;
    // Use this for initialization

    void Awake()
    {
        StartCoroutine(Rotate45());
    }

    private IEnumerator Rotate45()
    {
        this.transform.Rotate(new Vector3(0, 0, 1), -45);
        yield return new WaitForSeconds(periodSec);
        StartCoroutine(Rotate45());
    }
}
