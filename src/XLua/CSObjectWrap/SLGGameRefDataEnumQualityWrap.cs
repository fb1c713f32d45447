/*
 * Exposes SLGGame.RefData.EnumQuality to Lua under xLua. __Register puts eight member constants
 * and a __CastFrom function on the type's class table for a Lua state. __CastFrom turns a Lua
 * number or member name back into an EnumQuality, pushed through the ObjectTranslator of that same
 * state. The names registered in __Register and the strings matched in __CastFrom have to stay in
 * step.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumQualityWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.RefData.EnumQuality);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 9 counts the eight constants plus __CastFrom, so it must change with the member
		    // list. The null creator gives Lua no constructor.
		    Utils.BeginClassRegister(type, L, null, 9, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumQuality.None);
			Utils.RegisterObject(L, translator, -4, "white", SLGGame.RefData.EnumQuality.white);
			Utils.RegisterObject(L, translator, -4, "green", SLGGame.RefData.EnumQuality.green);
			Utils.RegisterObject(L, translator, -4, "blue", SLGGame.RefData.EnumQuality.blue);
			Utils.RegisterObject(L, translator, -4, "purple", SLGGame.RefData.EnumQuality.purple);
			Utils.RegisterObject(L, translator, -4, "orange", SLGGame.RefData.EnumQuality.orange);
			Utils.RegisterObject(L, translator, -4, "red", SLGGame.RefData.EnumQuality.red);
			Utils.RegisterObject(L, translator, -4, "gold", SLGGame.RefData.EnumQuality.gold);

			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // Numeric input is cast without a range check, so 42 yields an EnumQuality even with
            // no member for it.
            if(LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameRefDataEnumQuality(L, (SLGGame.RefData.EnumQuality)LuaAPI.xlua_tointeger(L, 1));
            }
			else if(LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                // Apart from "None", these names are lowercase, and matching is on the exact whole
                // string. "Red" or "RED" falls through to the error, while "red" is found on the
                // seventh comparison.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumQuality(L, SLGGame.RefData.EnumQuality.None);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "white"))
                {
                    translator.PushSLGGameRefDataEnumQuality(L, SLGGame.RefData.EnumQuality.white);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "green"))
                {
                    translator.PushSLGGameRefDataEnumQuality(L, SLGGame.RefData.EnumQuality.green);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "blue"))
                {
                    translator.PushSLGGameRefDataEnumQuality(L, SLGGame.RefData.EnumQuality.blue);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "purple"))
                {
                    translator.PushSLGGameRefDataEnumQuality(L, SLGGame.RefData.EnumQuality.purple);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "orange"))
                {
                    translator.PushSLGGameRefDataEnumQuality(L, SLGGame.RefData.EnumQuality.orange);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "red"))
                {
                    translator.PushSLGGameRefDataEnumQuality(L, SLGGame.RefData.EnumQuality.red);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "gold"))
                {
                    translator.PushSLGGameRefDataEnumQuality(L, SLGGame.RefData.EnumQuality.gold);
                }
                else 
				{
					// Reached after all eight names fail to match.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumQuality!");
				}
            }
			else
			{
				// Any argument that is neither a number nor a string ends here, including an
				// EnumQuality userdata already held in Lua.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumQuality! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
			}

            // Exactly one pushed value is returned.
            return 1;
        }
    }
}
