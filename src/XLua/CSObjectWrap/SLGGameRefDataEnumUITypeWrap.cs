/*
 * Exposes SLGGame.RefData.EnumUIType to Lua. __Register puts five named values and a __CastFrom
 * function into the type's class table via the translator tied to the Lua state. __CastFrom
 * converts a number or name to the enum and pushes it, and raises a Lua error for any unmatched
 * string or other type.
 */
using System;
using XLua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    using System;
    public class SLGGameRefDataEnumUITypeWrap 
    {
        
        public SLGGameRefDataEnumUITypeWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumUIType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumUIType), L, translator, null, null, null, null, null);

			// The 6 counts the five values plus __CastFrom. The null constructor leaves Lua unable
			// to construct the enum.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumUIType), L, null, 6, 0, 0);
			
            // Each value is written to the class table at stack index -4, so these calls must run
            // with the stack as BeginClassRegister left it.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumUIType.None);
			Utils.RegisterObject(L, translator, -4, "T1", SLGGame.RefData.EnumUIType.T1);
			Utils.RegisterObject(L, translator, -4, "T2", SLGGame.RefData.EnumUIType.T2);
			Utils.RegisterObject(L, translator, -4, "T3", SLGGame.RefData.EnumUIType.T3);
			Utils.RegisterObject(L, translator, -4, "T4", SLGGame.RefData.EnumUIType.T4);
			
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumUIType), L, translator);
        }
        
        /// <summary>
        /// A native Lua callback that reads argument 1 and returns 1 for the pushed enum value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast to sbyte, then to the enum, with no member check. So 4 gives
                // enum value 4, and 1000 wraps to -24.
                translator.PushSLGGameRefDataEnumUIType(L, (SLGGame.RefData.EnumUIType)(sbyte)LuaDLL.Lua.xlua_tointeger(L, 1));

            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only "None", "T1", "T2", "T3" and "T4" are accepted, tested in order. Other
                // strings raise a Lua error.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumUIType(L, SLGGame.RefData.EnumUIType.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "T1"))
                {
                    translator.PushSLGGameRefDataEnumUIType(L, SLGGame.RefData.EnumUIType.T1);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "T2"))
                {
                    translator.PushSLGGameRefDataEnumUIType(L, SLGGame.RefData.EnumUIType.T2);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "T3"))
                {
                    translator.PushSLGGameRefDataEnumUIType(L, SLGGame.RefData.EnumUIType.T3);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "T4"))
                {
                    translator.PushSLGGameRefDataEnumUIType(L, SLGGame.RefData.EnumUIType.T4);
                }
				else return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumUIType!");

            }
            else 
            {
                // Non-number, non-string arguments raise a Lua error with the received type
                // appended.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumUIType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
