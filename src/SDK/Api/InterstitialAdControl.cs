using SDK.Common;

namespace SDK.Api
{
	public class InterstitialAdControl  {
		IntertitialAdClient client = new SDKStandIn();

		public void loadAndShowAds(string param)
		{
			client.loadAndShowAds(param);
		}
	}
}
