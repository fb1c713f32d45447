/*
 * Exposes the EWCGGoodsStateType enum to Lua. __Register fills a class table with the eight named
 * values and a __CastFrom converter. __CastFrom turns a Lua number or name string into an enum
 * value on the Lua stack. Both methods look up the translator for the Lua state they are given.
 */
using System;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
public class EWCGGoodsStateTypeWrap
{
	/// <summary>
	/// The object half is registered before the class half. The 9 passed to BeginClassRegister
	/// counts the eight RegisterObject fields plus the __CastFrom function.
	/// </summary>
	public static void __Register(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		// The zero counts here and the null callbacks in the next call give enum instances no
		// methods or properties of their own.
		Utils.BeginObjectRegister(typeof(EWCGGoodsStateType), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(EWCGGoodsStateType), L, translator, null, null, null, null, null);
		Utils.BeginClassRegister(typeof(EWCGGoodsStateType), L, null, 9, 0, 0);
		// Index -4 is counted from the stack top. It reaches the class table only while nothing
		// extra is pushed between BeginClassRegister and EndClassRegister.
		Utils.RegisterObject(L, translator, -4, "NONE", EWCGGoodsStateType.NONE);
		Utils.RegisterObject(L, translator, -4, "NEW", EWCGGoodsStateType.NEW);
		Utils.RegisterObject(L, translator, -4, "HOT", EWCGGoodsStateType.HOT);
		Utils.RegisterObject(L, translator, -4, "RECOMMEND", EWCGGoodsStateType.RECOMMEND);
		Utils.RegisterObject(L, translator, -4, "TIMELIMIT", EWCGGoodsStateType.TIMELIMIT);
		Utils.RegisterObject(L, translator, -4, "PREFERENCE", EWCGGoodsStateType.PREFERENCE);
		Utils.RegisterObject(L, translator, -4, "SUPERVALUE", EWCGGoodsStateType.SUPERVALUE);
		Utils.RegisterObject(L, translator, -4, "DOUBLE", EWCGGoodsStateType.DOUBLE);
		Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
		Utils.EndClassRegister(typeof(EWCGGoodsStateType), L, translator);
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __CastFrom(IntPtr L)
    {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Only argument 1 is inspected; any further arguments are ignored.
        LuaTypes lua_numberType = LuaDLL.Lua.lua_type(L, 1);

        if (lua_numberType == LuaTypes.LUA_TNUMBER)
        {
            // The integer is cast without checking it against the named values, so any number,
            // named or not, becomes an EWCGGoodsStateType.
            translator.PushEWCGGoodsStateType(L, (EWCGGoodsStateType)LuaDLL.Lua.xlua_tointeger(L, 1));
        }
        else if(lua_numberType == LuaTypes.LUA_TSTRING)
        {
            // Names are tried in order and the first match is pushed. For example, "HOT" reaches
            // the third test and pushes EWCGGoodsStateType.HOT.
            if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
            {
                translator.PushEWCGGoodsStateType(L, EWCGGoodsStateType.NONE);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NEW"))
            {
                translator.PushEWCGGoodsStateType(L, EWCGGoodsStateType.NEW);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HOT"))
            {
                translator.PushEWCGGoodsStateType(L, EWCGGoodsStateType.HOT);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RECOMMEND"))
            {
                translator.PushEWCGGoodsStateType(L, EWCGGoodsStateType.RECOMMEND);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TIMELIMIT"))
            {
                translator.PushEWCGGoodsStateType(L, EWCGGoodsStateType.TIMELIMIT);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PREFERENCE"))
            {
                translator.PushEWCGGoodsStateType(L, EWCGGoodsStateType.PREFERENCE);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SUPERVALUE"))
            {
                translator.PushEWCGGoodsStateType(L, EWCGGoodsStateType.SUPERVALUE);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DOUBLE"))
            {
                translator.PushEWCGGoodsStateType(L, EWCGGoodsStateType.DOUBLE);
            }
			else
            {
                // A string that matches none of the eight names raises a Lua error and pushes no
                // value.
                return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGGoodsStateType!");
            }
        }
        else
        {
            return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGGoodsStateType! Expect number or string, got + "+ lua_numberType);
        }

        // Tells Lua that one result, the enum pushed above, is returned.
        return 1;
    }
}
}
