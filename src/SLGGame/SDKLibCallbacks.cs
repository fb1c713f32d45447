/*
 * Receives string results from the native SDK and sends them on. Billing and payment results go to
 * SDKUtils, login results go to VKMgr, and permission results go to WCGSDKMainId001ProtocolMgr.
 * The object stays alive across scene loads so that replies arriving later still find it.
 */
using UnityEngine;
using SLGGame;




namespace SLGGame
{
    public class SDKLibCallbacks : SLGGame.SingletonMonoBehaviour<SLGGame.SDKLibCallbacks>
    {
        //------------------------------
        protected override void Awake()
        {
            base.Awake();
            // Keeps this object when scenes change.
            DontDestroyOnLoad(this);
        }

        /// <summary>
        /// google 内购初始化回调
        /// </summary>
        public void GoolgeIABInitCallback(string ret)
        {
            // Only the exact string "1" reports that billing is ready. Any other value does
            // nothing.
            if (ret == "1")
            {
                SDKUtils.InitGoogleIABCallback(true);
            }
        }




        /// <summary>
        /// google  请求商品本地化信息回调
        /// </summary>
        public void ReqGoodsInfoCallback(string _goodsInfo)
        {
            SDKUtils.ReqGoogleGoodsInfoCallback(_goodsInfo);
        }

        /// <summary>
        /// 消耗品消耗结果回调
        /// </summary>
        public void ConsumeFinished(string _ret)
        {
            // Sends the consume result string to SDKUtils unparsed.
            SDKUtils.BuyGoodCallback(_ret);
        }

        /// <summary>
        /// 支付宝支付结果
        /// </summary>
        public void ConsumeFinishedByAlipay(string _r)
        {
            SDKUtils.BuyGoodCallbackByAlipay(_r);
        }

        public void VKLoginCallback(string _ret)
        {
            Debug.LogError(_ret);
            // Expects "<status>;<name>". For example, "1;player01" succeeds and uses "player01"
            // for both user fields.
            string[] _strRet = _ret.Split(';');
            if(_strRet.Length >=2)
            {
                if(_strRet[0] == "1")
                {
                    Debug.Log("Kai_________________VK 登陆成功");
                    string _userName = _strRet[1];
                    // The name is stored before the login result is checked.
                    Singleton<global::VKMgr>.instance.SetUserInfo(_userName, _userName);
                    Singleton<global::VKMgr>.instance.CheckLoginResult();
                }
                else
                {
                    Debug.LogError("Kai_________________VK 登陆失败");
                    // Any first part other than "1" counts as a failed login.
                    Singleton<global::VKMgr>.instance.AuthenticateFail(2, "登陆VK失败");
                }
            }else
            {
                // A reply with fewer than two parts is treated as a failed login.
                Debug.LogError("VKLoginCallback 返回值异常");
                Singleton<global::VKMgr>.instance.AuthenticateFail(2, "登陆VK失败");
            }
        }


        /// <summary>
        /// 权限申请回调
        /// </summary>
        public void PermissionCallback(string _ret)
        {
            // Only the exact text "true" grants the permission. Every other value is passed on as
            // false.
            if (_ret == "true")
            {
                LANRARIASingleton<WCGSDKMainId001ProtocolMgr>.instance.retPermessions(true);
            }
            else
            {
                LANRARIASingleton<WCGSDKMainId001ProtocolMgr>.instance.retPermessions(false);
            }
        }

        #region 微信支付

        public void WechatLoginCallback(string _ret)
        {
        }

        public void WechatPayCallback(string _ret)
        {
        }

        public void WechatBindCallback(string _ret)
        {
        }

        #endregion

        #region QQ

        public void QQLoginCallback(string _ret)
        {
        }

        public void QQBindCallback(string _ret)
        {
        }

        #endregion
    }
}
