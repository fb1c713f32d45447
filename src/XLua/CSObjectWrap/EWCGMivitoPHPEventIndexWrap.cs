/*
 * Registers the EWCGMivitoPHPEventIndex enum with a Lua state and converts Lua values into it.
 * __Register sets up empty instance metadata, then fills a class table with 81 named members plus
 * __CastFrom, so Lua can read each member as a field of the type. __CastFrom takes argument 1: a
 * number is cast directly, a string is compared against the same 81 names in turn, and anything
 * else raises a Lua error. The field list and the string chain must name the same members, and the
 * class field count must match the number of entries added.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes EWCGMivitoPHPEventIndex to Lua as named values plus a __CastFrom converter.
    /// There are no instance members.
    /// </summary>
    public class EWCGMivitoPHPEventIndexWrap
    {
        /// <summary>
        /// Held statically so the delegate given to native Lua stays reachable and is built only
        /// once, however many Lua states register the type.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public EWCGMivitoPHPEventIndexWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            // The translator bound to this Lua state; every value registered below is pushed
            // through it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero methods, getters and setters, because the enum exposes nothing per instance.
            Utils.BeginObjectRegister(typeof(EWCGMivitoPHPEventIndex), L, translator, 0, 0, 0, 0, -1);
            // The null callbacks match the zero counts just declared; nothing is registered
            // between the two calls.
            Utils.EndObjectRegister(typeof(EWCGMivitoPHPEventIndex), L, translator, null, null, null, null, null);
            // The null creator gives Lua no constructor. The field count 82 is the 81
            // RegisterObject calls below plus the one RegisterFunc for __CastFrom, so adding or
            // removing a member means updating this number too.
            Utils.BeginClassRegister(typeof(EWCGMivitoPHPEventIndex), L, null, 82, 0, 0);
            // Each call stores the enum value under its member name in the class table, so Lua
            // reads it as a field of the type by that exact name.
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_6", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_6);
            Utils.RegisterObject(L, translator, -4, "LOGIN_ACCOUNTSERVER_SUC", EWCGMivitoPHPEventIndex.LOGIN_ACCOUNTSERVER_SUC);
            Utils.RegisterObject(L, translator, -4, "TUTORIAL", EWCGMivitoPHPEventIndex.TUTORIAL);
            Utils.RegisterObject(L, translator, -4, "TUTORIAL_END", EWCGMivitoPHPEventIndex.TUTORIAL_END);
            Utils.RegisterObject(L, translator, -4, "REQStorageSizePath_FAIL", EWCGMivitoPHPEventIndex.REQStorageSizePath_FAIL);
            Utils.RegisterObject(L, translator, -4, "REQStorageSizePath_SUC", EWCGMivitoPHPEventIndex.REQStorageSizePath_SUC);
            Utils.RegisterObject(L, translator, -4, "PERMESSIONS_NONEED", EWCGMivitoPHPEventIndex.PERMESSIONS_NONEED);
            Utils.RegisterObject(L, translator, -4, "PERMESSIONS_SUC", EWCGMivitoPHPEventIndex.PERMESSIONS_SUC);
            Utils.RegisterObject(L, translator, -4, "PERMESSIONS_FAIL", EWCGMivitoPHPEventIndex.PERMESSIONS_FAIL);
            Utils.RegisterObject(L, translator, -4, "GETSDK_CONFIG_START", EWCGMivitoPHPEventIndex.GETSDK_CONFIG_START);
            Utils.RegisterObject(L, translator, -4, "DeviceId_Null", EWCGMivitoPHPEventIndex.DeviceId_Null);
            Utils.RegisterObject(L, translator, -4, "READ_DEVICE_INFO_FAIL", EWCGMivitoPHPEventIndex.READ_DEVICE_INFO_FAIL);
            Utils.RegisterObject(L, translator, -4, "Retry_GetDeviceUniqueIdentifier_Suc", EWCGMivitoPHPEventIndex.Retry_GetDeviceUniqueIdentifier_Suc);
            Utils.RegisterObject(L, translator, -4, "INIT_SDK_START", EWCGMivitoPHPEventIndex.INIT_SDK_START);
            Utils.RegisterObject(L, translator, -4, "INIT_SDK_SUC", EWCGMivitoPHPEventIndex.INIT_SDK_SUC);
            Utils.RegisterObject(L, translator, -4, "INIT_SDK_FAIL", EWCGMivitoPHPEventIndex.INIT_SDK_FAIL);
            Utils.RegisterObject(L, translator, -4, "UPDATE_SDK_START", EWCGMivitoPHPEventIndex.UPDATE_SDK_START);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_1", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_1);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_2", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_2);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_3", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_3);
            // The listing is not in numeric order, with GAME_RES_UPDATE_7 coming between 3 and 4;
            // order here does not matter, because each field holds its own member's value.
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_7", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_7);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_4", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_4);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_5", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_5);
            Utils.RegisterObject(L, translator, -4, "PLAT_REFDATA_INIT_FAIL", EWCGMivitoPHPEventIndex.PLAT_REFDATA_INIT_FAIL);
            Utils.RegisterObject(L, translator, -4, "PLAT_REFDATA_INIT_DONE", EWCGMivitoPHPEventIndex.PLAT_REFDATA_INIT_DONE);
            Utils.RegisterObject(L, translator, -4, "AF_INIT_DONE", EWCGMivitoPHPEventIndex.AF_INIT_DONE);
            Utils.RegisterObject(L, translator, -4, "SDKLOGIN_SUC", EWCGMivitoPHPEventIndex.SDKLOGIN_SUC);
            Utils.RegisterObject(L, translator, -4, "LOCALRES_INI_DONE", EWCGMivitoPHPEventIndex.LOCALRES_INI_DONE);
            Utils.RegisterObject(L, translator, -4, "PLAT_LANGUAGE_INIT_DONE", EWCGMivitoPHPEventIndex.PLAT_LANGUAGE_INIT_DONE);
            Utils.RegisterObject(L, translator, -4, "ENTER_STAGELOGIN", EWCGMivitoPHPEventIndex.ENTER_STAGELOGIN);
            Utils.RegisterObject(L, translator, -4, "DOWNLOAD_PHPCONFIG_BEGIN", EWCGMivitoPHPEventIndex.DOWNLOAD_PHPCONFIG_BEGIN);
            Utils.RegisterObject(L, translator, -4, "DOWNLOAD_PHPCONFIG_SUC", EWCGMivitoPHPEventIndex.DOWNLOAD_PHPCONFIG_SUC);
            Utils.RegisterObject(L, translator, -4, "PHPConfig_Download_Fail", EWCGMivitoPHPEventIndex.PHPConfig_Download_Fail);
            Utils.RegisterObject(L, translator, -4, "CHECKCLIENTVERSON_BEGIN", EWCGMivitoPHPEventIndex.CHECKCLIENTVERSON_BEGIN);
            Utils.RegisterObject(L, translator, -4, "CHECKCLIENTVERSON_DONE", EWCGMivitoPHPEventIndex.CHECKCLIENTVERSON_DONE);
            Utils.RegisterObject(L, translator, -4, "READ_DEVICE_INFO_SUC", EWCGMivitoPHPEventIndex.READ_DEVICE_INFO_SUC);
            Utils.RegisterObject(L, translator, -4, "READ_SDK_REFDATA_START", EWCGMivitoPHPEventIndex.READ_SDK_REFDATA_START);
            Utils.RegisterObject(L, translator, -4, "READ_SDK_REFDATA_SUC", EWCGMivitoPHPEventIndex.READ_SDK_REFDATA_SUC);
            Utils.RegisterObject(L, translator, -4, "UPDATE_SDK_SUC", EWCGMivitoPHPEventIndex.UPDATE_SDK_SUC);
            Utils.RegisterObject(L, translator, -4, "DECOMPRESSION_GAMERES_BEGIN", EWCGMivitoPHPEventIndex.DECOMPRESSION_GAMERES_BEGIN);
            Utils.RegisterObject(L, translator, -4, "DECOMPRESSION_GAMERES_SUC", EWCGMivitoPHPEventIndex.DECOMPRESSION_GAMERES_SUC);
            Utils.RegisterObject(L, translator, -4, "PLAT_LANGUAGE_INIT_FAIL", EWCGMivitoPHPEventIndex.PLAT_LANGUAGE_INIT_FAIL);
            Utils.RegisterObject(L, translator, -4, "GS_001_001_SUC", EWCGMivitoPHPEventIndex.GS_001_001_SUC);
            Utils.RegisterObject(L, translator, -4, "CanvasScaler_Done", EWCGMivitoPHPEventIndex.CanvasScaler_Done);
            Utils.RegisterObject(L, translator, -4, "Cameras_Init_Done", EWCGMivitoPHPEventIndex.Cameras_Init_Done);
            Utils.RegisterObject(L, translator, -4, "WcgGame_Init_Done", EWCGMivitoPHPEventIndex.WcgGame_Init_Done);
            Utils.RegisterObject(L, translator, -4, "UIType_Init_Done", EWCGMivitoPHPEventIndex.UIType_Init_Done);
            Utils.RegisterObject(L, translator, -4, "LAUNCH", EWCGMivitoPHPEventIndex.LAUNCH);
            Utils.RegisterObject(L, translator, -4, "PLUGINS_SDK_INIT_DONE", EWCGMivitoPHPEventIndex.PLUGINS_SDK_INIT_DONE);
            Utils.RegisterObject(L, translator, -4, "GETDATA_START_GAME_BEFORE_NOTICE", EWCGMivitoPHPEventIndex.GETDATA_START_GAME_BEFORE_NOTICE);
            Utils.RegisterObject(L, translator, -4, "ENTERSCENE_GAME_BEFORE_NOTICE", EWCGMivitoPHPEventIndex.ENTERSCENE_GAME_BEFORE_NOTICE);
            Utils.RegisterObject(L, translator, -4, "QUITSCENE_GAME_BEFORE_NOTICE", EWCGMivitoPHPEventIndex.QUITSCENE_GAME_BEFORE_NOTICE);
            Utils.RegisterObject(L, translator, -4, "NO_GAME_BEFORE_NOTICE_STARTLOGIN", EWCGMivitoPHPEventIndex.NO_GAME_BEFORE_NOTICE_STARTLOGIN);
            Utils.RegisterObject(L, translator, -4, "BEFORE_TUTORIAL", EWCGMivitoPHPEventIndex.BEFORE_TUTORIAL);
            Utils.RegisterObject(L, translator, -4, "GAME_LOGIN", EWCGMivitoPHPEventIndex.GAME_LOGIN);
            Utils.RegisterObject(L, translator, -4, "GAME_AUTO_LOGIN", EWCGMivitoPHPEventIndex.GAME_AUTO_LOGIN);
            Utils.RegisterObject(L, translator, -4, "USER_Execute_Retry", EWCGMivitoPHPEventIndex.USER_Execute_Retry);
            Utils.RegisterObject(L, translator, -4, "GS_001_011_SUC", EWCGMivitoPHPEventIndex.GS_001_011_SUC);
            Utils.RegisterObject(L, translator, -4, "TUTORIAL_INIT_DONE", EWCGMivitoPHPEventIndex.TUTORIAL_INIT_DONE);
            Utils.RegisterObject(L, translator, -4, "BEFORE_TUTORIAL_GSClient_ERROR", EWCGMivitoPHPEventIndex.BEFORE_TUTORIAL_GSClient_ERROR);
            Utils.RegisterObject(L, translator, -4, "BackGroundDownload_1", EWCGMivitoPHPEventIndex.BackGroundDownload_1);
            Utils.RegisterObject(L, translator, -4, "BackGroundDownload_3", EWCGMivitoPHPEventIndex.BackGroundDownload_3);
            Utils.RegisterObject(L, translator, -4, "UI4003_STAGE_CHG", EWCGMivitoPHPEventIndex.UI4003_STAGE_CHG);
            Utils.RegisterObject(L, translator, -4, "UI4002_STAGE_CHG", EWCGMivitoPHPEventIndex.UI4002_STAGE_CHG);
            // BackGroundDownload_2 is registered after _3; as with the GAME_RES_UPDATE names,
            // position in the list has no effect on the value.
            Utils.RegisterObject(L, translator, -4, "BackGroundDownload_2", EWCGMivitoPHPEventIndex.BackGroundDownload_2);
            Utils.RegisterObject(L, translator, -4, "GS_001_001_REQUEST", EWCGMivitoPHPEventIndex.GS_001_001_REQUEST);
            Utils.RegisterObject(L, translator, -4, "UPDATE_GAMERES_AREAPLATRES_BEGIN", EWCGMivitoPHPEventIndex.UPDATE_GAMERES_AREAPLATRES_BEGIN);
            Utils.RegisterObject(L, translator, -4, "UPDATE_GAMERES_ALLRESCORE_BEGIN", EWCGMivitoPHPEventIndex.UPDATE_GAMERES_ALLRESCORE_BEGIN);
            Utils.RegisterObject(L, translator, -4, "UPDATE_GAMERES_SUC", EWCGMivitoPHPEventIndex.UPDATE_GAMERES_SUC);
            // The string argument is the field name Lua sees, written to match the member letter
            // for letter, so the field and the enum member share one spelling.
            Utils.RegisterObject(L, translator, -4, "REFDATA_LOAD_SCUESS", EWCGMivitoPHPEventIndex.REFDATA_LOAD_SCUESS);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_8", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_8);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_9", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_9);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_10", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_10);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_11", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_11);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_12", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_12);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_13", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_13);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_14", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_14);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_15", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_15);
            Utils.RegisterObject(L, translator, -4, "GAME_RES_UPDATE_16", EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_16);
            Utils.RegisterObject(L, translator, -4, "EnterMainScene", EWCGMivitoPHPEventIndex.EnterMainScene);
            // Last of the 81 named members; a new member needs a line here, a matching branch in
            // __CastFrom and a higher field count.
            Utils.RegisterObject(L, translator, -4, "LS_ENTERGAME_SUC", EWCGMivitoPHPEventIndex.LS_ENTERGAME_SUC);
            // Built on the first registration only; later calls reuse the cached delegate.
            if (castFromFunction == null)
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            // -4 is the stack slot holding the class table set up by BeginClassRegister, the same
            // slot every RegisterObject above wrote to, so __CastFrom becomes the 82nd field.
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            // Closes the class registration opened above; every field must be added before this
            // call.
            Utils.EndClassRegister(typeof(EWCGMivitoPHPEventIndex), L, translator);
        }

        /// <summary>
        /// The attribute lets AOT builds such as IL2CPP hand this static method to native Lua as a
        /// callback.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            // Looked up again on each call, since a static callback receives nothing but the state
            // pointer.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is examined; extra arguments are ignored.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            // Numbers are checked first. A numeric string such as "3" is still typed as a string
            // by lua_type, so it goes through the name chain, matches nothing and errors.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast with no range check, so an integer with no named member still
                // comes back typed as the enum.
                translator.PushEWCGMivitoPHPEventIndex(L, (EWCGMivitoPHPEventIndex)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are matched by a linear chain of exact comparisons in the same order as
                // the field registrations. The last name, LS_ENTERGAME_SUC, is found only after 80
                // failed tests, and an unknown string costs all 81.
                if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_6"))
                {
                    // Each branch pushes exactly one value, which the final return 1 reports to
                    // Lua.
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_6);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_ACCOUNTSERVER_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.LOGIN_ACCOUNTSERVER_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.TUTORIAL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_END"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.TUTORIAL_END);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "REQStorageSizePath_FAIL"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.REQStorageSizePath_FAIL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "REQStorageSizePath_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.REQStorageSizePath_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PERMESSIONS_NONEED"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.PERMESSIONS_NONEED);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PERMESSIONS_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.PERMESSIONS_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PERMESSIONS_FAIL"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.PERMESSIONS_FAIL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GETSDK_CONFIG_START"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GETSDK_CONFIG_START);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DeviceId_Null"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.DeviceId_Null);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "READ_DEVICE_INFO_FAIL"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.READ_DEVICE_INFO_FAIL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Retry_GetDeviceUniqueIdentifier_Suc"))
                {
                    // Comparison is exact, so the casing of mixed names like this one has to
                    // match; a lower-case spelling falls through to the error.
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.Retry_GetDeviceUniqueIdentifier_Suc);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "INIT_SDK_START"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.INIT_SDK_START);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "INIT_SDK_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.INIT_SDK_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "INIT_SDK_FAIL"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.INIT_SDK_FAIL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UPDATE_SDK_START"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.UPDATE_SDK_START);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_1"))
                {
                    // Equality, not a prefix test, decides the match, so a string such as
                    // GAME_RES_UPDATE_10 passes this branch and is caught further down.
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_2"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_3"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_7"))
                {
                    // As in the field list, _7 is tested before _4; since at most one name can
                    // equal the string, the order changes only how many comparisons run.
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_7);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_4"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_5"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_5);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAT_REFDATA_INIT_FAIL"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.PLAT_REFDATA_INIT_FAIL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAT_REFDATA_INIT_DONE"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.PLAT_REFDATA_INIT_DONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "AF_INIT_DONE"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.AF_INIT_DONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SDKLOGIN_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.SDKLOGIN_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LOCALRES_INI_DONE"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.LOCALRES_INI_DONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAT_LANGUAGE_INIT_DONE"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.PLAT_LANGUAGE_INIT_DONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ENTER_STAGELOGIN"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.ENTER_STAGELOGIN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DOWNLOAD_PHPCONFIG_BEGIN"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.DOWNLOAD_PHPCONFIG_BEGIN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DOWNLOAD_PHPCONFIG_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.DOWNLOAD_PHPCONFIG_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PHPConfig_Download_Fail"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.PHPConfig_Download_Fail);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CHECKCLIENTVERSON_BEGIN"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.CHECKCLIENTVERSON_BEGIN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CHECKCLIENTVERSON_DONE"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.CHECKCLIENTVERSON_DONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "READ_DEVICE_INFO_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.READ_DEVICE_INFO_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "READ_SDK_REFDATA_START"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.READ_SDK_REFDATA_START);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "READ_SDK_REFDATA_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.READ_SDK_REFDATA_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UPDATE_SDK_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.UPDATE_SDK_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DECOMPRESSION_GAMERES_BEGIN"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.DECOMPRESSION_GAMERES_BEGIN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DECOMPRESSION_GAMERES_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.DECOMPRESSION_GAMERES_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAT_LANGUAGE_INIT_FAIL"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.PLAT_LANGUAGE_INIT_FAIL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_001_001_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GS_001_001_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CanvasScaler_Done"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.CanvasScaler_Done);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Cameras_Init_Done"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.Cameras_Init_Done);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WcgGame_Init_Done"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.WcgGame_Init_Done);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UIType_Init_Done"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.UIType_Init_Done);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAUNCH"))
                {
                    // Because this chain and the field list cover the same names, converting
                    // "LAUNCH" gives the same value Lua reads from the LAUNCH field.
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.LAUNCH);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PLUGINS_SDK_INIT_DONE"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.PLUGINS_SDK_INIT_DONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GETDATA_START_GAME_BEFORE_NOTICE"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GETDATA_START_GAME_BEFORE_NOTICE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ENTERSCENE_GAME_BEFORE_NOTICE"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.ENTERSCENE_GAME_BEFORE_NOTICE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "QUITSCENE_GAME_BEFORE_NOTICE"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.QUITSCENE_GAME_BEFORE_NOTICE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NO_GAME_BEFORE_NOTICE_STARTLOGIN"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.NO_GAME_BEFORE_NOTICE_STARTLOGIN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BEFORE_TUTORIAL"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.BEFORE_TUTORIAL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_LOGIN"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_LOGIN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_AUTO_LOGIN"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_AUTO_LOGIN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "USER_Execute_Retry"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.USER_Execute_Retry);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_001_011_SUC"))
                {
                    // GS_001_011_SUC differs from GS_001_001_SUC by one digit; exact comparison
                    // keeps them apart, so each string reaches only its own branch.
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GS_001_011_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_INIT_DONE"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.TUTORIAL_INIT_DONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BEFORE_TUTORIAL_GSClient_ERROR"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.BEFORE_TUTORIAL_GSClient_ERROR);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BackGroundDownload_1"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.BackGroundDownload_1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BackGroundDownload_3"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.BackGroundDownload_3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UI4003_STAGE_CHG"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.UI4003_STAGE_CHG);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UI4002_STAGE_CHG"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.UI4002_STAGE_CHG);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BackGroundDownload_2"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.BackGroundDownload_2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_001_001_REQUEST"))
                {
                    // Sixty-sixth test in the chain, so a string matched here has already failed
                    // 65 comparisons.
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GS_001_001_REQUEST);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UPDATE_GAMERES_AREAPLATRES_BEGIN"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.UPDATE_GAMERES_AREAPLATRES_BEGIN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UPDATE_GAMERES_ALLRESCORE_BEGIN"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.UPDATE_GAMERES_ALLRESCORE_BEGIN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UPDATE_GAMERES_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.UPDATE_GAMERES_SUC);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "REFDATA_LOAD_SCUESS"))
                {
                    // The string has to carry the member's spelling exactly as declared; any other
                    // spelling misses every branch and raises the error below.
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.REFDATA_LOAD_SCUESS);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_8"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_8);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_9"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_9);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_10"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_10);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_11"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_11);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_12"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_12);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_13"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_13);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_14"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_14);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_15"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_15);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RES_UPDATE_16"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_16);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnterMainScene"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.EnterMainScene);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LS_ENTERGAME_SUC"))
                {
                    translator.PushEWCGMivitoPHPEventIndex(L, EWCGMivitoPHPEventIndex.LS_ENTERGAME_SUC);
                }
                else
                {
                    // A string matching none of the 81 names, for example a lower-case "launch",
                    // raises a Lua error; luaL_error does not return normally.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGMivitoPHPEventIndex!");
                }
            }
            else
            {
               // Any other type, such as nil, a boolean or a table, is rejected the same way, with
               // the Lua type code appended to the message.
               return LuaAPI.luaL_error(L, "invalid lua type for EWCGMivitoPHPEventIndex! Expect number or string, got + " + lua_type);
            }

            // Reached only after one of the branches above has pushed a value, so the single
            // result is that enum.
            return 1;
        }
    }
}
