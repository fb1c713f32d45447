/*
 * Callback dealers for SDK results. The two login dealers parse the result JSON and then its
 * nested loginResult JSON into PHPLoginCallBackData. From that they fill a WCGAccountInfo, push it
 * and the user name into the ILoginCallback, and save the login type and registration info
 * locally. On failure they clear the account info. The bind-status dealer only logs the bind state
 * and channel list, and the two bind dealers only log a cancel on failure.
 */
using System;
using LitJson;
using SLGGame;
using UnityEngine;

namespace SDKTest {
    /// <summary>
    /// Holds the ILoginCallback that derived dealers report into. The private parameterless
    /// constructor means derived classes must pass one in.
    /// </summary>
    internal class LoginCallBack {
        protected ILoginCallback _mLoginCallBackInterface;

        private LoginCallBack() {
            
        }

        public LoginCallBack(ILoginCallback _mCallback) {
            this._mLoginCallBackInterface = _mCallback;
        }
    }


    /// <summary>
    /// 自动登录回调
    /// </summary>
	 internal class SDK2GC_002_001_RetAutoLogin : LoginCallBack, _IWCGSDKCallbackDealer {

        /// <summary>
        /// Filled on success and reused across calls; it is exposed through the WCGAccountInfo
        /// property.
        /// </summary>
        private WCGAccountInfo mAccountInfo = new WCGAccountInfo();

        public SDK2GC_002_001_RetAutoLogin(ILoginCallback _callback) : base(_callback) {
        }

        public WCGAccountInfo WCGAccountInfo {
            get { return mAccountInfo; }
        }

	    public void onFail(int _errCode, string _res) {
                
		    SDKLogger.LogErrorFormat("-----sdk-登录验证失败:{0}" , _res );

	        //解析joson
	        WCGSDKReturn_AutoLogin _sdkReturn = null;
	        // Failure text may not be JSON, so a parse exception is swallowed and treated like an
	        // unparsable reply.
	        try { _sdkReturn = JsonMapper.ToObject<WCGSDKReturn_AutoLogin>(_res); } catch (Exception) { }
	        if (_sdkReturn != null && _sdkReturn.loginResult != null) {
	            
                // loginResult is itself a JSON string and is parsed a second time. Here the
                // decoded data is only logged, and the account info is cleared afterwards either
                // way.
                PHPLoginCallBackData _phpLoginCallBackData = JsonMapper.ToObject<PHPLoginCallBackData>(_sdkReturn.loginResult); 
		        SDKLogger.Log( _phpLoginCallBackData.ToString() );

	        } else {
	            SDKLogger.LogError("-----sdk-自动解析数据失败");
	        }
            _mLoginCallBackInterface.SetAccountInfo(string.Empty);
            _mLoginCallBackInterface.UserName = string.Empty;
	    }

        /// 
        /// 登陆验证通过
        /// 
		public void onSuc(string _res) {
            
            SDKLogger.LogFormat( "-----sdk-自动登录验证成功:{0}" ,_res );
            
            //解析joson
		    WCGSDKReturn_AutoLogin _sdkReturn = JsonMapper.ToObject<WCGSDKReturn_AutoLogin>(_res);
		    // This parse is not inside a try, so malformed success text throws out of onSuc.
		    if (_sdkReturn != null) {

		        PHPLoginCallBackData _phpLoginCallBackData = JsonMapper.ToObject<PHPLoginCallBackData>(_sdkReturn.loginResult);
		        string _dataString = _phpLoginCallBackData.ToString();
		        Debug.Log(_dataString);

		        // The account name is the numeric id as text and the token serves as the password.
		        // The interface receives the whole info serialized through ToString.
		        mAccountInfo.userName = _phpLoginCallBackData.id.ToString();
		        mAccountInfo.password = _phpLoginCallBackData.token;
		        mAccountInfo.playerInfo = _phpLoginCallBackData.player_info;
		        _mLoginCallBackInterface.SetAccountInfo( mAccountInfo.ToString() );
                _mLoginCallBackInterface.UserName = mAccountInfo.userName;
		      
                // The integer loginType from the SDK is cast to the platform enum before the data
                // is saved.
                _phpLoginCallBackData.loginType = (EWCGAppLoginPlatformType)_sdkReturn.loginType;
		        WCGSDKLocalSave.instance.saveLoginType( _phpLoginCallBackData );

		        Ixdalor2SDKUserRegistLocalSave.instance.SaveRegInfo(_phpLoginCallBackData.player_info);
                
		    }else {
		        SDKLogger.LogError("-----sdk-自动登录解析数据失败");
                _mLoginCallBackInterface.SetAccountInfo(string.Empty);
                _mLoginCallBackInterface.UserName = string.Empty;
            }
		}
    }

	/// <summary>
	/// 登陆回调
	/// </summary>
	internal class SDK2GC_002_002_RetLogin : LoginCallBack, _IWCGSDKCallbackDealer {

		private WCGAccountInfo mAccountInfo = new WCGAccountInfo();

		public SDK2GC_002_002_RetLogin(ILoginCallback _callback) : base(_callback) {
		}

		public WCGAccountInfo WCGAccountInfo {
			get { return mAccountInfo; }
		}

