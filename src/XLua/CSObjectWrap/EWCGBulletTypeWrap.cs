/*
 * Gives Lua scripts access to EWCGBulletType. __Register places NONE, LINE, PARABOLA and DIRECTION
 * plus __CastFrom on the class table. __CastFrom maps a number by a direct cast, or a name by
 * exact comparison, to the enum and hands it back through the translator for this Lua state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGBulletTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGBulletType);
			// No instance methods, getters or setters are exposed, so every object-side count is
			// zero.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 5 is four named values plus __CastFrom; a new enum member needs another
		    // RegisterObject line, a name branch below and a larger count.
		    Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGBulletType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LINE", EWCGBulletType.LINE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARABOLA", EWCGBulletType.PARABOLA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DIRECTION", EWCGBulletType.DIRECTION);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Required so the method can be used as a native Lua callback under AOT compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// A number such as 42 becomes (EWCGBulletType)42 without checking that it is a
				// declared member.
				translator.PushEWCGBulletType(L, (EWCGBulletType)LuaAPI.xlua_tointeger(L, 1));
				
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // "line" in lower case does not match; names must be written exactly as
			    // registered.
			    if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGBulletType(L, EWCGBulletType.NONE);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "LINE"))
                {
                    translator.PushEWCGBulletType(L, EWCGBulletType.LINE);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "PARABOLA"))
                {
                    translator.PushEWCGBulletType(L, EWCGBulletType.PARABOLA);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "DIRECTION"))
                {
                    translator.PushEWCGBulletType(L, EWCGBulletType.DIRECTION);
                }
                else{
			        // Ends the call with a Lua error when the string names no member.
			        return LuaAPI.luaL_error(L, "invalid string for EWCGBulletType!");
                }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGBulletType! Expect number or string, got + " + lua_type);
			}
            
            // Returns one value to Lua: the enum value handed to the push call.
            return 1;
        }
        
		
		
    }
}
