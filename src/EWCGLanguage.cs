/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGLanguage {
	NONE,
	en_US,
	zh_CN,
	zh_TW,
	ru_RU,
	ko_KR,
	ja_JP,
	ar,
	tr_TR,
	de_DE,
	fr,
	ca_ES,
	pt_PT,
	it_IT,
	unknown,
	/// <summary> the server's value for no language stored: the same as NONE </summary>
	None = NONE
}
