/*
 * Binds SLGGame.RefData.EnumSkillTriggerType into Lua via xLua. __Register builds the enum's class
 * table on a given state: fourteen named values under their C# names and a __CastFrom function,
 * with no instance members on the values themselves. __CastFrom reads its first argument and, for
 * a number, casts it. For a string it finds the member with that exact name, pushes the result
 * through the ObjectTranslator for the state, and raises a Lua error for any other input.
 */
using XLua;
using SLGGame.RefData;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumSkillTriggerTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // With all counts at zero, values of this enum expose nothing but their identity to
            // Lua.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumSkillTriggerType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumSkillTriggerType), L, translator, null, null, null,
                                null, null);

            // The count of 15 must cover what is registered below: fourteen members and
            // __CastFrom. Adding a member to the registration would need this number raised with
            // it.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumSkillTriggerType), L, null, 15, 0, 0);
			// RegisterObject places the value in the class table under its name, so scripts read
			// it as a plain field instead of calling a function.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", SLGGame.RefData.EnumSkillTriggerType.NONE);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "KILL", SLGGame.RefData.EnumSkillTriggerType.KILL);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEATH", SLGGame.RefData.EnumSkillTriggerType.DEATH);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HEAL", SLGGame.RefData.EnumSkillTriggerType.HEAL);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BE_HEAL", SLGGame.RefData.EnumSkillTriggerType.BE_HEAL);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DAMAGE", SLGGame.RefData.EnumSkillTriggerType.DAMAGE);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BE_DAMAGE", SLGGame.RefData.EnumSkillTriggerType.BE_DAMAGE);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ATK_SUC", SLGGame.RefData.EnumSkillTriggerType.ATK_SUC);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HIT_SUC", SLGGame.RefData.EnumSkillTriggerType.HIT_SUC);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BE_HIT_SUC", SLGGame.RefData.EnumSkillTriggerType.BE_HIT_SUC);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SUMMON_SUC", SLGGame.RefData.EnumSkillTriggerType.SUMMON_SUC);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIRTH", SLGGame.RefData.EnumSkillTriggerType.BIRTH);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL_T", SLGGame.RefData.EnumSkillTriggerType.SKILL_T);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DYING", SLGGame.RefData.EnumSkillTriggerType.DYING);
            
			
			// __CastFrom is registered last, after the members, in the same class table.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumSkillTriggerType), L, translator);
        }
		
        
        /// <summary>
        /// Native callback entry for Lua. It reads only stack slot 1, pushes one value on success,
        /// and raises an error otherwise.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No bounds check is made on the integer, so a number outside the declared members
                // still becomes an EnumSkillTriggerType value and is pushed.
                translator.PushSLGGameRefDataEnumSkillTriggerType(L, (SLGGame.RefData.EnumSkillTriggerType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Matching walks the fourteen names in order and stops at the first exact match.
                // DYING, the last branch, needs fourteen comparisons, and a lowercase "kill"
                // matches nothing.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "KILL"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.KILL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DEATH"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.DEATH);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HEAL"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.HEAL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BE_HEAL"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.BE_HEAL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DAMAGE"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.DAMAGE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BE_DAMAGE"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.BE_DAMAGE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ATK_SUC"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.ATK_SUC);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HIT_SUC"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.HIT_SUC);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BE_HIT_SUC"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.BE_HIT_SUC);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SUMMON_SUC"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.SUMMON_SUC);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BIRTH"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.BIRTH);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SKILL_T"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.SKILL_T);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DYING"))
                {
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, SLGGame.RefData.EnumSkillTriggerType.DYING);
                }
                else
                {
                    // Reached when the string equals none of the fourteen names. The call then
                    // fails with a Lua error instead of returning a value.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumSkillTriggerType!");
                }
            }
            else
            {
                // A boolean, table, nil or other non-number, non-string argument raises an error
                // whose message names the Lua type seen.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumSkillTriggerType! Expect number or string, got + " + lua_type);
            }
            
            // Reports the single pushed enum value as the call's one return value.
            return 1;
        }
	}
}
