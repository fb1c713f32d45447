/*
 * Exposes the SLGGame.ESLGLayer enum to Lua through xLua. __Register builds the Lua-side class
 * table: each enum member becomes a named constant, and a __CastFrom function converts Lua values
 * into the enum. __CastFrom accepts either a number, which is cast straight to the enum, or a
 * string, which must exactly match one of the registered member names; anything else raises a Lua
 * error. The registration call must run before Lua code can read these constants or call
 * __CastFrom.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Static wrapper with no instance state; the only link between its two methods is that
    /// __Register stores __CastFrom in the class table.
    /// </summary>
    public class SLGGameESLGLayerWrap
    {
		
		
        
        
        
        
        /// <summary>
        /// Runs object registration and then class registration, each as a Begin/End pair; the End
        /// call of each pair has to follow its Begin so the tables built in between are finished
        /// and attached to the type.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // Looks up the translator bound to this Lua state, so the constants below are pushed
            // through the same translator that later converts them.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.ESLGLayer);
			// The four zero counts mean enum values get no instance methods, getters or setters
			// beyond what xLua supplies by default.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			// All-null callbacks match the zero counts above, closing the object metatable without
			// custom indexing or assignment handlers.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 33 matches what follows: 32 enum names plus the __CastFrom function, all placed
		    // in the class table.
		    Utils.BeginClassRegister(type, L, null, 33, 0, 0);
			// Each constant is keyed by the exact member name, so Lua reads it as
			// ESLGLayer.DEFAULT; these names must stay in step with the string branches in
			// __CastFrom.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEFAULT", SLGGame.ESLGLayer.DEFAULT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TRANSPARENT_FX", SLGGame.ESLGLayer.TRANSPARENT_FX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IGNORE_RAYCAST", SLGGame.ESLGLayer.IGNORE_RAYCAST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_3", SLGGame.ESLGLayer.LAYER_3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WATER", SLGGame.ESLGLayer.WATER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UI", SLGGame.ESLGLayer.UI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_6", SLGGame.ESLGLayer.LAYER_6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_7", SLGGame.ESLGLayer.LAYER_7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityGround", SLGGame.ESLGLayer.CityGround);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Ground", SLGGame.ESLGLayer.Ground);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GO_TRIGGER", SLGGame.ESLGLayer.GO_TRIGGER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_UNIT", SLGGame.ESLGLayer.GAME_UNIT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_UNIT_SHADOW", SLGGame.ESLGLayer.GAME_UNIT_SHADOW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_ACTOR", SLGGame.ESLGLayer.GAME_ACTOR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_SCENE", SLGGame.ESLGLayer.GAME_SCENE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Building", SLGGame.ESLGLayer.Building);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_16", SLGGame.ESLGLayer.LAYER_16);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_17", SLGGame.ESLGLayer.LAYER_17);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_18", SLGGame.ESLGLayer.LAYER_18);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_19", SLGGame.ESLGLayer.LAYER_19);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_IGNORE_LAYER", SLGGame.ESLGLayer.GAME_IGNORE_LAYER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_21", SLGGame.ESLGLayer.LAYER_21);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_22", SLGGame.ESLGLayer.LAYER_22);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_23", SLGGame.ESLGLayer.LAYER_23);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_24", SLGGame.ESLGLayer.LAYER_24);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CAST_SKILL_CAMERA", SLGGame.ESLGLayer.CAST_SKILL_CAMERA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_26", SLGGame.ESLGLayer.LAYER_26);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_27", SLGGame.ESLGLayer.LAYER_27);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_28", SLGGame.ESLGLayer.LAYER_28);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_29", SLGGame.ESLGLayer.LAYER_29);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_FIELD_OF_VIEW", SLGGame.ESLGLayer.GAME_FIELD_OF_VIEW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LAYER_31", SLGGame.ESLGLayer.LAYER_31);
			// Makes the conversion available to Lua as ESLGLayer.__CastFrom(value).
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
            // Finalizes the class table so the constants and __CastFrom become visible from Lua.
            Utils.EndClassRegister(type, L, translator);
        }
        
		
		
        /// <summary>
        /// Marks the static method as a native callback so Lua can call it as a C function in
        /// ahead-of-time compiled builds; it follows the Lua C function contract of returning the
        /// number of results pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
            // Fetched per call because the callback receives only the raw state pointer.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only the first argument is examined; any further arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
            // Numbers are cast without a name lookup, so a Lua value 5 becomes (ESLGLayer)5
            // whatever member, if any, carries that value.
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer read from slot 1 is converted and pushed as an enum value, giving
                // one result on the stack.
                translator.PushSLGGameESLGLayer(L, (SLGGame.ESLGLayer)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are tried in declaration order with exact comparisons; since every name
                // is distinct, at most one branch matches, and order only affects cost, e.g.
                // "LAYER_31" is reached after 32 comparisons while "DEFAULT" needs one.
                if(LuaAPI.xlua_is_eq_str(L, 1, "DEFAULT"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.DEFAULT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TRANSPARENT_FX"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.TRANSPARENT_FX);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "IGNORE_RAYCAST"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.IGNORE_RAYCAST);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_3"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WATER"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.WATER);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UI"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.UI);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_6"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_6);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_7"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_7);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CityGround"))
                {
                    // "CityGround" and "Ground" do not interfere, because each comparison checks
                    // the whole string rather than a prefix or suffix.
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.CityGround);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Ground"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.Ground);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GO_TRIGGER"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.GO_TRIGGER);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_UNIT"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.GAME_UNIT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_UNIT_SHADOW"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.GAME_UNIT_SHADOW);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_ACTOR"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.GAME_ACTOR);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_SCENE"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.GAME_SCENE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Building"))
                {
                    // For example, passing "Building" from Lua skips the earlier fifteen names,
                    // pushes ESLGLayer.Building, and falls through to return 1.
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.Building);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_16"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_16);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_17"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_17);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_18"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_18);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_19"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_19);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_IGNORE_LAYER"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.GAME_IGNORE_LAYER);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_21"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_21);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_22"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_22);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_23"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_23);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_24"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_24);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CAST_SKILL_CAMERA"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.CAST_SKILL_CAMERA);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_26"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_26);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_27"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_27);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_28"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_28);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_29"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_29);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_FIELD_OF_VIEW"))
                {
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.GAME_FIELD_OF_VIEW);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LAYER_31"))
                {
                    // Last accepted name; any new enum member needs both a RegisterObject line in
                    // __Register and a branch here, or the string form will be rejected.
                    translator.PushSLGGameESLGLayer(L, SLGGame.ESLGLayer.LAYER_31);
                }
				else
				{
					// Reached for any string that is not an exact member name, including
					// differently spelled names; luaL_error raises a Lua error and does not return
					// normally, so the return only follows the usual idiom.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.ESLGLayer!");
				}
            }
			else
			{
				// Covers nil, tables, booleans, userdata and every other non-number, non-string
				// type; the message includes the Lua type that was received.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ESLGLayer! Expect number or string, got + " + lua_type);
			}
			// Every successful branch pushes exactly one enum value, so a single result is
			// reported to Lua.
			return 1;
		}
    }
}
