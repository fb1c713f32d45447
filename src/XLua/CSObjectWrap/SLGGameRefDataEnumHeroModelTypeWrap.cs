/*
 * Exposes the SLGGame.RefData.EnumHeroModelType enum to Lua under xLua. __Register fills the
 * type's Lua class table with one constant per member plus a __CastFrom function, and __CastFrom
 * turns a Lua number or member-name string back into an EnumHeroModelType. Both methods fetch the
 * ObjectTranslator bound to the same Lua state, so __Register has to run on a state before scripts
 * there can use the type.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumHeroModelTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.RefData.EnumHeroModelType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 4 is the class field count: the three member constants plus __CastFrom. The null
		    // creator gives Lua no constructor for the type.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumHeroModelType.None);
			Utils.RegisterObject(L, translator, -4, "MODEL_2D", SLGGame.RefData.EnumHeroModelType.MODEL_2D);
			Utils.RegisterObject(L, translator, -4, "MODEL_3D", SLGGame.RefData.EnumHeroModelType.MODEL_3D);

			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // A number is cast straight to the enum, and C# enum casts check no range, so 7 still
            // yields an EnumHeroModelType even with no member for it.
            if(LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameRefDataEnumHeroModelType(L, (SLGGame.RefData.EnumHeroModelType)LuaAPI.xlua_tointeger(L, 1));
            }
			else if(LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumHeroModelType(L, SLGGame.RefData.EnumHeroModelType.None);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MODEL_2D"))
                {
                    translator.PushSLGGameRefDataEnumHeroModelType(L, SLGGame.RefData.EnumHeroModelType.MODEL_2D);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MODEL_3D"))
                {
                    translator.PushSLGGameRefDataEnumHeroModelType(L, SLGGame.RefData.EnumHeroModelType.MODEL_3D);
                }
                else 
				{
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumHeroModelType!");
				}
            }
			else
			{
				// Nil, booleans, tables and an enum userdata already held by Lua all land here.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumHeroModelType! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
			}

            return 1;
        }
    }
}
