/*
 * Registers SLGGame.RefData.EnumScienceType with an xLua state so Lua scripts can read its members
 * and convert raw values into it. __Register must run on a state before scripts use the enum
 * there. After that, Lua gets each of the ten named values as a class field, plus __CastFrom,
 * which accepts a number or a member name and pushes the matching value. Any other input ends in a
 * Lua error instead of a value.
 */
using XLua;
using SLGGame.RefData;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumScienceTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Enum instances get no methods, getters or setters in Lua, so only the class-level
            // fields below are usable.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumScienceType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumScienceType), L, translator, null, null, null,
                                null, null);

            // The 11 slots are the ten members registered below plus the __CastFrom function.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumScienceType), L, null, 11, 0, 0);
			// The field names match the C# member names character for character, including mixed
			// case such as CastleDefence.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumScienceType.None);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Economics", SLGGame.RefData.EnumScienceType.Economics);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CastleDefence", SLGGame.RefData.EnumScienceType.CastleDefence);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Armament", SLGGame.RefData.EnumScienceType.Armament);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hunt", SLGGame.RefData.EnumScienceType.Hunt);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Soldier", SLGGame.RefData.EnumScienceType.Soldier);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hero", SLGGame.RefData.EnumScienceType.Hero);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArmyEnhance", SLGGame.RefData.EnumScienceType.ArmyEnhance);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyWeaken", SLGGame.RefData.EnumScienceType.EnemyWeaken);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Others", SLGGame.RefData.EnumScienceType.Others);
            
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            // Ends the class registration. It must come after every RegisterObject and
            // RegisterFunc, since those write into the table opened by BeginClassRegister.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumScienceType), L, translator);
        }
		
        
        /// <summary>
        /// Lua calls this through the class table, as in __CastFrom(2) or __CastFrom("Hero"). Only
        /// argument 1 is checked.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The numeric path relies on the enum's underlying integers, so a number matches a
                // member only if it equals that member's declared value, and other integers are
                // still cast.
                translator.PushSLGGameRefDataEnumScienceType(L, (SLGGame.RefData.EnumScienceType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The names are tested one after another, so a late member such as Others needs
                // ten comparisons. Case must match, so "hero" is not accepted for Hero.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumScienceType(L, SLGGame.RefData.EnumScienceType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Economics"))
                {
                    translator.PushSLGGameRefDataEnumScienceType(L, SLGGame.RefData.EnumScienceType.Economics);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CastleDefence"))
                {
                    translator.PushSLGGameRefDataEnumScienceType(L, SLGGame.RefData.EnumScienceType.CastleDefence);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Armament"))
                {
                    translator.PushSLGGameRefDataEnumScienceType(L, SLGGame.RefData.EnumScienceType.Armament);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hunt"))
                {
                    translator.PushSLGGameRefDataEnumScienceType(L, SLGGame.RefData.EnumScienceType.Hunt);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Soldier"))
                {
                    translator.PushSLGGameRefDataEnumScienceType(L, SLGGame.RefData.EnumScienceType.Soldier);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hero"))
                {
                    translator.PushSLGGameRefDataEnumScienceType(L, SLGGame.RefData.EnumScienceType.Hero);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ArmyEnhance"))
                {
                    translator.PushSLGGameRefDataEnumScienceType(L, SLGGame.RefData.EnumScienceType.ArmyEnhance);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "EnemyWeaken"))
                {
                    translator.PushSLGGameRefDataEnumScienceType(L, SLGGame.RefData.EnumScienceType.EnemyWeaken);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Others"))
                {
                    translator.PushSLGGameRefDataEnumScienceType(L, SLGGame.RefData.EnumScienceType.Others);
                }
                else
                {
                    // An unmatched string raises a Lua error naming the enum.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumScienceType!");
                }
            }
            else
            {
                // Types other than number and string, including nil, raise an error that reports
                // the Lua type received.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumScienceType! Expect number or string, got + " + lua_type);
            }
            
            // Returning 1 tells Lua that exactly one value was pushed.
            return 1;
        }
	}
}
