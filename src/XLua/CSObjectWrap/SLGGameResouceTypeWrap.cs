/*
 * Exposes SLGGame.ResouceType to Lua with no named members. The class table holds only __CastFrom,
 * which accepts a number alone and casts it to the enum.
 */
using System;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameResouceTypeWrap
    {
		public static void __Register(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    System.Type type = typeof(SLGGame.ResouceType);
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The count 1 covers just __CastFrom, as no enum values are registered.
		    Utils.BeginClassRegister(type, L, null, 1, 0, 0);
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
		    
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		    // Strings are not matched here; any non-number, including a member name, raises the
		    // error below.
		    if (lua_type == LuaTypes.LUA_TNUMBER)
		    {
		        translator.PushSLGGameResouceType(L, (SLGGame.ResouceType)LuaAPI.xlua_tointeger(L, 1));
		    }
		    else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ResouceType! Expect number or string, got + " + lua_type);
            }
			
			return 1;
		}
		
		
		
    }
}
