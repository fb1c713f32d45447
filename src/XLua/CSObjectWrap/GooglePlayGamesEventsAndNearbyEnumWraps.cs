/*
 * Exposes two Google Play Games enums to Lua through xLua, one wrapper class per enum. Each
 * __Register call fills the registration for the Lua state L with each enum member as a named
 * constant, plus a __CastFrom function. __CastFrom turns a Lua number or member-name string into
 * the boxed enum value. The two classes repeat the same pattern and share no state.
 */
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Wraps EventVisibility. Lua scripts read its members as constants and convert raw values
    /// through __CastFrom.
    /// </summary>
    public class GooglePlayGamesBasicApiEventsEventVisibilityWrap
    {
        /// <summary>
        /// The delegate is created on the first __Register and then reused. Keeping it in a static
        /// field keeps it reachable, so native code can go on calling it.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction castFromFunc;
        public GooglePlayGamesBasicApiEventsEventVisibilityWrap () {
        }

        public static void __Register (System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All instance counts are zero, so enum values get no methods, fields or properties
            // from Lua beyond the type registration itself.
            Utils.BeginObjectRegister(typeof(GooglePlayGames.BasicApi.Events.EventVisibility), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GooglePlayGames.BasicApi.Events.EventVisibility), L, translator, null, null,null, null, null);
            // The 3 matches the entries added before EndClassRegister: Hidden, Revealed and
            // __CastFrom.
            Utils.BeginClassRegister(typeof(GooglePlayGames.BasicApi.Events.EventVisibility), L, null, 3, 0, 0);
            // Every RegisterObject and RegisterFunc must sit between BeginClassRegister and
            // EndClassRegister, because each one writes to the same relative stack index, -4.
            Utils.RegisterObject(L, translator, -4, "Hidden", GooglePlayGames.BasicApi.Events.EventVisibility.Hidden);
            Utils.RegisterObject(L, translator, -4, "Revealed", GooglePlayGames.BasicApi.Events.EventVisibility.Revealed);
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunc ?? (castFromFunc = new XLua.LuaDLL.lua_CSFunction(__CastFrom)));
            Utils.EndClassRegister(typeof(GooglePlayGames.BasicApi.Events.EventVisibility), L, translator);
        }
        /// <summary>
        /// AOT runtimes need this attribute so the static method can be handed to native Lua as a
        /// lua_CSFunction.
        /// </summary>
        [AOT.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read. Its Lua type picks the conversion path, and any extra
            // arguments are ignored.
            LuaTypes lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);

            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to the enum, so the member's underlying number
                // converts without a name lookup.
                translator.PushGooglePlayGamesBasicApiEventsEventVisibility(L, (GooglePlayGames.BasicApi.Events.EventVisibility)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string is compared against each member name in turn. The first match is
                // pushed.
                if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Hidden"))
                {
                    translator.PushGooglePlayGamesBasicApiEventsEventVisibility(L, GooglePlayGames.BasicApi.Events.EventVisibility.Hidden);
                }
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Revealed"))
                {
                    translator.PushGooglePlayGamesBasicApiEventsEventVisibility(L, GooglePlayGames.BasicApi.Events.EventVisibility.Revealed);
                }
                else
                {
                    // An unmatched string raises a Lua error instead of pushing a value.
                    return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.Events.EventVisibility!");
                }
            }
            else
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.Events.EventVisibility! Expect number or string, got + " + lua_type);
            }

            // One value, the converted enum, is left on the stack for the caller.
            return 1;
        }
    }

    /// <summary>
    /// Wraps InitializationStatus in the same way as the class above, with three members.
    /// </summary>
    public class GooglePlayGamesBasicApiNearbyInitializationStatusWrap
    {
        private static XLua.LuaDLL.lua_CSFunction castFromFunc;
        public GooglePlayGamesBasicApiNearbyInitializationStatusWrap () {
        }

        public static void __Register (System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(GooglePlayGames.BasicApi.Nearby.InitializationStatus), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GooglePlayGames.BasicApi.Nearby.InitializationStatus), L, translator, null, null,null, null, null);
            // The 4 matches Success, VersionUpdateRequired, InternalError and __CastFrom, all
            // registered below.
            Utils.BeginClassRegister(typeof(GooglePlayGames.BasicApi.Nearby.InitializationStatus), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Success", GooglePlayGames.BasicApi.Nearby.InitializationStatus.Success);
            Utils.RegisterObject(L, translator, -4, "VersionUpdateRequired", GooglePlayGames.BasicApi.Nearby.InitializationStatus.VersionUpdateRequired);
            Utils.RegisterObject(L, translator, -4, "InternalError", GooglePlayGames.BasicApi.Nearby.InitializationStatus.InternalError);

            // If a member is added to the enum, it needs a RegisterObject line here, a string
            // branch in __CastFrom, and a raised count in BeginClassRegister.
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunc ?? (castFromFunc = new XLua.LuaDLL.lua_CSFunction(__CastFrom)));
            Utils.EndClassRegister(typeof(GooglePlayGames.BasicApi.Nearby.InitializationStatus), L, translator);
        }
        [AOT.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);

            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A Lua number such as 0 is cast directly, with no check against the named
                // members.
                translator.PushGooglePlayGamesBasicApiNearbyInitializationStatus(L, (GooglePlayGames.BasicApi.Nearby.InitializationStatus)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Success"))
                {
                    translator.PushGooglePlayGamesBasicApiNearbyInitializationStatus(L, GooglePlayGames.BasicApi.Nearby.InitializationStatus.Success);
                }
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "VersionUpdateRequired"))
                {
                    translator.PushGooglePlayGamesBasicApiNearbyInitializationStatus(L, GooglePlayGames.BasicApi.Nearby.InitializationStatus.VersionUpdateRequired);
                }
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "InternalError"))
                {
                    translator.PushGooglePlayGamesBasicApiNearbyInitializationStatus(L, GooglePlayGames.BasicApi.Nearby.InitializationStatus.InternalError);
                }
                else
                {
                    // Any name other than the three members fails here. Tables, booleans and nil
                    // fail in the branch below.
                    return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.Nearby.InitializationStatus!");
                }
            }
            else
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.Nearby.InitializationStatus! Expect number or string, got + " + lua_type);
            }

            // Reached only after a successful push, so the caller receives exactly one enum value.
            return 1;
        }
    }

}
