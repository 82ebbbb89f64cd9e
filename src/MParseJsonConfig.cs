using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;
using DraviRa;

/// <summary>
/// Fills MProjectInfo and MBuildParams from the two config files; Test runs both loaders as its
/// coroutines.
/// </summary>
public class MParseJsonConfig : MonoBehaviour
{
	public bool printDebug = true;

	public IEnumerator CoroutineOpenProjectInfo()
	{
		Open(TypeJson.ProjectInfo, typeof(MProjectInfo));
		MProjectInfo._loaded = true;
		yield break;
	}

	public IEnumerator CoroutineOpenBuildParams()
	{
		Open(TypeJson.BuildParams, typeof(MBuildParams));
		MBuildParams._loaded = true;
		yield break;
	}

	void Open(TypeJson type, Type holder)
	{
		JObject json = AMParseJsonConfig.Read(type);
		AMParseJsonConfig.Fill(holder, json);
		if (printDebug) Debug.Log(type + ": " + json.ToString(Formatting.None));
	}
}
