/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGAppLoginPlatformType {
	NONE,
	GUEST,
	VK,
	FACEBOOK,
	GOOGLE,
	GAMECENTER,
	WECHAT,
	QQ,
	XIANYU,
	UC,
	XIAOMI,
	QIHOO,
	YYBQQ,
	YYBWX,
	JGQQ,
	JGWX,
	HUAWEI,
	BAIDU,
	VIVO,
	LENOVO,
	OPPO,
	JINLI,
	COOLPAD,
	MZ,
	BILIBILI,
	ANONYMOUS
}
