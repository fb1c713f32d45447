/*
 * Makes the EWCGLanguage enum usable from Lua. __Register publishes its fourteen named values and
 * a __CastFrom function on one class table. __CastFrom accepts either an integer or one of those
 * exact names and pushes the matching enum value. Both methods work only through the Lua state
 * passed in and the translator found for it.
 */
using System;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
/// <summary>
/// Holds no state; both members are static.
/// </summary>
public class EWCGLanguageWrap
{
	/// <summary>
	/// The 15 given to BeginClassRegister is the fourteen language fields plus __CastFrom. If a
	/// value is added, that count, its RegisterObject line and its string branch in __CastFrom must
	/// all change together.
	/// </summary>
	public static void __Register(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		Utils.BeginObjectRegister(typeof(EWCGLanguage), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(EWCGLanguage), L, translator, null, null, null, null, null);
		Utils.BeginClassRegister(typeof(EWCGLanguage), L, null, 15, 0, 0);
		// Each field is stored under the exact enum member name, so Lua reads it as, for example,
		// EWCGLanguage.zh_CN.
		Utils.RegisterObject(L, translator, -4, "NONE", EWCGLanguage.NONE);
		Utils.RegisterObject(L, translator, -4, "en_US", EWCGLanguage.en_US);
		Utils.RegisterObject(L, translator, -4, "zh_CN", EWCGLanguage.zh_CN);
		Utils.RegisterObject(L, translator, -4, "zh_TW", EWCGLanguage.zh_TW);
		Utils.RegisterObject(L, translator, -4, "ru_RU", EWCGLanguage.ru_RU);
		Utils.RegisterObject(L, translator, -4, "ko_KR", EWCGLanguage.ko_KR);
		Utils.RegisterObject(L, translator, -4, "ja_JP", EWCGLanguage.ja_JP);
		Utils.RegisterObject(L, translator, -4, "ar", EWCGLanguage.ar);
		Utils.RegisterObject(L, translator, -4, "tr_TR", EWCGLanguage.tr_TR);
		Utils.RegisterObject(L, translator, -4, "de_DE", EWCGLanguage.de_DE);
		Utils.RegisterObject(L, translator, -4, "fr", EWCGLanguage.fr);
		Utils.RegisterObject(L, translator, -4, "ca_ES", EWCGLanguage.ca_ES);
		Utils.RegisterObject(L, translator, -4, "pt_PT", EWCGLanguage.pt_PT);
		Utils.RegisterObject(L, translator, -4, "it_IT", EWCGLanguage.it_IT);
		// __CastFrom is stored as a class field next to the values, so Lua calls it through the
		// same table.
		Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
		Utils.EndClassRegister(typeof(EWCGLanguage), L, translator);
	}

    /// <summary>
    /// The attribute marks the method as a native callback, which ahead-of-time compiled builds
    /// need before Lua can call it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __CastFrom(IntPtr L)
    {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // lua_type reports the stored type tag without converting. A numeric string such as "3"
        // therefore takes the string branch, matches no name and raises an error.
        LuaTypes lua_numberType = LuaDLL.Lua.lua_type(L, 1);

        if (lua_numberType == LuaTypes.LUA_TNUMBER)
        {
            // The number is cast directly, so an integer outside the fourteen named values still
            // produces an EWCGLanguage.
            translator.PushEWCGLanguage(L, (EWCGLanguage)LuaDLL.Lua.xlua_tointeger(L, 1));
        }
        else if(lua_numberType == LuaTypes.LUA_TSTRING)
        {
            // Each branch compares the whole string. "ar" or "fr" must be passed exactly as
            // registered.
            if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.NONE);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "en_US"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.en_US);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "zh_CN"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.zh_CN);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "zh_TW"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.zh_TW);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ru_RU"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.ru_RU);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ko_KR"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.ko_KR);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ja_JP"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.ja_JP);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ar"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.ar);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "tr_TR"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.tr_TR);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "de_DE"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.de_DE);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "fr"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.fr);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ca_ES"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.ca_ES);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "pt_PT"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.pt_PT);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "it_IT"))
            {
                translator.PushEWCGLanguage(L, EWCGLanguage.it_IT);
            }
			else
            {
                // An unmatched string raises a Lua error and pushes nothing.
                return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGLanguage!");
            }
        }
        else
        {
            // Any other type, such as nil, a boolean or a table, ends here. The message includes
            // the LuaTypes value that was found.
            return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGLanguage! Expect number or string, got + "+ lua_numberType);
        }

        // One pushed value is returned to Lua.
        return 1;
    }
}
}
