/*
 * Makes the enum SLGGame.RefData.EnumBuffTriggerType usable from Lua. __Register fills the enum's
 * Lua class table with its fourteen named values and a __CastFrom function. __CastFrom converts a
 * Lua number or string argument back into an enum value pushed on the Lua stack. Both methods
 * fetch the ObjectTranslator tied to the Lua state L, so that translator has to exist for L before
 * either is called.
 */
#pragma warning disable 219
#pragma warning disable 1591

namespace XLua.CSObjectWrap
{
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    
    public class SLGGameRefDataEnumBuffTriggerTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All-zero counts and null callbacks in this Begin/End pair register no instance
			// methods, getters or setters for the enum type. The two calls stay together because
			// End finishes the registration that Begin started.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumBuffTriggerType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumBuffTriggerType), L, translator, null, null, 
			    null, null, null);

		    // The 15 matches the class fields registered below: 14 named values plus __CastFrom.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumBuffTriggerType), L, null, 15, 0, 0);
			// Index -4 reaches the class table that BeginClassRegister left on the stack, so every
			// RegisterObject and RegisterFunc call must come before EndClassRegister.
			Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.RefData.EnumBuffTriggerType.NONE);
			Utils.RegisterObject(L, translator, -4, "KILL", SLGGame.RefData.EnumBuffTriggerType.KILL);
			Utils.RegisterObject(L, translator, -4, "DEATH", SLGGame.RefData.EnumBuffTriggerType.DEATH);
			Utils.RegisterObject(L, translator, -4, "HEAL", SLGGame.RefData.EnumBuffTriggerType.HEAL);
			Utils.RegisterObject(L, translator, -4, "BE_HEAL", SLGGame.RefData.EnumBuffTriggerType.BE_HEAL);
			Utils.RegisterObject(L, translator, -4, "DAMAGE", SLGGame.RefData.EnumBuffTriggerType.DAMAGE);
			Utils.RegisterObject(L, translator, -4, "BE_DAMAGE", SLGGame.RefData.EnumBuffTriggerType.BE_DAMAGE);
			Utils.RegisterObject(L, translator, -4, "ATK_SUC", SLGGame.RefData.EnumBuffTriggerType.ATK_SUC);
			Utils.RegisterObject(L, translator, -4, "HIT_SUC", SLGGame.RefData.EnumBuffTriggerType.HIT_SUC);
			Utils.RegisterObject(L, translator, -4, "BE_HIT_SUC", SLGGame.RefData.EnumBuffTriggerType.BE_HIT_SUC);
			Utils.RegisterObject(L, translator, -4, "SUMMON_SUC", SLGGame.RefData.EnumBuffTriggerType.SUMMON_SUC);
			Utils.RegisterObject(L, translator, -4, "BIRTH", SLGGame.RefData.EnumBuffTriggerType.BIRTH);
			Utils.RegisterObject(L, translator, -4, "SKILL_T", SLGGame.RefData.EnumBuffTriggerType.SKILL_T);
			Utils.RegisterObject(L, translator, -4, "DYING", SLGGame.RefData.EnumBuffTriggerType.DYING);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumBuffTriggerType), L, translator);
        }
        
        
        /// <summary>
        /// The attribute lets native Lua code call this static method back, which ahead-of-time
        /// platforms require.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is read; any further arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // Numbers are truncated to sbyte before the cast, with no check that the result
			    // names a member. For example, 300 becomes 44 and -1 stays -1, and either is still
			    // pushed as an enum value.
			    translator.PushSLGGameRefDataEnumBuffTriggerType(L, (SLGGame.RefData.EnumBuffTriggerType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if((lua_type == LuaTypes.LUA_TSTRING))
			{
				// Strings are compared exactly and in this order against the member names, so
				// "kill" or " KILL" matches nothing and falls through to the error below.
				if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.NONE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "KILL"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.KILL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DEATH"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.DEATH);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "HEAL"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.HEAL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BE_HEAL"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.BE_HEAL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DAMAGE"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.DAMAGE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BE_DAMAGE"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.BE_DAMAGE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ATK_SUC"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.ATK_SUC);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "HIT_SUC"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.HIT_SUC);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BE_HIT_SUC"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.BE_HIT_SUC);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SUMMON_SUC"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.SUMMON_SUC);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BIRTH"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.BIRTH);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SKILL_T"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.SKILL_T);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DYING"))
				{
					translator.PushSLGGameRefDataEnumBuffTriggerType(L, SLGGame.RefData.EnumBuffTriggerType.DYING);
				}
			    else
			    {
			        return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumBuffTriggerType!");
			    }
			}
			else
			{
			    // Any other Lua type, such as nil, a table or a boolean, ends here with an error
			    // naming the type that was received.
			    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumBuffTriggerType! Expect number or string, got + " + lua_type);
			}
			
			// One result, the pushed enum value, is returned to Lua.
			return 1;
        }
    }
}
