/*
 * Publishes the EWCGServerState enum to Lua as a class table of five named values plus a
 * __CastFrom converter. __CastFrom accepts a number, cast directly, or one of the five names, and
 * pushes the resulting enum. The list starts with HIDE, not NONE, unlike most sibling wrappers.
 */
using System;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
public class EWCGServerStateWrap
{
	public static void __Register(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		Utils.BeginObjectRegister(typeof(EWCGServerState), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(EWCGServerState), L, translator, null, null, null, null, null);
		// 6 is the five RegisterObject fields plus __CastFrom.
		Utils.BeginClassRegister(typeof(EWCGServerState), L, null, 6, 0, 0);
		// Index -4 stays correct only because each registration call leaves the stack height
		// unchanged between Begin and End.
		Utils.RegisterObject(L, translator, -4, "HIDE", EWCGServerState.HIDE);
		Utils.RegisterObject(L, translator, -4, "MAINTAIN", EWCGServerState.MAINTAIN);
		Utils.RegisterObject(L, translator, -4, "FULL", EWCGServerState.FULL);
		Utils.RegisterObject(L, translator, -4, "NEW", EWCGServerState.NEW);
		Utils.RegisterObject(L, translator, -4, "BUSY", EWCGServerState.BUSY);
		Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
		Utils.EndClassRegister(typeof(EWCGServerState), L, translator);
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __CastFrom(IntPtr L)
    {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        LuaTypes lua_numberType = LuaDLL.Lua.lua_type(L, 1);

        if (lua_numberType == LuaTypes.LUA_TNUMBER)
        {
            // Any integer is accepted and cast, named value or not.
            translator.PushEWCGServerState(L, (EWCGServerState)LuaDLL.Lua.xlua_tointeger(L, 1));
        }
        else if(lua_numberType == LuaTypes.LUA_TSTRING)
        {
            // A name is pushed only on an exact, whole-string match. For example, "BUSY" passes
            // four failed tests before it matches.
            if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "HIDE"))
            {
                translator.PushEWCGServerState(L, EWCGServerState.HIDE);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAINTAIN"))
            {
                translator.PushEWCGServerState(L, EWCGServerState.MAINTAIN);
            }
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FULL"))
			{
				translator.PushEWCGServerState(L, EWCGServerState.FULL);
			}
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NEW"))
            {
                translator.PushEWCGServerState(L, EWCGServerState.NEW);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BUSY"))
            {
                translator.PushEWCGServerState(L, EWCGServerState.BUSY);
            }
			else
            {
                // An unknown name raises a Lua error and pushes no value.
                return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGServerState!");
            }
        }
        else
        {
            // Other Lua types fail here, and the message includes the LuaTypes tag that was found.
            return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGServerState! Expect number or string, got + "+ lua_numberType);
        }

        // Signals a single return value to Lua.
        return 1;
    }
}
}
