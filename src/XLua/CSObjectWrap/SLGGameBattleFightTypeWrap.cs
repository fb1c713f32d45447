/*
 * Makes the SLGGame.BattleFightType enum usable from Lua. Registration puts Customs and Seignior
 * into the class table beside a __CastFrom function. __CastFrom maps a number, or one of those two
 * names, to the enum and returns it to Lua.
 */
using System;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SLGGameBattleFightTypeWrap
    {
        /// <summary>
        /// Holds no state; registration and conversion are both static.
        /// </summary>
        public SLGGameBattleFightTypeWrap() { }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.BattleFightType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.BattleFightType), L, translator, null, null
                , null, null, null);

            // 3 is the two constants plus __CastFrom, the number of entries added to the class
            // table before it is closed.
            Utils.BeginClassRegister(typeof(SLGGame.BattleFightType), L, null, 3, 0, 0);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Customs", SLGGame.BattleFightType.Customs);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Seignior", SLGGame.BattleFightType.Seignior);
            
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(SLGGame.BattleFightType), L, translator);
        }

        /// <summary>
        /// Lets the native Lua side call this static method through the lua_CSFunction delegate
        /// type, which ahead-of-time builds need.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number such as 1 is cast straight to BattleFightType, with no check that a
                // constant has that value.
                translator.PushSLGGameBattleFightType(L, (SLGGame.BattleFightType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "Customs"))
                {
                    translator.PushSLGGameBattleFightType(L, SLGGame.BattleFightType.Customs);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Seignior"))
                {
                    translator.PushSLGGameBattleFightType(L, SLGGame.BattleFightType.Seignior);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.BattleFightType!");
                }
            }
            else
            {
                // Nil, boolean, table and every other argument that is neither a number nor a
                // string end here with a Lua error.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.BattleFightType! Expect number or string, got + " + lua_type);
            }
            // The single pushed enum value is the call's one result.
            return 1;
        }
        
		
    }
    
}
