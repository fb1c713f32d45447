/*
 * Binds the EWCGLayer enum into a Lua state so scripts can read every member by name and convert
 * numbers or names into EWCGLayer values. __Register looks up the state's translator and registers
 * an empty instance side. It then fills the class table with all 32 members and the shared
 * __CastFrom function before closing it. __CastFrom reads argument 1, converts an integer by a
 * direct cast or a name by a chain of exact string comparisons, and pushes the result through the
 * translator. Member names appear twice, as nameof keys and as string literals, and both lists
 * must stay in step.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class EWCGLayerWrap 
    {
        /// <summary>
        /// Holds the __CastFrom delegate across calls and states; keeping it in a static field
        /// keeps the delegate from being collected while Lua stores its native pointer.
        /// </summary>
        private static LuaDLL.lua_CSFunction castFromFunction;

        /// <summary>
        /// The constructor holds nothing; every member used here is static.
        /// </summary>
        public EWCGLayerWrap() { }

        public static void __Register(IntPtr L)
        {
            // Each Lua state has its own translator, found from the state pointer; it supplies the
            // enum push that __CastFrom uses and the registration done here.
            var translator = ObjectTranslatorPool.Instance.Find(L);
            // Counts of zero here, with the null lists on the next line, register an instance side
            // with no methods, getters or setters.
            Utils.BeginObjectRegister(typeof(EWCGLayer), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGLayer), L, translator, null, null, null, null, null);
            // 33 class fields = 32 members registered below + __CastFrom; the count only sizes the
            // table, so it should track any added or removed member.
            Utils.BeginClassRegister(typeof(EWCGLayer), L, null, 33, 0, 0);
            // -4 reaches the class table under the three tables BeginClassRegister pushed after
            // it; RegisterObject leaves the stack height unchanged, so the index stays valid for
            // every line down to RegisterFunc.
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.DEFAULT), EWCGLayer.DEFAULT);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.TRANSPARENT_FX), EWCGLayer.TRANSPARENT_FX);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.IGNORE_RAYCAST), EWCGLayer.IGNORE_RAYCAST);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_3), EWCGLayer.LAYER_3);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.WATER), EWCGLayer.WATER);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.UI), EWCGLayer.UI);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_6), EWCGLayer.LAYER_6);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_7), EWCGLayer.LAYER_7);
            // Some names are mixed case (CityGround, Ground, Building); nameof keeps the Lua field
            // spelled exactly as the enum member.
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.CityGround), EWCGLayer.CityGround);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.Ground), EWCGLayer.Ground);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.GO_TRIGGER), EWCGLayer.GO_TRIGGER);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.GAME_UNIT), EWCGLayer.GAME_UNIT);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.GAME_UNIT_SHADOW), EWCGLayer.GAME_UNIT_SHADOW);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.GAME_ACTOR), EWCGLayer.GAME_ACTOR);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.GAME_SCENE), EWCGLayer.GAME_SCENE);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.Building), EWCGLayer.Building);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_16), EWCGLayer.LAYER_16);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_17), EWCGLayer.LAYER_17);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_18), EWCGLayer.LAYER_18);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_19), EWCGLayer.LAYER_19);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.GAME_IGNORE_LAYER), EWCGLayer.GAME_IGNORE_LAYER);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_21), EWCGLayer.LAYER_21);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_22), EWCGLayer.LAYER_22);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_23), EWCGLayer.LAYER_23);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_24), EWCGLayer.LAYER_24);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.CAST_SKILL_CAMERA), EWCGLayer.CAST_SKILL_CAMERA);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.CAST_PLAYERSKILL_CAMERA), EWCGLayer.CAST_PLAYERSKILL_CAMERA);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_27), EWCGLayer.LAYER_27);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_28), EWCGLayer.LAYER_28);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_29), EWCGLayer.LAYER_29);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.GAME_FIELD_OF_VIEW), EWCGLayer.GAME_FIELD_OF_VIEW);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGLayer.LAYER_31), EWCGLayer.LAYER_31);
            // Only the first registration on any state creates the delegate; later states reuse
            // it.
            if (castFromFunction == null)
            {
                castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom);
            }
            // Registered at the same -4 index, so __CastFrom sits in the class table alongside the
            // members.
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);

            // Closes the class table and pops what BeginClassRegister pushed, so it must come
            // after every registration.
            Utils.EndClassRegister(typeof(EWCGLayer), L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback marks this as a native callback so ahead-of-time compiled builds can
        /// hand it to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            // Looked up on each call because the same delegate serves every registered state.
            var translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 decides the result; any further arguments are ignored.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to EWCGLayer without checking it against the 32
                // members, so a value that names no member still converts.
                translator.PushEWCGLayer(L,(EWCGLayer)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared one by one in this order, up to 32 exact, case-sensitive
                // comparisons before an unknown name fails; 'Ground' matches only itself, so its
                // place after 'CityGround' does not matter.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "DEFAULT"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.DEFAULT);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "TRANSPARENT_FX"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.TRANSPARENT_FX);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "IGNORE_RAYCAST"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.IGNORE_RAYCAST);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_3"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_3);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "WATER"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.WATER);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UI"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.UI);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_6"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_6);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_7"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_7);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityGround"))
                {
                    // Mixed-case names must be passed exactly as spelled: 'CITYGROUND' or
                    // 'cityground' reach the string error below.
                    translator.PushEWCGLayer(L, EWCGLayer.CityGround);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Ground"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.Ground);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "GO_TRIGGER"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.GO_TRIGGER);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "GAME_UNIT"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.GAME_UNIT);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "GAME_UNIT_SHADOW"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.GAME_UNIT_SHADOW);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "GAME_ACTOR"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.GAME_ACTOR);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "GAME_SCENE"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.GAME_SCENE);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Building"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.Building);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_16"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_16);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_17"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_17);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_18"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_18);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_19"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_19);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "GAME_IGNORE_LAYER"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.GAME_IGNORE_LAYER);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_21"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_21);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_22"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_22);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_23"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_23);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_24"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_24);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CAST_SKILL_CAMERA"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.CAST_SKILL_CAMERA);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CAST_PLAYERSKILL_CAMERA"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.CAST_PLAYERSKILL_CAMERA);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_27"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_27);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_28"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_28);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_29"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_29);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "GAME_FIELD_OF_VIEW"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.GAME_FIELD_OF_VIEW);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LAYER_31"))
                {
                    translator.PushEWCGLayer(L, EWCGLayer.LAYER_31);
                }                
                else
                {
                    // luaL_error raises a Lua error and does not return; the return keeps the
                    // signature.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGLayer!");
                }
                
            }
            else
            {
                // Nil, booleans, tables and userdata, including an EWCGLayer already pushed to
                // Lua, land here; the message ends with the LuaTypes name.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGLayer! Expect number or string, got + " + lua_type);
            }
            
            // Each successful branch pushed exactly one value, which this count hands back to Lua.
            return 1;
        }
    }
}
