// Stand-in for the ad and events SDK (namespace AMEvents): there is no ad network here, so no start or
// exit popup is ever shown; SetStatus tells each status in turn, then that the showing has ended.
using System;

namespace AMEvents
{
	public static class AMEvents
	{
		public const float StatusSpeed = 1f;

		public static event Action<string, float> ChangeStatus;

		public static event Action EndShowStatus;

		public static bool isShowStartPopup() { return false; }

		public static bool isShowExitPopup() { return false; }

		public static void SetStatus(string[] statuses, bool loop)
		{
			foreach (string status in statuses)
				if (ChangeStatus != null) ChangeStatus(status, StatusSpeed);
			if (EndShowStatus != null) EndShowStatus();
		}

		internal static void Reset()
		{
			ChangeStatus = null;
			EndShowStatus = null;
		}
	}
}
