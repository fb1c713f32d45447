/*
 * Makes the EnumBarracksType enum visible to Lua. The enum's three named values and a __CastFrom
 * converter are placed in one class table. __CastFrom accepts a number or one of the three names
 * and pushes the matching enum value. Any other input raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumBarracksTypeWrap
    {
        
        
        static LuaCSFunction CastFrom = null;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.RefData.EnumBarracksType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 4 slots: three values (None, Barracks, MagicBarracks) plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			
            Utils.RegisterObject(L, translator, 0 - 4, "None", SLGGame.RefData.EnumBarracksType.None);
            Utils.RegisterObject(L, translator, 0 - 4, "Barracks", SLGGame.RefData.EnumBarracksType.Barracks);
            Utils.RegisterObject(L, translator, 0 - 4, "MagicBarracks", SLGGame.RefData.EnumBarracksType.MagicBarracks);
            
			// The null check keeps a single cached delegate across every Lua state this wrapper
			// registers into.
			if (CastFrom == null) CastFrom = __CastFrom;
			Utils.RegisterFunc(L, 0 - 4, "__CastFrom", CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}

        /// <summary>
        /// Lets AOT builds marshal this method as a lua_CSFunction that native Lua code can call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1); 
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The narrowing to sbyte wraps large numbers, for example 255 becomes -1. Any
				// in-range integer is accepted whether or not it matches a named value.
				translator.PushSLGGameRefDataEnumBarracksType(L, (SLGGame.RefData.EnumBarracksType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				// Names are tested in declared order, and the first match is pushed. An
				// unrecognised string falls through to the error branch.
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumBarracksType(L, SLGGame.RefData.EnumBarracksType.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Barracks"))
				{
					translator.PushSLGGameRefDataEnumBarracksType(L, SLGGame.RefData.EnumBarracksType.Barracks);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MagicBarracks"))
				{
					translator.PushSLGGameRefDataEnumBarracksType(L, SLGGame.RefData.EnumBarracksType.MagicBarracks);
				}
                else
                {
			        return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumBarracksType!");
                }
            }else
            {
			    // Reached for nil, tables, booleans and every other non-number, non-string
			    // argument.
			    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumBarracksType! Expect number or string, got + " + lua_type);
            }
			
            // Exactly one value, the pushed enum, is returned to Lua.
            return 1;
		}
	}
}
