/*
 * Exposes the enum EWCGActorChgType to Lua. __Register fills a Lua class table with the four named
 * values and a __CastFrom function, and __CastFrom turns a Lua number or name string into the enum
 * value. Both methods look up the translator for the given Lua state L.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGActorChgTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGActorChgType);
			// The zero counts here and the null callbacks passed to EndObjectRegister give enum
			// instances no methods, getters or setters of their own.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 5 matches the entries added before EndClassRegister: four constants plus
		    // __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGActorChgType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ADD", EWCGActorChgType.ADD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REMOVE", EWCGActorChgType.REMOVE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UPDATE", EWCGActorChgType.UPDATE);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Marks this static method so AOT builds can hand it to native Lua as a callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// Any integer is cast without a range check, so 9 yields (EWCGActorChgType)9 even
				// though no name maps to it.
				translator.PushEWCGActorChgType(L, (EWCGActorChgType)LuaAPI.xlua_tointeger(L, 1));
				
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Names are compared exactly, so "add" or "Add" falls through to the error below.
			    if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGActorChgType(L, EWCGActorChgType.NONE);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "ADD"))
                {
                    translator.PushEWCGActorChgType(L, EWCGActorChgType.ADD);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "REMOVE"))
                {
                    translator.PushEWCGActorChgType(L, EWCGActorChgType.REMOVE);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "UPDATE"))
                {
                    translator.PushEWCGActorChgType(L, EWCGActorChgType.UPDATE);
                }
                else{
			        return LuaAPI.luaL_error(L, "invalid string for EWCGActorChgType!");
                }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGActorChgType! Expect number or string, got + " + lua_type);
			}
            
            // The caller gets one result, the enum value handed to the push call above.
            return 1;
        }
        
		
		
    }
}
