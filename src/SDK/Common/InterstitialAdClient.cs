/*
 * A contract for full-screen ads covering listener setup, loading, showing, combined
 * load-and-show, and test devices.
 */
namespace SDK.Common
{
	interface InterstitialAdClient  {
		void setAdListener();
		void loadAds(string param);
		void loadAndShowAds (string param);
		void showAds(string param);
		void showTest(string str);
		void addDeviceTest(string str);
		
	}
}
