/*
 * Wraps an SDK client built with this object as its listener: startSDK and getMoreApp pass
 * straight through, a finish callback is re-raised as the onFinish event, and errors are only
 * logged.
 */
using System;
using SDK.Common;
using UnityEngine;

namespace SDK.Api
{
	public class SDKControl : ISDKListener  {
		public event EventHandler onFinish;

		SDKClient client;

		public SDKControl()
		{
			client = new SDKStandIn(this);
		}

		public void startSDK()
		{
			client.startSDK();
		}

		public string getMoreApp()
		{
			return client.getMoreApp();
		}

		void ISDKListener.onFinish(int intfinish, string str)
		{
			onFinish?.Invoke(this, EventArgs.Empty);
		}

		void ISDKListener.onError(string str)
		{
			Debug.Log(str);
		}
	}
}
