using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes SevenZip.CommandLineParser.SwitchType to Lua: __Register adds its five constants and
    /// a __CastFrom converter to a class table for the given state. __CastFrom pushes a SwitchType
    /// built from argument 1 when that argument is an integer or an exact constant name, and raises
    /// a Lua error otherwise. The converter delegate is built once and then shared by every state.
    /// </summary>
    public class SevenZipCommandLineParserSwitchTypeWrap
    {
        /// <summary>
        /// Set by the first __Register call and reused afterwards; the static field keeps the
        /// callback target reachable.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public SevenZipCommandLineParserSwitchTypeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SevenZip.CommandLineParser.SwitchType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SevenZip.CommandLineParser.SwitchType), L, translator, null, null, null, null, null);
            // Six entries: the five switch kinds plus __CastFrom.
            Utils.BeginClassRegister(typeof(SevenZip.CommandLineParser.SwitchType), L, null, 6, 0, 0);
            // Slot -4 is the class table created by BeginClassRegister, where each constant
            // becomes a named field.
            Utils.RegisterObject(L, translator, -4, "Simple", SevenZip.CommandLineParser.SwitchType.Simple);
            Utils.RegisterObject(L, translator, -4, "PostMinus", SevenZip.CommandLineParser.SwitchType.PostMinus);
            Utils.RegisterObject(L, translator, -4, "LimitedPostString", SevenZip.CommandLineParser.SwitchType.LimitedPostString);
            Utils.RegisterObject(L, translator, -4, "UnLimitedPostString", SevenZip.CommandLineParser.SwitchType.UnLimitedPostString);
            Utils.RegisterObject(L, translator, -4, "PostChar", SevenZip.CommandLineParser.SwitchType.PostChar);
            System.IntPtr __funcptr = L; 
            int __slot = -4; 
            string __name = "__CastFrom"; 
            if (castFromFunction == null)  
            {
               // Created only when the cache is empty, so repeated registrations do not make new
               // delegates.
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(__funcptr, __slot, __name, castFromFunction);
            Utils.EndClassRegister(typeof(SevenZip.CommandLineParser.SwitchType), L, translator);
        }

        /// <summary>
        /// Allows the static method to be called from native Lua under ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The cast accepts any integer, so values outside the five named kinds are passed
                // through as they are.
                translator.PushSevenZipCommandLineParserSwitchType(L, (SevenZip.CommandLineParser.SwitchType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each test compares the whole string, so "LimitedPostString" and
                // "UnLimitedPostString" cannot be confused.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Simple"))
                {
                    translator.PushSevenZipCommandLineParserSwitchType(L, SevenZip.CommandLineParser.SwitchType.Simple);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PostMinus"))
                {
                    translator.PushSevenZipCommandLineParserSwitchType(L, SevenZip.CommandLineParser.SwitchType.PostMinus);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LimitedPostString"))
                {
                    translator.PushSevenZipCommandLineParserSwitchType(L, SevenZip.CommandLineParser.SwitchType.LimitedPostString);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UnLimitedPostString"))
                {
                    translator.PushSevenZipCommandLineParserSwitchType(L, SevenZip.CommandLineParser.SwitchType.UnLimitedPostString);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PostChar"))
                {
                    translator.PushSevenZipCommandLineParserSwitchType(L, SevenZip.CommandLineParser.SwitchType.PostChar);
                }
                else
                {
                    // An unknown name raises a Lua error, and nothing is pushed.
                    return LuaAPI.luaL_error(L, "invalid string for SevenZip.CommandLineParser.SwitchType!");
                }
            }
            else
            {
               // Every type other than number or string ends here, and the message names the Lua
               // type that was received.
               return LuaAPI.luaL_error(L, "invalid lua type for SevenZip.CommandLineParser.SwitchType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
