/*
 * Static storage shared by all callers: the SDK controller and the more-app list.
 */
using System.Collections.Generic;

namespace SDK.Api
{
	public static class ConstantSdk  {
		public static SDKControl sdkControl;
		public static List<MoreAppObject> listMoreApp = new List<MoreAppObject>();
	}
}
