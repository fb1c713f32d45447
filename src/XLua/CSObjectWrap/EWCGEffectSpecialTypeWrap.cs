/*
 * Makes the EWCGEffectSpecialType enum usable from Lua with xLua. __Register gives the type an
 * empty instance metatable and a class table holding its thirteen named values and a __CastFrom
 * converter. From Lua, a script can read a value such as EWCGEffectSpecialType.DIE directly. It
 * can also call __CastFrom with a number or a name to get the enum value, and any other argument
 * raises a Lua error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class EWCGEffectSpecialTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			// The translator is the one tied to this Lua state L, and it boxes and pushes the enum
			// values registered below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance members are exposed for enum values, so zero counts and null handlers
			// are passed, and the instance side stays empty.
			Utils.BeginObjectRegister(typeof(EWCGEffectSpecialType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGEffectSpecialType), L, translator, null, null, null, null, null);

            // The 14 counts the class-table entries registered before EndClassRegister: thirteen
            // values plus __CastFrom. Adding a member means raising it.
            Utils.BeginClassRegister(typeof(EWCGEffectSpecialType), L, null, 14, 0, 0);
			// Each value is stored under its own name in the class table at stack index -4, so Lua
			// sees fields like EWCGEffectSpecialType.NONE.
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGEffectSpecialType.NONE);
			Utils.RegisterObject(L, translator, -4, "CLE_OPER", EWCGEffectSpecialType.CLE_OPER);
			Utils.RegisterObject(L, translator, -4, "EVOLVE", EWCGEffectSpecialType.EVOLVE);
			Utils.RegisterObject(L, translator, -4, "DEFEAT", EWCGEffectSpecialType.DEFEAT);
			Utils.RegisterObject(L, translator, -4, "VICTORY", EWCGEffectSpecialType.VICTORY);
			Utils.RegisterObject(L, translator, -4, "RECYCLE", EWCGEffectSpecialType.RECYCLE);
			Utils.RegisterObject(L, translator, -4, "DIE", EWCGEffectSpecialType.DIE);
			Utils.RegisterObject(L, translator, -4, "DYING", EWCGEffectSpecialType.DYING);
			Utils.RegisterObject(L, translator, -4, "IDLE", EWCGEffectSpecialType.IDLE);
			Utils.RegisterObject(L, translator, -4, "LOSE_AREA", EWCGEffectSpecialType.LOSE_AREA);
			Utils.RegisterObject(L, translator, -4, "TELEPORT_OWNER", EWCGEffectSpecialType.TELEPORT_OWNER);
			// RECORD_CACHE_POS here is an EWCGEffectSpecialType value. The same name in the
			// EWCGPosEffectSpecialType wrapper belongs to a different enum type.
			Utils.RegisterObject(L, translator, -4, "RECORD_CACHE_POS", EWCGEffectSpecialType.RECORD_CACHE_POS);
			Utils.RegisterObject(L, translator, -4, "HIDE_TUTORIAL", EWCGEffectSpecialType.HIDE_TUTORIAL);
			
			// __CastFrom is registered beside the values, so Lua calls it as
			// EWCGEffectSpecialType.__CastFrom(x).
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGEffectSpecialType), L, translator);
        }
		
		
		/// <summary>
		/// Native Lua calls this static method through the callback attribute. Argument 1 is
		/// converted, and the number or string path each pushes one result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A Lua number is cast straight to the enum, so any integer yields a value of this
                // type, named or not.
                translator.PushEWCGEffectSpecialType(L, (EWCGEffectSpecialType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The name chain runs in declaration order. An unmatched string is compared
                // against all thirteen names before the error branch is reached.
                if(LuaAPI.xlua_is_eq_str(L,  1, "NONE"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "CLE_OPER"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.CLE_OPER);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "EVOLVE"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.EVOLVE);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "DEFEAT"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.DEFEAT);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "VICTORY"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.VICTORY);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "RECYCLE"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.RECYCLE);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "DIE"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.DIE);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "DYING"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.DYING);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "IDLE"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.IDLE);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "LOSE_AREA"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.LOSE_AREA);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "TELEPORT_OWNER"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.TELEPORT_OWNER);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "RECORD_CACHE_POS"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.RECORD_CACHE_POS);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "HIDE_TUTORIAL"))
                {
                    translator.PushEWCGEffectSpecialType(L, EWCGEffectSpecialType.HIDE_TUTORIAL);
                }

                else
                {
                    // This branch is reached for a string that matches no member name, and
                    // luaL_error does not return to C# normally.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGEffectSpecialType!");
                }
            }
            else
            {
                // Types other than number and string, such as nil, a table or a boolean, end here,
                // and the message includes the Lua type seen.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGEffectSpecialType! Expect number or string, got + " + lua_type);
            }
            // Exactly one value was pushed on either success path.
            return 1;
        }
    }
}
