/*
 * Exposes GarvaFen.ALGUIWndPositionSetting to Lua. __Register fills a class table with its nine
 * named positions and a __CastFrom converter for the current Lua state. __CastFrom reads argument
 * 1: a number is cast directly to the enum, and a string is matched against the nine names in
 * turn. The matching value is pushed as the single result, and any other input raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GarvaFenALGUIWndPositionSettingWrap
    {
        public static void __Register(System.IntPtr L)
        {
// Finds this state's translator and opens instance registration with zero methods, getters and
// setters.
ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);            Utils.BeginObjectRegister(typeof(GarvaFen.ALGUIWndPositionSetting), L, translator, 0, 0, 0, 0, -1);
            // The null lists here match those zero counts, so positions get no instance members in
            // Lua.
            Utils.EndObjectRegister(typeof(GarvaFen.ALGUIWndPositionSetting), L, translator, null, null, 
                null, null, null);


            // The count 10 is the nine position constants plus __CastFrom registered below.
            Utils.BeginClassRegister(typeof(GarvaFen.ALGUIWndPositionSetting), L, null, 10, 0, 0);
            
            // All nine constants go into the same table at stack slot -4.
            Utils.RegisterObject(L, translator, -4, "LEFT_TOP", GarvaFen.ALGUIWndPositionSetting.LEFT_TOP);
            
            Utils.RegisterObject(L, translator, -4, "LEFT_MID", GarvaFen.ALGUIWndPositionSetting.LEFT_MID);
            
            Utils.RegisterObject(L, translator, -4, "LEFT_BOTTOM", GarvaFen.ALGUIWndPositionSetting.LEFT_BOTTOM);
            
            Utils.RegisterObject(L, translator, -4, "MID_TOP", GarvaFen.ALGUIWndPositionSetting.MID_TOP);
            
            Utils.RegisterObject(L, translator, -4, "MID_MID", GarvaFen.ALGUIWndPositionSetting.MID_MID);
            
            Utils.RegisterObject(L, translator, -4, "MID_BOTTOM", GarvaFen.ALGUIWndPositionSetting.MID_BOTTOM);
            
            Utils.RegisterObject(L, translator, -4, "RIGHT_TOP", GarvaFen.ALGUIWndPositionSetting.RIGHT_TOP);
            
            Utils.RegisterObject(L, translator, -4, "RIGHT_MID", GarvaFen.ALGUIWndPositionSetting.RIGHT_MID);
            
            Utils.RegisterObject(L, translator, -4, "RIGHT_BOTTOM", GarvaFen.ALGUIWndPositionSetting.RIGHT_BOTTOM);
            
            
            // The converter is added to the table after the constants.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);

			
            // Must come after every registration above, which all fall between the Begin and End
            // calls.
            Utils.EndClassRegister(typeof(GarvaFen.ALGUIWndPositionSetting), L, translator);
        }

        
        /// <summary>
        /// Marks the method so native Lua can call back into it under ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			// The type of argument 1 alone picks the branch.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The cast does no range check, so a number outside the nine members still
				// converts, to an unnamed value.
				translator.PushGarvaFenALGUIWndPositionSetting(L, (GarvaFen.ALGUIWndPositionSetting)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Checks run in the order below. For example, "MID_MID" fails the first four
                // comparisons and matches the fifth, pushing MID_MID.
                if (LuaAPI.xlua_is_eq_str(L, 1, "LEFT_TOP"))
                    translator.PushGarvaFenALGUIWndPositionSetting(L, GarvaFen.ALGUIWndPositionSetting.LEFT_TOP);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LEFT_MID"))
                    translator.PushGarvaFenALGUIWndPositionSetting(L, GarvaFen.ALGUIWndPositionSetting.LEFT_MID);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LEFT_BOTTOM"))
                    translator.PushGarvaFenALGUIWndPositionSetting(L, GarvaFen.ALGUIWndPositionSetting.LEFT_BOTTOM);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MID_TOP"))
                    translator.PushGarvaFenALGUIWndPositionSetting(L, GarvaFen.ALGUIWndPositionSetting.MID_TOP);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MID_MID"))
                    translator.PushGarvaFenALGUIWndPositionSetting(L, GarvaFen.ALGUIWndPositionSetting.MID_MID);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MID_BOTTOM"))
                    translator.PushGarvaFenALGUIWndPositionSetting(L, GarvaFen.ALGUIWndPositionSetting.MID_BOTTOM);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RIGHT_TOP"))
                    translator.PushGarvaFenALGUIWndPositionSetting(L, GarvaFen.ALGUIWndPositionSetting.RIGHT_TOP);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RIGHT_MID"))
                    translator.PushGarvaFenALGUIWndPositionSetting(L, GarvaFen.ALGUIWndPositionSetting.RIGHT_MID);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RIGHT_BOTTOM"))
                    translator.PushGarvaFenALGUIWndPositionSetting(L, GarvaFen.ALGUIWndPositionSetting.RIGHT_BOTTOM);
                else
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.ALGUIWndPositionSetting!");
			}
			else
			{
				// Every other Lua type lands here, including a position value that is already
				// converted. luaL_error raises, so the return only satisfies C#.
				return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.ALGUIWndPositionSetting! Expect number or string, got + " + lua_type);
			}
            
            // Returns one value to Lua: the pushed position.
            return 1;
        }
    }
}
