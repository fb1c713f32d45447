/*
 * Exposes the nine SLGGame.UGUISide positions to Lua as values on a class table, together with a
 * __CastFrom converter; no instance members are registered. __CastFrom is how Lua turns a number
 * or a side name such as "TopLeft" into the enum. Each value is pushed through the translator
 * found for the given state, so the table that is built belongs to that state.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class SLGGameUGUISideWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.UGUISide);
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // 10 is the nine sides plus __CastFrom. The nine RegisterObject lines and the nine
		    // string branches below mirror one another.
		    Utils.BeginClassRegister(type, L, null, 10, 0, 0);
			// The -4 index refers to a table set up by BeginClassRegister, so these calls only
			// work between it and EndClassRegister.
			Utils.RegisterObject(L, translator, -4, "Bottom", SLGGame.UGUISide.Bottom);
			Utils.RegisterObject(L, translator, -4, "BottomLeft", SLGGame.UGUISide.BottomLeft);
			Utils.RegisterObject(L, translator, -4, "BottomRight", SLGGame.UGUISide.BottomRight);
			Utils.RegisterObject(L, translator, -4, "Left", SLGGame.UGUISide.Left);
			Utils.RegisterObject(L, translator, -4, "Center", SLGGame.UGUISide.Center);
			Utils.RegisterObject(L, translator, -4, "Right", SLGGame.UGUISide.Right);
			Utils.RegisterObject(L, translator, -4, "Top", SLGGame.UGUISide.Top);
			Utils.RegisterObject(L, translator, -4, "TopLeft", SLGGame.UGUISide.TopLeft);
			Utils.RegisterObject(L, translator, -4, "TopRight", SLGGame.UGUISide.TopRight);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // A number bypasses the name list entirely; for example, __CastFrom(4) yields the side
            // whose underlying value is 4.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameUGUISide(L, (SLGGame.UGUISide)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Matching compares the whole string, so "BottomLeft" never matches the Bottom
                // branch, even though Bottom is tested first.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Bottom"))
                {
                    translator.PushSLGGameUGUISide(L, SLGGame.UGUISide.Bottom);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BottomLeft"))
                {
                    translator.PushSLGGameUGUISide(L, SLGGame.UGUISide.BottomLeft);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BottomRight"))
                {
                    translator.PushSLGGameUGUISide(L, SLGGame.UGUISide.BottomRight);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Left"))
                {
                    translator.PushSLGGameUGUISide(L, SLGGame.UGUISide.Left);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Center"))
                {
                    translator.PushSLGGameUGUISide(L, SLGGame.UGUISide.Center);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Right"))
                {
                    translator.PushSLGGameUGUISide(L, SLGGame.UGUISide.Right);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Top"))
                {
                    translator.PushSLGGameUGUISide(L, SLGGame.UGUISide.Top);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TopLeft"))
                {
                    translator.PushSLGGameUGUISide(L, SLGGame.UGUISide.TopLeft);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TopRight"))
                {
                    translator.PushSLGGameUGUISide(L, SLGGame.UGUISide.TopRight);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.UGUISide!");
                }
            }
			else
			{
				// Input that is neither a number nor a string, including a UGUISide value already
				// on the Lua side, is rejected with its LuaTypes name.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.UGUISide! Expect number or string, got + " + lua_type);
			}
            
            // Each success path pushes one value, which matches this count.
            return 1;
        }
    }
    
}
