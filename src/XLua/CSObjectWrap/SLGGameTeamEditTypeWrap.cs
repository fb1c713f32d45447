/*
 * Gives Lua access to SLGGame.TeamEditType. Registration publishes None, Hero and Ordnance with a
 * __CastFrom function in the class table, and no instance members. __CastFrom converts its first
 * argument, a number or a constant name, to the enum and pushes it through the state's
 * ObjectTranslator. Other argument types raise a Lua error.
 */
using System;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SLGGameTeamEditTypeWrap
    {
        public SLGGameTeamEditTypeWrap() { }
        
        public static void __Register(IntPtr L)
        {
            // The translator comes from the pool entry for L, so registration and conversion for
            // one state use the same translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.TeamEditType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.TeamEditType), L, translator, null, null
                , null, null, null);

            // 4 matches the three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.TeamEditType), L, null, 4, 0, 0);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.TeamEditType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hero", SLGGame.TeamEditType.Hero);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Ordnance", SLGGame.TeamEditType.Ordnance);
            
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(SLGGame.TeamEditType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the type of the first argument decides the branch; extra arguments are not
            // read.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameTeamEditType(L, (SLGGame.TeamEditType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Tracing "Ordnance": this test and the "Hero" test fail, the third matches,
                // TeamEditType.Ordnance is pushed, and the method returns 1.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameTeamEditType(L, SLGGame.TeamEditType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hero"))
                {
                    translator.PushSLGGameTeamEditType(L, SLGGame.TeamEditType.Hero);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Ordnance"))
                {
                    translator.PushSLGGameTeamEditType(L, SLGGame.TeamEditType.Ordnance);
                }
                else
                {
                    // Names other than the three registered ones raise a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.TeamEditType!");
                }
            }
            else
            {
                // Reached for nil, boolean, table and other non-number, non-string arguments.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.TeamEditType! Expect number or string, got + " + lua_type);
            }
            return 1;
        }
        
		
    }
    
}
