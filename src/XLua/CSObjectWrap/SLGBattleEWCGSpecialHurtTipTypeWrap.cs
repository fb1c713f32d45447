/*
 * Registers the enum SLGBattle.EWCGSpecialHurtTipType with Lua, where it appears as a class table
 * of ten values plus a __CastFrom function. No instance members are added. __CastFrom reads its
 * first argument and accepts an integer or one of the registered names, whose mixed case must
 * match exactly. It pushes the enum through the ObjectTranslator for that Lua state and raises a
 * Lua error for any other input. One static delegate serves every state.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGBattleEWCGSpecialHurtTipTypeWrap 
    {
        
        
        /// <summary>
        /// Keeping the delegate in a static field prevents collection while native Lua holds its
        /// pointer. It is built on first registration only.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The enum lives in the SLGBattle namespace, and the wrapper and push method flatten
			// that into one identifier.
			System.Type type = typeof(SLGBattle.EWCGSpecialHurtTipType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 11 is ten enum values plus __CastFrom, matching the RegisterObject and
            // RegisterFunc calls below.
            Utils.BeginClassRegister(type, L, null, 11, 0, 0);
			
			// Lua sees these exact spellings, so scripts must write None and Skill but CRIT and
			// DODGE.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGBattle.EWCGSpecialHurtTipType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Skill", SLGBattle.EWCGSpecialHurtTipType.Skill);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CRIT", SLGBattle.EWCGSpecialHurtTipType.CRIT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DODGE", SLGBattle.EWCGSpecialHurtTipType.DODGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BECrit", SLGBattle.EWCGSpecialHurtTipType.BECrit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BEDODGE", SLGBattle.EWCGSpecialHurtTipType.BEDODGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HEAL", SLGBattle.EWCGSpecialHurtTipType.HEAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ADDANGER", SLGBattle.EWCGSpecialHurtTipType.ADDANGER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDUCEANGER", SLGBattle.EWCGSpecialHurtTipType.REDUCEANGER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IMMUNE", SLGBattle.EWCGSpecialHurtTipType.IMMUNE);
			
			
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// An integer is cast directly, so one outside the named values still becomes an
				// enum value.
				translator.PushSLGBattleEWCGSpecialHurtTipType(L, (SLGBattle.EWCGSpecialHurtTipType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// The comparison is exact and case-sensitive, so "NONE" fails here and falls
				// through to the error branch.
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGBattleEWCGSpecialHurtTipType(L, SLGBattle.EWCGSpecialHurtTipType.None);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Skill"))
				{
					translator.PushSLGBattleEWCGSpecialHurtTipType(L, SLGBattle.EWCGSpecialHurtTipType.Skill);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CRIT"))
				{
					translator.PushSLGBattleEWCGSpecialHurtTipType(L, SLGBattle.EWCGSpecialHurtTipType.CRIT);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "DODGE"))
				{
					translator.PushSLGBattleEWCGSpecialHurtTipType(L, SLGBattle.EWCGSpecialHurtTipType.DODGE);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BECrit"))
				{
					// Only the mixed-case spelling "BECrit" matches. "BECRIT" is rejected, while
					// its sibling BEDODGE is all capitals.
					translator.PushSLGBattleEWCGSpecialHurtTipType(L, SLGBattle.EWCGSpecialHurtTipType.BECrit);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BEDODGE"))
				{
					translator.PushSLGBattleEWCGSpecialHurtTipType(L, SLGBattle.EWCGSpecialHurtTipType.BEDODGE);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "HEAL"))
				{
					translator.PushSLGBattleEWCGSpecialHurtTipType(L, SLGBattle.EWCGSpecialHurtTipType.HEAL);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ADDANGER"))
				{
					translator.PushSLGBattleEWCGSpecialHurtTipType(L, SLGBattle.EWCGSpecialHurtTipType.ADDANGER);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDUCEANGER"))
				{
					translator.PushSLGBattleEWCGSpecialHurtTipType(L, SLGBattle.EWCGSpecialHurtTipType.REDUCEANGER);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "IMMUNE"))
				{
					translator.PushSLGBattleEWCGSpecialHurtTipType(L, SLGBattle.EWCGSpecialHurtTipType.IMMUNE);
				}
				else
				{
					// A string matching none of the ten names raises a Lua error.
					return LuaDLL.Lua.luaL_error(L, "invalid string for SLGBattle.EWCGSpecialHurtTipType!");
				}
			}
			else
			{
				// Input that is neither number nor string, such as a table, raises a Lua error.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGBattle.EWCGSpecialHurtTipType! Expect number or string, got + " + lua_type);
			}
			// One result, the pushed enum value, is returned to Lua.
			return 1;
        }
    }
}
