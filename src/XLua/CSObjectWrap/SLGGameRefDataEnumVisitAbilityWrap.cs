/*
 * Lets Lua code use SLGGame.RefData.EnumVisitAbility. __Register fills the class table with the
 * five members and __CastFrom. __CastFrom produces an enum value from an integer or an exact
 * member name and raises a Lua error for anything else.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumVisitAbilityWrap
    {
        /// <summary>
        /// The delegate is kept here so it is created only once and stays reachable while Lua holds
        /// its pointer.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public SLGGameRefDataEnumVisitAbilityWrap()
        {
			
        }
        
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts mean Lua sees no methods or properties on values of this enum.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumVisitAbility), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumVisitAbility), L, translator, null, null, null, null, null);

			// The count 6 is the five constants registered below plus __CastFrom.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumVisitAbility), L, null, 6, 0, 0);
			// Index -4 is the class table opened by BeginClassRegister, so these writes belong
			// between Begin and End.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumVisitAbility.None);
			Utils.RegisterObject(L, translator, -4, "Strength", SLGGame.RefData.EnumVisitAbility.Strength);
			Utils.RegisterObject(L, translator, -4, "Intellect", SLGGame.RefData.EnumVisitAbility.Intellect);
			Utils.RegisterObject(L, translator, -4, "Physique", SLGGame.RefData.EnumVisitAbility.Physique);
			Utils.RegisterObject(L, translator, -4, "Charm", SLGGame.RefData.EnumVisitAbility.Charm);
			
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_m_CastFrom);
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumVisitAbility), L, translator);
        }

		/// <summary>
		/// Called from Lua as __CastFrom(x). It reads argument 1 and returns one value or raises an
		/// error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The number is narrowed to sbyte, so 261 becomes 5. Numbers outside the named set
				// still produce an enum.
				translator.PushSLGGameRefDataEnumVisitAbility(L, (SLGGame.RefData.EnumVisitAbility)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // The lookup is an exact, case-sensitive name match, so "charm" fails while
			    // "Charm" succeeds.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
			    {
			    	translator.PushSLGGameRefDataEnumVisitAbility(L, SLGGame.RefData.EnumVisitAbility.None);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Strength"))
			    {
			    	translator.PushSLGGameRefDataEnumVisitAbility(L, SLGGame.RefData.EnumVisitAbility.Strength);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Intellect"))
			    {
			    	translator.PushSLGGameRefDataEnumVisitAbility(L, SLGGame.RefData.EnumVisitAbility.Intellect);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Physique"))
			    {
			    	translator.PushSLGGameRefDataEnumVisitAbility(L, SLGGame.RefData.EnumVisitAbility.Physique);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Charm"))
			    {
			    	translator.PushSLGGameRefDataEnumVisitAbility(L, SLGGame.RefData.EnumVisitAbility.Charm);
			    }
			    else
			    {
			    	// luaL_error raises a Lua error for names outside the five, leaving no result.
			    	return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumVisitAbility!");
			    }
			}
			else
			{
				// Any argument type other than number or string, or a missing argument, is
				// rejected here.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumVisitAbility! Expect number or string, got + " + lua_type);
			}
			
			
			// The pushed enum value is the single result.
			return 1;
        }
        
        
    }
}
