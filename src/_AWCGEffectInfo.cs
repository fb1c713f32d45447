/*
 * Serializable base for effect descriptions. readEffectInfo works as a factory: it sends each
 * effect type to the readVariable parser of the matching subclass, which reads the info string.
 */
using System;

[System.Serializable]
public abstract class _AWCGEffectInfo
{
    public abstract EWCGEffectType effectType { get; }
    /// <summary>
    /// The format of the string is decided by each subclass's readVariable. Any effect type not
    /// listed returns null, so callers must handle a null result.
    /// </summary>
    public static _AWCGEffectInfo readEffectInfo(EWCGEffectType _effectType, string _infoStr)
    {
        switch (_effectType)
        {
            case EWCGEffectType.HEAL: return WCGEffectHeal.readVariable(_infoStr);
            case EWCGEffectType.DMG: return WCGEffectDmg.readVariable(_infoStr);
            case EWCGEffectType.RMV_SP: return WCGEffectRemoveSP.readVariable(_infoStr);
            case EWCGEffectType.ADD_SP: return WCGEffectAddSP.readVariable(_infoStr);
            case EWCGEffectType.ADD_BUF: return WCGEffectAddBuff.readVariable(_infoStr);
            case EWCGEffectType.DISPEL: return WCGEffectDispel.readVariable(_infoStr);
            case EWCGEffectType.PURIFY: return WCGEffectPurify.readVariable(_infoStr);
            case EWCGEffectType.DMG_HPPCT: return WCGEffectDmgHpPct.readVariable(_infoStr);
            case EWCGEffectType.PLAY_SFX: return WCGEffectPlaySfx.readVariable(_infoStr);
            case EWCGEffectType.INTERRUPT: return WCGEffectInterrupt.readVariable(_infoStr);
            default: return null;
        }
    }

}
