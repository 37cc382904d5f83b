// Stand-in for the Unity Ads service (namespace UnityEngine.Advertisements), an ad service that is
// not rebuilt: no ad is fetched or shown. A placement is ready once Initialize has been called, and
// a view reports Finished (it ran to its end) unless a test sets result to Skipped or Failed.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		static bool initialized;
		public static ShowResult result = ShowResult.Finished;

		public static bool isSupported { get { return true; } }
		public static void Initialize(string gameId) { initialized = true; }
		public static bool IsReady(string placementId) { return initialized; }
		public static void Show(string placementId) { Show(placementId, null); }

		public static void Show(string placementId, ShowOptions options)
		{
			options?.resultCallback?.Invoke(result);
		}
	}
}
