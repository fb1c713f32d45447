/*
 * Registers EWCGModelType so Lua can use NONE, MODEL_2D and MODEL_3D and convert raw input.
 * __CastFrom accepts an integer, which it casts directly, or one of those exact names; anything
 * else raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGModelTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGModelType);
			// Object-side counts are zero because enum values carry no exposed methods or
			// properties.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 4 equals the three constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGModelType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MODEL_2D", EWCGModelType.MODEL_2D);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MODEL_3D", EWCGModelType.MODEL_3D);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Lets native Lua call this static method in AOT builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// A value such as 5, which matches no name, is still cast and returned.
				translator.PushEWCGModelType(L, (EWCGModelType)LuaAPI.xlua_tointeger(L, 1));
				
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Names must match exactly: "model_2d" is rejected.
			    if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGModelType(L, EWCGModelType.NONE);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "MODEL_2D"))
                {
                    translator.PushEWCGModelType(L, EWCGModelType.MODEL_2D);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "MODEL_3D"))
                {
                    translator.PushEWCGModelType(L, EWCGModelType.MODEL_3D);
                }
                else{
			        return LuaAPI.luaL_error(L, "invalid string for EWCGModelType!");
                }
			}
			else
			{
				// Nil, tables, booleans and other types end the call with a Lua error.
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGModelType! Expect number or string, got + " + lua_type);
			}
            
            // Returns one value to Lua.
            return 1;
        }
        
		
		
    }
}
