/*
 * Makes the SLGGame.RefData.EnumArmyKindType enum usable from Lua through xLua. __Register first
 * sets up an instance side with no members for the given Lua state. It then fills a class table
 * with each named constant and a __CastFrom converter. Lua calls __CastFrom with a number or a
 * member name and gets the matching enum value pushed back. Both methods find the state's
 * ObjectTranslator through the shared pool.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumArmyKindTypeWrap
    {
        /// <summary>
        /// Built once and kept in this static field, so every Lua state registers the same delegate
        /// and it stays reachable while native code may call it.
        /// </summary>
        static LuaCSFunction enum_cast = null;
        public SLGGameRefDataEnumArmyKindTypeWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The enum has no instance methods, getters or setters, so every count is zero and the
			// End call below takes only nulls.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumArmyKindType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumArmyKindType), L, translator, null, null, null,
			    null, null);

            // 7 is the class-table entry count: the six constants below plus __CastFrom. It has to
            // change whenever a constant is added or removed.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumArmyKindType), L, null, 7, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumArmyKindType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Dwarf", SLGGame.RefData.EnumArmyKindType.Dwarf);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Raider", SLGGame.RefData.EnumArmyKindType.Raider);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Wing", SLGGame.RefData.EnumArmyKindType.Wing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Archer", SLGGame.RefData.EnumArmyKindType.Archer);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Witch", SLGGame.RefData.EnumArmyKindType.Witch);

			if (enum_cast == null)
			{
				enum_cast = new LuaCSFunction(__CastFrom);
			}
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", enum_cast);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumArmyKindType), L, translator);
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			// A number is cast straight to the enum, so an integer that names no member still
			// yields a value of the type.
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushSLGGameRefDataEnumArmyKindType(L, (SLGGame.RefData.EnumArmyKindType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are tested by equality against each member name in order, and the first
                // match wins. An unknown name raises a Lua error instead.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumArmyKindType(L, SLGGame.RefData.EnumArmyKindType.None);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Dwarf"))
				{
					translator.PushSLGGameRefDataEnumArmyKindType(L, SLGGame.RefData.EnumArmyKindType.Dwarf);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Raider"))
				{
					translator.PushSLGGameRefDataEnumArmyKindType(L, SLGGame.RefData.EnumArmyKindType.Raider);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Wing"))
				{
					translator.PushSLGGameRefDataEnumArmyKindType(L, SLGGame.RefData.EnumArmyKindType.Wing);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Archer"))
				{
					translator.PushSLGGameRefDataEnumArmyKindType(L, SLGGame.RefData.EnumArmyKindType.Archer);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Witch"))
				{
					translator.PushSLGGameRefDataEnumArmyKindType(L, SLGGame.RefData.EnumArmyKindType.Witch);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumArmyKindType!");
				}
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumArmyKindType! Expect number or string, got + " + lua_type);
			}
            
			// One value, the enum pushed on the matching branch, goes back to Lua.
			return 1;
        }
    }
}
