// Stand-in for the phone's store billing, as the game's Android SDK library (the Java class that
// SDKUtils.sdk_classname names) bridges it: GetInstance hands out its object, GetUDID answers this
// machine's device id, InitGoogleIAB answers the store ready (GoolgeIABInitCallback "1"), and
// BuyInAppSku answers unpaid (ConsumeFinished, result 1: nothing bought) unless a test's own call set
// `paid`: then the purchase is paid, its token posted with the order id to the verify address the
// buy names (as the library hands a purchase to the game's pay server), and the answer is result 0
// with the token. The pay server stand-in asks `isPaid` of a token and order it is sent: a token pays for the
// order it was bought for, once. Any other call fails,
// as with no Java object. Answers reach the game's callback object on the next frame.
using System;
using System.Collections.Generic;
using System.Net.Http;
using LitJson;
using SLGGame;
using UnityEngine;

namespace StandInBilling
{
    public static class StandInStore
    {
        /// <summary> a purchase is paid: only a test's own call sets it, and sets it back </summary>
        public static bool paid;
        /// <summary> the paid purchases not yet handed on: token → the order it pays </summary>
        private static readonly Dictionary<string, string> _g_paidTokens = new Dictionary<string, string>();
        private static string _g_callbackObject;

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        private static void _register()
        {
            AndroidJavaStandIns.classes[SDKUtils.sdk_classname] = _answer;
        }

        /// <summary> whether _token is of a purchase this store took paid for the order _orderId; the token is then used </summary>
        public static bool isPaid(string _token, string _orderId)
        {
            lock (_g_paidTokens)
                return _token != null && _g_paidTokens.TryGetValue(_token, out string order) && order == _orderId && _g_paidTokens.Remove(_token);
        }

        private static object _answer(string _method, object[] _args)
        {
            switch (_method)
            {
                case "GetInstance":
                    _g_callbackObject = (string)_args[0];
                    return new AndroidJavaObject(SDKUtils.sdk_classname);
                case "GetUDID":
                    return SystemInfo.deviceUniqueIdentifier;
                case "InitGoogleIAB":
                    AndroidJavaStandIns.UnitySendMessage(_g_callbackObject, "GoolgeIABInitCallback", "1");
                    return null;
                case "BuyInAppSku":
                    _buy(JsonMapper.ToObject((string)_args[0]));
                    return null;
            }
            throw new AndroidJavaException("no Java object here: " + SDKUtils.sdk_classname + "." + _method);
        }

        private static void _buy(JsonData _purchase)
        {
            string callbackObject = _g_callbackObject;
            if (!paid)
            {
                AndroidJavaStandIns.UnitySendMessage(callbackObject, "ConsumeFinished", "{\"result\":1}");
                return;
            }
            string token = Guid.NewGuid().ToString("N");
            lock (_g_paidTokens)
                _g_paidTokens.Add(token, _purchase["gameOrderId"].ToString());
            Dictionary<string, string> form = new Dictionary<string, string>
            {
                { "gameOrderId", _purchase["gameOrderId"].ToString() },
                { "token", token },
            };
            string verifyUrl = _purchase["verifyURL"].ToString();
            System.Threading.Tasks.Task.Run(async () =>
            {
                using (HttpClient http = new HttpClient())
                    await http.PostAsync(verifyUrl, new FormUrlEncodedContent(form));
                AndroidJavaStandIns.UnitySendMessage(callbackObject, "ConsumeFinished", "{\"result\":0,\"token\":\"" + token + "\"}");
            });
        }
    }
}
