/*
 * Drives an on-screen test panel for the native SDK bridge in SDKUtils. Start runs Init, which
 * sets up the Android SDK library and Google in-app billing and fills google_goods with product
 * ids. OnGUI then draws buttons for posting events, reading free storage, opening a URL, querying
 * product info and asking for permissions. The product-query row appears only once SDKUtils
 * reports billing ready. Replies come back through the callback interfaces this class implements,
 * and they update the labels or log the result.
 */
using UnityEngine;
using LitJson;
using AL.EntitasAdpt;
using AL.ECS;
using GarvaFen;
using SLGGame;

public partial class SDKLibTest : MonoBehaviour, IReqPriceInfoCallback, IReqBuyCallback, IReqPermissionCallback, IReqOpenURLCallback
{
    void Init()
    {
        // Sets up the SDK library before Google billing is started with the verify URL.
        SDKUtils.InitAndroidSdklib();
        SDKUtils.InitGoogleIAB(mPHPVerifyURL);

        GameObject _monoTask = new GameObject("ALMonoTaskMono");
        // Adds an ALMonoTaskMono component to a new scene object so the MonoBehaviour is present
        // at run time.
        _monoTask.AddMissingComponent<ALMonoTaskMono>();

        //googleplay 投递
        google_goods.Add("com.ixdalor2.pay_0.99");
        // Twelve product ids are added here; the query button later packs all of google_goods into
        // one JSON request.
        google_goods.Add("com.ixdalor2.pay_1.99");
        google_goods.Add("com.ixdalor2.pay_14.99");
        google_goods.Add("com.ixdalor2.pay_19.99");
        google_goods.Add("com.ixdalor2.pay_2.99");
        google_goods.Add("com.ixdalor2.pay_29.99");
        google_goods.Add("com.ixdalor2.pay_4.99");
        google_goods.Add("com.ixdalor2.pay_41.99");
        google_goods.Add("com.ixdalor2.pay_49.99");
        google_goods.Add("com.ixdalor2.pay_69.99");
        google_goods.Add("com.ixdalor2.pay_9.99");
        google_goods.Add("com.ixdalor2.pay_99.99");
    }

    void Start()
    {
        // Unity calls Start once, before the first Update, so the SDK is set up before any button
        // can be clicked.
        Init();
    }

    string externalStorgeSize = "";
    void OnGUI()
    {
        if (GUI.Button(new Rect(10f, 10f, 200, 100), "提交埋点"))
        {
            int _eventId = 1000999;
            // Posts ten events whose ids run from 1000999 to 1001008, each tagged with its own id.
            for (int j = 0; j < 10; j++)
            {
                int _curEventId = _eventId + j;
                LANRARIASingleton<PostEventInApp>.instance.PostEvent("000001", _curEventId, "cloud_test" + _curEventId);
            }
        }

        if (GUI.Button(new Rect(250f, 10f, 200, 100), "获取可用容量"))
        {
            long _avalibleInternal    = SDKUtils.GetAvailableInternalMemorySize();
            long _avalibleExternalory = SDKUtils.GetAvailableExternalMemorySize();

            Debug.LogFormat("内部存储可用 {0}字节 外部存储器可用 {1}字节", _avalibleInternal, _avalibleExternalory);
            // The division is done on long values, so the remainder is dropped: 1,610,612,736
            // bytes gives 1536 and is shown as "1536.00M".
            externalStorgeSize = ((_avalibleExternalory / 1024 / 1024).ToString("F2")) + "M";
        }
        if(!string.IsNullOrEmpty(externalStorgeSize))
        {
            GUI.Label(new Rect(360f, 10f, 200, 100), externalStorgeSize);
        }

        if(GUI.Button(new Rect(490f, 10f, 200, 100), "打开URL"))
        {
            //跳转url
            SDKUtils.OpenURL("www.baidu.com", this);
        }

        // The billing buttons stay hidden until SDKUtils reports that Google billing is ready.
        if (SDKUtils.GoogleIABReady)
        {
            if (GUI.Button(new Rect(10f, 150f, 200f, 100), "查询商品信息"))
            {
                GoogleGoods _googleGoods = new GoogleGoods();
                for (int j = 0; j < google_goods.Count; j++)
                {
                    _googleGoods.AddGoogleGood(google_goods[j]);
                }
                // LitJson serializes the GoogleGoods holder, and the SDK receives that JSON with
                // this object as the reply target.
                string _json = JsonMapper.ToJson(_googleGoods);
                Debug.Log("商品id json " + _json);
                SDKUtils.ReqGoogleGoodsInfo(_json, this);
            }

            GUI.Label(new Rect(10, 260, 200, 500), goodsInfoJson);

            if (GUI.Button(new Rect(250f, 150f, 200f, 100), "购买商品"))
            {
                
            }
            GUI.Label(new Rect(250, 260, 200, 500), purchaseInfoJson);
        }

        if (GUI.Button(new Rect(490f, 150f, 200f, 100), "授权"))
        {
            SDKUtils.ReqPermissions(this);
        }

    }

    public void retOpenUrl(bool _isSuc)
    {
        if(_isSuc)
        {
            // Quits the game only when the SDK reports that the URL was opened.
            SLGGame.WCGGame.Quit();
        }
    }


    /// <summary>
    /// 返回价格信息
    /// </summary>
    public void OnPricecInfoCallback(string _ret)
    {
    }
    /// <summary>
    /// Holds the last id passed to OnRegisterGameorderIdCallback.
    /// </summary>
    string mGameorderId;
    /// <summary>
    /// 返回游戏订单id
    /// </summary>
    public void OnReqGameOrderIdCallback(bool _suc, string _gameOrderId, string _sdkValue)
    {
        string _googleSku = "com.ixdalor2.pay_0.99";

        // On success the fixed SKU is bought under the returned game order id. On failure the buy
        // label reads as failed.
        if (_suc)
        {
            SDKUtils.BuyGoogleSku(_googleSku, _gameOrderId, mPHPVerifyURL, this );
        }else
        {
            retBuyGoods(false);
        }
    }

    /// <summary>
    /// 返回购买结果
    /// </summary>
    public void retBuyGoods(bool _suc)
    {
        if(_suc)
        {
            // The text set here is the label drawn under the buy button.
            purchaseInfoJson = "购买成功";
        }else
        {
            purchaseInfoJson = "购买失败";
        }
    }


    public void OnRegisterGameorderIdCallback(string _ret)
    {
        mGameorderId = _ret;
    }

    public void retPermessions(bool _suc)
    {
        Debug.LogFormat("授权结果:{0}", _suc.ToString());
    }
}
