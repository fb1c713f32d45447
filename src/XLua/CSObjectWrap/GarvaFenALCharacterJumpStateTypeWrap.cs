/*
 * Exposes GarvaFen.ALCharacterJumpStateType to Lua as a class table that holds its three named
 * values and a __CastFrom converter. __Register builds the table once per Lua state. __CastFrom
 * later maps a Lua number or a member-name string to the enum and pushes it back as its single
 * result.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GarvaFenALCharacterJumpStateTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
// Finds this state's translator, then opens an instance registration with zero methods, getters
// and setters, because the enum has no instance members to expose.
ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);            Utils.BeginObjectRegister(typeof(GarvaFen.ALCharacterJumpStateType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GarvaFen.ALCharacterJumpStateType), L, translator, null, null, 
                null, null, null);


            // The count 4 is the three constants plus __CastFrom added below.
            Utils.BeginClassRegister(typeof(GarvaFen.ALCharacterJumpStateType), L, null, 4, 0, 0);
            
            // All entries use stack slot -4, the class table opened just above.
            Utils.RegisterObject(L, translator, -4, "READY", GarvaFen.ALCharacterJumpStateType.READY);
            
            Utils.RegisterObject(L, translator, -4, "JUMPING", GarvaFen.ALCharacterJumpStateType.JUMPING);
            
            Utils.RegisterObject(L, translator, -4, "LANDED", GarvaFen.ALCharacterJumpStateType.LANDED);
            
            
            // Added after the constants and before EndClassRegister closes the table.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);

			
            Utils.EndClassRegister(typeof(GarvaFen.ALCharacterJumpStateType), L, translator);
        }

        
        /// <summary>
        /// Lets native Lua invoke this static method under ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Any integer is cast straight to the enum. A value outside READY, JUMPING and
				// LANDED still converts, to an unnamed value.
				translator.PushGarvaFenALCharacterJumpStateType(L, (GarvaFen.ALCharacterJumpStateType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // A string must equal one of the three names. Otherwise a Lua error is raised.
                if (LuaAPI.xlua_is_eq_str(L, 1, "READY"))
                    translator.PushGarvaFenALCharacterJumpStateType(L, GarvaFen.ALCharacterJumpStateType.READY);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "JUMPING"))
                    translator.PushGarvaFenALCharacterJumpStateType(L, GarvaFen.ALCharacterJumpStateType.JUMPING);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LANDED"))
                    translator.PushGarvaFenALCharacterJumpStateType(L, GarvaFen.ALCharacterJumpStateType.LANDED);
                else
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.ALCharacterJumpStateType!");
			}
			else
			{
				// Any type other than number or string is rejected, including an enum value that
				// is already converted. luaL_error raises, so this return is never a normal
				// result.
				return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.ALCharacterJumpStateType! Expect number or string, got + " + lua_type);
			}
            
            // One value, the pushed enum, is returned to Lua.
            return 1;
        }
    }
}
