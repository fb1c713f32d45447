/*
 * Exposes SLGGame.WorldShieldType to Lua. The class table gets None, Open and __CastFrom, and
 * instances get an empty metatable. __CastFrom converts a number, or the name "None" or "Open", to
 * the enum and pushes it through the state's ObjectTranslator. Any other input raises a Lua error.
 */
using System;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SLGGameWorldShieldTypeWrap
    {
        public SLGGameWorldShieldTypeWrap() { }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.WorldShieldType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.WorldShieldType), L, translator, null, null
                , null, null, null);

            // 3 is the two constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.WorldShieldType), L, null, 3, 0, 0);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.WorldShieldType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Open", SLGGame.WorldShieldType.Open);
            
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(SLGGame.WorldShieldType), L, translator);
        }

        /// <summary>
        /// Marked so native Lua code can call it through the lua_CSFunction delegate.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast unchecked, so 7 yields a WorldShieldType even though only None
                // and Open are registered.
                translator.PushSLGGameWorldShieldType(L, (SLGGame.WorldShieldType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // "Open" fails this test and matches the next; any other string falls through to
                // the error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameWorldShieldType(L, SLGGame.WorldShieldType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Open"))
                {
                    translator.PushSLGGameWorldShieldType(L, SLGGame.WorldShieldType.Open);
                }
                else
                {
                    // Raises a Lua error for a string that is neither "None" nor "Open".
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.WorldShieldType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.WorldShieldType! Expect number or string, got + " + lua_type);
            }
            // Returns one result, the pushed enum value.
            return 1;
        }
        
		
    }
    
}
