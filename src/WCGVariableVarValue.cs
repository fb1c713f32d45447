/*
 * Represents a formula variable of kind VAR_VALUE that carries one EWCGEffectVariableType; that
 * type is assigned only inside readVariable.
 */
using System;

// 和WCGVariableCalValue 一样的变量对象
// 只包含 addition 增幅数值类型
public class WCGVariableVarValue : _AWCGBasicVariableObj {
    EWCGEffectVariableType _m_eType;

    public WCGVariableVarValue() {
    }

    public EWCGEffectVariableType vType {
        get { return _m_eType; }
    }

    public override EWCGVariableType variableType {
        get {
            return EWCGVariableType.VAR_VALUE;
        }
    }

    /// <summary>
    /// Parsing ignores case and, as with any Enum.Parse, also accepts numeric strings; null or
    /// unmatched input is logged, and the method returns null.
    /// </summary>
    public static WCGVariableVarValue readVariable(string _str) {
        WCGVariableVarValue o = new WCGVariableVarValue();
        
        try {
            o._m_eType = (EWCGEffectVariableType) Enum.Parse(typeof(EWCGEffectVariableType), _str, true);
            return o;
        }
        catch(Exception) {
            SLGBattle.Services.Debug.LogError("高级公式配置错误 - VAR_VALUE example: enum:varType Error Str: " + _str);
        }
        return null;
    }
}
