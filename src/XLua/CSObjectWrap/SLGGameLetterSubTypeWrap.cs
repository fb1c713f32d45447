/*
 * Binds SLGGame.LetterSubType into Lua. __Register publishes None, Incoming and Sent on the class
 * table, together with __CastFrom. __CastFrom turns a Lua number, or one of those three names,
 * back into the enum and leaves it on the stack. Registration has to run for a state before Lua
 * code there can use either.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    public class SLGGameLetterSubTypeWrap  {
        /// <summary>
        /// The null check in __Register creates this delegate on the first registration only; later
        /// states reuse the same instance.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromDelegate;
    
        public SLGGameLetterSubTypeWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            Utils.BeginObjectRegister(typeof(SLGGame.LetterSubType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.LetterSubType), L, translator, null, null, 
                null, null, null);

            // The 4 counts the three values plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.LetterSubType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.LetterSubType.None);
            Utils.RegisterObject(L, translator, -4, "Incoming", SLGGame.LetterSubType.Incoming);
            Utils.RegisterObject(L, translator, -4, "Sent", SLGGame.LetterSubType.Sent);
        
        
            if (castFromDelegate == null) { castFromDelegate = new XLua.LuaDLL.lua_CSFunction(__CastFrom); }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom",castFromDelegate );
            
			
			Utils.EndClassRegister(typeof(SLGGame.LetterSubType), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_type picks the branch, so nil, booleans, tables and every other type fall
            // through to the final type error.
            var type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (type == XLua.LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameLetterSubType(L, (SLGGame.LetterSubType)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared one after another against the exact member spellings, and the
                // first match wins. A string such as "incoming" in lower case matches none of them
                // and ends in the error below.
                if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameLetterSubType(L, SLGGame.LetterSubType.None);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Incoming"))
                {
                    translator.PushSLGGameLetterSubType(L, SLGGame.LetterSubType.Incoming);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Sent"))
                {
                    translator.PushSLGGameLetterSubType(L, SLGGame.LetterSubType.Sent);
                }
				else
				{
				    // luaL_error reports a Lua error to the caller instead of pushing a result.
				    return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.LetterSubType!");
				}
            }
            else 
                return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.LetterSubType! Expect number or string, got + " + type);
           
            return 1;
        }
	}
}
