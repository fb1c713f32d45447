/*
 * Exposes the EnumWordColor enum to Lua. __Register builds a class table with its thirty members,
 * None, seven Quality names and eleven each of the TxtBright and TxtDark names, plus a __CastFrom
 * converter. The object half registers nothing, so enum instances carry no methods or properties
 * in Lua. __CastFrom converts a Lua number by a direct cast, or a string by comparing it against
 * every member name in declaration order, and raises a Lua error otherwise. Both methods look up
 * the ObjectTranslator for their state from the shared pool on each call.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumWordColorWrap
    {
        /// <summary>
        /// Needs to run for a Lua state before scripts use EnumWordColor fields or call __CastFrom.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumWordColor), L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumWordColor), L, translator, null, null, 
			    null, null, null);

		    // 31 is the thirty member fields plus __CastFrom. A new member needs both a
		    // RegisterObject line and a matching bump here.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumWordColor), L, null, 31, 0, 0);
			// The -4 is relative to the stack top left by BeginClassRegister, so no extra pushes
			// or pops may occur until EndClassRegister.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumWordColor.None);
			// The seven Quality names follow None, in the same order that __CastFrom checks them.
			Utils.RegisterObject(L, translator, -4, "QualityWhite", SLGGame.RefData.EnumWordColor.QualityWhite);
			Utils.RegisterObject(L, translator, -4, "QualityGreen", SLGGame.RefData.EnumWordColor.QualityGreen);
			Utils.RegisterObject(L, translator, -4, "QualityBlue", SLGGame.RefData.EnumWordColor.QualityBlue);
			Utils.RegisterObject(L, translator, -4, "QualityPurple", SLGGame.RefData.EnumWordColor.QualityPurple);
			Utils.RegisterObject(L, translator, -4, "QualityOrange", SLGGame.RefData.EnumWordColor.QualityOrange);
			Utils.RegisterObject(L, translator, -4, "QualityRed", SLGGame.RefData.EnumWordColor.QualityRed);
			Utils.RegisterObject(L, translator, -4, "QualityYellow", SLGGame.RefData.EnumWordColor.QualityYellow);
			// The eleven TxtBright names share their suffixes with the eleven TxtDark names that
			// follow.
			Utils.RegisterObject(L, translator, -4, "TxtBrightWorld", SLGGame.RefData.EnumWordColor.TxtBrightWorld);
			Utils.RegisterObject(L, translator, -4, "TxtBrightNum", SLGGame.RefData.EnumWordColor.TxtBrightNum);
			Utils.RegisterObject(L, translator, -4, "TxtBrightWhite", SLGGame.RefData.EnumWordColor.TxtBrightWhite);
			Utils.RegisterObject(L, translator, -4, "TxtBrightBlack", SLGGame.RefData.EnumWordColor.TxtBrightBlack);
			Utils.RegisterObject(L, translator, -4, "TxtBrightGray", SLGGame.RefData.EnumWordColor.TxtBrightGray);
			Utils.RegisterObject(L, translator, -4, "TxtBrightGreen", SLGGame.RefData.EnumWordColor.TxtBrightGreen);
			Utils.RegisterObject(L, translator, -4, "TxtBrightBlue", SLGGame.RefData.EnumWordColor.TxtBrightBlue);
			Utils.RegisterObject(L, translator, -4, "TxtBrightPurple", SLGGame.RefData.EnumWordColor.TxtBrightPurple);
			Utils.RegisterObject(L, translator, -4, "TxtBrightOrange", SLGGame.RefData.EnumWordColor.TxtBrightOrange);
			Utils.RegisterObject(L, translator, -4, "TxtBrightRed", SLGGame.RefData.EnumWordColor.TxtBrightRed);
			Utils.RegisterObject(L, translator, -4, "TxtBrightYellow", SLGGame.RefData.EnumWordColor.TxtBrightYellow);
			// The TxtDark group mirrors the TxtBright suffixes, from World through Yellow.
			Utils.RegisterObject(L, translator, -4, "TxtDarkWorld", SLGGame.RefData.EnumWordColor.TxtDarkWorld);
			Utils.RegisterObject(L, translator, -4, "TxtDarkNum", SLGGame.RefData.EnumWordColor.TxtDarkNum);
			Utils.RegisterObject(L, translator, -4, "TxtDarkWhite", SLGGame.RefData.EnumWordColor.TxtDarkWhite);
			Utils.RegisterObject(L, translator, -4, "TxtDarkBlack", SLGGame.RefData.EnumWordColor.TxtDarkBlack);
			Utils.RegisterObject(L, translator, -4, "TxtDarkGray", SLGGame.RefData.EnumWordColor.TxtDarkGray);
			Utils.RegisterObject(L, translator, -4, "TxtDarkGreen", SLGGame.RefData.EnumWordColor.TxtDarkGreen);
			Utils.RegisterObject(L, translator, -4, "TxtDarkBlue", SLGGame.RefData.EnumWordColor.TxtDarkBlue);
			Utils.RegisterObject(L, translator, -4, "TxtDarkPurple", SLGGame.RefData.EnumWordColor.TxtDarkPurple);
			Utils.RegisterObject(L, translator, -4, "TxtDarkOrange", SLGGame.RefData.EnumWordColor.TxtDarkOrange);
			Utils.RegisterObject(L, translator, -4, "TxtDarkRed", SLGGame.RefData.EnumWordColor.TxtDarkRed);
			Utils.RegisterObject(L, translator, -4, "TxtDarkYellow", SLGGame.RefData.EnumWordColor.TxtDarkYellow);
			// Registered after the thirty values, so Lua sees __CastFrom as one more field of the
			// same table.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			// Closes the class section opened by BeginClassRegister once every field has been
			// added.
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumWordColor), L, translator);
		}
		
		/// <summary>
		/// Takes its input from stack slot 1 and, on success, pushes a single EnumWordColor and
		/// returns 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            // The translator is looked up on each call, so it always matches the state passed in
            // L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the Lua type decides the path: a string holding digits is still LUA_TSTRING and
            // goes to name matching.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The cast does no range check, so 500 yields an EnumWordColor holding 500 whether
                // or not a member has that value.
                translator.PushSLGGameRefDataEnumWordColor(L, (SLGGame.RefData.EnumWordColor)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string runs through up to thirty checks one by one. TxtDarkRed is the 29th
                // name, so it matches only after 28 failed comparisons, while the number path
                // needs none.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.None);
                    return 1;
                }
                
                // The Quality checks run second through eighth, right after None.
                if (LuaAPI.xlua_is_eq_str(L, 1, "QualityWhite"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.QualityWhite);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "QualityGreen"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.QualityGreen);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "QualityBlue"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.QualityBlue);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "QualityPurple"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.QualityPurple);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "QualityOrange"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.QualityOrange);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "QualityRed"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.QualityRed);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "QualityYellow"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.QualityYellow);
                    return 1;
                }
                
                // The TxtBright checks occupy positions nine through nineteen.
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtBrightWorld"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtBrightWorld);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtBrightNum"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtBrightNum);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtBrightWhite"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtBrightWhite);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtBrightBlack"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtBrightBlack);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtBrightGray"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtBrightGray);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtBrightGreen"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtBrightGreen);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtBrightBlue"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtBrightBlue);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtBrightPurple"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtBrightPurple);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtBrightOrange"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtBrightOrange);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtBrightRed"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtBrightRed);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtBrightYellow"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtBrightYellow);
                    return 1;
                }
                
                // The TxtDark checks occupy positions twenty through thirty.
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtDarkWorld"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtDarkWorld);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtDarkNum"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtDarkNum);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtDarkWhite"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtDarkWhite);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtDarkBlack"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtDarkBlack);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtDarkGray"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtDarkGray);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtDarkGreen"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtDarkGreen);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtDarkBlue"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtDarkBlue);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtDarkPurple"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtDarkPurple);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtDarkOrange"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtDarkOrange);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtDarkRed"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtDarkRed);
                    return 1;
                }
                
                // This is the last name tried. A string that fails here has been compared against
                // all thirty names.
                if (LuaAPI.xlua_is_eq_str(L, 1, "TxtDarkYellow"))
                {
                    translator.PushSLGGameRefDataEnumWordColor(L, SLGGame.RefData.EnumWordColor.TxtDarkYellow);
                    return 1;
                }
                
                // Raised for any unmatched string, such as "7" or a name with different spelling.
                return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumWordColor!");
            }
            else
            {
                // Reached for nil, booleans, tables, functions, userdata and a missing argument.
                // The message reports the LuaTypes value that was received.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumWordColor! Expect number or string, got + " + lua_type);
            }
        }
    }
}
