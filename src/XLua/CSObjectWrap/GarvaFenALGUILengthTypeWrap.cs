/*
 * Exposes GarvaFen.ALGUILengthType to Lua through a class table with its three named values and a
 * __CastFrom function. __Register sets this up for one Lua state. __CastFrom later converts a
 * number or a member-name string into the enum, pushes it, and returns one result.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GarvaFenALGUILengthTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
// Looks up the translator for this state and opens instance registration with all counts zero.
ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);            Utils.BeginObjectRegister(typeof(GarvaFen.ALGUILengthType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GarvaFen.ALGUILengthType), L, translator, null, null, 
                null, null, null);


            // The count 4 equals PARENT_PERCENT, NUM and CUT_NUM plus __CastFrom.
            Utils.BeginClassRegister(typeof(GarvaFen.ALGUILengthType), L, null, 4, 0, 0);
            
            // Every entry targets stack slot -4, the class table.
            Utils.RegisterObject(L, translator, -4, "PARENT_PERCENT", GarvaFen.ALGUILengthType.PARENT_PERCENT);
            
            Utils.RegisterObject(L, translator, -4, "NUM", GarvaFen.ALGUILengthType.NUM);
            
            Utils.RegisterObject(L, translator, -4, "CUT_NUM", GarvaFen.ALGUILengthType.CUT_NUM);
            
            
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);

			
            Utils.EndClassRegister(typeof(GarvaFen.ALGUILengthType), L, translator);
        }

        
        /// <summary>
        /// Allows native Lua to call this static method under ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast as is. A value other than the three members still converts,
				// to an unnamed value.
				translator.PushGarvaFenALGUILengthType(L, (GarvaFen.ALGUILengthType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // "NUM" and "CUT_NUM" are separate names, each with its own branch. An unknown
                // string raises an error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "PARENT_PERCENT"))
                    translator.PushGarvaFenALGUILengthType(L, GarvaFen.ALGUILengthType.PARENT_PERCENT);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NUM"))
                    translator.PushGarvaFenALGUILengthType(L, GarvaFen.ALGUILengthType.NUM);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CUT_NUM"))
                    translator.PushGarvaFenALGUILengthType(L, GarvaFen.ALGUILengthType.CUT_NUM);
                else
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.ALGUILengthType!");
			}
			else
			{
				// Non-number, non-string arguments such as nil raise a Lua error. The return only
				// satisfies C#.
				return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.ALGUILengthType! Expect number or string, got + " + lua_type);
			}
            
            // One result, the pushed enum.
            return 1;
        }
    }
}
