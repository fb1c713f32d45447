/*
 * Gives Lua access to SLGGame.RefData.EnumRequireType. __Register adds three named values and
 * __CastFrom to the type's class table using the translator found for the Lua state. __CastFrom
 * maps a number or one of those names to the enum, pushes it, and raises a Lua error for any other
 * input.
 */
using System;
using XLua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    using System;
    public class SLGGameRefDataEnumRequireTypeWrap 
    {
        
        public SLGGameRefDataEnumRequireTypeWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumRequireType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumRequireType), L, translator, null, null, null, null, null);

			// The 4 counts the three values and __CastFrom, and should change whenever members are
			// added or removed. No constructor is registered.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumRequireType), L, null, 4, 0, 0);
			
            // Each value goes into the class table at stack index -4, left there by
            // BeginClassRegister.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumRequireType.None);
			Utils.RegisterObject(L, translator, -4, "MainCityLevel", SLGGame.RefData.EnumRequireType.MainCityLevel);
			Utils.RegisterObject(L, translator, -4, "UnlockGround", SLGGame.RefData.EnumRequireType.UnlockGround);
			
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumRequireType), L, translator);
        }
        
        /// <summary>
        /// A native Lua callback. Argument 1 decides the path, and one result is returned on
        /// success.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast through sbyte, so values outside -128 to 127 wrap, e.g. 129
                // becomes -127. A number with no matching member is still pushed as that enum
                // value.
                translator.PushSLGGameRefDataEnumRequireType(L, (SLGGame.RefData.EnumRequireType)(sbyte)LuaDLL.Lua.xlua_tointeger(L, 1));

            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared in order. A string other than the three listed ends in a Lua
                // error rather than a pushed value.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumRequireType(L, SLGGame.RefData.EnumRequireType.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MainCityLevel"))
                {
                    translator.PushSLGGameRefDataEnumRequireType(L, SLGGame.RefData.EnumRequireType.MainCityLevel);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "UnlockGround"))
                {
                    translator.PushSLGGameRefDataEnumRequireType(L, SLGGame.RefData.EnumRequireType.UnlockGround);
                }
				else return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumRequireType!");

            }
            else 
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumRequireType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
