/*
 * Registers TutorialMoveMaskElementType with Lua. Its five named values become fields of the class
 * table, and __CastFrom turns a script number or name into the enum. __Register runs the object
 * registration pair first and then the class pair, and adds every class entry between
 * BeginClassRegister and EndClassRegister. __CastFrom reads argument 1 and either pushes exactly
 * one typed result or raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes TutorialMoveMaskElementType to Lua as named values plus a __CastFrom converter.
    /// There are no instance members.
    /// </summary>
    public class TutorialMoveMaskElementTypeWrap
    {
        /// <summary>
        /// Created on the first registration and reused after that, so the delegate handed to
        /// native code stays referenced.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public TutorialMoveMaskElementTypeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts and null arguments give the instance side no methods, getters or
            // setters.
            Utils.BeginObjectRegister(typeof(TutorialMoveMaskElementType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(TutorialMoveMaskElementType), L, translator, null, null, null, null, null);
            // The 6 equals the five values plus the __CastFrom entry registered below.
            Utils.BeginClassRegister(typeof(TutorialMoveMaskElementType), L, null, 6, 0, 0);
            // Every entry goes to stack index -4, the slot that all the class registration calls
            // here share.
            Utils.RegisterObject(L, translator, -4, "TOP", TutorialMoveMaskElementType.TOP);
            Utils.RegisterObject(L, translator, -4, "BOTTOM", TutorialMoveMaskElementType.BOTTOM);
            Utils.RegisterObject(L, translator, -4, "LEFT", TutorialMoveMaskElementType.LEFT);
            Utils.RegisterObject(L, translator, -4, "RIGHT", TutorialMoveMaskElementType.RIGHT);
            Utils.RegisterObject(L, translator, -4, "MID", TutorialMoveMaskElementType.MID);
            if (castFromFunction == null)
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(TutorialMoveMaskElementType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast with no range check, so a number such as 99 still becomes an
                // enum value even though no member is named for it.
                translator.PushTutorialMoveMaskElementType(L, (TutorialMoveMaskElementType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared one by one in the order listed. "MID" fails four checks
                // before it matches, and any other string falls through to the error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "TOP"))
                {
                    translator.PushTutorialMoveMaskElementType(L, TutorialMoveMaskElementType.TOP);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BOTTOM"))
                {
                    translator.PushTutorialMoveMaskElementType(L, TutorialMoveMaskElementType.BOTTOM);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LEFT"))
                {
                    translator.PushTutorialMoveMaskElementType(L, TutorialMoveMaskElementType.LEFT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RIGHT"))
                {
                    translator.PushTutorialMoveMaskElementType(L, TutorialMoveMaskElementType.RIGHT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MID"))
                {
                    translator.PushTutorialMoveMaskElementType(L, TutorialMoveMaskElementType.MID);
                }
                else
                {
                    // luaL_error raises a Lua error and does not return normally; the return only
                    // satisfies the C# signature.
                    return LuaAPI.luaL_error(L, "invalid string for TutorialMoveMaskElementType!");
                }
            }
            else
            {
               // Reached for any type other than number or string, such as a boolean, a table or a
               // missing argument.
               return LuaAPI.luaL_error(L, "invalid lua type for TutorialMoveMaskElementType! Expect number or string, got + " + lua_type);
            }

            // One value, the pushed enum, is returned to Lua.
            return 1;
        }
    }
}
