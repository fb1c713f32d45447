/*
 * Exposes the SLGGame.RefData.EnumBuildAttributeType enum to Lua. __Register looks up the
 * translator for the given Lua state and fills the type's class table with the four named values
 * and a __CastFrom function. Lua code can read a value by name, or pass a number or a name to
 * __CastFrom, which pushes the matching enum value back through the same translator.
 */
using System;
using XLua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    using System;
    public class SLGGameRefDataEnumBuildAttributeTypeWrap 
    {
        
        public SLGGameRefDataEnumBuildAttributeTypeWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The enum has no instance members, so object registration opens with zero counts and
			// closes with null tables.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumBuildAttributeType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumBuildAttributeType), L, translator, null, null, null, null, null);

			// The 5 counts the four values plus __CastFrom, so keep it in step when members
			// change. The null constructor leaves Lua no way to create instances.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumBuildAttributeType), L, null, 5, 0, 0);
			
            // Index -4 addresses the class table that BeginClassRegister left on the Lua stack, so
            // nothing may be pushed or popped between these calls.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumBuildAttributeType.None);
			Utils.RegisterObject(L, translator, -4, "Economy", SLGGame.RefData.EnumBuildAttributeType.Economy);
			Utils.RegisterObject(L, translator, -4, "Military", SLGGame.RefData.EnumBuildAttributeType.Military);
			Utils.RegisterObject(L, translator, -4, "Decorate", SLGGame.RefData.EnumBuildAttributeType.Decorate);
			
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumBuildAttributeType), L, translator);
        }
        
        /// <summary>
        /// This is a native Lua callback. It reads argument 1 and returns 1 for the single enum
        /// value it pushes.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is narrowed to sbyte before the enum cast, and nothing checks that
                // it names a member. So 2 gives enum value 2, and 300 wraps to 44 (300 - 256).
                translator.PushSLGGameRefDataEnumBuildAttributeType(L, (SLGGame.RefData.EnumBuildAttributeType)(sbyte)LuaDLL.Lua.xlua_tointeger(L, 1));

            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in the listed order. A string matching none of them falls to
                // the final else and raises a Lua error.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumBuildAttributeType(L, SLGGame.RefData.EnumBuildAttributeType.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Economy"))
                {
                    translator.PushSLGGameRefDataEnumBuildAttributeType(L, SLGGame.RefData.EnumBuildAttributeType.Economy);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Military"))
                {
                    translator.PushSLGGameRefDataEnumBuildAttributeType(L, SLGGame.RefData.EnumBuildAttributeType.Military);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Decorate"))
                {
                    translator.PushSLGGameRefDataEnumBuildAttributeType(L, SLGGame.RefData.EnumBuildAttributeType.Decorate);
                }
				else return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumBuildAttributeType!");

            }
            else 
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumBuildAttributeType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
