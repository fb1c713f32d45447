/*
 * Makes the three TemplateEngine.TokenType values (Code, Eval, Text) available to Lua as named
 * constants, and registers __CastFrom to convert a Lua number or name into a TokenType. __Register
 * calls the object and class registration pairs in that fixed order. __CastFrom is the only
 * callable member, and its delegate is cached in a static field shared by all Lua states.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes XLua.TemplateEngine.TokenType to Lua as named values plus a __CastFrom converter.
    /// There are no instance members.
    /// </summary>
    public class XLuaTemplateEngineTokenTypeWrap
    {
        /// <summary>
        /// The delegate is created once and kept in a static field, so native Lua always calls the
        /// same living instance.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public XLuaTemplateEngineTokenTypeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(XLua.TemplateEngine.TokenType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(XLua.TemplateEngine.TokenType), L, translator, null, null, null, null, null);
            // The 4 is the three RegisterObject calls plus the one RegisterFunc. A new token type
            // would make it 5.
            Utils.BeginClassRegister(typeof(XLua.TemplateEngine.TokenType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Code", XLua.TemplateEngine.TokenType.Code);
            Utils.RegisterObject(L, translator, -4, "Eval", XLua.TemplateEngine.TokenType.Eval);
            Utils.RegisterObject(L, translator, -4, "Text", XLua.TemplateEngine.TokenType.Text);
            if (castFromFunction == null)
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(XLua.TemplateEngine.TokenType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number converts by plain cast, so values outside Code, Eval and Text are still
                // pushed as a TokenType.
                translator.PushXLuaTemplateEngineTokenType(L, (XLua.TemplateEngine.TokenType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are matched one after another. A string naming no member reaches the error
                // branch below.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Code"))
                {
                    translator.PushXLuaTemplateEngineTokenType(L, XLua.TemplateEngine.TokenType.Code);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Eval"))
                {
                    translator.PushXLuaTemplateEngineTokenType(L, XLua.TemplateEngine.TokenType.Eval);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Text"))
                {
                    translator.PushXLuaTemplateEngineTokenType(L, XLua.TemplateEngine.TokenType.Text);
                }
                else
                {
                    // An unmatched name raises a Lua error through luaL_error. The return only
                    // satisfies the int signature.
                    return LuaAPI.luaL_error(L, "invalid string for XLua.TemplateEngine.TokenType!");
                }
            }
            else
            {
               return LuaAPI.luaL_error(L, "invalid lua type for XLua.TemplateEngine.TokenType! Expect number or string, got + " + lua_type);
            }

            // One result, the TokenType just pushed, is returned to Lua.
            return 1;
        }
    }
}
