/*
 * Exposes the SLGGame.SLGTutorialEffectType enum to Lua through xLua. __Register runs once per Lua
 * state. It gives the type an empty instance side, then fills a class table with one entry per
 * enum member plus a __CastFrom function. Lua code holding a number or a member name calls
 * __CastFrom, which turns it into the enum value and pushes it back through the state's
 * ObjectTranslator. The only state kept across calls is the cached delegate for __CastFrom, which
 * is shared by every Lua state the type is registered in.
 */
namespace XLua.CSObjectWrap {
    public class SLGGameSLGTutorialEffectTypeWrap {
        /// <summary>
        /// Holds the delegate handed to native Lua for __CastFrom. Keeping it in a static field
        /// keeps it reachable, so the garbage collector cannot free it while Lua still holds its
        /// function pointer.
        /// </summary>
        private static LuaDLL.lua_CSFunction casting;
        
        public SLGGameSLGTutorialEffectTypeWrap() {
        }
        
        /// <summary>
        /// The Begin/End pairs must stay in this order: object registration first, then class
        /// registration, with every class entry added between BeginClassRegister and
        /// EndClassRegister.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts match the nulls passed to EndObjectRegister: no instance methods,
            // getters or setters are exposed for an enum value.
            Utils.BeginObjectRegister(typeof(SLGGame.SLGTutorialEffectType), L, objectTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.SLGTutorialEffectType), L, objectTranslator, null, null, null, null, null);
            // The 20 equals the entries added to the class table below: 19 enum members plus
            // __CastFrom. Adding or removing a member means changing it too.
            Utils.BeginClassRegister(typeof(SLGGame.SLGTutorialEffectType), L, null, 20, 0, 0);
            // Each member is stored under its C# name. The -4 is the class table's slot counted
            // from the stack top, so nothing may be pushed or popped between these calls.
            Utils.RegisterObject(L, objectTranslator, -4, "NONE", SLGGame.SLGTutorialEffectType.NONE);
            Utils.RegisterObject(L, objectTranslator, -4, "SHOW_EFFECT", SLGGame.SLGTutorialEffectType.SHOW_EFFECT);
            Utils.RegisterObject(L, objectTranslator, -4, "RECEIVE_PROTOCOL", SLGGame.SLGTutorialEffectType.RECEIVE_PROTOCOL);
            Utils.RegisterObject(L, objectTranslator, -4, "MOVE_FOCUS", SLGGame.SLGTutorialEffectType.MOVE_FOCUS);
            Utils.RegisterObject(L, objectTranslator, -4, "MOVE_FOCUS_BUILDING", SLGGame.SLGTutorialEffectType.MOVE_FOCUS_BUILDING);
            Utils.RegisterObject(L, objectTranslator, -4, "SWITCH_FOCUS_IMMEDIATELY", SLGGame.SLGTutorialEffectType.SWITCH_FOCUS_IMMEDIATELY);
            Utils.RegisterObject(L, objectTranslator, -4, "FIRST_ENTER_GAME", SLGGame.SLGTutorialEffectType.FIRST_ENTER_GAME);
            Utils.RegisterObject(L, objectTranslator, -4, "FIRST_ENTER_BATTLE", SLGGame.SLGTutorialEffectType.FIRST_ENTER_BATTLE);
            Utils.RegisterObject(L, objectTranslator, -4, "ENTER_ADVENTURE", SLGGame.SLGTutorialEffectType.ENTER_ADVENTURE);
            Utils.RegisterObject(L, objectTranslator, -4, "ENTER_ADVENTURE_LEVEL", SLGGame.SLGTutorialEffectType.ENTER_ADVENTURE_LEVEL);
            Utils.RegisterObject(L, objectTranslator, -4, "END_ADVENTURE", SLGGame.SLGTutorialEffectType.END_ADVENTURE);
            Utils.RegisterObject(L, objectTranslator, -4, "BEGIN_BATTLE", SLGGame.SLGTutorialEffectType.BEGIN_BATTLE);
            Utils.RegisterObject(L, objectTranslator, -4, "MEET_BOSS", SLGGame.SLGTutorialEffectType.MEET_BOSS);
            Utils.RegisterObject(L, objectTranslator, -4, "KILL_BOSS", SLGGame.SLGTutorialEffectType.KILL_BOSS);
            Utils.RegisterObject(L, objectTranslator, -4, "BATTLE_HIDE_FUNC", SLGGame.SLGTutorialEffectType.BATTLE_HIDE_FUNC);
            Utils.RegisterObject(L, objectTranslator, -4, "TUTORIAL_DONE", SLGGame.SLGTutorialEffectType.TUTORIAL_DONE);
            Utils.RegisterObject(L, objectTranslator, -4, "TUTORIAL_NEXT", SLGGame.SLGTutorialEffectType.TUTORIAL_NEXT);
            Utils.RegisterObject(L, objectTranslator, -4, "SWITCH_STAGE_SCENE", SLGGame.SLGTutorialEffectType.SWITCH_STAGE_SCENE);
            Utils.RegisterObject(L, objectTranslator, -4, "HIDE_WINDOW", SLGGame.SLGTutorialEffectType.HIDE_WINDOW);
            System.IntPtr L1 = L;
            int num = -4;
            const string name = "__CastFrom";
            // The delegate is created only on the first registration. Later calls, such as one for
            // a second Lua state, reuse the cached instance.
            if ((SLGGameSLGTutorialEffectTypeWrap.casting == null)) {
                SLGGameSLGTutorialEffectTypeWrap.casting = new LuaDLL.lua_CSFunction(SLGGameSLGTutorialEffectTypeWrap.__CastFrom);
            }
            // Registered at the same -4 slot as the members, so Lua finds __CastFrom in the class
            // table beside them.
            Utils.RegisterFunc(L1, num, name, SLGGameSLGTutorialEffectTypeWrap.casting);
            // Must follow every RegisterObject and RegisterFunc call for this type.
            Utils.EndClassRegister(typeof(SLGGame.SLGTutorialEffectType), L, objectTranslator);
        }
        
        /// <summary>
        /// Marks the method as callable from native code. Ahead-of-time builds need this before a
        /// managed method can be handed to Lua as a C function pointer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L) {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is inspected; any extra arguments are ignored.
            LuaTypes luaTypes = LuaDLL.Lua.lua_type(L, 1);
            // A number is cast straight to the enum without checking it against the named members,
            // so 3 becomes (SLGTutorialEffectType)3, whichever member, if any, holds that value.
            if ((luaTypes == LuaTypes.LUA_TNUMBER)) {
                objectTranslator.PushSLGGameSLGTutorialEffectType(L, ((SLGGame.SLGTutorialEffectType)(LuaDLL.Lua.xlua_tointeger(L, 1))));
            }
            else {
                // nil, booleans, tables and every other non-number, non-string type stop here with
                // a Lua error that names the type received.
                if ((luaTypes != LuaTypes.LUA_TSTRING)) {
                    return LuaDLL.Lua.luaL_error(L, ("invalid lua type for SLGGame.SLGTutorialEffectType! Expect number or string, got + " + luaTypes));
                }
                // Strings are compared in order against each member name and must match one
                // exactly. For example, "MOVE_FOCUS" fails the first three tests and matches the
                // fourth.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.NONE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SHOW_EFFECT")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.SHOW_EFFECT);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RECEIVE_PROTOCOL")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.RECEIVE_PROTOCOL);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MOVE_FOCUS")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.MOVE_FOCUS);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MOVE_FOCUS_BUILDING")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.MOVE_FOCUS_BUILDING);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SWITCH_FOCUS_IMMEDIATELY")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.SWITCH_FOCUS_IMMEDIATELY);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FIRST_ENTER_GAME")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.FIRST_ENTER_GAME);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FIRST_ENTER_BATTLE")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.FIRST_ENTER_BATTLE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ENTER_ADVENTURE")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.ENTER_ADVENTURE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ENTER_ADVENTURE_LEVEL")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.ENTER_ADVENTURE_LEVEL);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "END_ADVENTURE")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.END_ADVENTURE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BEGIN_BATTLE")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.BEGIN_BATTLE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEET_BOSS")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.MEET_BOSS);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "KILL_BOSS")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.KILL_BOSS);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BATTLE_HIDE_FUNC")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.BATTLE_HIDE_FUNC);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TUTORIAL_DONE")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.TUTORIAL_DONE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TUTORIAL_NEXT")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.TUTORIAL_NEXT);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SWITCH_STAGE_SCENE")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.SWITCH_STAGE_SCENE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HIDE_WINDOW")) {
                    objectTranslator.PushSLGGameSLGTutorialEffectType(L, SLGGame.SLGTutorialEffectType.HIDE_WINDOW);
                }
                else {
                    // A string matching no name, such as "move_focus", raises a Lua error.
                    // luaL_error does not return normally, so this return only satisfies the
                    // signature.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.SLGTutorialEffectType!");
                }
            }
            // Tells Lua that one result, the pushed enum value, is on the stack.
            return 1;
        }
    }
}
