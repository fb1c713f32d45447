/*
 * Exposes the SLGGame.RefData.EnumAppType enum to Lua scripts run through xLua. __Register builds
 * the Lua-side type with no instance members, then fills its class table with the five constants
 * and a __CastFrom function. __CastFrom turns a Lua number or a member-name string into the enum
 * and pushes it back. Both methods look up the ObjectTranslator tied to the Lua state they are
 * given.
 */
using System;
using UnityEngine;
using XLua;
using SLGGame;
using SLGGame.RefData;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumAppTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts leave the instance side without methods, getters or setters, because
			// enum values expose nothing for Lua to call.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumAppType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumAppType), L, translator, null, null, null, null, null);

            // The 6 is a size hint for the class table: five constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumAppType), L, null, 6, 0, 0);
			// -4 addresses the class table set up by BeginClassRegister, so each registration must
			// stay between the Begin and End calls.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumAppType.None);
			Utils.RegisterObject(L, translator, -4, "MagicGun", SLGGame.RefData.EnumAppType.MagicGun);
			Utils.RegisterObject(L, translator, -4, "LandShip", SLGGame.RefData.EnumAppType.LandShip);
			Utils.RegisterObject(L, translator, -4, "RocketCar", SLGGame.RefData.EnumAppType.RocketCar);
			Utils.RegisterObject(L, translator, -4, "MagicWheel", SLGGame.RefData.EnumAppType.MagicWheel);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumAppType), L, translator);
        }

		
		
		
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is narrowed to sbyte before the enum cast and is not checked against
                // declared members. For example, 3 gives whichever member has value 3, and 200
                // wraps to -56.
                translator.PushSLGGameRefDataEnumAppType(L, (SLGGame.RefData.EnumAppType)(sbyte)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumAppType(L, SLGGame.RefData.EnumAppType.None);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MagicGun"))
				{
					translator.PushSLGGameRefDataEnumAppType(L, SLGGame.RefData.EnumAppType.MagicGun);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LandShip"))
				{
					translator.PushSLGGameRefDataEnumAppType(L, SLGGame.RefData.EnumAppType.LandShip);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RocketCar"))
				{
					translator.PushSLGGameRefDataEnumAppType(L, SLGGame.RefData.EnumAppType.RocketCar);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MagicWheel"))
				{
					translator.PushSLGGameRefDataEnumAppType(L, SLGGame.RefData.EnumAppType.MagicWheel);
				}
				else
				{
					// luaL_error raises a Lua error, so this return value only satisfies the
					// signature.
					return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumAppType!");
				}
            }
			else
			{
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumAppType! Expect number or string, got + " + lua_type);
			}

            
            // One value, the enum, is left on the stack as the result.
            return 1;
        }
    }
}
