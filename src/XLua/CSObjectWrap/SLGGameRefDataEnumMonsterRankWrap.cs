/*
 * Lets Lua use EnumMonsterRank through xLua. __Register places None, Normal, Elite and __CastFrom
 * in the class table. __CastFrom turns a number or member name from slot 1 into the enum and
 * pushes it via the state's ObjectTranslator, or raises a Lua error.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumMonsterRankWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumMonsterRank), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumMonsterRank), L, translator, null, null, null, null, null);

            // 4 = three member names + __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumMonsterRank), L, null, 4, 0, 0);
            // Here None has code 0, unlike the enums whose None is -1.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumMonsterRank.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", SLGGame.RefData.EnumMonsterRank.Normal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Elite", SLGGame.RefData.EnumMonsterRank.Elite);

            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumMonsterRank), L, translator);
        }

        /// <summary>
        /// Required so this static method can serve as a native Lua callback under AOT.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Direct cast: 0 gives None, 2 gives Elite, 5 is pushed as an unnamed rank.
                translator.PushSLGGameRefDataEnumMonsterRank(L, (SLGGame.RefData.EnumMonsterRank)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Accepted names are None, Normal and Elite, tried in that order.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumMonsterRank(L, SLGGame.RefData.EnumMonsterRank.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                {
                    translator.PushSLGGameRefDataEnumMonsterRank(L, SLGGame.RefData.EnumMonsterRank.Normal);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Elite"))
                {
                    translator.PushSLGGameRefDataEnumMonsterRank(L, SLGGame.RefData.EnumMonsterRank.Elite);
                }
                else
                {
                    // An unknown name raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumMonsterRank!");
                }
            }
            else
            {
                // Every other argument type, including nil, is an error.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumMonsterRank! Expect number or string, got + " + lua_type);
            }

            // Returns the one pushed enum to Lua.
            return 1;
        }
    }
}
