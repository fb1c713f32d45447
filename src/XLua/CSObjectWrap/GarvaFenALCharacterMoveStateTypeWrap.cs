/*
 * Exposes GarvaFen.ALCharacterMoveStateType to Lua. __Register places its five named values and a
 * __CastFrom function in a class table for the current Lua state. __CastFrom accepts either a
 * number, cast directly, or one of the five member names, and pushes the resulting enum as its
 * only return value. Any other input ends in a Lua error instead of a result.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GarvaFenALCharacterMoveStateTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
// Looks up the translator for this Lua state. The instance side is then opened with all counts
// zero, so no per-value methods or properties are registered.
ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);            Utils.BeginObjectRegister(typeof(GarvaFen.ALCharacterMoveStateType), L, translator, 0, 0, 0, 0, -1);
            // Null lists here match the zero counts passed to BeginObjectRegister.
            Utils.EndObjectRegister(typeof(GarvaFen.ALCharacterMoveStateType), L, translator, null, null, 
                null, null, null);


            // 6 equals the five constants plus __CastFrom registered below.
            Utils.BeginClassRegister(typeof(GarvaFen.ALCharacterMoveStateType), L, null, 6, 0, 0);
            
            // Each constant goes into the table at stack slot -4, the same slot for every
            // registration in this method.
            Utils.RegisterObject(L, translator, -4, "NONE", GarvaFen.ALCharacterMoveStateType.NONE);
            
            Utils.RegisterObject(L, translator, -4, "IDLE", GarvaFen.ALCharacterMoveStateType.IDLE);
            
            Utils.RegisterObject(L, translator, -4, "MOVE", GarvaFen.ALCharacterMoveStateType.MOVE);
            
            Utils.RegisterObject(L, translator, -4, "JUMP", GarvaFen.ALCharacterMoveStateType.JUMP);
            
            Utils.RegisterObject(L, translator, -4, "MOVEMENT", GarvaFen.ALCharacterMoveStateType.MOVEMENT);
            
            
            // The converter sits beside the constants in the same class table.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);

			
            Utils.EndClassRegister(typeof(GarvaFen.ALCharacterMoveStateType), L, translator);
        }

        
        /// <summary>
        /// Required so native Lua can call this static method back under ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			// Only the first argument decides the result.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// No bounds check: for example, -5 converts to an enum value with no name.
				translator.PushGarvaFenALCharacterMoveStateType(L, (GarvaFen.ALCharacterMoveStateType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Each name is checked in turn; "MOVEMENT" matches only its own branch and yields
                // MOVEMENT.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                    translator.PushGarvaFenALCharacterMoveStateType(L, GarvaFen.ALCharacterMoveStateType.NONE);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "IDLE"))
                    translator.PushGarvaFenALCharacterMoveStateType(L, GarvaFen.ALCharacterMoveStateType.IDLE);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MOVE"))
                    translator.PushGarvaFenALCharacterMoveStateType(L, GarvaFen.ALCharacterMoveStateType.MOVE);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "JUMP"))
                    translator.PushGarvaFenALCharacterMoveStateType(L, GarvaFen.ALCharacterMoveStateType.JUMP);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MOVEMENT"))
                    translator.PushGarvaFenALCharacterMoveStateType(L, GarvaFen.ALCharacterMoveStateType.MOVEMENT);
                else
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.ALCharacterMoveStateType!");
			}
			else
			{
				// Nil, tables, booleans and userdata reach this branch. luaL_error raises the
				// error, and the return only satisfies C#.
				return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.ALCharacterMoveStateType! Expect number or string, got + " + lua_type);
			}
            
            // One pushed value is handed back to Lua.
            return 1;
        }
    }
}
