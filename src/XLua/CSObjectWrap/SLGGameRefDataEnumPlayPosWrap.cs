/*
 * Exposes SLGGame.RefData.EnumPlayPos to Lua. __Register adds None, FOOT, CENTER and HEAD plus
 * __CastFrom to the enum's class table. __CastFrom turns a Lua number or one of those names at
 * argument 1 into an enum value on the Lua stack. Both look up the ObjectTranslator belonging to
 * the Lua state L.
 */
#pragma warning disable 219
#pragma warning disable 1591

namespace XLua.CSObjectWrap
{
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    
    public class SLGGameRefDataEnumPlayPosWrap
    {
        public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumPlayPos), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumPlayPos), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumPlayPos), L, null, 5, 0, 0);
			// Member names keep their mixed case, so Lua must write None but FOOT, CENTER and
			// HEAD, both here and in __CastFrom.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumPlayPos.None);
			Utils.RegisterObject(L, translator, -4, "FOOT", SLGGame.RefData.EnumPlayPos.FOOT);
			Utils.RegisterObject(L, translator, -4, "CENTER", SLGGame.RefData.EnumPlayPos.CENTER);
			Utils.RegisterObject(L, translator, -4, "HEAD", SLGGame.RefData.EnumPlayPos.HEAD);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumPlayPos), L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // Only the low byte of the integer survives the sbyte cast, so 256 becomes 0 and
			    // 384 becomes -128; both are pushed without a range check.
			    translator.PushSLGGameRefDataEnumPlayPos(L, (SLGGame.RefData.EnumPlayPos)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if((lua_type == LuaTypes.LUA_TSTRING))
			{
				if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumPlayPos(L, SLGGame.RefData.EnumPlayPos.None);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "FOOT"))
				{
					translator.PushSLGGameRefDataEnumPlayPos(L, SLGGame.RefData.EnumPlayPos.FOOT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "CENTER"))
				{
					translator.PushSLGGameRefDataEnumPlayPos(L, SLGGame.RefData.EnumPlayPos.CENTER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "HEAD"))
				{
					translator.PushSLGGameRefDataEnumPlayPos(L, SLGGame.RefData.EnumPlayPos.HEAD);
				}
			    else
			    {
			        // Unmatched strings, including "none" in lower case, raise a Lua error.
			        return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumPlayPos!");
			    }
			}
			else
			{
			    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumPlayPos! Expect number or string, got + " + lua_type);
			}
			
			// One value, the pushed enum, is returned to Lua.
			return 1;
        }
    }
}
