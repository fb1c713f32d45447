/*
 * Exposes the SLGGame.RefData.EnumTagType enum to Lua through xLua. __Register fills a Lua class
 * table with five named members and a __CastFrom function. __CastFrom turns a Lua number or
 * member-name string into the matching enum value and pushes it back on the Lua stack. The two
 * lists must stay in step: each name registered as a constant also has a string branch in
 * __CastFrom.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    
    
    public class SLGGameRefDataEnumTagTypeWrap
    {
        
        /// <summary>
        /// Caches the delegate handed to Lua so repeated registrations reuse one instance; the
        /// static reference also keeps it from being garbage-collected while native code holds its
        /// function pointer.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        
        public SLGGameRefDataEnumTagTypeWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts give enum instances no methods, getters or setters of their own; all
            // content goes on the class table below.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumTagType), L, translator, 0, 0, 0, 0, -1);
                    Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumTagType), L, translator, null, null, null, null, null);

                    // The 6 sizes the class table: five members plus __CastFrom. A new member
                    // needs a higher count, a RegisterObject line and a string branch in
                    // __CastFrom.
                    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumTagType), L, null, 6, 0, 0);
                    Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumTagType.None);
                Utils.RegisterObject(L, translator, -4, "MainLine", SLGGame.RefData.EnumTagType.MainLine);
                Utils.RegisterObject(L, translator, -4, "Activity", SLGGame.RefData.EnumTagType.Activity);
                Utils.RegisterObject(L, translator, -4, "Tutorial", SLGGame.RefData.EnumTagType.Tutorial);
                Utils.RegisterObject(L, translator, -4, "RoadToConquest", SLGGame.RefData.EnumTagType.RoadToConquest);
                    Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction ?? (castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom)));
                Utils.EndClassRegister(typeof(SLGGame.RefData.EnumTagType), L, translator);
        }
        
        /// <summary>
        /// The attribute lets AOT builds such as IL2CPP call this static method back from native
        /// Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is narrowed to sbyte before the enum cast, so values wrap outside
                // -128..127 (130 becomes -126). A number with no named member still yields that
                // raw enum value.
                translator.PushSLGGameRefDataEnumTagType(L, (SLGGame.RefData.EnumTagType)(sbyte)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(type == LuaTypes.LUA_TSTRING)
            {
                if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumTagType(L, SLGGame.RefData.EnumTagType.None);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MainLine"))
                {
                    translator.PushSLGGameRefDataEnumTagType(L, SLGGame.RefData.EnumTagType.MainLine);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Activity"))
                {
                    translator.PushSLGGameRefDataEnumTagType(L, SLGGame.RefData.EnumTagType.Activity);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Tutorial"))
                {
                    translator.PushSLGGameRefDataEnumTagType(L, SLGGame.RefData.EnumTagType.Tutorial);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RoadToConquest"))
                {
                    translator.PushSLGGameRefDataEnumTagType(L, SLGGame.RefData.EnumTagType.RoadToConquest);
                }
                else
                {
                    // A string matching none of the five names ends here with a Lua error, and
                    // nothing is pushed.
                    return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumTagType!");
                }
            }
            else
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumTagType! Expect number or string, got + " + type);
            }
            
            // Tells Lua that one result, the enum pushed above, is on the stack.
            return 1;
        }
    }
}
