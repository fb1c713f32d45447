/*
 * Gives Lua access to SLGGame.RecycleType. The five named values, None through
 * TreasureDecomposition, sit on a class table next to __CastFrom, and the instance side registers
 * nothing. __CastFrom accepts either a number, cast without range checks, or one of the five
 * names, and returns the matching enum value as its single result.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class SLGGameRecycleTypeWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.RecycleType);
		    // The instance registration is opened and closed at once with no members, and it runs
		    // before the class registration, as in the other wrappers here.
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // Six entries follow: five values and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RecycleType.None);
			Utils.RegisterObject(L, translator, -4, "HeroDecomposition", SLGGame.RecycleType.HeroDecomposition);
			Utils.RegisterObject(L, translator, -4, "HeroRebirth", SLGGame.RecycleType.HeroRebirth);
			Utils.RegisterObject(L, translator, -4, "EquipmentDecomposition", SLGGame.RecycleType.EquipmentDecomposition);
			Utils.RegisterObject(L, translator, -4, "TreasureDecomposition", SLGGame.RecycleType.TreasureDecomposition);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// Marked for use as a native callback, so Lua can call this static method through a
        /// LuaCSFunction delegate.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // For example, __CastFrom(1) pushes the enum whose underlying value is 1, and a number
            // outside the declared members is pushed as it is.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameRecycleType(L, (SLGGame.RecycleType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRecycleType(L, SLGGame.RecycleType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroDecomposition"))
                {
                    translator.PushSLGGameRecycleType(L, SLGGame.RecycleType.HeroDecomposition);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroRebirth"))
                {
                    translator.PushSLGGameRecycleType(L, SLGGame.RecycleType.HeroRebirth);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "EquipmentDecomposition"))
                {
                    translator.PushSLGGameRecycleType(L, SLGGame.RecycleType.EquipmentDecomposition);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TreasureDecomposition"))
                {
                    translator.PushSLGGameRecycleType(L, SLGGame.RecycleType.TreasureDecomposition);
                }
                else
                {
                    // Unmatched names, such as a lowercase spelling, raise a Lua error rather than
                    // defaulting to None.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RecycleType!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RecycleType! Expect number or string, got + " + lua_type);
			}
            
            return 1;
        }
    }
    
}
