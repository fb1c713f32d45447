/*
 * Binds EWCGAITarSpecialType into Lua as a table of its six named values plus a __CastFrom
 * function, with no instance members. __CastFrom accepts the first Lua argument as an integer or
 * as an exact name. It pushes the resulting enum through the state's ObjectTranslator and raises a
 * Lua error otherwise.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGAITarSpecialTypeWrap 
    {
        
        
        /// <summary>
        /// This is a shared static delegate. It stays reachable for as long as native Lua may
        /// invoke it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGAITarSpecialType);
			// The object side gets zero methods, getters and setters because the enum has nothing
			// to expose per value.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 7 equals the six enum values registered below plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 7, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGAITarSpecialType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SELF", EWCGAITarSpecialType.SELF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SELF_POS", EWCGAITarSpecialType.SELF_POS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OWNER", EWCGAITarSpecialType.OWNER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIRTH_POS", EWCGAITarSpecialType.BIRTH_POS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CACHE_POS", EWCGAITarSpecialType.CACHE_POS);
			
			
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
				// An integer is cast without checking it against the named values, so 99 becomes
				// (EWCGAITarSpecialType)99.
				translator.PushEWCGAITarSpecialType(L, (EWCGAITarSpecialType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushEWCGAITarSpecialType(L, EWCGAITarSpecialType.NONE);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SELF"))
				{
					translator.PushEWCGAITarSpecialType(L, EWCGAITarSpecialType.SELF);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SELF_POS"))
				{
					translator.PushEWCGAITarSpecialType(L, EWCGAITarSpecialType.SELF_POS);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "OWNER"))
				{
					translator.PushEWCGAITarSpecialType(L, EWCGAITarSpecialType.OWNER);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIRTH_POS"))
				{
					translator.PushEWCGAITarSpecialType(L, EWCGAITarSpecialType.BIRTH_POS);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CACHE_POS"))
				{
					translator.PushEWCGAITarSpecialType(L, EWCGAITarSpecialType.CACHE_POS);
				}
				else
				{
					return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGAITarSpecialType!");
				}
			}
			else
			{
				// Any type other than number or string, such as nil, fails with a Lua error.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGAITarSpecialType! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
    }
}
