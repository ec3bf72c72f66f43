/*
 * Callbacks for the end of SDK startup, with a code and text, or an error.
 */
namespace SDK.Common
{
	interface ISDKListener  {

		void onFinish(int intfinish, string str);
        void onError(string str);
    }
}
