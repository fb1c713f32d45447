/*
 * Exposes SLGGame.EffectParseType to Lua. The class table receives None, HeroSkill,
 * BulletActiveEffect and BulletRangeEffect plus __CastFrom, and instances get an empty metatable.
 * __CastFrom converts a number or one of those four names into the enum. It pushes the result
 * through the ObjectTranslator found for the calling state and raises a Lua error on anything
 * else.
 */
using System;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SLGGameEffectParseTypeWrap
    {
        public SLGGameEffectParseTypeWrap() { }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Must come before the class registration below, and the Begin and End calls are kept
            // in pairs.
            Utils.BeginObjectRegister(typeof(SLGGame.EffectParseType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.EffectParseType), L, translator, null, null
                , null, null, null);

            // 5 is the four constants plus __CastFrom; a mismatch only changes the size reserved
            // for the class table, not which entries exist.
            Utils.BeginClassRegister(typeof(SLGGame.EffectParseType), L, null, 5, 0, 0);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.EffectParseType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroSkill", SLGGame.EffectParseType.HeroSkill);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BulletActiveEffect", SLGGame.EffectParseType.BulletActiveEffect);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BulletRangeEffect", SLGGame.EffectParseType.BulletRangeEffect);
            
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(SLGGame.EffectParseType), L, translator);
        }

        /// <summary>
        /// The attribute lets native Lua code call this method through the lua_CSFunction delegate.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast with no range check, so it need not equal one of the four
                // registered constants.
                translator.PushSLGGameEffectParseType(L, (SLGGame.EffectParseType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string "None" matches here and pushes EffectParseType.None. "HeroSkill"
                // fails this test and matches the next one.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameEffectParseType(L, SLGGame.EffectParseType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroSkill"))
                {
                    translator.PushSLGGameEffectParseType(L, SLGGame.EffectParseType.HeroSkill);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BulletActiveEffect"))
                {
                    translator.PushSLGGameEffectParseType(L, SLGGame.EffectParseType.BulletActiveEffect);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BulletRangeEffect"))
                {
                    translator.PushSLGGameEffectParseType(L, SLGGame.EffectParseType.BulletRangeEffect);
                }
                else
                {
                    // Strings that match no constant name raise a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.EffectParseType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.EffectParseType! Expect number or string, got + " + lua_type);
            }
            // One enum value has been pushed, so the call reports one result.
            return 1;
        }
        
		
    }
    
}
