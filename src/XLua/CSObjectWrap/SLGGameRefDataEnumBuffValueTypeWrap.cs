/*
 * Makes the EnumBuffValueType enum usable from Lua via xLua. __Register leaves the instance side
 * empty and fills the class table with the three named values and a __CastFrom function.
 * __CastFrom turns a Lua number or exact name string into the enum and pushes it onto the stack,
 * raising a Lua error for any other input.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumBuffValueTypeWrap
    {
        public SLGGameRefDataEnumBuffValueTypeWrap()
        {
        }
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumBuffValueType), L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumBuffValueType), L, translator, null, null, 
			    null, null, null);

			// The 4 counts the class entries added below, three values plus __CastFrom, and has to
			// stay in step with them.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumBuffValueType), L, null, 4, 0, 0);
			// Each entry uses the relative stack index -4 set up by BeginClassRegister, so nothing
			// else may be pushed between these registrations.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumBuffValueType.None);
			Utils.RegisterObject(L, translator, -4, "Value", SLGGame.RefData.EnumBuffValueType.Value);
			Utils.RegisterObject(L, translator, -4, "Percent", SLGGame.RefData.EnumBuffValueType.Percent);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumBuffValueType), L, translator);
        }

		/// <summary>
		/// Reads stack slot 1 and dispatches on its Lua type: number, string, or error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // There is no range check, so 5 becomes an enum value with no named member instead
                // of failing.
                translator.PushSLGGameRefDataEnumBuffValueType(L, (SLGGame.RefData.EnumBuffValueType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                {
                    string __gen_str = LuaAPI.lua_tostring(L, 1);
                    // Names compare exactly and case-sensitively, so "percent" falls through to
                    // the error.
                    if (__gen_str == "None")
                        translator.PushSLGGameRefDataEnumBuffValueType(L, SLGGame.RefData.EnumBuffValueType.None);
                    else if (__gen_str == "Value")
                        translator.PushSLGGameRefDataEnumBuffValueType(L, SLGGame.RefData.EnumBuffValueType.Value);
                    else if (__gen_str == "Percent")
                        translator.PushSLGGameRefDataEnumBuffValueType(L, SLGGame.RefData.EnumBuffValueType.Percent);
                    else
                        return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumBuffValueType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumBuffValueType! Expect number or string, got + " +  lua_type);
            }
            
            // Returns one value, the enum just pushed.
            return 1;
        }
    }
}
