/*
 * Exposes SLGGame.ViewMarchingType to Lua. __Register places eight constants, from None through
 * Visit, and a __CastFrom converter in the class table, and leaves instance metatables without
 * members. __CastFrom accepts a number, cast directly to the enum, or one of the eight names,
 * matched one after another. It pushes the result through the ObjectTranslator for the calling Lua
 * state. The name list in __CastFrom and the registration list are separate copies, so adding a
 * constant means updating the count, the RegisterObject calls and the string chain together.
 */
using System;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SLGGameViewMarchingTypeWrap
    {
        public SLGGameViewMarchingTypeWrap() { }
        
        public static void __Register(IntPtr L)
        {
            // RegisterObject uses this translator to box each constant before storing it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Empty counts: ViewMarchingType values carry no instance methods or properties into
            // Lua.
            Utils.BeginObjectRegister(typeof(SLGGame.ViewMarchingType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.ViewMarchingType), L, translator, null, null
                , null, null, null);

            // 9 is the eight constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.ViewMarchingType), L, null, 9, 0, 0);
            
            // Lua reads each constant from the class table under the exact key string given here.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.ViewMarchingType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DefaultCallBack", SLGGame.ViewMarchingType.DefaultCallBack);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ResCallBack", SLGGame.ViewMarchingType.ResCallBack);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityCallBack", SLGGame.ViewMarchingType.CityCallBack);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WorldCityCallBack", SLGGame.ViewMarchingType.WorldCityCallBack);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FightLevel", SLGGame.ViewMarchingType.FightLevel);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MyCityWallInfo", SLGGame.ViewMarchingType.MyCityWallInfo);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Visit", SLGGame.ViewMarchingType.Visit);
            
			
			
            // __CastFrom shares the class table with the constants.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(SLGGame.ViewMarchingType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without validation, so numbers beyond the declared constants
                // still produce a ViewMarchingType.
                translator.PushSLGGameViewMarchingType(L, (SLGGame.ViewMarchingType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Comparisons run in registration order. A later name such as "Visit" is checked
                // only after the first seven comparisons fail.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameViewMarchingType(L, SLGGame.ViewMarchingType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DefaultCallBack"))
                {
                    translator.PushSLGGameViewMarchingType(L, SLGGame.ViewMarchingType.DefaultCallBack);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResCallBack"))
                {
                    translator.PushSLGGameViewMarchingType(L, SLGGame.ViewMarchingType.ResCallBack);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CityCallBack"))
                {
                    translator.PushSLGGameViewMarchingType(L, SLGGame.ViewMarchingType.CityCallBack);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "WorldCityCallBack"))
                {
                    translator.PushSLGGameViewMarchingType(L, SLGGame.ViewMarchingType.WorldCityCallBack);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FightLevel"))
                {
                    translator.PushSLGGameViewMarchingType(L, SLGGame.ViewMarchingType.FightLevel);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MyCityWallInfo"))
                {
                    translator.PushSLGGameViewMarchingType(L, SLGGame.ViewMarchingType.MyCityWallInfo);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Visit"))
                {
                    translator.PushSLGGameViewMarchingType(L, SLGGame.ViewMarchingType.Visit);
                }
                else
                {
                    // A string naming no constant raises a Lua error and pushes nothing.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.ViewMarchingType!");
                }
            }
            else
            {
                // Any argument type other than number or string ends here.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ViewMarchingType! Expect number or string, got + " + lua_type);
            }
            // Exactly one value, the pushed enum, is returned to Lua.
            return 1;
        }
        
		
    }
    
}
