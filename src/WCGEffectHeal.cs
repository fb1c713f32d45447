/*
 * Parses a heal effect whose first field selects a field layout. Attribute takes a heal target, an
 * attribute, a base value and a rate. Damage takes a base value and a rate. Formula takes a damage
 * type, a base value and a rate. Fields not used by the chosen layout keep their defaults.
 */
using System;
using LINK.Data;
using static SLGBattle.Services;
using SLGGame.RefData;
using TrueSync;


/*
	WCG 效果
	heal 治疗
*/

public class WCGEffectHeal : _AWCGEffectInfo
{
    private EnumAttribute _m_attributeType;
    private int _m_iBasicValue;
    private int _m_fRate;
    private EWCGDmgType _m_eDmgType;
    private WCGVariableGroupObj _m_sVariableObj;
    private EffectGistType _m_gistType;
    private HealTarget _m_targetType;
	
    public int BaseValue { get  {return _m_iBasicValue; } }
    public int PowRate { get { return _m_fRate; } }
    public EnumAttribute AttributeType {get { return _m_attributeType; }}
    public WCGVariableGroupObj VariableObj { get {return _m_sVariableObj;} }
    public EffectGistType GistType { get {return _m_gistType;}}
    public EWCGDmgType DmgType { get {return _m_eDmgType;}}
    public HealTarget TargetType { get{return _m_targetType;}}
    
	public override EWCGEffectType effectType { 
		get { 
			return EWCGEffectType.HEAL; 
		}
	}

	public static WCGEffectHeal readVariable(string _str)
	{
		WCGEffectHeal retEI = new WCGEffectHeal();
        // There is no length check, so a string with too few parts for its layout throws inside
        // the try and returns null.
        string[] splitStr = _str.Split(':');
		try
        {
            // The layout name is matched ignoring case; an unknown name throws and returns null.
            retEI._m_gistType = (EffectGistType)Enum.Parse(typeof(EffectGistType), splitStr[0], true);
            // A recognized name other than these three matches no case, and the object is returned
            // with only the layout set.
            switch(retEI._m_gistType)
            {
                case EffectGistType.Attribute:
                {
                    retEI._m_targetType = (HealTarget)Enum.Parse(typeof(HealTarget), splitStr[1], true);
                    retEI._m_attributeType = (EnumAttribute)Enum.Parse(typeof(EnumAttribute), splitStr[2], true);
                    // For Attribute, base and rate sit at positions 3 and 4, after target and
                    // attribute; parts after the fifth are ignored.
                    retEI._m_iBasicValue = Int32.Parse(splitStr[3]);
                    retEI._m_fRate = Int32.Parse(splitStr[4]);
                }break;
                case EffectGistType.Damage:
                {
                    // "Damage:100:20" gives base 100 and rate 20; the target, attribute and damage
                    // type keep their defaults.
                    retEI._m_iBasicValue = Int32.Parse(splitStr[1]);
                    retEI._m_fRate = Int32.Parse(splitStr[2]);
                }break;
                case EffectGistType.Formula:
                {
					// For Formula, the damage type takes position 1, so base and rate shift to
					// positions 2 and 3.
					retEI._m_eDmgType = (EWCGDmgType)Enum.Parse(typeof(EWCGDmgType), splitStr[1], true);
					retEI._m_iBasicValue = Int32.Parse(splitStr[2]);
					retEI._m_fRate = Int32.Parse(splitStr[3]);
                }break;
            }
			return retEI;
		}
		catch(System.Exception)
		{
			Debug.LogError("效果配置错误 - Heal example: enum:basicValue:powRate(:seniorVariable) Error Str: " + _str);
			return null;
		}
	}
}
