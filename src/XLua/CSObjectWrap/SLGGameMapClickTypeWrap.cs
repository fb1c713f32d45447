/*
 * Exposes SLGGame.MapClickType to Lua. Its two named values and a __CastFrom converter go into the
 * type's class table. The converter maps a Lua number or a member name to the enum and rejects
 * anything else with a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameMapClickTypeWrap 
    {
        
        /// <summary>
        /// Created on first use and kept static so the delegate stays alive while Lua holds it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.MapClickType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
            
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 3 is the two named values plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.MapClickType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Marching", SLGGame.MapClickType.Marching);
			
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

		    Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// The number is cast unchecked, so a value such as 5 still produces a MapClickType
				// even with no matching name.
				translator.PushSLGGameMapClickType(L, (SLGGame.MapClickType)LuaAPI.xlua_tointeger(L, 1));
            }
			else if (lua_type == LuaTypes.LUA_TSTRING)
            {
				// Only the exact strings "None" and "Marching" are recognised here.
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameMapClickType(L, SLGGame.MapClickType.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Marching"))
				{
					translator.PushSLGGameMapClickType(L, SLGGame.MapClickType.Marching);
				}
				else 
				{
					// Every other string raises a Lua error, so nothing is pushed and no value is
					// returned to Lua.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.MapClickType!");
				}
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.MapClickType! Expect number or string, got + " + lua_type);
			}
            
            // One pushed value is the call's result.
            return 1;
        }
    }
}
