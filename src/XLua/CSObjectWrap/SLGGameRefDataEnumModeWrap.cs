/*
 * Gives Lua access to SLGGame.RefData.EnumMode. __Register fills the type's class table with the
 * three members and a __CastFrom function. __CastFrom converts a number or an exact member name
 * into a boxed enum value, and raises a Lua error for any other input.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumModeWrap
    {
        /// <summary>
        /// The delegate is cached so that every registration shares one instance, and the static
        /// field keeps it alive while Lua holds its pointer.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public SLGGameRefDataEnumModeWrap()
        {
			
        }
        
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumMode), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumMode), L, translator, null, null, null, null, null);

			// The count 4 is the three constants registered below plus __CastFrom.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumMode), L, null, 4, 0, 0);
			// Index -4 is the class table opened by BeginClassRegister.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumMode.None);
			Utils.RegisterObject(L, translator, -4, "Normal", SLGGame.RefData.EnumMode.Normal);
			Utils.RegisterObject(L, translator, -4, "Select", SLGGame.RefData.EnumMode.Select);
			
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_m_CastFrom);
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumMode), L, translator);
        }

		/// <summary>
		/// This Lua-callable conversion takes argument 1 and leaves a single enum value on the
		/// stack.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The number is truncated to sbyte first, so 258 becomes 2. No check is made that
				// the value is a named member.
				translator.PushSLGGameRefDataEnumMode(L, (SLGGame.RefData.EnumMode)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // The comparison is exact and case-sensitive, so "normal" fails while "Normal"
			    // succeeds.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
			    {
			    	translator.PushSLGGameRefDataEnumMode(L, SLGGame.RefData.EnumMode.None);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
			    {
			    	translator.PushSLGGameRefDataEnumMode(L, SLGGame.RefData.EnumMode.Normal);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Select"))
			    {
			    	translator.PushSLGGameRefDataEnumMode(L, SLGGame.RefData.EnumMode.Select);
			    }
			    else
			    {
			    	return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumMode!");
			    }
			}
			else
			{
				// This branch covers nil, tables, booleans and an absent argument.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumMode! Expect number or string, got + " + lua_type);
			}
			
			
			// The function returns one value, the pushed enum.
			return 1;
        }
        
        
    }
}
