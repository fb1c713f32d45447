/*
 * Exposes the two-value EWCGShopGoodsStyle enum to Lua. __Register sets up its class table with
 * NONE, HERO and __CastFrom. __CastFrom pushes the enum for a given integer or member name.
 */
using System;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
public class EWCGShopGoodsStyleWrap
{
	public static void __Register(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		Utils.BeginObjectRegister(typeof(EWCGShopGoodsStyle), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(EWCGShopGoodsStyle), L, translator, null, null, null, null, null);
		// 3 counts the two value fields plus __CastFrom.
		Utils.BeginClassRegister(typeof(EWCGShopGoodsStyle), L, null, 3, 0, 0);
		Utils.RegisterObject(L, translator, -4, "NONE", EWCGShopGoodsStyle.NONE);
		Utils.RegisterObject(L, translator, -4, "HERO", EWCGShopGoodsStyle.HERO);
		Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
		Utils.EndClassRegister(typeof(EWCGShopGoodsStyle), L, translator);
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __CastFrom(IntPtr L)
    {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        LuaTypes lua_numberType = LuaDLL.Lua.lua_type(L, 1);

        if (lua_numberType == LuaTypes.LUA_TNUMBER)
        {
            // The integer is cast without validation, so any integer becomes an
            // EWCGShopGoodsStyle.
            translator.PushEWCGShopGoodsStyle(L, (EWCGShopGoodsStyle)LuaDLL.Lua.xlua_tointeger(L, 1));
        }
        else if(lua_numberType == LuaTypes.LUA_TSTRING)
        {
            // Only "NONE" and "HERO" are recognised; matching is on the whole string.
            if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
            {
                translator.PushEWCGShopGoodsStyle(L, EWCGShopGoodsStyle.NONE);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HERO"))
            {
                translator.PushEWCGShopGoodsStyle(L, EWCGShopGoodsStyle.HERO);
            }
			else
            {
                // Any other string raises a Lua error.
                return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGShopGoodsStyle!");
            }
        }
        else
        {
            // Non-number, non-string arguments are rejected with their LuaTypes tag in the
            // message.
            return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGShopGoodsStyle! Expect number or string, got + "+ lua_numberType);
        }

        return 1;
    }
}
}
