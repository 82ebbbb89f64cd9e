using System;
using UnityEngine;


public class Test : MonoBehaviour
{
	void Awake()
	{
		// The config reader runs on a new GameObject, but its coroutines are started from this
		// component.
		MParseJsonConfig mParseJsonConfig = new GameObject().AddComponent<MParseJsonConfig>();
		
		mParseJsonConfig.printDebug = false;
		StartCoroutine(mParseJsonConfig.CoroutineOpenProjectInfo());
		StartCoroutine(mParseJsonConfig.CoroutineOpenBuildParams());
	}
	
	public bool hasBanner(string payType) {
		// Only the exact string "Paid" turns banners off.
		if (payType.Equals("Paid")){  return false;}
		return true;
	}
	
}
