/*
 * Makes the GUISceneType enum usable from Lua. __Register fills a class table with each named
 * value and a __CastFrom function. __CastFrom turns a Lua number or a member-name string into the
 * matching enum value. Registration runs once per Lua state and hands __CastFrom to Lua; each
 * later conversion looks up the translator for the calling state again.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GUISceneTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
// Gets the translator tied to this Lua state, which later pushes the enum values. It then opens
// the instance-side registration with every method, getter and setter count at zero.
ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);            Utils.BeginObjectRegister(typeof(GUISceneType), L, translator, 0, 0, 0, 0, -1);
            // Closes the instance side with null lists, so Lua sees no instance members for these
            // values.
            Utils.EndObjectRegister(typeof(GUISceneType), L, translator, null, null, 
                null, null, null);


            // The count 6 matches the entries registered below: five named values plus __CastFrom.
            Utils.BeginClassRegister(typeof(GUISceneType), L, null, 6, 0, 0);
            
            // Every registration here targets the same stack slot -4, so all entries go into one
            // class table.
            Utils.RegisterObject(L, translator, -4, "None", GUISceneType.None);
            
            Utils.RegisterObject(L, translator, -4, "MainCityScene", GUISceneType.MainCityScene);
            
            Utils.RegisterObject(L, translator, -4, "BattleScene", GUISceneType.BattleScene);
            
            Utils.RegisterObject(L, translator, -4, "LoginScene", GUISceneType.LoginScene);
            
            Utils.RegisterObject(L, translator, -4, "Common", GUISceneType.Common);
            
            
            // Lua reaches the converter under this name in the same table as the constants.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);

			
            // Called last, after every constant and the converter have been added between the
            // Begin and End calls.
            Utils.EndClassRegister(typeof(GUISceneType), L, translator);
        }

        
        /// <summary>
        /// Marks the static method so native Lua can call back into it under ahead-of-time
        /// compilation.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			// Only argument 1 is read; any extra arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The cast does no range check, so a number such as 1000 yields a GUISceneType
				// that no member names.
				translator.PushGUISceneType(L, (GUISceneType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Only the five registered names are accepted, each mapped to its own member.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                    translator.PushGUISceneType(L, GUISceneType.None);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MainCityScene"))
                    translator.PushGUISceneType(L, GUISceneType.MainCityScene);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BattleScene"))
                    translator.PushGUISceneType(L, GUISceneType.BattleScene);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LoginScene"))
                    translator.PushGUISceneType(L, GUISceneType.LoginScene);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Common"))
                    translator.PushGUISceneType(L, GUISceneType.Common);
                else
                    return LuaAPI.luaL_error(L, "invalid string for GUISceneType!");
			}
			else
			{
				// Nil, booleans, tables and userdata land here, including a GUISceneType that is
				// already converted. luaL_error raises a Lua error, and the return only satisfies
				// the C# signature.
				return LuaAPI.luaL_error(L, "invalid lua type for GUISceneType! Expect number or string, got + " + lua_type);
			}
            
            // Reports one result to Lua: the enum value pushed above.
            return 1;
        }
    }
}
