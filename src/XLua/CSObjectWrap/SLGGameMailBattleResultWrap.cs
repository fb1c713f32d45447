/*
 * Exposes SLGGame.MailBattleResult (None, Win, Fail, Other) to Lua. __Register first closes an
 * empty object registration, then fills the class table with the four values and the __CastFrom
 * converter before EndClassRegister finishes it. Lua code turns numbers or names into the enum
 * through __CastFrom, which either leaves one value on the stack or raises a Lua error.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    public class SLGGameMailBattleResultWrap  {
        static XLua.LuaDLL.lua_CSFunction castFromDelegate;
    
        public SLGGameMailBattleResultWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // These calls bracket nothing. With zero methods, getters and setters, and null
            // handlers passed to EndObjectRegister, values of this type get no members of their
            // own.
            Utils.BeginObjectRegister(typeof(SLGGame.MailBattleResult), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.MailBattleResult), L, translator, null, null, 
                null, null, null);

            // The 5 is the four values plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.MailBattleResult), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.MailBattleResult.None);
            Utils.RegisterObject(L, translator, -4, "Win", SLGGame.MailBattleResult.Win);
            Utils.RegisterObject(L, translator, -4, "Fail", SLGGame.MailBattleResult.Fail);
            Utils.RegisterObject(L, translator, -4, "Other", SLGGame.MailBattleResult.Other);
        
        
            // Only the first __Register call allocates the delegate; every later registration
            // hands Lua the same one.
            if (castFromDelegate == null) { castFromDelegate = new XLua.LuaDLL.lua_CSFunction(__CastFrom); }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom",castFromDelegate );
            
			
			Utils.EndClassRegister(typeof(SLGGame.MailBattleResult), L, translator);
        }
		
		/// <summary>
		/// MonoPInvokeCallback marks this static method as callable from native code. Ahead-of-time
		/// compiled builds need that mark for Lua to call back into it.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // A wrong type is reported with its LuaTypes value appended, so passing a table names
            // LUA_TTABLE in the message.
            var type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (type == XLua.LuaTypes.LUA_TNUMBER)
            {
                // Lua calling __CastFrom(1) casts 1 directly. A number outside the defined members
                // still yields an enum value, not an error.
                translator.PushSLGGameMailBattleResult(L, (SLGGame.MailBattleResult)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameMailBattleResult(L, SLGGame.MailBattleResult.None);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Win"))
                {
                    translator.PushSLGGameMailBattleResult(L, SLGGame.MailBattleResult.Win);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Fail"))
                {
                    translator.PushSLGGameMailBattleResult(L, SLGGame.MailBattleResult.Fail);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Other"))
                {
                    translator.PushSLGGameMailBattleResult(L, SLGGame.MailBattleResult.Other);
                }
				else
				{
				    return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.MailBattleResult!");
				}
            }
            else 
                return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.MailBattleResult! Expect number or string, got + " + type);
           
            return 1;
        }
	}
}
