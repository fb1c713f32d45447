/*
 * Lets Lua code use SLGGame.SpecialActorType. __Register publishes None, Actor and Building in the
 * class table next to a __CastFrom converter, and gives instances an empty metatable. __CastFrom
 * takes one argument, either a number cast to the enum or one of the three names. It pushes the
 * enum value with the ObjectTranslator of the same Lua state.
 */
using System;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SLGGameSpecialActorTypeWrap
    {
        /// <summary>
        /// No state; every member is used statically.
        /// </summary>
        public SLGGameSpecialActorTypeWrap() { }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.SpecialActorType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.SpecialActorType), L, translator, null, null
                , null, null, null);

            // 4 is three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.SpecialActorType), L, null, 4, 0, 0);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.SpecialActorType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Actor", SLGGame.SpecialActorType.Actor);
            // This Building key belongs to SpecialActorType's own class table, so it does not
            // collide with another enum's constant of the same name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Building", SLGGame.SpecialActorType.Building);
            
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(SLGGame.SpecialActorType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number such as 5 still yields a SpecialActorType value even if no constant is
                // declared with 5, because the cast checks nothing.
                translator.PushSLGGameSpecialActorType(L, (SLGGame.SpecialActorType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameSpecialActorType(L, SLGGame.SpecialActorType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Actor"))
                {
                    translator.PushSLGGameSpecialActorType(L, SLGGame.SpecialActorType.Actor);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Building"))
                {
                    translator.PushSLGGameSpecialActorType(L, SLGGame.SpecialActorType.Building);
                }
                else
                {
                    // A string that is none of None, Actor or Building raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.SpecialActorType!");
                }
            }
            else
            {
                // The error message includes the Lua type that was passed.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.SpecialActorType! Expect number or string, got + " + lua_type);
            }
            // The enum value pushed in a branch above is the single result.
            return 1;
        }
        
		
    }
    
}
