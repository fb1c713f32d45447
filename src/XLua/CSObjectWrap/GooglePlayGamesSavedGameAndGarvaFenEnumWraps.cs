/*
 * Exposes five C# enums to Lua through xLua: three saved-game enums from the Google Play Games API
 * and two from the GarvaFen namespace. Each wrap class has a __Register method and a __CastFrom
 * callback. __Register fills a Lua class table with one entry per enum member plus a __CastFrom
 * function. __CastFrom turns a Lua number or member-name string into an enum value on the Lua
 * stack. Both go through the ObjectTranslator found for the given Lua state. The only state the
 * wraps keep is one cached delegate each.
 */
using System;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for ConflictResolutionStrategy. Lua code reads members as fields of the class
    /// table and calls __CastFrom to turn a raw number or name into a value of this enum.
    /// </summary>
    public class GooglePlayGamesBasicApiSavedGameConflictResolutionStrategyWrap
    {
        /// <summary>
        /// Kept in a static field so the delegate handed to native code stays reachable after
        /// __Register returns. A delegate held only by a local could be garbage-collected while Lua
        /// still holds its function pointer.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        /// <summary>
        /// Must run for a Lua state before Lua code there touches this enum. The translator is
        /// looked up by state in ObjectTranslatorPool, so the state needs its translator in the
        /// pool first.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy);
            // An enum exposes no instance methods, fields or properties, so the object part is
            // opened with all-zero counts and closed with null tables.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null,
                    null, null);

            // The 7 matches the entries added below: six members plus __CastFrom. Adding a member
            // means changing this count, adding a RegisterObject line and adding a branch in
            // __CastFrom together.
            Utils.BeginClassRegister(type, L, null, 7, 0, 0);
            // The index -4 is relative to the stack top, so these calls depend on the stack layout
            // BeginClassRegister set up. They must stay between it and EndClassRegister, with
            // nothing left pushed in between.
            Utils.RegisterObject(L, translator, -4, "UseLongestPlaytime", GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy.UseLongestPlaytime);
            Utils.RegisterObject(L, translator, -4, "UseOriginal", GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy.UseOriginal);
            Utils.RegisterObject(L, translator, -4, "UseUnmerged", GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy.UseUnmerged);
            Utils.RegisterObject(L, translator, -4, "UseManual", GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy.UseManual);
            Utils.RegisterObject(L, translator, -4, "UseLastKnownGood", GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy.UseLastKnownGood);
            Utils.RegisterObject(L, translator, -4, "UseMostRecentlySaved", GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy.UseMostRecentlySaved);

            // Created only on the first registration. Later Lua states registering this enum reuse
            // the same delegate instead of allocating another.
            if (castFromFunction == null)
            {
                castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            // Registered beside the members, so Lua code calls it as a field of the same class
            // table.
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The attribute lets AOT builds such as IL2CPP expose this static method as a native
        /// callback that Lua can call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            // Runs as a Lua C function. Argument 1 is the value to convert, and the result is
            // pushed onto the same stack.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast straight to the enum with no range check. For example, 99
                // becomes an enum value even if no member has that value, while the string path
                // below only accepts registered names.
                translator.PushGooglePlayGamesBasicApiSavedGameConflictResolutionStrategy(L, (GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each name is tested in turn against the member names registered above. The order
                // of tests does not change the outcome because the names are distinct.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UseLongestPlaytime"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameConflictResolutionStrategy(L, GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy.UseLongestPlaytime);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UseOriginal"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameConflictResolutionStrategy(L, GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy.UseOriginal);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UseUnmerged"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameConflictResolutionStrategy(L, GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy.UseUnmerged);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UseManual"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameConflictResolutionStrategy(L, GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy.UseManual);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UseLastKnownGood"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameConflictResolutionStrategy(L, GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy.UseLastKnownGood);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UseMostRecentlySaved"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameConflictResolutionStrategy(L, GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy.UseMostRecentlySaved);
                }
                else
                {
                    // A string that matches none of the six names raises a Lua error in the
                    // calling script rather than yielding a default member.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy!");
                }
                
            }
            else
            {
                // Any other Lua type, such as nil, a boolean or a table, is rejected. The message
                // appends the LuaTypes value of the argument that was passed.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy! Expect number or string, got + " + lua_type);
            }

            // One return value: the enum pushed by whichever branch ran.
            return 1;
        }
    }
    
    
    /// <summary>
    /// Lua binding for SavedGameRequestStatus, built the same way as the ConflictResolutionStrategy
    /// wrap above but with its own members and push method.
    /// </summary>
    public class GooglePlayGamesBasicApiSavedGameSavedGameRequestStatusWrap
    {
        /// <summary>
        /// Each wrap holds its own delegate, kept reachable for the same reason as in the class
        /// above.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null,
                    null, null);

            // 6 is five status members plus __CastFrom. It must track the RegisterObject lines
            // below.
            Utils.BeginClassRegister(type, L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Success", GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.Success);
            Utils.RegisterObject(L, translator, -4, "TimeoutError", GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.TimeoutError);
            Utils.RegisterObject(L, translator, -4, "InternalError", GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.InternalError);
            Utils.RegisterObject(L, translator, -4, "AuthenticationError", GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.AuthenticationError);
            Utils.RegisterObject(L, translator, -4, "BadInputError", GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.BadInputError);

            if (castFromFunction == null)
            {
                castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            // Registered after the members and before EndClassRegister, while the stack still has
            // the layout that -4 relies on.
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // An unchecked cast. For example, 0 becomes whichever member has value 0, and an
                // out-of-range number is still pushed as this enum type.
                translator.PushGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus(L, (GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names such as InternalError also exist in SelectUIStatus, but this chain only
                // pushes SavedGameRequestStatus values. Lua code picks the enum by choosing which
                // class table's __CastFrom it calls.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Success"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus(L, GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.Success);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "TimeoutError"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus(L, GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.TimeoutError);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "InternalError"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus(L, GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.InternalError);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "AuthenticationError"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus(L, GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.AuthenticationError);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BadInputError"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus(L, GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.BadInputError);
                }
                else
                {
                    // An unknown name raises a Lua error naming SavedGameRequestStatus, so the
                    // failing enum is visible in the script error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus!");
                }
                
            }
            else
            {
                // Reached for every argument that is neither number nor string, including a
                // missing argument.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus! Expect number or string, got + " + lua_type);
            }

            // Reports the single pushed value back to Lua.
            return 1;
        }
    }
    
    
    /// <summary>
    /// Lua binding for SelectUIStatus, with the same register-then-cast layout as the wraps above.
    /// </summary>
    public class GooglePlayGamesBasicApiSavedGameSelectUIStatusWrap
    {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(GooglePlayGames.BasicApi.SavedGame.SelectUIStatus);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null,
                    null, null);

            // 7 is six members plus __CastFrom. This wrap and ConflictResolutionStrategy share the
            // same count by coincidence of member totals.
            Utils.BeginClassRegister(type, L, null, 7, 0, 0);
            Utils.RegisterObject(L, translator, -4, "SavedGameSelected", GooglePlayGames.BasicApi.SavedGame.SelectUIStatus.SavedGameSelected);
            Utils.RegisterObject(L, translator, -4, "UserClosedUI", GooglePlayGames.BasicApi.SavedGame.SelectUIStatus.UserClosedUI);
            Utils.RegisterObject(L, translator, -4, "InternalError", GooglePlayGames.BasicApi.SavedGame.SelectUIStatus.InternalError);
            Utils.RegisterObject(L, translator, -4, "TimeoutError", GooglePlayGames.BasicApi.SavedGame.SelectUIStatus.TimeoutError);
            Utils.RegisterObject(L, translator, -4, "AuthenticationError", GooglePlayGames.BasicApi.SavedGame.SelectUIStatus.AuthenticationError);
            Utils.RegisterObject(L, translator, -4, "BadInputError", GooglePlayGames.BasicApi.SavedGame.SelectUIStatus.BadInputError);

            if (castFromFunction == null)
            {
                castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast without validation, so Lua integers outside the declared
                // members are accepted here.
                translator.PushGooglePlayGamesBasicApiSavedGameSelectUIStatus(L, (GooglePlayGames.BasicApi.SavedGame.SelectUIStatus)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Six sequential name tests. For example, "TimeoutError" matches on the fourth
                // test, after SavedGameSelected, UserClosedUI and InternalError fail.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SavedGameSelected"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameSelectUIStatus(L, GooglePlayGames.BasicApi.SavedGame.SelectUIStatus.SavedGameSelected);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UserClosedUI"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameSelectUIStatus(L, GooglePlayGames.BasicApi.SavedGame.SelectUIStatus.UserClosedUI);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "InternalError"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameSelectUIStatus(L, GooglePlayGames.BasicApi.SavedGame.SelectUIStatus.InternalError);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "TimeoutError"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameSelectUIStatus(L, GooglePlayGames.BasicApi.SavedGame.SelectUIStatus.TimeoutError);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "AuthenticationError"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameSelectUIStatus(L, GooglePlayGames.BasicApi.SavedGame.SelectUIStatus.AuthenticationError);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BadInputError"))
                {
                    translator.PushGooglePlayGamesBasicApiSavedGameSelectUIStatus(L, GooglePlayGames.BasicApi.SavedGame.SelectUIStatus.BadInputError);
                }
                else
                {
                    // Unmatched strings end here with a Lua error instead of falling through to a
                    // push.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.SavedGame.SelectUIStatus!");
                }
                
            }
            else
            {
                // Non-number, non-string arguments raise a Lua error, and the message includes the
                // received type.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.SavedGame.SelectUIStatus! Expect number or string, got + " + lua_type);
            }

            // Exactly one value, the pushed enum, goes back to Lua.
            return 1;
        }
    }
    
    
    /// <summary>
    /// Lua binding for GarvaFen.DownloadErrorType, the largest enum in this file, with ten members.
    /// </summary>
    public class GarvaFenDownloadErrorTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The typed push used in __CastFrom must match this registered type, or Lua would
            // receive a different type than the class table describes.
            System.Type type = typeof(GarvaFen.DownloadErrorType);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null,
                    null, null);

            // 11 covers ten members plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 11, 0, 0);
            // Lua field names are the C# member names verbatim, so Lua code must use these exact
            // spellings, for example DownloadErrorType.unknow.
            Utils.RegisterObject(L, translator, -4, "none", GarvaFen.DownloadErrorType.none);
            Utils.RegisterObject(L, translator, -4, "unknow", GarvaFen.DownloadErrorType.unknow);
            Utils.RegisterObject(L, translator, -4, "disconnect", GarvaFen.DownloadErrorType.disconnect);
            Utils.RegisterObject(L, translator, -4, "reachability_change", GarvaFen.DownloadErrorType.reachability_change);
            Utils.RegisterObject(L, translator, -4, "decompress_error", GarvaFen.DownloadErrorType.decompress_error);
            Utils.RegisterObject(L, translator, -4, "download_file_invalid", GarvaFen.DownloadErrorType.download_file_invalid);
            Utils.RegisterObject(L, translator, -4, "http_error", GarvaFen.DownloadErrorType.http_error);
            Utils.RegisterObject(L, translator, -4, "pathInfo_init_error", GarvaFen.DownloadErrorType.pathInfo_init_error);
            Utils.RegisterObject(L, translator, -4, "autoExpand_error", GarvaFen.DownloadErrorType.autoExpand_error);
            Utils.RegisterObject(L, translator, -4, "init_version_error_inside_asset", GarvaFen.DownloadErrorType.init_version_error_inside_asset);

            if (castFromFunction == null)
            {
                castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A Lua number is converted through xlua_tointeger and cast with no range check
                // before being pushed.
                translator.PushGarvaFenDownloadErrorType(L, (GarvaFen.DownloadErrorType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The tests run in declaration order. For example, "http_error" matches on the
                // seventh test, after none, unknow, disconnect, reachability_change,
                // decompress_error and download_file_invalid fail.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "none"))
                {
                    translator.PushGarvaFenDownloadErrorType(L, GarvaFen.DownloadErrorType.none);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "unknow"))
                {
                    translator.PushGarvaFenDownloadErrorType(L, GarvaFen.DownloadErrorType.unknow);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "disconnect"))
                {
                    translator.PushGarvaFenDownloadErrorType(L, GarvaFen.DownloadErrorType.disconnect);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "reachability_change"))
                {
                    translator.PushGarvaFenDownloadErrorType(L, GarvaFen.DownloadErrorType.reachability_change);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "decompress_error"))
                {
                    translator.PushGarvaFenDownloadErrorType(L, GarvaFen.DownloadErrorType.decompress_error);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "download_file_invalid"))
                {
                    translator.PushGarvaFenDownloadErrorType(L, GarvaFen.DownloadErrorType.download_file_invalid);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "http_error"))
                {
                    translator.PushGarvaFenDownloadErrorType(L, GarvaFen.DownloadErrorType.http_error);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "pathInfo_init_error"))
                {
                    translator.PushGarvaFenDownloadErrorType(L, GarvaFen.DownloadErrorType.pathInfo_init_error);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "autoExpand_error"))
                {
                    translator.PushGarvaFenDownloadErrorType(L, GarvaFen.DownloadErrorType.autoExpand_error);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "init_version_error_inside_asset"))
                {
                    translator.PushGarvaFenDownloadErrorType(L, GarvaFen.DownloadErrorType.init_version_error_inside_asset);
                }
                else
                {
                    // Any string outside the ten registered names raises a Lua error naming
                    // DownloadErrorType.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for GarvaFen.DownloadErrorType!");
                }
                
            }
            else
            {
                // Other Lua types are rejected the same way as in the wraps above.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for GarvaFen.DownloadErrorType! Expect number or string, got + " + lua_type);
            }

            // One result is left on the stack for the caller.
            return 1;
        }
    }
    
    
    /// <summary>
    /// Lua binding for GarvaFen.ClientStat, a five-member enum whose member names are all
    /// uppercase.
    /// </summary>
    public class GarvaFenClientStatWrap
    {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(GarvaFen.ClientStat);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null,
                    null, null);

            // 6 is five states plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 6, 0, 0);
            // Registered in the same order that __CastFrom tests the names below, which keeps
            // additions easy to line up across both places.
            Utils.RegisterObject(L, translator, -4, "NONE", GarvaFen.ClientStat.NONE);
            Utils.RegisterObject(L, translator, -4, "INIT", GarvaFen.ClientStat.INIT);
            Utils.RegisterObject(L, translator, -4, "CONNECTED", GarvaFen.ClientStat.CONNECTED);
            Utils.RegisterObject(L, translator, -4, "LOGIN", GarvaFen.ClientStat.LOGIN);
            Utils.RegisterObject(L, translator, -4, "DISCONNECTED", GarvaFen.ClientStat.DISCONNECTED);

            if (castFromFunction == null)
            {
                castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers skip name matching entirely and are cast directly, so any integer
                // becomes a ClientStat.
                translator.PushGarvaFenClientStat(L, (GarvaFen.ClientStat)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Five sequential comparisons. For example, "LOGIN" matches on the fourth, and a
                // string matching none of the five falls to the error below.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushGarvaFenClientStat(L, GarvaFen.ClientStat.NONE);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "INIT"))
                {
                    translator.PushGarvaFenClientStat(L, GarvaFen.ClientStat.INIT);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CONNECTED"))
                {
                    translator.PushGarvaFenClientStat(L, GarvaFen.ClientStat.CONNECTED);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LOGIN"))
                {
                    translator.PushGarvaFenClientStat(L, GarvaFen.ClientStat.LOGIN);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "DISCONNECTED"))
                {
                    translator.PushGarvaFenClientStat(L, GarvaFen.ClientStat.DISCONNECTED);
                }
                else
                {
                    // A string that matches no registered state name raises a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for GarvaFen.ClientStat!");
                }
                
            }
            else
            {
                // Anything other than a number or string raises a Lua error that reports its
                // LuaTypes value.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for GarvaFen.ClientStat! Expect number or string, got + " + lua_type);
            }

            // Signals one return value, the ClientStat pushed above.
            return 1;
        }
    }
    

}
