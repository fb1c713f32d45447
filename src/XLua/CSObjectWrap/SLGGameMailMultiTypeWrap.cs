/*
 * Gives Lua access to SLGGame.MailMultiType. __Register places the None, SpiedOnReport and
 * RevengeReport values on the class table, then adds __CastFrom. __CastFrom maps a Lua number or
 * one of those names to the enum and pushes the result.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    public class SLGGameMailMultiTypeWrap  {
        /// <summary>
        /// Static so that one delegate serves every Lua state that registers this type and stays
        /// alive for as long as those states can call it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromDelegate;
    
        public SLGGameMailMultiTypeWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            Utils.BeginObjectRegister(typeof(SLGGame.MailMultiType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.MailMultiType), L, translator, null, null, 
                null, null, null);

            // The 4 equals the three values below plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.MailMultiType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.MailMultiType.None);
            Utils.RegisterObject(L, translator, -4, "SpiedOnReport", SLGGame.MailMultiType.SpiedOnReport);
            Utils.RegisterObject(L, translator, -4, "RevengeReport", SLGGame.MailMultiType.RevengeReport);
        
        
            if (castFromDelegate == null) { castFromDelegate = new XLua.LuaDLL.lua_CSFunction(__CastFrom); }
            // The function is placed on the class table through Utils.CLS_IDX, next to the values,
            // so Lua reaches it as a static member of the type.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom",castFromDelegate );
            
			
			Utils.EndClassRegister(typeof(SLGGame.MailMultiType), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is inspected; any further arguments are ignored.
            var type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (type == XLua.LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameMailMultiType(L, (SLGGame.MailMultiType)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                // The chain tests at most three names. Any other string, including a differently
                // cased one, reaches the string error.
                if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameMailMultiType(L, SLGGame.MailMultiType.None);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SpiedOnReport"))
                {
                    translator.PushSLGGameMailMultiType(L, SLGGame.MailMultiType.SpiedOnReport);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RevengeReport"))
                {
                    translator.PushSLGGameMailMultiType(L, SLGGame.MailMultiType.RevengeReport);
                }
				else
				{
				    // This is a string that matches no member name, as opposed to the wrong-type
				    // error below.
				    return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.MailMultiType!");
				}
            }
            else 
                return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.MailMultiType! Expect number or string, got + " + type);
           
            // One pushed value is returned to Lua.
            return 1;
        }
	}
}
