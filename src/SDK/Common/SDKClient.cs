/*
 * A contract for the ad SDK covering startup, app exit and its exit ad, the more-apps list
 * returned as a string, and default ad settings passed as ids, counts and a colour.
 */
namespace SDK.Common
{
	interface SDKClient  {
		
		void startSDK();
		void exitApp();
		void showTest(string str);
		void showExitAds ();
		void loadExitAds();
		bool isExitAdLoaded ();
		string getMoreApp();
		void setDefaultAds(string param, string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color);
		void setDefaultAdsAllParam(string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color);
	}
}
