/*
 * Parses a play-effect entry whose whole info string must be one 64-bit effect id.
 */
using System;
using LINK.Data;
using static SLGBattle.Services;
using SLGGame.RefData;
using TrueSync;

/*
	WCG 效果
	play_sfx 播放特效
*/

public class WCGEffectPlaySfx : _AWCGEffectInfo
{
    private long _m_lSfxId;
   
    public long SfxID { get {return _m_lSfxId;} }

	public override EWCGEffectType effectType { 
		get { return EWCGEffectType.PLAY_SFX; }
	}

	public static WCGEffectPlaySfx readVariable(string _str)
	{
		WCGEffectPlaySfx retEI = new WCGEffectPlaySfx();

		try
		{
		    // The entire string is parsed, so "123" works, while "123:" or any extra
		    // colon-separated part throws and returns null.
		    retEI._m_lSfxId = Int64.Parse(_str);

		    return retEI;
		}
		catch(System.Exception)
		{

			Debug.LogError("效果配置错误 - play_sfx example: enum:sfx_id: Error Str: " + _str);
			return null;
		}
	}
}
