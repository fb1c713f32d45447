/*
 * Makes the C# enum EWCGEventType usable from Lua. __Register fills a Lua class table with each of
 * the 13 named constants and a __CastFrom function. __CastFrom turns a Lua number or name string
 * into an enum value and pushes it back onto the Lua stack. Both methods look up the
 * ObjectTranslator bound to the given Lua state, so __Register must run on that state before Lua
 * code reads a constant or calls __CastFrom.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGEventTypeWrap 
    {
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGEventType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGEventType), L, translator, null, null, null, null, null);

            // The 14 equals the class fields added below, 13 constants plus __CastFrom. The null
            // creator means Lua cannot construct the type by calling the class table.
            Utils.BeginClassRegister(typeof(EWCGEventType), L, null, 14, 0, 0);
			// Index -4 reaches the class table that BeginClassRegister left on the stack, so these
			// calls must stay between BeginClassRegister and EndClassRegister.
			Utils.RegisterObject(L, translator, -4, "ATTACKED", EWCGEventType.ATTACKED);
			Utils.RegisterObject(L, translator, -4, "IMPORTANT_ATTACKED", EWCGEventType.IMPORTANT_ATTACKED);
			Utils.RegisterObject(L, translator, -4, "MINERAL_OCCUPIED", EWCGEventType.MINERAL_OCCUPIED);
			Utils.RegisterObject(L, translator, -4, "VIEW_ENEMY", EWCGEventType.VIEW_ENEMY);
			Utils.RegisterObject(L, translator, -4, "ALLY_ATTACKED", EWCGEventType.ALLY_ATTACKED);
			Utils.RegisterObject(L, translator, -4, "HERO_KILLED", EWCGEventType.HERO_KILLED);
			Utils.RegisterObject(L, translator, -4, "HERO_DEAD", EWCGEventType.HERO_DEAD);
			Utils.RegisterObject(L, translator, -4, "HERO_UNLOCKED", EWCGEventType.HERO_UNLOCKED);
			Utils.RegisterObject(L, translator, -4, "HERO_RELIVE", EWCGEventType.HERO_RELIVE);
			Utils.RegisterObject(L, translator, -4, "BUILDING_3DOPERATION", EWCGEventType.BUILDING_3DOPERATION);
			Utils.RegisterObject(L, translator, -4, "UNIT_PRODUCED", EWCGEventType.UNIT_PRODUCED);
			Utils.RegisterObject(L, translator, -4, "UNIT_RECYLE", EWCGEventType.UNIT_RECYLE);
			Utils.RegisterObject(L, translator, -4, "NORMAL_BEKILL", EWCGEventType.NORMAL_BEKILL);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGEventType), L, translator);
        }
		
		
        
        
		/// <summary>
		/// The attribute lets the static method be passed to native Lua as a callback in AOT builds
		/// such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast with no range check. 3 and 99 are both accepted, and 99
                // yields an enum value that matches none of the registered names.
                translator.PushEWCGEventType(L, (EWCGEventType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The whole string must match exactly, so IMPORTANT_ATTACKED never satisfies this
                // test, while attacked in lower case falls through to the error branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "ATTACKED"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.ATTACKED);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "IMPORTANT_ATTACKED"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.IMPORTANT_ATTACKED);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MINERAL_OCCUPIED"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.MINERAL_OCCUPIED);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "VIEW_ENEMY"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.VIEW_ENEMY);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ALLY_ATTACKED"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.ALLY_ATTACKED);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HERO_KILLED"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.HERO_KILLED);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HERO_DEAD"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.HERO_DEAD);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HERO_UNLOCKED"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.HERO_UNLOCKED);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HERO_RELIVE"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.HERO_RELIVE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_3DOPERATION"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.BUILDING_3DOPERATION);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNIT_PRODUCED"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.UNIT_PRODUCED);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNIT_RECYLE"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.UNIT_RECYLE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NORMAL_BEKILL"))
                {
                    translator.PushEWCGEventType(L, EWCGEventType.NORMAL_BEKILL);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGEventType!");
                }
            }
            else
            {
                // nil, booleans, tables and userdata land here. A numeric string such as "3" does
                // not: lua_type reports it as a string, so it fails every name test and raises the
                // error at 107.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGEventType! Expect number or string, got + " + lua_type);
            }
			// Every branch that reaches this line pushed exactly one value, which is returned to
			// Lua.
			return 1;
        }
    }
}
