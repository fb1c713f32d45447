/*
 * Exposes SLGGame.RefData.EnumModelType to Lua. __Register fills the class table with three named
 * values and a __CastFrom function. __CastFrom turns a Lua number or name into the enum and pushes
 * it via the Lua state's translator, and raises a Lua error for anything else.
 */
using System;
using XLua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    using System;
    public class SLGGameRefDataEnumModelTypeWrap 
    {
        
        public SLGGameRefDataEnumModelTypeWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumModelType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumModelType), L, translator, null, null, null, null, null);

			// The 4 is the three values plus __CastFrom. The null constructor means Lua cannot
			// create instances.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumModelType), L, null, 4, 0, 0);
			
            // Stack index -4 is the class table from BeginClassRegister, so these calls rely on an
            // unchanged stack.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumModelType.None);
			Utils.RegisterObject(L, translator, -4, "MODEL_2D", SLGGame.RefData.EnumModelType.MODEL_2D);
			Utils.RegisterObject(L, translator, -4, "MODEL_3D", SLGGame.RefData.EnumModelType.MODEL_3D);
			
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumModelType), L, translator);
        }
        
        /// <summary>
        /// A native Lua callback that reads argument 1 and returns 1 for the enum value it pushes.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The value is narrowed to sbyte without checking it against the members. So 1
                // becomes enum value 1, and -130 wraps to 126.
                translator.PushSLGGameRefDataEnumModelType(L, (SLGGame.RefData.EnumModelType)(sbyte)LuaDLL.Lua.xlua_tointeger(L, 1));

            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only "None", "MODEL_2D" and "MODEL_3D" are accepted, tested in that order. Any
                // other string raises a Lua error.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumModelType(L, SLGGame.RefData.EnumModelType.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MODEL_2D"))
                {
                    translator.PushSLGGameRefDataEnumModelType(L, SLGGame.RefData.EnumModelType.MODEL_2D);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MODEL_3D"))
                {
                    translator.PushSLGGameRefDataEnumModelType(L, SLGGame.RefData.EnumModelType.MODEL_3D);
                }
				else return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumModelType!");

            }
            else 
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumModelType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
