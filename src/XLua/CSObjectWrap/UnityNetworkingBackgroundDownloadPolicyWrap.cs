/*
 * Gives Lua scripts access to the Unity.Networking BackgroundDownloadPolicy enum through xLua.
 * __Register leaves the instance side without members and puts Default, UnrestrictedOnly,
 * AllowMetered and AlwaysAllow plus __CastFrom on the class table. __CastFrom returns one policy
 * for a Lua number or member name and raises a Lua error otherwise.
 */
using System;
using XLua;
using Unity.Networking;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UnityNetworkingBackgroundDownloadPolicyWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            // Looked up per call from the Lua state, so registration works with whichever
            // translator owns L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(Unity.Networking.BackgroundDownloadPolicy), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(Unity.Networking.BackgroundDownloadPolicy), L, translator, null, null, null, null, null);

            // 5 is the four policies plus __CastFrom.
            Utils.BeginClassRegister(typeof(Unity.Networking.BackgroundDownloadPolicy), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Default", Unity.Networking.BackgroundDownloadPolicy.Default);
            Utils.RegisterObject(L, translator, -4, "UnrestrictedOnly", Unity.Networking.BackgroundDownloadPolicy.UnrestrictedOnly);
            Utils.RegisterObject(L, translator, -4, "AllowMetered", Unity.Networking.BackgroundDownloadPolicy.AllowMetered);
            Utils.RegisterObject(L, translator, -4, "AlwaysAllow", Unity.Networking.BackgroundDownloadPolicy.AlwaysAllow);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(Unity.Networking.BackgroundDownloadPolicy), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Unnamed integers pass through the cast as well; for example, 42 gives policy
                // value 42.
                translator.PushUnityNetworkingBackgroundDownloadPolicy(L, (Unity.Networking.BackgroundDownloadPolicy)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names must match the member spellings exactly, so "default" is rejected while
                // "Default" succeeds.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Default"))
                {
                    translator.PushUnityNetworkingBackgroundDownloadPolicy(L, Unity.Networking.BackgroundDownloadPolicy.Default);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "UnrestrictedOnly"))
                {
                    translator.PushUnityNetworkingBackgroundDownloadPolicy(L, Unity.Networking.BackgroundDownloadPolicy.UnrestrictedOnly);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "AllowMetered"))
                {
                    translator.PushUnityNetworkingBackgroundDownloadPolicy(L, Unity.Networking.BackgroundDownloadPolicy.AllowMetered);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "AlwaysAllow"))
                {
                    translator.PushUnityNetworkingBackgroundDownloadPolicy(L, Unity.Networking.BackgroundDownloadPolicy.AlwaysAllow);
                }
                else
                {
                    // A string naming no policy stops here with a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for Unity.Networking.BackgroundDownloadPolicy!");
                }
            }
            else
            {
                // Non-number, non-string arguments, including a call with no argument at all,
                // raise this error.
                return LuaAPI.luaL_error(L, "invalid lua type for Unity.Networking.BackgroundDownloadPolicy! Expect number or string, got + " + lua_type);
            }
			
            // Success leaves exactly one policy value for the caller.
            return 1;
        }
    }
}
