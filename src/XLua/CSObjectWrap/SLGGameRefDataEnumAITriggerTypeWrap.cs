/*
 * Exposes the SLGGame.RefData.EnumAITriggerType enum to Lua through xLua. __Register fills the
 * enum's class table for one Lua state with a value per named member and a __CastFrom function,
 * and gives enum values no instance members. __CastFrom is the runtime path: Lua passes a number
 * or a member name, and the method pushes back the matching enum value. Both methods look up the
 * ObjectTranslator for the state pointer from ObjectTranslatorPool instead of keeping one in a
 * field.
 */
using XLua;
using SLGGame.RefData;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumAITriggerTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Object registration is opened and closed at once with every count zero and no member
            // functions, so enum values that reach Lua carry no methods or properties of their
            // own.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumAITriggerType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumAITriggerType), L, translator, null, null, null,
                                null, null);

            // The 13 reserved class fields are the twelve named members below plus __CastFrom. The
            // null creator gives Lua no constructor, so values come only from these fields or from
            // __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumAITriggerType), L, null, 13, 0, 0);
			// Each call stores one enum value in the class table under its exact C# name, so Lua
			// reads a ready-made value by name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", SLGGame.RefData.EnumAITriggerType.NONE);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SELF_TRIGGER", SLGGame.RefData.EnumAITriggerType.SELF_TRIGGER);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SET_AI_V", SLGGame.RefData.EnumAITriggerType.SET_AI_V);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHG_AI_VALUE", SLGGame.RefData.EnumAITriggerType.CHG_AI_VALUE);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "START_TIMER", SLGGame.RefData.EnumAITriggerType.START_TIMER);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "START_OP", SLGGame.RefData.EnumAITriggerType.START_OP);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SPECIAL", SLGGame.RefData.EnumAITriggerType.SPECIAL);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SELF_EFFECT", SLGGame.RefData.EnumAITriggerType.SELF_EFFECT);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PRINT", SLGGame.RefData.EnumAITriggerType.PRINT);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SHOW_NOTICE", SLGGame.RefData.EnumAITriggerType.SHOW_NOTICE);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SHOW_SINGLE_NOTICE", SLGGame.RefData.EnumAITriggerType.SHOW_SINGLE_NOTICE);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOUND_PLAY", SLGGame.RefData.EnumAITriggerType.SOUND_PLAY);
            
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            // Closes the class registration opened above. Begin and End must stay paired because
            // the tables being built sit on the Lua stack between them.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumAITriggerType), L, translator);
        }
		
        
        /// <summary>
        /// Marks the method as a native callback so the Lua runtime can call it on AOT platforms
        /// such as IL2CPP. Only the first argument is read, and any others are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast straight to the enum with no range check, as C# allows. So 3
                // becomes whichever member has the value 3, and an integer matching no member
                // still passes through.
                translator.PushSLGGameRefDataEnumAITriggerType(L, (SLGGame.RefData.EnumAITriggerType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared with each member name in turn until one matches exactly, so
                // "PRINT" matches and "print" falls through to the error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGGameRefDataEnumAITriggerType(L, SLGGame.RefData.EnumAITriggerType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SELF_TRIGGER"))
                {
                    translator.PushSLGGameRefDataEnumAITriggerType(L, SLGGame.RefData.EnumAITriggerType.SELF_TRIGGER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SET_AI_V"))
                {
                    translator.PushSLGGameRefDataEnumAITriggerType(L, SLGGame.RefData.EnumAITriggerType.SET_AI_V);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CHG_AI_VALUE"))
                {
                    translator.PushSLGGameRefDataEnumAITriggerType(L, SLGGame.RefData.EnumAITriggerType.CHG_AI_VALUE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "START_TIMER"))
                {
                    translator.PushSLGGameRefDataEnumAITriggerType(L, SLGGame.RefData.EnumAITriggerType.START_TIMER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "START_OP"))
                {
                    translator.PushSLGGameRefDataEnumAITriggerType(L, SLGGame.RefData.EnumAITriggerType.START_OP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SPECIAL"))
                {
                    translator.PushSLGGameRefDataEnumAITriggerType(L, SLGGame.RefData.EnumAITriggerType.SPECIAL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SELF_EFFECT"))
                {
                    translator.PushSLGGameRefDataEnumAITriggerType(L, SLGGame.RefData.EnumAITriggerType.SELF_EFFECT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PRINT"))
                {
                    translator.PushSLGGameRefDataEnumAITriggerType(L, SLGGame.RefData.EnumAITriggerType.PRINT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SHOW_NOTICE"))
                {
                    translator.PushSLGGameRefDataEnumAITriggerType(L, SLGGame.RefData.EnumAITriggerType.SHOW_NOTICE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SHOW_SINGLE_NOTICE"))
                {
                    translator.PushSLGGameRefDataEnumAITriggerType(L, SLGGame.RefData.EnumAITriggerType.SHOW_SINGLE_NOTICE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SOUND_PLAY"))
                {
                    translator.PushSLGGameRefDataEnumAITriggerType(L, SLGGame.RefData.EnumAITriggerType.SOUND_PLAY);
                }
                else
                {
                    // An unknown name raises a Lua error rather than pushing a default such as
                    // NONE.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumAITriggerType!");
                }
            }
            else
            {
                // Any other Lua type, such as nil, a table or a boolean, also raises an error, and
                // its message includes the type that was seen.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumAITriggerType! Expect number or string, got + " + lua_type);
            }
            
            // Tells Lua that one value, the pushed enum, is the result.
            return 1;
        }
	}
}
