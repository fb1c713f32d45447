/*
 * Publishes the UEWCGUISceneLoginViewEnum values to Lua. __Register fills a class table with nine
 * named values, DEFAULT through LOGIN_FAIL, and adds __CastFrom. __CastFrom accepts either a
 * number or a member-name string as argument 1, converts it to the enum, and pushes it with the
 * state's ObjectTranslator. A number is cast as it is, and a string is matched against each name
 * in turn. Any other input raises a Lua error rather than returning nil.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SLGGameUEWCGUISceneLoginViewEnumWrap
    {
		/// <summary>
		/// Static cache of the __CastFrom delegate. It is created on the first __Register and
		/// reused for later states, which keeps it reachable while native Lua holds it.
		/// </summary>
		private static XLua.LuaDLL.lua_CSFunction cfh;
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Enum values get no instance methods, getters or setters from this registration.
			Utils.BeginObjectRegister(typeof(SLGGame.UEWCGUISceneLoginViewEnum), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.UEWCGUISceneLoginViewEnum), L, translator, null, null, null, null, null);

			// 10 is the nine values registered below plus __CastFrom. Keep it in step when the
			// enum grows.
			Utils.BeginClassRegister(typeof(SLGGame.UEWCGUISceneLoginViewEnum), L, null, 10, 0, 0);
			// -4 is the class table from BeginClassRegister. Each call stores one enum value under
			// its name, so Lua reads UEWCGUISceneLoginViewEnum.LOGINING as a boxed enum.
			Utils.RegisterObject(L, translator, -4, "DEFAULT", SLGGame.UEWCGUISceneLoginViewEnum.DEFAULT);
			Utils.RegisterObject(L, translator, -4, "ACCOUNT_SELECT", SLGGame.UEWCGUISceneLoginViewEnum.ACCOUNT_SELECT);
			Utils.RegisterObject(L, translator, -4, "INPUT_ACCOUNT", SLGGame.UEWCGUISceneLoginViewEnum.INPUT_ACCOUNT);
			Utils.RegisterObject(L, translator, -4, "LOGINING", SLGGame.UEWCGUISceneLoginViewEnum.LOGINING);
			Utils.RegisterObject(L, translator, -4, "SDK_INIT", SLGGame.UEWCGUISceneLoginViewEnum.SDK_INIT);
			Utils.RegisterObject(L, translator, -4, "SDK_LOGIN", SLGGame.UEWCGUISceneLoginViewEnum.SDK_LOGIN);
			Utils.RegisterObject(L, translator, -4, "LOGINSUC", SLGGame.UEWCGUISceneLoginViewEnum.LOGINSUC);
			Utils.RegisterObject(L, translator, -4, "SDK_LOGIN_TEST", SLGGame.UEWCGUISceneLoginViewEnum.SDK_LOGIN_TEST);
			Utils.RegisterObject(L, translator, -4, "LOGIN_FAIL", SLGGame.UEWCGUISceneLoginViewEnum.LOGIN_FAIL);

            if (null == cfh)
            {
                cfh = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
			// __CastFrom is stored as a field of the class table, next to the values.
			Utils.RegisterFunc(L, -4, "__CastFrom", cfh);
			Utils.EndClassRegister(typeof(SLGGame.UEWCGUISceneLoginViewEnum), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast without validation. A value outside the nine members is
				// still pushed as that enum type.
				translator.PushSLGGameUEWCGUISceneLoginViewEnum(L, (SLGGame.UEWCGUISceneLoginViewEnum)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // Strings are checked one after another, so LOGIN_FAIL is compared against the
                // eight names before it. The first match wins.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "DEFAULT")) 
                {
				    translator.PushSLGGameUEWCGUISceneLoginViewEnum(L, SLGGame.UEWCGUISceneLoginViewEnum.DEFAULT);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACCOUNT_SELECT")) 
                {
				    translator.PushSLGGameUEWCGUISceneLoginViewEnum(L, SLGGame.UEWCGUISceneLoginViewEnum.ACCOUNT_SELECT);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "INPUT_ACCOUNT")) 
                {
				    translator.PushSLGGameUEWCGUISceneLoginViewEnum(L, SLGGame.UEWCGUISceneLoginViewEnum.INPUT_ACCOUNT);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LOGINING")) 
                {
				    translator.PushSLGGameUEWCGUISceneLoginViewEnum(L, SLGGame.UEWCGUISceneLoginViewEnum.LOGINING);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SDK_INIT")) 
                {
				    translator.PushSLGGameUEWCGUISceneLoginViewEnum(L, SLGGame.UEWCGUISceneLoginViewEnum.SDK_INIT);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SDK_LOGIN")) 
                {
				    translator.PushSLGGameUEWCGUISceneLoginViewEnum(L, SLGGame.UEWCGUISceneLoginViewEnum.SDK_LOGIN);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LOGINSUC")) 
                {
				    translator.PushSLGGameUEWCGUISceneLoginViewEnum(L, SLGGame.UEWCGUISceneLoginViewEnum.LOGINSUC);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SDK_LOGIN_TEST")) 
                {
				    translator.PushSLGGameUEWCGUISceneLoginViewEnum(L, SLGGame.UEWCGUISceneLoginViewEnum.SDK_LOGIN_TEST);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LOGIN_FAIL")) 
                {
				    translator.PushSLGGameUEWCGUISceneLoginViewEnum(L, SLGGame.UEWCGUISceneLoginViewEnum.LOGIN_FAIL);
				}
                else 
                {
                    // A misspelled or unknown name, such as "LOGIN", raises a Lua error here.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.UEWCGUISceneLoginViewEnum!");
                }
			}
			else
            {
                // Covers nil, tables, booleans, userdata and a missing argument.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.UEWCGUISceneLoginViewEnum! Expect number or string, got + " + lua_type);
            }
            
            // One result is returned to Lua: the enum value pushed above.
            return 1;
        }
    }
}
