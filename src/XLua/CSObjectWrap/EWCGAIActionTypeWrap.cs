/*
 * Makes EWCGAIActionType usable from Lua. Registration fills a class table with the nine named
 * values and a __CastFrom converter, and it adds no per-object members. The converter reads its
 * first argument and accepts either an integer or an exact member name. It pushes the matching
 * enum value through the ObjectTranslator found for the calling state, and it raises a Lua error
 * for anything else.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGAIActionTypeWrap 
    {
        
        
        /// <summary>
        /// The delegate is created on the first registration and reused for later states. Keeping
        /// it static stops it from being collected while Lua can still call it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGAIActionType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 10 counts the class fields set below: nine enum values and __CastFrom.
            Utils.BeginClassRegister(type, L, null, 10, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGAIActionType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL", EWCGAIActionType.SKILL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL_IDX", EWCGAIActionType.SKILL_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL_CD", EWCGAIActionType.SKILL_CD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL_CD_IDX", EWCGAIActionType.SKILL_CD_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SPECIAL", EWCGAIActionType.SPECIAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MOV_IDX", EWCGAIActionType.MOV_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EFFECT", EWCGAIActionType.EFFECT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EFFECT_ID", EWCGAIActionType.EFFECT_ID);
			
			
			// Creating the delegate only when the field is null means repeated registrations reuse
			// the same instance.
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
				// No range check applies, so any integer, including one outside the named members,
				// becomes an enum value.
				translator.PushEWCGAIActionType(L, (EWCGAIActionType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushEWCGAIActionType(L, EWCGAIActionType.NONE);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SKILL"))
				{
					translator.PushEWCGAIActionType(L, EWCGAIActionType.SKILL);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SKILL_IDX"))
				{
					translator.PushEWCGAIActionType(L, EWCGAIActionType.SKILL_IDX);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SKILL_CD"))
				{
					translator.PushEWCGAIActionType(L, EWCGAIActionType.SKILL_CD);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SKILL_CD_IDX"))
				{
					translator.PushEWCGAIActionType(L, EWCGAIActionType.SKILL_CD_IDX);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SPECIAL"))
				{
					translator.PushEWCGAIActionType(L, EWCGAIActionType.SPECIAL);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MOV_IDX"))
				{
					translator.PushEWCGAIActionType(L, EWCGAIActionType.MOV_IDX);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "EFFECT"))
				{
					translator.PushEWCGAIActionType(L, EWCGAIActionType.EFFECT);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "EFFECT_ID"))
				{
					translator.PushEWCGAIActionType(L, EWCGAIActionType.EFFECT_ID);
				}
				else
				{
					// A string naming no member ends the call with a Lua error.
					return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGAIActionType!");
				}
			}
			else
			{
				// Values such as nil, booleans or tables take this branch and raise a Lua error.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGAIActionType! Expect number or string, got + " + lua_type);
			}
			// One value, the pushed enum, is returned to Lua.
			return 1;
        }
    }
}
