/*
 * Exposes the GarvaFen.ALCharacterActionStateType enum to Lua through xLua. __Register gives enum
 * instances no extra members, then fills a class table with one field per enum constant plus a
 * __CastFrom function. __CastFrom turns a Lua number or constant name into the matching enum value
 * and pushes it back onto the Lua stack.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;

    public class GarvaFenALCharacterActionStateTypeWrap 
    {
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four member counts are zero, so enum instances get no methods, getters or
            // setters in Lua.
            Utils.BeginObjectRegister(typeof(GarvaFen.ALCharacterActionStateType), L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(GarvaFen.ALCharacterActionStateType), L, translator, null, null,
                null, null, null);

            // The class table is sized for the six constants plus the __CastFrom entry.
            Utils.BeginClassRegister(typeof(GarvaFen.ALCharacterActionStateType), L, null,
                6 + 1, 0, 0);
			// The index -4 addresses the class table that BeginClassRegister left on the stack.
			Utils.RegisterObject(L, translator, -4, "NONE", GarvaFen.ALCharacterActionStateType.NONE);
			Utils.RegisterObject(L, translator, -4, "IDLE", GarvaFen.ALCharacterActionStateType.IDLE);
			Utils.RegisterObject(L, translator, -4, "LOCK", GarvaFen.ALCharacterActionStateType.LOCK);
			Utils.RegisterObject(L, translator, -4, "ACTION", GarvaFen.ALCharacterActionStateType.ACTION);
			Utils.RegisterObject(L, translator, -4, "INTERRUPT", GarvaFen.ALCharacterActionStateType.INTERRUPT);
			Utils.RegisterObject(L, translator, -4, "DEAD", GarvaFen.ALCharacterActionStateType.DEAD);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(GarvaFen.ALCharacterActionStateType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast without a range check, so a number such as 42 still yields
				// an enum value even though no constant has that number.
				translator.PushGarvaFenALCharacterActionStateType(L, (GarvaFen.ALCharacterActionStateType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are matched against the exact constant names, in declaration order.
				if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushGarvaFenALCharacterActionStateType(L, GarvaFen.ALCharacterActionStateType.NONE);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "IDLE"))
				{
					translator.PushGarvaFenALCharacterActionStateType(L, GarvaFen.ALCharacterActionStateType.IDLE);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LOCK"))
				{
					translator.PushGarvaFenALCharacterActionStateType(L, GarvaFen.ALCharacterActionStateType.LOCK);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTION"))
				{
					translator.PushGarvaFenALCharacterActionStateType(L, GarvaFen.ALCharacterActionStateType.ACTION);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "INTERRUPT"))
				{
					translator.PushGarvaFenALCharacterActionStateType(L, GarvaFen.ALCharacterActionStateType.INTERRUPT);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DEAD"))
				{
					translator.PushGarvaFenALCharacterActionStateType(L, GarvaFen.ALCharacterActionStateType.DEAD);
				}
				else
				{
					// luaL_error raises a Lua error, so the return only satisfies the C#
					// signature.
					return LuaDLL.Lua.luaL_error(L, "invalid string for GarvaFen.ALCharacterActionStateType!");
				}
			}else {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for GarvaFen.ALCharacterActionStateType! Expect number or string, got + " + lua_type);
            }

            // A successful conversion leaves exactly one result on the stack.
            return 1;
        }
        }
    }
