/*
 * Represents an AI action of the special kind. read parses its text case-insensitively into an
 * EWCGAIActionSpecialType, and GetSpecialType returns it. An unparsable name makes Enum.Parse
 * throw out of read.
 */
using static SLGBattle.Services;
using SLGGame.RefData;
using SLGGame.RefData.SkillAI;
using System;

public class WCGAIActionSpecial : _AWCGBasicAIAction
{
    EWCGAIActionSpecialType _m_eSpecialType;

    protected WCGAIActionSpecial()
    {
        _m_eSpecialType = EWCGAIActionSpecialType.NONE;
    }

    public EWCGAIActionSpecialType GetSpecialType()
    {
        return _m_eSpecialType;
    }

    public override EWCGAIActionType actionType => EWCGAIActionType.SPECIAL;

    public static WCGAIActionSpecial read(string _infoStr)
    {
        var t_res = new WCGAIActionSpecial();
        t_res._m_eSpecialType = (EWCGAIActionSpecialType)Enum.Parse(typeof(EWCGAIActionSpecialType), _infoStr, true);
        return t_res;
    }
}
