/*
 * Registers Unity.Networking.BackgroundDownloadStatus with xLua so Lua can read Downloading, Done
 * and Failed from the class table and convert raw values with __CastFrom. The instance side is
 * registered first with no members, then the class side; both use the translator found for L.
 */
using System;
using XLua;
using Unity.Networking;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UnityNetworkingBackgroundDownloadStatusWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(Unity.Networking.BackgroundDownloadStatus), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(Unity.Networking.BackgroundDownloadStatus), L, translator, null, null, null, null, null);

            // 4 covers the three statuses plus __CastFrom.
            Utils.BeginClassRegister(typeof(Unity.Networking.BackgroundDownloadStatus), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Downloading", Unity.Networking.BackgroundDownloadStatus.Downloading);
            Utils.RegisterObject(L, translator, -4, "Done", Unity.Networking.BackgroundDownloadStatus.Done);
            Utils.RegisterObject(L, translator, -4, "Failed", Unity.Networking.BackgroundDownloadStatus.Failed);
            
			
			// Like the values, the function is put into the class table at stack index -4.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(Unity.Networking.BackgroundDownloadStatus), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without checking it against Downloading, Done or Failed, so
                // a status value with no name can reach Lua.
                translator.PushUnityNetworkingBackgroundDownloadStatus(L, (Unity.Networking.BackgroundDownloadStatus)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Exact, case-sensitive comparisons run in order: "Done" matches on the second
                // test, "done" on none.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Downloading"))
                {
                    translator.PushUnityNetworkingBackgroundDownloadStatus(L, Unity.Networking.BackgroundDownloadStatus.Downloading);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Done"))
                {
                    translator.PushUnityNetworkingBackgroundDownloadStatus(L, Unity.Networking.BackgroundDownloadStatus.Done);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Failed"))
                {
                    translator.PushUnityNetworkingBackgroundDownloadStatus(L, Unity.Networking.BackgroundDownloadStatus.Failed);
                }
                else
                {
                    // An unrecognised status name raises a Lua error instead of returning a value.
                    return LuaAPI.luaL_error(L, "invalid string for Unity.Networking.BackgroundDownloadStatus!");
                }
            }
            else
            {
                // Other Lua types, or no argument at all, end here.
                return LuaAPI.luaL_error(L, "invalid lua type for Unity.Networking.BackgroundDownloadStatus! Expect number or string, got + " + lua_type);
            }
			
            // One BackgroundDownloadStatus is returned to Lua.
            return 1;
        }
    }
}
