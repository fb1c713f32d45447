/*
 * Lets Lua scripts work with EWCGAppPayPlatformType values through xLua. __Register puts a
 * constant for each member in a class table, alongside a __CastFrom function, and leaves the
 * instance part empty. __CastFrom then turns a Lua number or member name into the enum at run
 * time. Both methods push values through the ObjectTranslator that the pool holds for the Lua
 * state. The member list, the class-table count and the string chain have to change together.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Stateless bridge: every call takes the Lua state as an argument and looks up its translator
    /// from it.
    /// </summary>
    public class EWCGAppPayPlatformTypeWrap
	{
        /// <summary>
        /// Runs once per Lua state; the object registration pair has to be finished before the
        /// class pair begins.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGAppPayPlatformType);
			// No meta-methods, methods, getters or setters on instances, so the matching End call
			// is passed null for each of them.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// No creator, so Lua cannot construct the type; 21 counts the entries registered next,
			// 20 constants and __CastFrom, and has to change whenever a member is added or
			// removed.
			Utils.BeginClassRegister(type, L, null, 21, 0, 0);
			// Constants are keyed by the exact member names, so EWCGAppPayPlatformType.ALIPAY in
			// Lua equals __CastFrom("ALIPAY").
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGAppPayPlatformType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "XIANYU", EWCGAppPayPlatformType.XIANYU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UC", EWCGAppPayPlatformType.UC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "XIAOMI", EWCGAppPayPlatformType.XIAOMI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QIHOO", EWCGAppPayPlatformType.QIHOO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "YYB", EWCGAppPayPlatformType.YYB);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JG", EWCGAppPayPlatformType.JG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HUAWEI", EWCGAppPayPlatformType.HUAWEI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BAIDU", EWCGAppPayPlatformType.BAIDU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VIVO", EWCGAppPayPlatformType.VIVO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LENOVO", EWCGAppPayPlatformType.LENOVO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OPPO", EWCGAppPayPlatformType.OPPO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JINLI", EWCGAppPayPlatformType.JINLI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COOLPAD", EWCGAppPayPlatformType.COOLPAD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MZ", EWCGAppPayPlatformType.MZ);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BILIBILI", EWCGAppPayPlatformType.BILIBILI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GOOGLE", EWCGAppPayPlatformType.GOOGLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "APPSTORE", EWCGAppPayPlatformType.APPSTORE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WECHAT", EWCGAppPayPlatformType.WECHAT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ALIPAY", EWCGAppPayPlatformType.ALIPAY);
			
            // The converter sits in the same class table as the constants and is called as
            // EWCGAppPayPlatformType.__CastFrom(x).
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
        }
        
		
        /// <summary>
        /// Required for AOT builds such as IL2CPP, so this static method can be registered as a Lua
        /// C function.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only the first argument counts; with no argument the type is LUA_TNONE and the type
			// error is raised.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Any integer is accepted as it stands, including values with no named member,
				// e.g. 500 gives an enum holding 500.
				translator.PushEWCGAppPayPlatformType(L, (EWCGAppPayPlatformType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are matched exactly and in this order, stopping at the first hit:
                // "APPSTORE" matches, "AppStore" falls through to the error. A numeric string such
                // as "5" is still a Lua string and fails here.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.NONE);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "XIANYU"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.XIANYU);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UC"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.UC);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "XIAOMI"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.XIAOMI);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "QIHOO"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.QIHOO);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "YYB"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.YYB);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "JG"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.JG);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HUAWEI"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.HUAWEI);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BAIDU"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.BAIDU);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "VIVO"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.VIVO);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LENOVO"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.LENOVO);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "OPPO"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.OPPO);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "JINLI"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.JINLI);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COOLPAD"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.COOLPAD);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MZ"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.MZ);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BILIBILI"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.BILIBILI);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GOOGLE"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.GOOGLE);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "APPSTORE"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.APPSTORE);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WECHAT"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.WECHAT);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ALIPAY"))
                {
                    translator.PushEWCGAppPayPlatformType(L, EWCGAppPayPlatformType.ALIPAY);
				}
                else
                {
                    // The name matched none of the 20 members; Lua receives an error and no value.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGAppPayPlatformType!");
                }
            }
            else
            {
                // Covers nil, boolean, table, function, userdata and a missing argument; the
                // LuaTypes name, such as LUA_TBOOLEAN, is added to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGAppPayPlatformType! Expect number or string, got + " + lua_type);
            }
			// One value was pushed by the branch taken, so Lua gets a single result.
			return 1;
		}
	}
}
