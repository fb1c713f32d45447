/*
 * Binds the EWCGPosEffectType enum for Lua use through xLua. __Register gives the type an empty
 * instance metatable and a class table holding six named values and __CastFrom. __CastFrom
 * converts a Lua number, or a string equal to a member name, into the enum and pushes it. Input of
 * any other type, or a string with no matching name, raises a Lua error instead.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class EWCGPosEffectTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			// The per-state translator is the object that pushes each enum value into L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// There are no instance members for these enum values, which is why the counts are
			// zero and the handlers are null.
			Utils.BeginObjectRegister(typeof(EWCGPosEffectType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGPosEffectType), L, translator, null, null, null, null, null);

            // The 7 covers the entries added below: six values plus __CastFrom. Update it together
            // with the list.
            Utils.BeginClassRegister(typeof(EWCGPosEffectType), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGPosEffectType.NONE);
			Utils.RegisterObject(L, translator, -4, "TRIGGER_EFFECT", EWCGPosEffectType.TRIGGER_EFFECT);
			Utils.RegisterObject(L, translator, -4, "SUMMON", EWCGPosEffectType.SUMMON);
			Utils.RegisterObject(L, translator, -4, "SPECIAL", EWCGPosEffectType.SPECIAL);
			Utils.RegisterObject(L, translator, -4, "ROUND_MOVE", EWCGPosEffectType.ROUND_MOVE);
			// This TELEPORT is EWCGPosEffectType.TELEPORT. The same name in the
			// EWCGPosEffectSpecialType wrapper maps to another enum type.
			Utils.RegisterObject(L, translator, -4, "TELEPORT", EWCGPosEffectType.TELEPORT);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGPosEffectType), L, translator);
        }
		
		
		/// <summary>
		/// The callback attribute lets native Lua invoke this static method on AOT builds. It
		/// converts argument 1 and pushes one value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any Lua integer is cast as is, so values outside the named members still come
                // back as this enum type.
                translator.PushEWCGPosEffectType(L, (EWCGPosEffectType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are matched exactly against member names in this order, and the first
                // hit is pushed.
                if(LuaAPI.xlua_is_eq_str(L,  1, "NONE"))
                {
                    translator.PushEWCGPosEffectType(L, EWCGPosEffectType.NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "TRIGGER_EFFECT"))
                {
                    translator.PushEWCGPosEffectType(L, EWCGPosEffectType.TRIGGER_EFFECT);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "SUMMON"))
                {
                    translator.PushEWCGPosEffectType(L, EWCGPosEffectType.SUMMON);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "SPECIAL"))
                {
                    translator.PushEWCGPosEffectType(L, EWCGPosEffectType.SPECIAL);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "ROUND_MOVE"))
                {
                    translator.PushEWCGPosEffectType(L, EWCGPosEffectType.ROUND_MOVE);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "TELEPORT"))
                {
                    translator.PushEWCGPosEffectType(L, EWCGPosEffectType.TELEPORT);
                }

                else
                {
                    // This is reached for a string naming no member. luaL_error throws into Lua
                    // and does not come back here normally.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGPosEffectType!");
                }
            }
            else
            {
                // Nil, tables, booleans and other non-number, non-string values end here, and the
                // Lua type appears in the message.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGPosEffectType! Expect number or string, got + " + lua_type);
            }
            // Both success paths push exactly one value, so one result is returned.
            return 1;
        }
    }
}
