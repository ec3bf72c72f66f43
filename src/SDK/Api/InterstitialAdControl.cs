/*
 * Forwards interstitial ad requests unchanged to an ad client it creates for itself.
 */
using SDK.Common;

namespace SDK.Api
{
	public class InterstitialAdControl  {
		InterstitialAdClient client = new SDKStandIn();

		public void loadAndShowAds(string param)
		{
			client.loadAndShowAds(param);
		}
	}
}
