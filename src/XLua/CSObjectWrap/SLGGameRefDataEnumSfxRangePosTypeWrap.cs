/*
 * Exposes SLGGame.RefData.EnumSfxRangePosType to Lua. __Register puts NONE, Target and Pos plus
 * __CastFrom in the enum's class table. __CastFrom converts a Lua number or one of those names at
 * argument 1 into an enum value pushed on the stack. Both use the ObjectTranslator tied to the Lua
 * state L.
 */
#pragma warning disable 219
#pragma warning disable 1591

namespace XLua.CSObjectWrap
{
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    
    public class SLGGameRefDataEnumSfxRangePosTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumSfxRangePosType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumSfxRangePosType), L, translator, null, null, 
			    null, null, null);

		    // The 4 is the count of class fields registered below: three values and __CastFrom.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumSfxRangePosType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.RefData.EnumSfxRangePosType.NONE);
			Utils.RegisterObject(L, translator, -4, "Target", SLGGame.RefData.EnumSfxRangePosType.Target);
			Utils.RegisterObject(L, translator, -4, "Pos", SLGGame.RefData.EnumSfxRangePosType.Pos);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumSfxRangePosType), L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The integer is narrowed to sbyte, so 1000 wraps to -24 and is pushed even if no
			    // member has that value.
			    translator.PushSLGGameRefDataEnumSfxRangePosType(L, (SLGGame.RefData.EnumSfxRangePosType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if((lua_type == LuaTypes.LUA_TSTRING))
			{
				// Matches are exact and case-sensitive, so NONE is upper case but Target and Pos
				// are not.
				if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushSLGGameRefDataEnumSfxRangePosType(L, SLGGame.RefData.EnumSfxRangePosType.NONE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Target"))
				{
					translator.PushSLGGameRefDataEnumSfxRangePosType(L, SLGGame.RefData.EnumSfxRangePosType.Target);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Pos"))
				{
					translator.PushSLGGameRefDataEnumSfxRangePosType(L, SLGGame.RefData.EnumSfxRangePosType.Pos);
				}
			    else
			    {
			        return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumSfxRangePosType!");
			    }
			}
			else
			{
			    // Any argument type other than number or string, nil included, raises a Lua error
			    // naming that type.
			    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumSfxRangePosType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
    }
}
