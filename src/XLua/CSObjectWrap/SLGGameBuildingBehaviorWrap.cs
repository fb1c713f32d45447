/*
 * Publishes the values of SLGGame.BuildingBehavior as fields of a Lua class table, together with a
 * __CastFrom converter. The converter maps a Lua number or a member name to the enum and pushes
 * the result back to Lua. Registration happens once per Lua state through __Register, and the
 * converter delegate is cached in a static field across states.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameBuildingBehaviorWrap 
    {
        
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.BuildingBehavior);
			// No instance methods or properties are registered, so enum values carry no members
			// from this wrapper.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
            
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 5 is the four named values plus the __CastFrom function registered below.
		    Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.BuildingBehavior.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Recruit", SLGGame.BuildingBehavior.Recruit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CureSoliders", SLGGame.BuildingBehavior.CureSoliders);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ResourceReserves", SLGGame.BuildingBehavior.ResourceReserves);
			
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

		    Utils.EndClassRegister(type, L, translator);
        }
        
		
        /// <summary>
        /// The attribute marks the method as a native lua_CSFunction callback. Ahead-of-time
        /// compiled Mono platforms need this to call it from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// The integer is cast without checking that a member has that value. For example,
				// 7 becomes (BuildingBehavior)7 even if no name matches it.
				translator.PushSLGGameBuildingBehavior(L, (SLGGame.BuildingBehavior)LuaAPI.xlua_tointeger(L, 1));
            }
			else if (lua_type == LuaTypes.LUA_TSTRING)
            {
				// Names are tested in declaration order. "Recruit" fails this first test and
				// matches the second.
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameBuildingBehavior(L, SLGGame.BuildingBehavior.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Recruit"))
				{
					translator.PushSLGGameBuildingBehavior(L, SLGGame.BuildingBehavior.Recruit);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CureSoliders"))
				{
					translator.PushSLGGameBuildingBehavior(L, SLGGame.BuildingBehavior.CureSoliders);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ResourceReserves"))
				{
					translator.PushSLGGameBuildingBehavior(L, SLGGame.BuildingBehavior.ResourceReserves);
				}
				else 
				{
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.BuildingBehavior!");
				}
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.BuildingBehavior! Expect number or string, got + " + lua_type);
			}
            
            // Lua receives exactly one result: the enum value pushed above.
            return 1;
        }
    }
}
