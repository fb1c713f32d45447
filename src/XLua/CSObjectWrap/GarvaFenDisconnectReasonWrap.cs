#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using LuaDLL = UniLua.Lua;
using LuaState = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using LuaDLL = XLua.LuaDLL.Lua;
using LuaState = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class GarvaFenDisconnectReasonWrap
    {
        private static LuaCSFunction cast_from = null;
        
        public static void __Register(LuaState L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type enumType = typeof(GarvaFen.DisconnectReason);
            Utils.BeginObjectRegister(enumType, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(enumType, L, translator, null, null,
                null, null,  null);

            Utils.BeginClassRegister(enumType, L, null, 7, 0, 0);
            
            Utils.RegisterObject(L, translator, -4, "NONE", GarvaFen.DisconnectReason.NONE);
            Utils.RegisterObject(L, translator, -4, "DATA_EMPTY", GarvaFen.DisconnectReason.DATA_EMPTY);
            Utils.RegisterObject(L, translator, -4, "READING_ERROR", GarvaFen.DisconnectReason.READING_ERROR);
            Utils.RegisterObject(L, translator, -4, "DISCONNECTED", GarvaFen.DisconnectReason.DISCONNECTED);
            Utils.RegisterObject(L, translator, -4, "SENDING_ERROR", GarvaFen.DisconnectReason.SENDING_ERROR);
            Utils.RegisterObject(L, translator, -4, "PROTOCOLREADING_ERROR", GarvaFen.DisconnectReason.PROTOCOLREADING_ERROR);
            
			if (cast_from == null)
			{
				cast_from = new LuaCSFunction(__CastFrom);
			}
			
			Utils.RegisterFunc(L, -4, "__CastFrom", cast_from);
            Utils.EndClassRegister(enumType, L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(LuaState L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushGarvaFenDisconnectReason(L, (GarvaFen.DisconnectReason)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushGarvaFenDisconnectReason(L, GarvaFen.DisconnectReason.NONE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DATA_EMPTY"))
				{
					translator.PushGarvaFenDisconnectReason(L, GarvaFen.DisconnectReason.DATA_EMPTY);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "READING_ERROR"))
				{
					translator.PushGarvaFenDisconnectReason(L, GarvaFen.DisconnectReason.READING_ERROR);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DISCONNECTED"))
				{
					translator.PushGarvaFenDisconnectReason(L, GarvaFen.DisconnectReason.DISCONNECTED);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SENDING_ERROR"))
				{
					translator.PushGarvaFenDisconnectReason(L, GarvaFen.DisconnectReason.SENDING_ERROR);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PROTOCOLREADING_ERROR"))
				{
					translator.PushGarvaFenDisconnectReason(L, GarvaFen.DisconnectReason.PROTOCOLREADING_ERROR);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for GarvaFen.DisconnectReason!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.DisconnectReason! Expect number or string, got + " + lua_type);
			}
			
            return 1;
        }
	}
}
