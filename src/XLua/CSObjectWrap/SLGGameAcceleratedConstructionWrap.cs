/*
 * Exposes the SLGGame.AcceleratedConstruction enum to Lua through xLua. __Register leaves the
 * instance metatable empty and fills the class table with the four named constants and a
 * __CastFrom function. __CastFrom turns a Lua number or constant name into the enum and pushes it
 * back. Both methods look up the ObjectTranslator bound to the Lua state they receive, and that
 * translator boxes every value they hand to Lua.
 */
using System;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SLGGameAcceleratedConstructionWrap
    {
        public SLGGameAcceleratedConstructionWrap() { }
        
        /// <summary>
        /// Call once per Lua state, before Lua code reads the constants.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero method, getter and setter counts: AcceleratedConstruction values get no members
            // of their own from this wrap.
            Utils.BeginObjectRegister(typeof(SLGGame.AcceleratedConstruction), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.AcceleratedConstruction), L, translator, null, null
                , null, null, null);

            // The 5 equals the class-table entries added before EndClassRegister: four constants
            // plus __CastFrom. Keep it in step when a constant is added.
            Utils.BeginClassRegister(typeof(SLGGame.AcceleratedConstruction), L, null, 5, 0, 0);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Building", SLGGame.AcceleratedConstruction.Building);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Science", SLGGame.AcceleratedConstruction.Science);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Skill", SLGGame.AcceleratedConstruction.Skill);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Apparatus", SLGGame.AcceleratedConstruction.Apparatus);
            
			
			
            // Registered next to the constants, so Lua can turn a number or a name into this enum.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(SLGGame.AcceleratedConstruction), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a range check, so a number that matches no declared
                // constant still becomes an AcceleratedConstruction value.
                translator.PushSLGGameAcceleratedConstruction(L, (SLGGame.AcceleratedConstruction)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "Building"))
                {
                    translator.PushSLGGameAcceleratedConstruction(L, SLGGame.AcceleratedConstruction.Building);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Science"))
                {
                    translator.PushSLGGameAcceleratedConstruction(L, SLGGame.AcceleratedConstruction.Science);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Skill"))
                {
                    translator.PushSLGGameAcceleratedConstruction(L, SLGGame.AcceleratedConstruction.Skill);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Apparatus"))
                {
                    translator.PushSLGGameAcceleratedConstruction(L, SLGGame.AcceleratedConstruction.Apparatus);
                }
                else
                {
                    // A string that equals none of the four names raises a Lua error, and nothing
                    // is pushed.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.AcceleratedConstruction!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.AcceleratedConstruction! Expect number or string, got + " + lua_type);
            }
            // One result, the enum value pushed in whichever branch matched, is left on the stack
            // for the caller.
            return 1;
        }
        
		
    }
    
}
