/*
 * Exposes the EWCGAppLoginPlatformType enum to Lua through xLua. __Register builds the type's
 * tables in one Lua state: an instance part with no members, then a class table holding one
 * constant per member plus a __CastFrom function. Lua code reads a member directly as a constant,
 * or converts a number or name known only at run time by calling __CastFrom. Both methods get the
 * ObjectTranslator for the state from the pool and push values through it. Adding a member means
 * changing three places together: the registration list, the class-table count and the name chain
 * in __CastFrom.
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
    /// Holds no fields, so nothing is shared between Lua states; each state is registered
    /// separately and each call looks up its own translator.
    /// </summary>
    public class EWCGAppLoginPlatformTypeWrap
	{
        /// <summary>
        /// Must run once per Lua state before Lua code uses the type; the object Begin/End pair
        /// comes first and the class pair after it, each pair kept intact.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// The translator is found by the state pointer, so values pushed here belong to the
			// translator of the state being registered.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGAppLoginPlatformType);
			// All four counts are zero: enum values on the Lua side carry no meta-methods,
			// methods, getters or setters, which is why every table passed to EndObjectRegister is
			// null.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// A null creator leaves Lua no constructor for the type; 26 matches the entries added
			// below, 25 constants plus __CastFrom, and has to be updated whenever a member is
			// added or removed.
			Utils.BeginClassRegister(type, L, null, 26, 0, 0);
			// Each constant is stored under its exact C# member name, so Lua's
			// EWCGAppLoginPlatformType.GUEST gives the same value as __CastFrom("GUEST").
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGAppLoginPlatformType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUEST", EWCGAppLoginPlatformType.GUEST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VK", EWCGAppLoginPlatformType.VK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FACEBOOK", EWCGAppLoginPlatformType.FACEBOOK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GOOGLE", EWCGAppLoginPlatformType.GOOGLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAMECENTER", EWCGAppLoginPlatformType.GAMECENTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WECHAT", EWCGAppLoginPlatformType.WECHAT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QQ", EWCGAppLoginPlatformType.QQ);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "XIANYU", EWCGAppLoginPlatformType.XIANYU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UC", EWCGAppLoginPlatformType.UC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "XIAOMI", EWCGAppLoginPlatformType.XIAOMI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QIHOO", EWCGAppLoginPlatformType.QIHOO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "YYBQQ", EWCGAppLoginPlatformType.YYBQQ);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "YYBWX", EWCGAppLoginPlatformType.YYBWX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JGQQ", EWCGAppLoginPlatformType.JGQQ);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JGWX", EWCGAppLoginPlatformType.JGWX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HUAWEI", EWCGAppLoginPlatformType.HUAWEI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BAIDU", EWCGAppLoginPlatformType.BAIDU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VIVO", EWCGAppLoginPlatformType.VIVO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LENOVO", EWCGAppLoginPlatformType.LENOVO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OPPO", EWCGAppLoginPlatformType.OPPO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JINLI", EWCGAppLoginPlatformType.JINLI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COOLPAD", EWCGAppLoginPlatformType.COOLPAD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MZ", EWCGAppLoginPlatformType.MZ);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BILIBILI", EWCGAppLoginPlatformType.BILIBILI);
			
            // Lua calls this as EWCGAppLoginPlatformType.__CastFrom(x) to turn a number or a
            // member name into the enum.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Closes the class section that BeginClassRegister opened.
            Utils.EndClassRegister(type, L, translator);
        }
        
		
        /// <summary>
        /// Marks the static method as a native callback, so AOT builds such as IL2CPP can hand it
        /// to Lua as a C function.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is read; extra arguments are ignored, and a missing one reports
			// LUA_TNONE and reaches the type error below.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast with no check against the declared members, so 1000 becomes
				// an enum holding 1000 rather than raising an error.
				translator.PushEWCGAppLoginPlatformType(L, (EWCGAppLoginPlatformType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The branch is chosen by the value's real Lua type, so the string "3" arrives
                // here, matches no name and raises the string error instead of being read as 3.
                // Comparison is exact: "GUEST" matches, "guest" does not.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.NONE);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUEST"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.GUEST);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "VK"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.VK);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FACEBOOK"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.FACEBOOK);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GOOGLE"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.GOOGLE);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAMECENTER"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.GAMECENTER);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WECHAT"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.WECHAT);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "QQ"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.QQ);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "XIANYU"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.XIANYU);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UC"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.UC);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "XIAOMI"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.XIAOMI);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "QIHOO"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.QIHOO);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "YYBQQ"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.YYBQQ);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "YYBWX"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.YYBWX);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "JGQQ"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.JGQQ);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "JGWX"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.JGWX);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HUAWEI"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.HUAWEI);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BAIDU"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.BAIDU);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "VIVO"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.VIVO);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LENOVO"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.LENOVO);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "OPPO"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.OPPO);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "JINLI"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.JINLI);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COOLPAD"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.COOLPAD);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MZ"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.MZ);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BILIBILI"))
                {
                    translator.PushEWCGAppLoginPlatformType(L, EWCGAppLoginPlatformType.BILIBILI);
				}
                else
                {
                    // Reached when the string matches none of the 25 names; the failure goes back
                    // to Lua as an error and nothing is pushed.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGAppLoginPlatformType!");
                }
            }
            else
            {
                // nil, booleans, tables, functions and userdata all end here; adding the LuaTypes
                // value to the message prints its name, such as LUA_TTABLE.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGAppLoginPlatformType! Expect number or string, got + " + lua_type);
            }
			// Each successful branch pushed exactly one value, which becomes the single result
			// seen by the Lua caller.
			return 1;
		}
	}
}
