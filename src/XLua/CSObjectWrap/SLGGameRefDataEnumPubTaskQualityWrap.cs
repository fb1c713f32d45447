/*
 * Makes SLGGame.RefData.EnumPubTaskQuality usable from Lua. __Register fills the class table with
 * the six members, whose Lua keys are spelled as the C# names, mostly lowercase, and adds a
 * __CastFrom function. __CastFrom builds an enum value from an integer or from one of those names,
 * and raises a Lua error for anything else. No instance members are exposed.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumPubTaskQualityWrap
    {
        /// <summary>
        /// The cached delegate is built once and shared by later registrations, and the static
        /// reference keeps it from being collected while native code can call it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public SLGGameRefDataEnumPubTaskQualityWrap()
        {
			
        }
        
        public static void __Register(IntPtr L)
        {
			// The translator tied to this Lua state is the one that pushes and tracks the enum
			// objects.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumPubTaskQuality), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumPubTaskQuality), L, translator, null, null, null, null, null);

			// The count 7 is six constants plus __CastFrom; it must change if the member list
			// does.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumPubTaskQuality), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumPubTaskQuality.None);
			// The Lua key is lowercase "green", matching the C# member name exactly.
			Utils.RegisterObject(L, translator, -4, "green", SLGGame.RefData.EnumPubTaskQuality.green);
			Utils.RegisterObject(L, translator, -4, "blue", SLGGame.RefData.EnumPubTaskQuality.blue);
			Utils.RegisterObject(L, translator, -4, "purple", SLGGame.RefData.EnumPubTaskQuality.purple);
			Utils.RegisterObject(L, translator, -4, "orange", SLGGame.RefData.EnumPubTaskQuality.orange);
			Utils.RegisterObject(L, translator, -4, "red", SLGGame.RefData.EnumPubTaskQuality.red);
			
			// The delegate is created only when the field is still null, so repeated registration
			// does not allocate a new one.
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_m_CastFrom);
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumPubTaskQuality), L, translator);
        }

		/// <summary>
		/// This entry point runs when Lua calls __CastFrom, reads argument 1 and always returns one
		/// result or raises an error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The value is narrowed to sbyte before the cast, so 260 becomes 4. Out-of-set
				// numbers still yield an enum value.
				translator.PushSLGGameRefDataEnumPubTaskQuality(L, (SLGGame.RefData.EnumPubTaskQuality)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Matching is exact and case-sensitive, so "Green" or "GREEN" falls through to the
			    // error below.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskQuality(L, SLGGame.RefData.EnumPubTaskQuality.None);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "green"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskQuality(L, SLGGame.RefData.EnumPubTaskQuality.green);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "blue"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskQuality(L, SLGGame.RefData.EnumPubTaskQuality.blue);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "purple"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskQuality(L, SLGGame.RefData.EnumPubTaskQuality.purple);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "orange"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskQuality(L, SLGGame.RefData.EnumPubTaskQuality.orange);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "red"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskQuality(L, SLGGame.RefData.EnumPubTaskQuality.red);
			    }
			    else
			    {
			    	// luaL_error raises a Lua error and does not push a value.
			    	return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumPubTaskQuality!");
			    }
			}
			else
			{
				// Any argument that is not a number or a string, nil included, ends here.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumPubTaskQuality! Expect number or string, got + " + lua_type);
			}
			
			
			// One value is returned, namely the enum value pushed by the branch that matched.
			return 1;
        }
        
        
    }
}
