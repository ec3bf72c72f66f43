namespace SDK.Common
{
	interface IntertitialAdClient  {
		void setAdListener();
		void loadAds(string param);
		void loadAndShowAds (string param);
		void showAds(string param);
		void showTest(string str);
		void addDeviceTest(string str);
		
	}
}
