#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MivitoPurchaseEventWrap 
    {
		
		
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushMivitoPurchaseEvent(L, (MivitoPurchaseEvent)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "MIVITOPHPEVENT_PAY_START"))
                {
                    translator.PushMivitoPurchaseEvent(L, MivitoPurchaseEvent.MIVITOPHPEVENT_PAY_START);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GET_PHP_ORDER_ID_START"))
                {
                    translator.PushMivitoPurchaseEvent(L, MivitoPurchaseEvent.GET_PHP_ORDER_ID_START);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GET_PHP_ORDER_ID_SUC"))
                {
                    translator.PushMivitoPurchaseEvent(L, MivitoPurchaseEvent.GET_PHP_ORDER_ID_SUC);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GET_PHP_ORDER_ID_FAIL"))
                {
                    translator.PushMivitoPurchaseEvent(L, MivitoPurchaseEvent.GET_PHP_ORDER_ID_FAIL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NO_HAVE_PHP_ORDER_ID"))
                {
                    translator.PushMivitoPurchaseEvent(L, MivitoPurchaseEvent.NO_HAVE_PHP_ORDER_ID);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SDKPAY_BEGIN"))
                {
                    translator.PushMivitoPurchaseEvent(L, MivitoPurchaseEvent.SDKPAY_BEGIN);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SDKPAY_SUC"))
                {
                    translator.PushMivitoPurchaseEvent(L, MivitoPurchaseEvent.SDKPAY_SUC);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SDKPAY_FAIL"))
                {
                    translator.PushMivitoPurchaseEvent(L, MivitoPurchaseEvent.SDKPAY_FAIL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PURCHASED"))
                {
                    translator.PushMivitoPurchaseEvent(L, MivitoPurchaseEvent.PURCHASED);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MIVITOPHPEVENT_PAY_END"))
                {
                    translator.PushMivitoPurchaseEvent(L, MivitoPurchaseEvent.MIVITOPHPEVENT_PAY_END);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for MivitoPurchaseEvent!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for MivitoPurchaseEvent! Expect number or string, got + " + lua_type);
            }
            return 1;
        }
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MivitoPurchaseEvent);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, null, 11, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MIVITOPHPEVENT_PAY_START", MivitoPurchaseEvent.MIVITOPHPEVENT_PAY_START);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET_PHP_ORDER_ID_START", MivitoPurchaseEvent.GET_PHP_ORDER_ID_START);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET_PHP_ORDER_ID_SUC", MivitoPurchaseEvent.GET_PHP_ORDER_ID_SUC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET_PHP_ORDER_ID_FAIL", MivitoPurchaseEvent.GET_PHP_ORDER_ID_FAIL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NO_HAVE_PHP_ORDER_ID", MivitoPurchaseEvent.NO_HAVE_PHP_ORDER_ID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SDKPAY_BEGIN", MivitoPurchaseEvent.SDKPAY_BEGIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SDKPAY_SUC", MivitoPurchaseEvent.SDKPAY_SUC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SDKPAY_FAIL", MivitoPurchaseEvent.SDKPAY_FAIL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PURCHASED", MivitoPurchaseEvent.PURCHASED);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MIVITOPHPEVENT_PAY_END", MivitoPurchaseEvent.MIVITOPHPEVENT_PAY_END);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
    }
}
