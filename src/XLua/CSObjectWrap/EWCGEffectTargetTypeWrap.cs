/*
 * Publishes EWCGEffectTargetType to Lua. A class table receives the five named values and a
 * __CastFrom function, and no instance members are registered. __CastFrom maps the first argument,
 * either an integer or an exact name, to the enum and pushes it with the state's ObjectTranslator.
 * Other input raises a Lua error.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGEffectTargetTypeWrap 
    {
        
        
        /// <summary>
        /// The static delegate is created once and kept reachable while native Lua may call it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGEffectTargetType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 6 counts five enum values plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGEffectTargetType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "INS", EWCGEffectTargetType.INS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAR", EWCGEffectTargetType.TAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "INS_OWNER", EWCGEffectTargetType.INS_OWNER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAR_OWNER", EWCGEffectTargetType.TAR_OWNER);
			
			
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
				// The integer is cast unchecked, so values with no named member still produce an
				// enum value.
				translator.PushEWCGEffectTargetType(L, (EWCGEffectTargetType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushEWCGEffectTargetType(L, EWCGEffectTargetType.NONE);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "INS"))
				{
					translator.PushEWCGEffectTargetType(L, EWCGEffectTargetType.INS);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "TAR"))
				{
					translator.PushEWCGEffectTargetType(L, EWCGEffectTargetType.TAR);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "INS_OWNER"))
				{
					translator.PushEWCGEffectTargetType(L, EWCGEffectTargetType.INS_OWNER);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "TAR_OWNER"))
				{
					translator.PushEWCGEffectTargetType(L, EWCGEffectTargetType.TAR_OWNER);
				}
				else
				{
					// An unrecognised name raises a Lua error and pushes nothing.
					return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGEffectTargetType!");
				}
			}
			else
			{
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGEffectTargetType! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
    }
}
