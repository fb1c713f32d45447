/*
 * Exposes SLGGame.CheckNameResEnum to Lua. __Register leaves the instance metatable empty. It
 * publishes the eight named results, from Sussess to NameError, together with __CastFrom in the
 * class table. __CastFrom accepts a number or one of those eight names, pushes the matching enum
 * value through the state's ObjectTranslator, and raises a Lua error for anything else. The names
 * in __CastFrom and the registration list are the same strings, so a constant added to one list
 * needs the same spelling in the other.
 */
using System;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SLGGameCheckNameResEnumWrap
    {
        public SLGGameCheckNameResEnumWrap() { }
        
        public static void __Register(IntPtr L)
        {
            // Registration needs this state's translator because RegisterObject boxes each enum
            // constant through it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.CheckNameResEnum), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.CheckNameResEnum), L, translator, null, null
                , null, null, null);

            // 9 counts the eight constants below plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.CheckNameResEnum), L, null, 9, 0, 0);
            
            // Each call stores one constant in the class table under the given string key, and
            // that key text is exactly what Lua code must use.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Sussess", SLGGame.CheckNameResEnum.Sussess);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NameLengthShort", SLGGame.CheckNameResEnum.NameLengthShort);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NameLengthLong", SLGGame.CheckNameResEnum.NameLengthLong);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NameWrongFormat", SLGGame.CheckNameResEnum.NameWrongFormat);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NameSensitive", SLGGame.CheckNameResEnum.NameSensitive);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "InsufficientDiamonds", SLGGame.CheckNameResEnum.InsufficientDiamonds);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NameExist", SLGGame.CheckNameResEnum.NameExist);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NameError", SLGGame.CheckNameResEnum.NameError);
            
			
			
            // __CastFrom sits in the same class table as the constants, so a constant must not be
            // named __CastFrom.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(SLGGame.CheckNameResEnum), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer becomes the enum by a plain C# cast. A value with no matching
                // constant passes through unchanged instead of failing.
                translator.PushSLGGameCheckNameResEnum(L, (SLGGame.CheckNameResEnum)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried in the same order as the registrations above, and the first one
                // equal to the argument decides the pushed value.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Sussess"))
                {
                    translator.PushSLGGameCheckNameResEnum(L, SLGGame.CheckNameResEnum.Sussess);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NameLengthShort"))
                {
                    translator.PushSLGGameCheckNameResEnum(L, SLGGame.CheckNameResEnum.NameLengthShort);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NameLengthLong"))
                {
                    translator.PushSLGGameCheckNameResEnum(L, SLGGame.CheckNameResEnum.NameLengthLong);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NameWrongFormat"))
                {
                    translator.PushSLGGameCheckNameResEnum(L, SLGGame.CheckNameResEnum.NameWrongFormat);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NameSensitive"))
                {
                    translator.PushSLGGameCheckNameResEnum(L, SLGGame.CheckNameResEnum.NameSensitive);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "InsufficientDiamonds"))
                {
                    translator.PushSLGGameCheckNameResEnum(L, SLGGame.CheckNameResEnum.InsufficientDiamonds);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NameExist"))
                {
                    translator.PushSLGGameCheckNameResEnum(L, SLGGame.CheckNameResEnum.NameExist);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NameError"))
                {
                    translator.PushSLGGameCheckNameResEnum(L, SLGGame.CheckNameResEnum.NameError);
                }
                else
                {
                    // Any string outside the eight names ends the call with a Lua error instead of
                    // a default such as NameError.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.CheckNameResEnum!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.CheckNameResEnum! Expect number or string, got + " + lua_type);
            }
            // Returning 1 tells Lua that one value, the pushed enum, is the call's result.
            return 1;
        }
        
		
    }
    
}
