/*
 * Waits for two asynchronous signals, custom code initialization and JSON config parsing, which
 * may arrive in either order. Each callback sets its flag and calls TryShowStatus, which goes on
 * only once both flags are set. Parsing also fills the static banner and isTest flags and the word
 * language list. After that, either AMEvents drives a dotted Loading animation until it reports
 * the end, or the scene ends at once; both routes load the next scene after one second.
 */
using UnityEngine;
using System;
using System.Linq;

public class StartParser : MonoBehaviour
{
	const string BUILD_TYPE_TEST = "test";
	public GameObject loading_gameObject;
	public UILabel label;

	/// <summary>
	/// Stays true until OnParsingFinished overwrites it from the build parameters.
	/// </summary>
	private static bool _banner = true;
	public static bool banner {
		get { return StartParser._banner; }
		private set { StartParser._banner = value; }
	}

	private static bool _isTest = true;
	public static bool isTest {
		get { return StartParser._isTest; }
		private set { StartParser._isTest = value; }
	}

	private bool customCodeIsInitialized = false;
	private bool parsingIsFinished = false;

	public bool testFakeUpdate = true;

	void Start ()
	{
		CustomCode.CustomResourcesManager.isInitPlugin(OnCustomCodeInitialized);
		DraviRa.AMParseJsonConfig.isParseEnd (OnParsingFinished);
		label.text ="Loading";
	}

	private void OnCustomCodeInitialized ()
	{
		customCodeIsInitialized = true;
		TryShowStatus ();
	}

	private void OnParsingFinished ()
	{
		DraviRa.AMProjectInfo projectInfo = DraviRa.AMParseJsonConfig.GetAMProjectInfo ();
		DraviRa.AMBuildParams buildParams = DraviRa.AMParseJsonConfig.GetAMBuildParams ();

		StartParser.banner = buildParams.hasBanner;
		StartParser.isTest = buildParams.build_type.Equals (BUILD_TYPE_TEST);

		// Intersect keeps the order of availableLanguages and drops duplicates, e.g. {en, ru, de}
		// with {de, en} gives {en, de}.
		string[] languages = projectInfo.availableLanguages.Intersect (buildParams.language).ToArray ();
		WordsSelectLanguage.SetWords (languages);

		parsingIsFinished = true;
		TryShowStatus ();
	}

	private void TryShowStatus ()
	{
		if(customCodeIsInitialized && parsingIsFinished) {

			// A test build with testFakeUpdate set shows the popup whatever AMEvents says.
			bool isShowStartPopup = (StartParser.isTest && testFakeUpdate) || AMEvents.AMEvents.isShowStartPopup ();

			if (isShowStartPopup) {
				StartShowStatus ();
			} else {
				EndStartScene ();
			}
		}
	}

	private void StartShowStatus ()
	{
		AMEvents.AMEvents.ChangeStatus += ChangeStatus;
		AMEvents.AMEvents.EndShowStatus += EndShowStatus;

		// The dots grow to three and shrink back, so the text ends where it started.
		string[] statuses = new string[] {"Loading",  "Loading.", "Loading..", "Loading...", "Loading..", "Loading.", "Loading"};
        AMEvents.AMEvents.SetStatus(statuses, false);

		if (loading_gameObject != null) {
			loading_gameObject.SetActive (true);
		}
	}

	private void ChangeStatus (string statusText, float speed)
	{
		label.text = statusText;
	}

	private void EndShowStatus ()
	{
		EndStartScene ();
	}

	void OnDestroy ()
	{
		AMEvents.AMEvents.ChangeStatus -= ChangeStatus;
		AMEvents.AMEvents.EndShowStatus -= EndShowStatus;
	}

	private void EndStartScene ()
	{
		StartCoroutine (nextScene ());
	}

	System.Collections.IEnumerator nextScene ()
	{
		yield return new WaitForSeconds (1);
		Application.LoadLevel(Application.loadedLevel+1);
	}
}
