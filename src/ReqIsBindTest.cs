/*
 * Posts a guest uid to the login-config userSignUrl with a fixed path suffix and reports the reply
 * to the stored callback: onFail with code -1 and the error text, or onSuc with the response body.
 * The callback field is overwritten on each request, so a completion from an earlier request is
 * delivered to the newest dealer.
 */
using UnityEngine;
using UnityEngine.Networking;

public class ReqIsBindTest {

    private _IWCGSDKCallbackDealer _m_callback;
    public ReqIsBindTest() {
        
    }
    /// <param name="_uId">游客的账号id</param>
    public void ReqIsGuestBind(_IWCGSDKCallbackDealer _callback, string _uId ) {

        _m_callback = _callback;
        
        string args = "/Source/index/type/702";//链接 账户绑定 url
        
        // args is appended to userSignUrl with no separator added between them.
        string url = string.Format("{0}{1}", LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.userSignUrl, args);
        Debug.Log( url );
        WWWForm form = new WWWForm();
        form.AddField("uid", _uId );
        
        UnityWebRequest post = UnityWebRequest.Post(url, form);
        // The request follows at most three redirects; one more than that ends it with an error.
        post.redirectLimit = 3;

        post.downloadHandler =  new DownloadHandlerBuffer();
        UnityWebRequestAsyncOperation opreat = post.SendWebRequest();
        // Completed runs when the operation finishes and reads the request back from the operation
        // it receives.
        opreat.completed += Completed;
    }

    private void Completed(AsyncOperation _asyncOp) {
        UnityWebRequestAsyncOperation _opreat = _asyncOp as UnityWebRequestAsyncOperation;
        UnityWebRequest _webRequest = _opreat.webRequest;
        if ( _webRequest == null ) {
            return;
        }

        if (_m_callback == null) {
            return;
        }

        // Any non-empty error string takes the failure path, and the response body is then not
        // read.
        if ( !string.IsNullOrEmpty(_webRequest.error) ) {
            Debug.LogError(_webRequest.error);
        //失败的 verson
            _m_callback.onFail(-1, _webRequest.error);

        } else {
            string _text = _webRequest.downloadHandler.text;
            Debug.Log(_text);
            //成功的verson
            _m_callback.onSuc(_text);
        }
    }

}
