/*
 * Registers UnityEngine.UI.GraphicRaycaster.BlockingObjects with Lua. None, TwoD, ThreeD and All
 * become fields of the class table, and __CastFrom converts a number or a name into the enum. The
 * instance side is registered empty. All class entries are added between BeginClassRegister and
 * EndClassRegister, and __CastFrom always either pushes one typed value or raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes UnityEngine.UI.GraphicRaycaster.BlockingObjects to Lua as named values plus a __CastFrom converter.
    /// There are no instance members.
    /// </summary>
    public class UnityEngineUIGraphicRaycasterBlockingObjectsWrap
    {
        /// <summary>
        /// Assigned on the first call to __Register and reused on later ones, keeping a live
        /// reference to the delegate that native code calls back.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public UnityEngineUIGraphicRaycasterBlockingObjectsWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.GraphicRaycaster.BlockingObjects), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(UnityEngine.UI.GraphicRaycaster.BlockingObjects), L, translator, null, null, null, null, null);
            // The 5 is the four named values plus __CastFrom.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.GraphicRaycaster.BlockingObjects), L, null, 5, 0, 0);
            // Each value is stored through stack index -4, the slot that every class registration
            // call here uses.
            Utils.RegisterObject(L, translator, -4, "None", UnityEngine.UI.GraphicRaycaster.BlockingObjects.None);
            Utils.RegisterObject(L, translator, -4, "TwoD", UnityEngine.UI.GraphicRaycaster.BlockingObjects.TwoD);
            Utils.RegisterObject(L, translator, -4, "ThreeD", UnityEngine.UI.GraphicRaycaster.BlockingObjects.ThreeD);
            Utils.RegisterObject(L, translator, -4, "All", UnityEngine.UI.GraphicRaycaster.BlockingObjects.All);
            if (castFromFunction == null)
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(UnityEngine.UI.GraphicRaycaster.BlockingObjects), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast directly with no range check, so a value outside the named
                // members is passed through unchanged as an enum.
                translator.PushUnityEngineUIGraphicRaycasterBlockingObjects(L, (UnityEngine.UI.GraphicRaycaster.BlockingObjects)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The names are tried in the order listed. "ThreeD" fails two comparisons before
                // it matches, and a string with no match falls to the error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushUnityEngineUIGraphicRaycasterBlockingObjects(L, UnityEngine.UI.GraphicRaycaster.BlockingObjects.None);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TwoD"))
                {
                    translator.PushUnityEngineUIGraphicRaycasterBlockingObjects(L, UnityEngine.UI.GraphicRaycaster.BlockingObjects.TwoD);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ThreeD"))
                {
                    translator.PushUnityEngineUIGraphicRaycasterBlockingObjects(L, UnityEngine.UI.GraphicRaycaster.BlockingObjects.ThreeD);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "All"))
                {
                    translator.PushUnityEngineUIGraphicRaycasterBlockingObjects(L, UnityEngine.UI.GraphicRaycaster.BlockingObjects.All);
                }
                else
                {
                    // luaL_error raises the error in Lua and does not come back; the return only
                    // satisfies the signature.
                    return LuaAPI.luaL_error(L, "invalid string for UnityEngine.UI.GraphicRaycaster.BlockingObjects!");
                }
            }
            else
            {
               // Reached for booleans, tables, nil, a missing argument and any other non-number,
               // non-string type.
               return LuaAPI.luaL_error(L, "invalid lua type for UnityEngine.UI.GraphicRaycaster.BlockingObjects! Expect number or string, got + " + lua_type);
            }

            // Exactly one result, the pushed enum, goes back to Lua.
            return 1;
        }
    }
}
