/*
 * Makes the EWCGDeviceOSType enum usable from Lua via xLua: __Register publishes the PC, Android
 * and IOS constants and a __CastFrom converter. __CastFrom accepts a number or an exact member
 * name, and both methods push values through the ObjectTranslator for the state.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class EWCGDeviceOSTypeWrap
	{
        /// <summary>
        /// Call once per Lua state; the object pair of calls precedes the class pair.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGDeviceOSType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// 4 is the three constants plus __CastFrom; the null creator gives Lua no constructor.
			Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PC", EWCGDeviceOSType.PC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Android", EWCGDeviceOSType.Android);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IOS", EWCGDeviceOSType.IOS);
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The number is cast unchecked, so 7 yields an enum holding 7 even though only
				// three members exist.
				translator.PushEWCGDeviceOSType(L, (EWCGDeviceOSType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Case-sensitive exact match: "Android" succeeds, "ANDROID" or "android" reach the
                // string error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "PC"))
                {
                    translator.PushEWCGDeviceOSType(L, EWCGDeviceOSType.PC);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Android"))
                {
                    translator.PushEWCGDeviceOSType(L, EWCGDeviceOSType.Android);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "IOS"))
                {
                    translator.PushEWCGDeviceOSType(L, EWCGDeviceOSType.IOS);
				}
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGDeviceOSType!");
                }
            }
            else
            {
                // Any non-number, non-string argument ends here, with its LuaTypes name in the
                // message.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGDeviceOSType! Expect number or string, got + " + lua_type);
            }
			return 1;
		}
	}
}