	    public void onFail(int _errCode, string _res) {
                
		    SDKLogger.LogErrorFormat("-----sdk-登录验证失败: {0}" , _res );
			
	        //解析joson
	        WCGSDKReturn_LoginFail _loginFail = null;
	        // A cancel is marked by isCancelLogin == 1. Only a parse failure also clears UserName,
	        // while account info is cleared in every case.
	        try { _loginFail = JsonMapper.ToObject<WCGSDKReturn_LoginFail>(_res); } catch (Exception) { }
	        if (_loginFail != null) {
	            if ( _loginFail.isCancelLogin == 1 ) {
	                SDKLogger.LogWarning("...用户在登录时执行取消...");
	            }

	        } else {
	            
	            SDKLogger.LogError("-----sdk-登录返回的数据解析失败");
                _mLoginCallBackInterface.UserName = string.Empty;
            }
	        _mLoginCallBackInterface.SetAccountInfo(string.Empty);
	        

	    }

        /// 
        /// 登陆验证通过
        /// 
		public void onSuc(string _res) {
            
			SDKLogger.LogFormat( "-----sdk-登录验证成功:{0}" ,_res );
		    
            //解析joson
		    WCGSDKReturn_LoginSuc _loginSuc = JsonMapper.ToObject<WCGSDKReturn_LoginSuc>(_res);
		    if (_loginSuc != null) {
		        Debug.LogFormat("**********登录类型:{0}", _loginSuc.loginType);
		        // The same nested parse, fill and save steps as auto-login, taken from
		        // WCGSDKReturn_LoginSuc.
		        PHPLoginCallBackData _phpLoginCallBackData = JsonMapper.ToObject<PHPLoginCallBackData>(_loginSuc.loginResult);
		        string _dataString = _phpLoginCallBackData.ToString();
		        Debug.Log(_dataString);

		        mAccountInfo.userName = _phpLoginCallBackData.id.ToString();
                mAccountInfo.password = _phpLoginCallBackData.token;
                mAccountInfo.playerInfo = _phpLoginCallBackData.player_info;
                _mLoginCallBackInterface.SetAccountInfo (mAccountInfo.ToString() );
                _mLoginCallBackInterface.UserName = mAccountInfo.userName;

                _phpLoginCallBackData.loginType = (EWCGAppLoginPlatformType)_loginSuc.loginType;
                WCGSDKLocalSave.instance.saveLoginType(_phpLoginCallBackData);

                Ixdalor2SDKUserRegistLocalSave.instance.SaveRegInfo(_phpLoginCallBackData.player_info);
            } else {
		        SDKLogger.LogError("-----sdk-登录解析数据失败");
                _mLoginCallBackInterface.SetAccountInfo(string.Empty);
                _mLoginCallBackInterface.UserName = string.Empty;
            }
		}
    }

    /// <summary>
    /// 判断账户是否绑定回调
    /// </summary>
    public class SDK2GC_002_010_RetIsGuestBind : _IWCGSDKCallbackDealer {
        public void onFail( int _errCode, string _res ) {
            SDKLogger.LogErrorFormat("-----sdk-获取游客账号绑定状态失败:{0}", _res);
        }

        public void onSuc( string _res ) {
            SDKLogger.LogFormat("-----sdk-获取游客账号绑定状态成功: {0}", _res);

            SLGSDKReturn_IsBind _isBind = JsonMapper.ToObject<SLGSDKReturn_IsBind>(_res);
            if (_isBind != null) {
                // A false status is logged as bound ("已绑定") and true as unbound, so the channel
                // list is read only when status is false.
                SDKLogger.Log("绑定状态 = " + ( !_isBind.status ? "已绑定" : "未绑定") );
                //绑定账户列表
                if (!_isBind.status) {
                    SDKLogger.Log(" 绑定的渠道列表:");
                    // binuid is a comma-separated list of "a|b" entries. For example "x|1,y|2"
                    // logs "x 1" and then "y 2". An entry without '|' makes _uidArr[1] throw
                    // IndexOutOfRangeException.
                    string[] _binUids = _isBind.binuid.Split( ',' );
                    foreach (string _uids in _binUids) {
                        string[] _uidArr = _uids.Split('|');
                        SDKLogger.Log(_uidArr[0] + " " + _uidArr[1]);
                    }
                }

            } else {
                SDKLogger.LogError("-----sdk-解析绑定数据失败");
            }
        }
    }

    /// <summary>
    /// 调出绑定界面回调
    /// </summary>
    public class SDK2GC_002_011_RetBindGuest : _IWCGSDKCallbackDealer {
        /// <summary>
        /// Every failure is logged as a user cancel whatever the code or text, and success does
        /// nothing.
        /// </summary>
        public void onFail( int _errCode, string _res ) {
            SDKLogger.LogError("-----sdk-用户取消绑定" );
        }

        public void onSuc( string _res ) {
        }
    }
    /// <summary>
    /// 永久绑定回调
    /// </summary>
    public class SDK2GC_002_013_RetThirdBind : _IWCGSDKCallbackDealer {
        /// <summary>
        /// Same as the dealer above: any failure is logged as a cancel, and success is ignored.
        /// </summary>
        public void onFail(int _errCode, string _res ) {
            SDKLogger.LogError("-----sdk-用户取消绑定");
        }

        public void onSuc(string _res ) {
        }
    }

}
