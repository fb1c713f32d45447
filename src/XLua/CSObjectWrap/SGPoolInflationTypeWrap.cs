/*
 * Exposes the SG.PoolInflationType enum to Lua: __Register publishes INCREMENT and DOUBLE as
 * constants on the class table, and __CastFrom turns a Lua number or member name into an enum
 * value pushed back to Lua. __Register has to run for a Lua state before scripts there can read
 * these names.
 */
using System;
using SG;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SGPoolInflationTypeWrap
	{
		public SGPoolInflationTypeWrap()
		{
			
		}
		
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SG.PoolInflationType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SG.PoolInflationType), L, translator, null, null, null, null, null);

            // The 3 matches the two constants plus the __CastFrom function registered below.
            Utils.BeginClassRegister(typeof(SG.PoolInflationType), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "INCREMENT", SG.PoolInflationType.INCREMENT);
			Utils.RegisterObject(L, translator, -4, "DOUBLE", SG.PoolInflationType.DOUBLE);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SG.PoolInflationType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Any integer is cast as is, so 5 yields a PoolInflationType value of 5 whether or
				// not a member has that value.
				translator.PushSGPoolInflationType(L, (SG.PoolInflationType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				
					if(LuaAPI.xlua_is_eq_str(L, 1, "INCREMENT"))
					{
						translator.PushSGPoolInflationType(L, SG.PoolInflationType.INCREMENT);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "DOUBLE"))
					{
						translator.PushSGPoolInflationType(L, SG.PoolInflationType.DOUBLE);
					}
					else
					{
						// luaL_error raises a Lua error and does not return; the return only
						// satisfies the int signature.
						return LuaAPI.luaL_error(L, "invalid string for SG.PoolInflationType!");
					}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SG.PoolInflationType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
		}
	}
}
