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
    public class EWCGStorageSizeTypeWrap 
    {
		
		
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGStorageSizeType(L, (EWCGStorageSizeType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGStorageSizeType(L, EWCGStorageSizeType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "STORAGE_SIZE_INTERNAL_TOTAL"))
                {
                    translator.PushEWCGStorageSizeType(L, EWCGStorageSizeType.STORAGE_SIZE_INTERNAL_TOTAL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "STORAGE_SIZE_INTERNAL_AVAILABLE"))
                {
                    translator.PushEWCGStorageSizeType(L, EWCGStorageSizeType.STORAGE_SIZE_INTERNAL_AVAILABLE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "STORAGE_SIZE_EXTERNAL_TOTAL"))
                {
                    translator.PushEWCGStorageSizeType(L, EWCGStorageSizeType.STORAGE_SIZE_EXTERNAL_TOTAL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "STORAGE_SIZE_EXTERNAL_AVAILABLE"))
                {
                    translator.PushEWCGStorageSizeType(L, EWCGStorageSizeType.STORAGE_SIZE_EXTERNAL_AVAILABLE);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGStorageSizeType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGStorageSizeType! Expect number or string, got + " + lua_type);
            }
            return 1;
        }
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGStorageSizeType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGStorageSizeType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORAGE_SIZE_INTERNAL_TOTAL", EWCGStorageSizeType.STORAGE_SIZE_INTERNAL_TOTAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORAGE_SIZE_INTERNAL_AVAILABLE", EWCGStorageSizeType.STORAGE_SIZE_INTERNAL_AVAILABLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORAGE_SIZE_EXTERNAL_TOTAL", EWCGStorageSizeType.STORAGE_SIZE_EXTERNAL_TOTAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORAGE_SIZE_EXTERNAL_AVAILABLE", EWCGStorageSizeType.STORAGE_SIZE_EXTERNAL_AVAILABLE);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
    }
}
