/*
 * Exposes SLGGame.EquipUsageType to Lua through xLua. __Register fills the type's Lua class table
 * with one entry per constant and a __CastFrom function. _CastFrom is the native callback behind
 * __CastFrom: it turns a Lua number or name into an enum value and pushes it with the
 * ObjectTranslator bound to the calling Lua state. Scripts can read these members only after
 * __Register has run for that state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameEquipUsageTypeWrap 
    {
        /// <summary>
        /// Created on the first registration and reused after that. Holding the delegate in a
        /// static field keeps it reachable, so the function pointer handed to native Lua stays
        /// valid.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance side is registered with no methods, getters or setters, so enum values
            // expose nothing callable from Lua.
            Utils.BeginObjectRegister(typeof(SLGGame.EquipUsageType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.EquipUsageType), L, translator, null, null,
			    null, null, null);

		    // The 5 counts the four constants plus __CastFrom registered below, so it has to
		    // change whenever members are added or removed.
		    Utils.BeginClassRegister(typeof(SLGGame.EquipUsageType), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.EquipUsageType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroEquip", SLGGame.EquipUsageType.HeroEquip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArtifactForge", SLGGame.EquipUsageType.ArtifactForge);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArtifactUpgrade", SLGGame.EquipUsageType.ArtifactUpgrade);
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(SLGGame.EquipUsageType), L, translator);
        }

		/// <summary>
		/// Marks _CastFrom as a callback invoked from native code, which AOT builds need in order
		/// to emit a callable entry point.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast without checking that it names a constant, so passing 42
				// from Lua pushes an EquipUsageType whose underlying value is 42.
				translator.PushSLGGameEquipUsageType(L, (SLGGame.EquipUsageType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if((lua_type == LuaTypes.LUA_TSTRING))
            {
                // Each branch compares argument 1 with one constant's spelling, and the first
                // match wins.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameEquipUsageType(L, SLGGame.EquipUsageType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroEquip"))
                {
                    translator.PushSLGGameEquipUsageType(L, SLGGame.EquipUsageType.HeroEquip);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ArtifactForge"))
                {
                    translator.PushSLGGameEquipUsageType(L, SLGGame.EquipUsageType.ArtifactForge);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ArtifactUpgrade"))
                {
                    translator.PushSLGGameEquipUsageType(L, SLGGame.EquipUsageType.ArtifactUpgrade);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.EquipUsageType!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.EquipUsageType! Expect number or string, got + " + lua_type);
			}
			
            // The single pushed enum value is the one result seen by Lua; the error branches leave
            // through luaL_error instead.
            return 1;
        }
    }
}
