/*
 * Exposes the SLGGame.RefData.EnumGuildGoalsType enum to Lua through xLua. __Register runs against
 * one Lua state and builds the type's class table, which holds one entry per enum member plus a
 * __CastFrom function. When Lua calls __CastFrom, it turns a number or a member name into an enum
 * value, pushes it through the state's ObjectTranslator, and raises a Lua error for anything else.
 * Values of this type get no instance methods, getters or setters on the Lua side.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumGuildGoalsTypeWrap
    {
        /// <summary>
        /// Holds the delegate for _m_CastFrom. It is created on the first __Register and reused
        /// afterwards, and the static reference keeps it reachable while native Lua holds its
        /// function pointer.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public SLGGameRefDataEnumGuildGoalsTypeWrap()
        {
			
        }
        
        public static void __Register(IntPtr L)
        {
			// The translator is looked up from the state pointer, so it belongs to the Lua state
			// being registered.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero method, getter and setter counts mean enum values carry no instance members
			// in Lua.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumGuildGoalsType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumGuildGoalsType), L, translator, null, null, null, null, null);

			// The count 7 is the six enum constants below plus __CastFrom; keep it in step when
			// members are added or removed.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumGuildGoalsType), L, null, 7, 0, 0);
			// Index -4 addresses the class table that BeginClassRegister left on the stack, so
			// these calls must stay between Begin and End.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumGuildGoalsType.None);
			Utils.RegisterObject(L, translator, -4, "GuildDonate", SLGGame.RefData.EnumGuildGoalsType.GuildDonate);
			Utils.RegisterObject(L, translator, -4, "GatherWildResourceNum", SLGGame.RefData.EnumGuildGoalsType.GatherWildResourceNum);
			Utils.RegisterObject(L, translator, -4, "RecruitSoldier", SLGGame.RefData.EnumGuildGoalsType.RecruitSoldier);
			Utils.RegisterObject(L, translator, -4, "KillWildMonsterTimes", SLGGame.RefData.EnumGuildGoalsType.KillWildMonsterTimes);
			Utils.RegisterObject(L, translator, -4, "ArenaChallengeTimes", SLGGame.RefData.EnumGuildGoalsType.ArenaChallengeTimes);
			
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_m_CastFrom);
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumGuildGoalsType), L, translator);
        }

		/// <summary>
		/// Called from Lua as __CastFrom(x). It reads only argument 1 and returns exactly one
		/// value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is narrowed to sbyte before the enum cast, so 300 becomes 44 and 255
				// becomes -1. The result need not be a named member.
				translator.PushSLGGameRefDataEnumGuildGoalsType(L, (SLGGame.RefData.EnumGuildGoalsType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Names must match exactly, including case, and are tried in this order.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
			    {
			    	translator.PushSLGGameRefDataEnumGuildGoalsType(L, SLGGame.RefData.EnumGuildGoalsType.None);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildDonate"))
			    {
			    	translator.PushSLGGameRefDataEnumGuildGoalsType(L, SLGGame.RefData.EnumGuildGoalsType.GuildDonate);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GatherWildResourceNum"))
			    {
			    	translator.PushSLGGameRefDataEnumGuildGoalsType(L, SLGGame.RefData.EnumGuildGoalsType.GatherWildResourceNum);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RecruitSoldier"))
			    {
			    	translator.PushSLGGameRefDataEnumGuildGoalsType(L, SLGGame.RefData.EnumGuildGoalsType.RecruitSoldier);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "KillWildMonsterTimes"))
			    {
			    	translator.PushSLGGameRefDataEnumGuildGoalsType(L, SLGGame.RefData.EnumGuildGoalsType.KillWildMonsterTimes);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ArenaChallengeTimes"))
			    {
			    	translator.PushSLGGameRefDataEnumGuildGoalsType(L, SLGGame.RefData.EnumGuildGoalsType.ArenaChallengeTimes);
			    }
			    else
			    {
			    	// luaL_error raises a Lua error in the caller, so an unknown name such as
			    	// "guilddonate" pushes nothing.
			    	return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumGuildGoalsType!");
			    }
			}
			else
			{
				// Booleans, tables, nil and a missing argument all end up here.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumGuildGoalsType! Expect number or string, got + " + lua_type);
			}
			
			
			// The one result is the enum value pushed by the matching branch.
			return 1;
        }
        
        
    }
}
