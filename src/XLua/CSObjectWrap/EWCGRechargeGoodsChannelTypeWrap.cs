/*
 * Binds the EWCGRechargeGoodsChannelType enum for Lua. __Register exposes its three named values
 * and a __CastFrom converter on a class table. __CastFrom maps an integer or a member name to the
 * enum and pushes it, and raises a Lua error for any other input.
 */
using System;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
public class EWCGRechargeGoodsChannelTypeWrap
{
	public static void __Register(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		Utils.BeginObjectRegister(typeof(EWCGRechargeGoodsChannelType), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(EWCGRechargeGoodsChannelType), L, translator, null, null, null, null, null);
		// The count 4 is the three value fields plus __CastFrom.
		Utils.BeginClassRegister(typeof(EWCGRechargeGoodsChannelType), L, null, 4, 0, 0);
		Utils.RegisterObject(L, translator, -4, "NONE", EWCGRechargeGoodsChannelType.NONE);
		Utils.RegisterObject(L, translator, -4, "RECHARGE", EWCGRechargeGoodsChannelType.RECHARGE);
		// The Lua field name is the member name exactly as spelled, "GITF".
		Utils.RegisterObject(L, translator, -4, "GITF", EWCGRechargeGoodsChannelType.GITF);
		Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
		Utils.EndClassRegister(typeof(EWCGRechargeGoodsChannelType), L, translator);
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __CastFrom(IntPtr L)
    {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        LuaTypes lua_numberType = LuaDLL.Lua.lua_type(L, 1);

        if (lua_numberType == LuaTypes.LUA_TNUMBER)
        {
            // Numbers are cast without range checks, so any integer becomes an
            // EWCGRechargeGoodsChannelType.
            translator.PushEWCGRechargeGoodsChannelType(L, (EWCGRechargeGoodsChannelType)LuaDLL.Lua.xlua_tointeger(L, 1));
        }
        else if(lua_numberType == LuaTypes.LUA_TSTRING)
        {
            if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
            {
                translator.PushEWCGRechargeGoodsChannelType(L, EWCGRechargeGoodsChannelType.NONE);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RECHARGE"))
            {
                translator.PushEWCGRechargeGoodsChannelType(L, EWCGRechargeGoodsChannelType.RECHARGE);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GITF"))
            {
                translator.PushEWCGRechargeGoodsChannelType(L, EWCGRechargeGoodsChannelType.GITF);
            }
			else
            {
                // The string matched none of the three names.
                return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGRechargeGoodsChannelType!");
            }
        }
        else
        {
            // Raised for any argument that is neither a number nor a string, including a missing
            // argument.
            return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGRechargeGoodsChannelType! Expect number or string, got + "+ lua_numberType);
        }

        return 1;
    }
}
}
