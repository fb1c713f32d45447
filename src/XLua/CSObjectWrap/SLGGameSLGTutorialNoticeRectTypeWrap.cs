/*
 * Registers the SLGGame.SLGTutorialNoticeRectType enum with a Lua state: its four members become
 * fields of the class table, alongside a __CastFrom converter. __CastFrom turns a Lua integer or
 * an exact member name into the enum value and pushes it back. Anything else raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using SLGGame;
namespace XLua.CSObjectWrap
{
    public class SLGGameSLGTutorialNoticeRectTypeWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.SLGTutorialNoticeRectType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // 5 is the class-field count: the four enum members below plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			
			Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.SLGTutorialNoticeRectType.NONE);
			Utils.RegisterObject(L, translator, -4, "MAIN_EDGE_RECT", SLGGame.SLGTutorialNoticeRectType.MAIN_EDGE_RECT);
			Utils.RegisterObject(L, translator, -4, "DETAIL_PATH_RECT", SLGGame.SLGTutorialNoticeRectType.DETAIL_PATH_RECT);
			Utils.RegisterObject(L, translator, -4, "SUBITEM_RECT", SLGGame.SLGTutorialNoticeRectType.SUBITEM_RECT);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without checking membership, so 7 yields an enum value of 7
                // even though only four members are listed.
                translator.PushSLGGameSLGTutorialNoticeRectType(L, (SLGGame.SLGTutorialNoticeRectType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Exact name comparisons in order; the first match is pushed.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGGameSLGTutorialNoticeRectType(L, SLGGame.SLGTutorialNoticeRectType.NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MAIN_EDGE_RECT"))
                {
                    translator.PushSLGGameSLGTutorialNoticeRectType(L, SLGGame.SLGTutorialNoticeRectType.MAIN_EDGE_RECT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DETAIL_PATH_RECT"))
                {
                    translator.PushSLGGameSLGTutorialNoticeRectType(L, SLGGame.SLGTutorialNoticeRectType.DETAIL_PATH_RECT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SUBITEM_RECT"))
                {
                    translator.PushSLGGameSLGTutorialNoticeRectType(L, SLGGame.SLGTutorialNoticeRectType.SUBITEM_RECT);
                }
                else
                {
                    // An unmatched string raises a Lua error; the return does not hand a value
                    // back to Lua.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.SLGTutorialNoticeRectType!");
                }
                
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.SLGTutorialNoticeRectType! Expect number or string, got + " + lua_type);
            }
            
            // One pushed enum value is returned to the caller.
            return 1;
        }
    }
}
