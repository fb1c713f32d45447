/*
 * Makes GarvaFen.AdditionLifeType usable from Lua. __Register publishes INSTANCE and CHILD as
 * class constants plus a __CastFrom converter. __CastFrom maps a Lua integer or one of those two
 * names to the enum and returns it.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GarvaFenAdditionLifeTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            // Fetches the translator bound to this particular Lua state L; the registrations below
            // go through it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(GarvaFen.AdditionLifeType), L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(typeof(GarvaFen.AdditionLifeType), L, translator, null, null, 
			    null, null, null);

		    // Class table count 3 covers INSTANCE, CHILD and __CastFrom; keep it in step with the
		    // entries below.
		    Utils.BeginClassRegister(typeof(GarvaFen.AdditionLifeType), L, null, 3, 0, 0);
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "INSTANCE", GarvaFen.AdditionLifeType.INSTANCE);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "CHILD", GarvaFen.AdditionLifeType.CHILD);
			
            
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(GarvaFen.AdditionLifeType), L, translator);
        }
		
		/// <summary>
		/// The attribute lets this static method be handed to native Lua as a callback under AOT
		/// builds.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The path taken depends only on the Lua type of argument 1: number, string, or
            // anything else.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushGarvaFenAdditionLifeType(L, (GarvaFen.AdditionLifeType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "INSTANCE"))
                {
                    translator.PushGarvaFenAdditionLifeType(L, GarvaFen.AdditionLifeType.INSTANCE);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CHILD"))
                {
                    translator.PushGarvaFenAdditionLifeType(L, GarvaFen.AdditionLifeType.CHILD);
                }
					
                else
                {
                    // A string naming neither constant raises a Lua error rather than returning
                    // nil.
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.AdditionLifeType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.AdditionLifeType! Expect number or string, got + " + lua_type);
            }

            return 1;
        }
    }
    
}
