/*
 * Makes the GarvaFen.EALCameraTimingTransMoveState enum readable from Lua. __Register places
 * DEFAULT, FIRST_MOVE, STAY, RESET and DONE on the class table together with __CastFrom.
 * __CastFrom maps a Lua integer or constant name to the enum and pushes it. Lua code can therefore
 * compare against these constants or convert stored values, while anything other than a number or
 * a known name raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GarvaFenEALCameraTimingTransMoveStateWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Enum values get no instance methods, getters or setters; the zero counts and null
			// arguments to EndObjectRegister reflect that.
			Utils.BeginObjectRegister(typeof(GarvaFen.EALCameraTimingTransMoveState), L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(typeof(GarvaFen.EALCameraTimingTransMoveState), L, translator, null, null, 
			    null, null, null);

		    // Six class entries: five constants and __CastFrom.
		    Utils.BeginClassRegister(typeof(GarvaFen.EALCameraTimingTransMoveState), L, null, 6, 0, 0);
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "DEFAULT", GarvaFen.EALCameraTimingTransMoveState.DEFAULT);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "FIRST_MOVE", GarvaFen.EALCameraTimingTransMoveState.FIRST_MOVE);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "STAY", GarvaFen.EALCameraTimingTransMoveState.STAY);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "RESET", GarvaFen.EALCameraTimingTransMoveState.RESET);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "DONE", GarvaFen.EALCameraTimingTransMoveState.DONE);
			
            
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(GarvaFen.EALCameraTimingTransMoveState), L, translator);
        }
		
		/// <summary>
		/// Marks the method for use as a native Lua callback under AOT compilation.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_type reports the type without converting, so a numeric string such as "2" goes
            // to the string branch and fails unless it equals a name.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The cast keeps whatever integer was given, so values outside the five states are
                // passed on unchecked.
                translator.PushGarvaFenEALCameraTimingTransMoveState(L, (GarvaFen.EALCameraTimingTransMoveState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "DEFAULT"))
                {
                    translator.PushGarvaFenEALCameraTimingTransMoveState(L, GarvaFen.EALCameraTimingTransMoveState.DEFAULT);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FIRST_MOVE"))
                {
                    translator.PushGarvaFenEALCameraTimingTransMoveState(L, GarvaFen.EALCameraTimingTransMoveState.FIRST_MOVE);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "STAY"))
                {
                    translator.PushGarvaFenEALCameraTimingTransMoveState(L, GarvaFen.EALCameraTimingTransMoveState.STAY);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RESET"))
                {
                    translator.PushGarvaFenEALCameraTimingTransMoveState(L, GarvaFen.EALCameraTimingTransMoveState.RESET);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DONE"))
                {
                    translator.PushGarvaFenEALCameraTimingTransMoveState(L, GarvaFen.EALCameraTimingTransMoveState.DONE);
                }
					
                else
                {
                    // luaL_error raises a Lua error and does not return normally; the return just
                    // satisfies the int signature.
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.EALCameraTimingTransMoveState!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.EALCameraTimingTransMoveState! Expect number or string, got + " + lua_type);
            }

            return 1;
        }
    }
    
}
