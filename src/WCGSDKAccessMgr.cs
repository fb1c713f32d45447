/*
 * Routes SDK traffic between the game and the native layer. The constructor picks the platform
 * access object once: the PC one when WCGSDKDataMgr reports no SDK login, otherwise the Android
 * one. Outgoing requests through connectUnityToSDK are not sent and fail at once. Incoming JSON
 * enters connectSDKToUnity and is parsed into WCGSDKCallBackData. Its callback number then picks
 * the dealer: values from 1 to 99999 are request serials from WCGSDKCallbackMgr, and any other
 * value is a main/sub key from WCGSDKToUnityCallBackMgr.
 */
using System;
using UnityEngine;
using LitJson;


public class WCGSDKAccessMgr : LANRARIASingleton<WCGSDKAccessMgr> {
    /// <summary>
    /// This is set in the constructor, and nothing in this class changes it afterwards.
    /// </summary>
    WCGSDKAccessInterface _m_wSDKAccessInterface;
    public WCGSDKAccessMgr() {
        if (LANRARIASingleton<WCGSDKDataMgr>.instance.isSDKLogin() == false) {
            _m_wSDKAccessInterface = new WCGPCSDKAccess();
        }else {
            _m_wSDKAccessInterface = new LANRARIAAndroidSDKAccess();
        }


    }

    /* unity 发指令到SDK
        _mainId         //主功能标识
        _subId          //功能标识
        _callback       回调类
        _obj	        指令参数对象
        */
    public void connectUnityToSDK(byte _mainId, byte _subId, _IWCGSDKCallbackDealer _callback, object _obj) {
        // No request reaches the SDK. The caller's dealer gets onFail at once with code 0 and an
        // empty string, so callers still see a completion.
        Debug.Log("connectUnityToSDK 已经被废弃！不应该调用 ");
        _callback.onFail(0, string.Empty);
    }

    /// <summary> The same, for the function protocols named by their enums (main 5). </summary>
    public void connectUnityToSDK(EWCGProtocolMainIndex _mainId, EWCGFunctionProtocolInfoIndex _subId, _IWCGSDKCallbackDealer _callback, object _obj) {
        // Casting to byte keeps only the low 8 bits of each enum value.
        connectUnityToSDK((byte)_mainId, (byte)_subId, _callback, _obj);
    }

    public void connectSDKToUnity(string _jsonStr) {
        try {
            WCGSDKCallBackData returnData = JsonMapper.ToObject<WCGSDKCallBackData>(_jsonStr);
            if (returnData == null) {
                Debug.LogError("Get SDK Return Data Error! data: " + _jsonStr);
                return;
            }
            // Example: callback 12 goes to the request dealer stored under serial 12. Callback
            // 600004 (main 6, sub 4) goes to the push branch, and so does 0, where no dealer is
            // found.
            if (returnData.callback != 0 && returnData.callback < 100000) {
                _IWCGSDKCallbackDealer dealer = LANRARIASingleton<WCGSDKCallbackMgr>.instance.popCallbackDealer(returnData.callback);
                if (dealer == null) {
                    Debug.LogError("Get Callback Dealer Error! data: " + _jsonStr);
                    return;
                }
                // A nonzero errorcode sends the raw data string to onFail; onSuc is not called.
                if (returnData.errorcode != 0) {
                    dealer.onFail(returnData.errorcode, returnData.data);
                    return;
                }

                // Exceptions from onSuc, such as a dealer's own parse error, are logged here
                // rather than reaching the outer catch.
                try {
                    dealer.onSuc(returnData.data);
                } catch (System.Exception _e) {
                    Debug.LogException(_e);
                }

            } else {
                _IWCGSDKToUnityCallbackDealer dealer = LANRARIASingleton<WCGSDKToUnityCallBackMgr>.instance.popCallbackDealer(returnData.callback);
                if (dealer == null) {
                    Debug.LogError("Get Callback Dealer Error! data: " + _jsonStr);
                    return;
                }
                Debug.LogFormat("dealer.sdkToUnity(returnData.data) {0}", returnData.data);
                try {
                    dealer.sdkToUnity(returnData.data);

                } catch (System.Exception _e) {
                    Debug.LogException(_e);
                }
            }

        } catch (System.Exception _e) {
            // Reached when parsing the envelope throws or when onFail throws. The raw JSON, any
            // inner exception and the message are all logged.
            Debug.LogError("Get SDK Return Data Error! data: " + _jsonStr);
            if (_e.InnerException != null) {
                Debug.LogException(_e.InnerException);
            }
            Debug.LogError("Error Msg: " + _e.Message);
        }
    }



    /// <summary>
    /// Builds the outgoing envelope. Example: main 5, sub 1 and serial 3 with no object give mainId
    /// 5, subId 1, callback 3 and data as an empty string. An object is serialized to a JSON string
    /// first, so data holds nested JSON as text.
    /// </summary>
    string _makeRealData(byte _mainId, byte _subId, int _callbackSerialize, System.Object _obj) {

        LitJson.JsonData _uRLWithQueryJsonObject = new JsonData();
        _uRLWithQueryJsonObject["mainId"] = _mainId;
        _uRLWithQueryJsonObject["subId"] = _subId;
        _uRLWithQueryJsonObject["callback"] = _callbackSerialize;
        if (_obj == null) {
            _uRLWithQueryJsonObject["data"] = string.Empty;
        } else {
            _uRLWithQueryJsonObject["data"] = JsonMapper.ToJson(_obj);
        }
        return _uRLWithQueryJsonObject.ToJson();
    }


}
