/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGAppPayPlatformType {
	NONE,
	XIANYU,
	UC,
	XIAOMI,
	QIHOO,
	YYB,
	JG,
	HUAWEI,
	BAIDU,
	VIVO,
	LENOVO,
	OPPO,
	JINLI,
	COOLPAD,
	MZ,
	BILIBILI,
	GOOGLE,
	APPSTORE,
	WECHAT,
	ALIPAY
}
