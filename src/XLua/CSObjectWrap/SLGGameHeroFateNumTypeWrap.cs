/*
 * Registers SLGGame.HeroFateNumType with Lua. The class table gains one field per constant plus
 * __CastFrom, and _CastFrom accepts either a number, which is cast directly, or one of the
 * constant names, and then pushes the enum through the translator of the calling state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameHeroFateNumTypeWrap 
    {
        /// <summary>
        /// One delegate is shared across registrations; the static field keeps it reachable while
        /// native Lua holds the pointer.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.HeroFateNumType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.HeroFateNumType), L, translator, null, null,
			    null, null, null);

		    // The 6 is five constants plus __CastFrom.
		    Utils.BeginClassRegister(typeof(SLGGame.HeroFateNumType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.HeroFateNumType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OneFate", SLGGame.HeroFateNumType.OneFate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TwoFate", SLGGame.HeroFateNumType.TwoFate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ThreeFate", SLGGame.HeroFateNumType.ThreeFate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FourFate", SLGGame.HeroFateNumType.FourFate);
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(SLGGame.HeroFateNumType), L, translator);
        }

		/// <summary>
		/// The callback attribute is required for native Lua to invoke this static method in AOT
		/// builds.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast without checking it against the defined constants, so 12
				// gives HeroFateNumType value 12.
				translator.PushSLGGameHeroFateNumType(L, (SLGGame.HeroFateNumType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if((lua_type == LuaTypes.LUA_TSTRING))
            {
                // Each string is compared exactly, with the first matching name winning.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameHeroFateNumType(L, SLGGame.HeroFateNumType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OneFate"))
                {
                    translator.PushSLGGameHeroFateNumType(L, SLGGame.HeroFateNumType.OneFate);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TwoFate"))
                {
                    translator.PushSLGGameHeroFateNumType(L, SLGGame.HeroFateNumType.TwoFate);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ThreeFate"))
                {
                    translator.PushSLGGameHeroFateNumType(L, SLGGame.HeroFateNumType.ThreeFate);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FourFate"))
                {
                    translator.PushSLGGameHeroFateNumType(L, SLGGame.HeroFateNumType.FourFate);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.HeroFateNumType!");
                }
            }
			else
			{
				// Arguments of any other Lua type raise an error that names the type received.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.HeroFateNumType! Expect number or string, got + " + lua_type);
			}
			
            // One return value on success; the error branches never get here.
            return 1;
        }
    }
}
