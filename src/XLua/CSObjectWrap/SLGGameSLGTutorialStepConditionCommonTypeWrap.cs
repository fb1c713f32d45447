/*
 * Makes the SLGGame.SLGTutorialStepConditionCommonType enum usable from Lua via xLua, in the same
 * shape as the effect-type wrapper. Registration builds a class table holding 23 named members and
 * a __CastFrom converter, and conversion maps a Lua number or name to an enum value. __Register
 * fills the tables once per Lua state. After that, Lua can call __CastFrom at any time, and it
 * looks up the translator for whichever state calls it. The cached casting delegate is the one
 * piece of state shared between the two methods.
 */
namespace XLua.CSObjectWrap {
    public class SLGGameSLGTutorialStepConditionCommonTypeWrap {
        /// <summary>
        /// Static so the delegate outlives each registration call. Native Lua keeps only a raw
        /// function pointer to it, which would dangle if the delegate were collected.
        /// </summary>
        private static LuaDLL.lua_CSFunction casting;
        
        public SLGGameSLGTutorialStepConditionCommonTypeWrap() {
        }
        
        /// <summary>
        /// Takes the raw Lua state pointer. The ObjectTranslator found for it stores member values
        /// as Lua objects here and pushes converted values in __CastFrom.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Enum values carry no instance members here, so the object side is begun and ended
            // empty.
            Utils.BeginObjectRegister(typeof(SLGGame.SLGTutorialStepConditionCommonType), L, objectTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.SLGTutorialStepConditionCommonType), L, objectTranslator, null, null, null, null, null);
            // The 24 counts the class entries: the 23 members registered below plus __CastFrom.
            // Keep it equal to that total whenever the enum changes.
            Utils.BeginClassRegister(typeof(SLGGame.SLGTutorialStepConditionCommonType), L, null, 24, 0, 0);
            // Values go in in declaration order, but order carries no meaning in Lua. Each lands
            // in the class table, at relative slot -4, keyed by its name string.
            Utils.RegisterObject(L, objectTranslator, -4, "NONE", SLGGame.SLGTutorialStepConditionCommonType.NONE);
            Utils.RegisterObject(L, objectTranslator, -4, "FIRST_KILLMONSTER_WINDORC", SLGGame.SLGTutorialStepConditionCommonType.FIRST_KILLMONSTER_WINDORC);
            Utils.RegisterObject(L, objectTranslator, -4, "EXIST_ASTROLOGY", SLGGame.SLGTutorialStepConditionCommonType.EXIST_ASTROLOGY);
            Utils.RegisterObject(L, objectTranslator, -4, "EXIST_APPARATUS", SLGGame.SLGTutorialStepConditionCommonType.EXIST_APPARATUS);
            Utils.RegisterObject(L, objectTranslator, -4, "EXIST_AUTOADDSOLDIER", SLGGame.SLGTutorialStepConditionCommonType.EXIST_AUTOADDSOLDIER);
            Utils.RegisterObject(L, objectTranslator, -4, "EXIST_RUNE", SLGGame.SLGTutorialStepConditionCommonType.EXIST_RUNE);
            Utils.RegisterObject(L, objectTranslator, -4, "EXIST_GREEN_HELMET", SLGGame.SLGTutorialStepConditionCommonType.EXIST_GREEN_HELMET);
            Utils.RegisterObject(L, objectTranslator, -4, "EXIST_GUILD", SLGGame.SLGTutorialStepConditionCommonType.EXIST_GUILD);
            Utils.RegisterObject(L, objectTranslator, -4, "BATTLE_FIGHTING", SLGGame.SLGTutorialStepConditionCommonType.BATTLE_FIGHTING);
            Utils.RegisterObject(L, objectTranslator, -4, "ASTROLOGY_AVALIBLE", SLGGame.SLGTutorialStepConditionCommonType.ASTROLOGY_AVALIBLE);
            Utils.RegisterObject(L, objectTranslator, -4, "ASTROLOGY_BEGIN", SLGGame.SLGTutorialStepConditionCommonType.ASTROLOGY_BEGIN);
            Utils.RegisterObject(L, objectTranslator, -4, "EXIST_MERGE_MULTI", SLGGame.SLGTutorialStepConditionCommonType.EXIST_MERGE_MULTI);
            Utils.RegisterObject(L, objectTranslator, -4, "EXIST_CITYMAP_CLOUD", SLGGame.SLGTutorialStepConditionCommonType.EXIST_CITYMAP_CLOUD);
            Utils.RegisterObject(L, objectTranslator, -4, "CREATE_BUILDING_FARM", SLGGame.SLGTutorialStepConditionCommonType.CREATE_BUILDING_FARM);
            Utils.RegisterObject(L, objectTranslator, -4, "CREATE_BUILDING_SAWMILL", SLGGame.SLGTutorialStepConditionCommonType.CREATE_BUILDING_SAWMILL);
            Utils.RegisterObject(L, objectTranslator, -4, "CREATE_BUILDING_QUARRY", SLGGame.SLGTutorialStepConditionCommonType.CREATE_BUILDING_QUARRY);
            Utils.RegisterObject(L, objectTranslator, -4, "CREATE_BUILDING_BARRACKS", SLGGame.SLGTutorialStepConditionCommonType.CREATE_BUILDING_BARRACKS);
            Utils.RegisterObject(L, objectTranslator, -4, "IN_MAGICBARRACK_SOLIDERID", SLGGame.SLGTutorialStepConditionCommonType.IN_MAGICBARRACK_SOLIDERID);
            Utils.RegisterObject(L, objectTranslator, -4, "EXIST_FARM_RESOURCE", SLGGame.SLGTutorialStepConditionCommonType.EXIST_FARM_RESOURCE);
            Utils.RegisterObject(L, objectTranslator, -4, "EXIST_NORMAL_DRAW", SLGGame.SLGTutorialStepConditionCommonType.EXIST_NORMAL_DRAW);
            Utils.RegisterObject(L, objectTranslator, -4, "CLICK_NORMAL_DRAW", SLGGame.SLGTutorialStepConditionCommonType.CLICK_NORMAL_DRAW);
            Utils.RegisterObject(L, objectTranslator, -4, "CLICK_PROTOL_DRAW", SLGGame.SLGTutorialStepConditionCommonType.CLICK_PROTOL_DRAW);
            // This is the last member. A new member belongs here, in __CastFrom's string chain,
            // and in the count passed to BeginClassRegister.
            Utils.RegisterObject(L, objectTranslator, -4, "HEROINFO_TABTYPE", SLGGame.SLGTutorialStepConditionCommonType.HEROINFO_TABTYPE);
            // L1, num and name are only the arguments of the RegisterFunc call below, split into
            // locals.
            System.IntPtr L1 = L;
            int num = -4;
            const string name = "__CastFrom";
            // Null only before the first registration in this process. The check avoids allocating
            // a new delegate for every Lua state.
            if ((SLGGameSLGTutorialStepConditionCommonTypeWrap.casting == null)) {
                SLGGameSLGTutorialStepConditionCommonTypeWrap.casting = new LuaDLL.lua_CSFunction(SLGGameSLGTutorialStepConditionCommonTypeWrap.__CastFrom);
            }
            // Adds __CastFrom to the same class table as the members, at the same -4 slot, so it
            // must come before EndClassRegister.
            Utils.RegisterFunc(L1, num, name, SLGGameSLGTutorialStepConditionCommonTypeWrap.casting);
            // Registration for this type is complete only after this call.
            Utils.EndClassRegister(typeof(SLGGame.SLGTutorialStepConditionCommonType), L, objectTranslator);
        }
        
        /// <summary>
        /// Needed so the method can be passed to native Lua as a lua_CSFunction under ahead-of-time
        /// compilation, where native code can call back only static methods marked this way.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L) {
            // Looked up on each call because the callback has only L to go on and may be invoked
            // from any registered state.
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read. Each path either leaves one value on the stack or raises an
            // error.
            LuaTypes luaTypes = LuaDLL.Lua.lua_type(L, 1);
            if ((luaTypes == LuaTypes.LUA_TNUMBER)) {
                // Any integer becomes an enum value by a plain cast, with no name lookup and no
                // range check. So 5 yields (SLGTutorialStepConditionCommonType)5 even if no member
                // is declared with 5.
                objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, ((SLGGame.SLGTutorialStepConditionCommonType)(LuaDLL.Lua.xlua_tointeger(L, 1))));
            }
            else {
                // Every type other than number and string ends in a Lua error naming the received
                // LuaTypes value.
                if ((luaTypes != LuaTypes.LUA_TSTRING)) {
                    return LuaDLL.Lua.luaL_error(L, ("invalid lua type for SLGGame.SLGTutorialStepConditionCommonType! Expect number or string, got + " + luaTypes));
                }
                // The chain tests names one by one in declaration order and stops at the first
                // exact match. For example, "EXIST_GUILD" takes eight comparisons before it is
                // pushed.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.NONE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FIRST_KILLMONSTER_WINDORC")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.FIRST_KILLMONSTER_WINDORC);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EXIST_ASTROLOGY")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.EXIST_ASTROLOGY);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EXIST_APPARATUS")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.EXIST_APPARATUS);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EXIST_AUTOADDSOLDIER")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.EXIST_AUTOADDSOLDIER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EXIST_RUNE")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.EXIST_RUNE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EXIST_GREEN_HELMET")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.EXIST_GREEN_HELMET);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EXIST_GUILD")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.EXIST_GUILD);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BATTLE_FIGHTING")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.BATTLE_FIGHTING);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ASTROLOGY_AVALIBLE")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.ASTROLOGY_AVALIBLE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ASTROLOGY_BEGIN")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.ASTROLOGY_BEGIN);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EXIST_MERGE_MULTI")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.EXIST_MERGE_MULTI);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EXIST_CITYMAP_CLOUD")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.EXIST_CITYMAP_CLOUD);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CREATE_BUILDING_FARM")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.CREATE_BUILDING_FARM);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CREATE_BUILDING_SAWMILL")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.CREATE_BUILDING_SAWMILL);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CREATE_BUILDING_QUARRY")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.CREATE_BUILDING_QUARRY);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CREATE_BUILDING_BARRACKS")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.CREATE_BUILDING_BARRACKS);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "IN_MAGICBARRACK_SOLIDERID")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.IN_MAGICBARRACK_SOLIDERID);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EXIST_FARM_RESOURCE")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.EXIST_FARM_RESOURCE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EXIST_NORMAL_DRAW")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.EXIST_NORMAL_DRAW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CLICK_NORMAL_DRAW")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.CLICK_NORMAL_DRAW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CLICK_PROTOL_DRAW")) {
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.CLICK_PROTOL_DRAW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HEROINFO_TABTYPE")) {
                    // HEROINFO_TABTYPE is the last of 23 tests. A name added to the enum needs its
                    // own branch here, or strings for it fall through to the error.
                    objectTranslator.PushSLGGameSLGTutorialStepConditionCommonType(L, SLGGame.SLGTutorialStepConditionCommonType.HEROINFO_TABTYPE);
                }
                else {
                    // Names matching no branch, including ones that differ only in case, raise a
                    // Lua error. luaL_error jumps out of the function, so the returned value is
                    // never used.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.SLGTutorialStepConditionCommonType!");
                }
            }
            // Returns one result to Lua: the enum value pushed by whichever branch ran.
            return 1;
        }
    }
}
