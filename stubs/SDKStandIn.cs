// Plain stand-in for the native ad SDK, an ad service that is not rebuilt: it serves no ads and answers from the settings below.
using System.Collections;
using SDK.Common;
using UnityEngine;

namespace SDK
{
	public class SDKStandIn : MonoBehaviour, SDKClient, InterstitialAdClient  {
		// Whether the ad server can be reached, and the more-app list it sends (null: none).
		public static bool networkUp = true;
		public static string moreApp;
		// Whether it answers inside startSDK rather than on the next frame.
		public static bool answerAtOnce;

		ISDKListener listener;

		internal SDKStandIn(ISDKListener listener = null)
		{
			this.listener = listener;
		}

		public void startSDK()
		{
			StartCoroutine(AnswerFromServer());
		}

		IEnumerator AnswerFromServer()
		{
			if (!answerAtOnce)
				yield return null;
			if (networkUp)
				listener.onFinish(1, "");
			else
				listener.onError("SDK: the ad server cannot be reached");
		}

		public string getMoreApp()
		{
			return moreApp;
		}

		public void loadAndShowAds(string param)
		{
			Debug.Log("Interstitial shown: " + param);
		}

		public bool isExitAdLoaded() { return false; }
		public void exitApp() { }
		public void showTest(string str) { }
		public void showExitAds() { }
		public void loadExitAds() { }
		public void setDefaultAds(string param, string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color) { }
		public void setDefaultAdsAllParam(string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color) { }
		public void setAdListener() { }
		public void loadAds(string param) { }
		public void showAds(string param) { }
		public void addDeviceTest(string str) { }
	}
}
