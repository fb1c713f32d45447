/*
 * Makes SLGGame.RefData.EnumBuildingType usable from Lua. __Register runs once per Lua state: it
 * finds that state's translator, registers an empty instance side, and then fills a class table
 * with twenty-seven named values and a __CastFrom converter. __CastFrom accepts either a number or
 * one of those names as its first argument and pushes the enum value through the translator. Any
 * other string or argument type raises a Lua error instead of returning.
 */
using System;
using XLua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    using System;
    /// <summary>
    /// Holds only static registration code plus the converter. The type carries no per-instance
    /// state.
    /// </summary>
    public class SLGGameRefDataEnumBuildingTypeWrap 
    {
        
        /// <summary>
        /// Empty constructor. All work is done by the static methods.
        /// </summary>
        public SLGGameRefDataEnumBuildingTypeWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            // The translator is keyed by the Lua state pointer, so registering into a different
            // state uses that state's translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance methods, getters or setters are exposed, so the object-side counts are
			// zero and every table argument is null.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumBuildingType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumBuildingType), L, translator, null, null, null, null, null);

			// The 28 equals the twenty-seven RegisterObject entries plus __CastFrom. Adding a
			// building type means adding its RegisterObject line, its string branch in __CastFrom,
			// and raising this count. A null constructor means Lua cannot construct the enum.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumBuildingType), L, null, 28, 0, 0);
			
            // Each value is stored in the class table at stack index -4 under its enum name, so
            // Lua reads it as a field of the type. Nothing may change the stack between these
            // calls.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumBuildingType.None);
			Utils.RegisterObject(L, translator, -4, "Castle", SLGGame.RefData.EnumBuildingType.Castle);
			Utils.RegisterObject(L, translator, -4, "CityWall", SLGGame.RefData.EnumBuildingType.CityWall);
			Utils.RegisterObject(L, translator, -4, "Warehouse", SLGGame.RefData.EnumBuildingType.Warehouse);
			Utils.RegisterObject(L, translator, -4, "GoldMine", SLGGame.RefData.EnumBuildingType.GoldMine);
			Utils.RegisterObject(L, translator, -4, "Sawmill", SLGGame.RefData.EnumBuildingType.Sawmill);
			Utils.RegisterObject(L, translator, -4, "Quarry", SLGGame.RefData.EnumBuildingType.Quarry);
			Utils.RegisterObject(L, translator, -4, "Smelt", SLGGame.RefData.EnumBuildingType.Smelt);
			Utils.RegisterObject(L, translator, -4, "Farm", SLGGame.RefData.EnumBuildingType.Farm);
			Utils.RegisterObject(L, translator, -4, "Institute", SLGGame.RefData.EnumBuildingType.Institute);
			Utils.RegisterObject(L, translator, -4, "Barracks", SLGGame.RefData.EnumBuildingType.Barracks);
			Utils.RegisterObject(L, translator, -4, "Hospital", SLGGame.RefData.EnumBuildingType.Hospital);
			Utils.RegisterObject(L, translator, -4, "Ordnance", SLGGame.RefData.EnumBuildingType.Ordnance);
			Utils.RegisterObject(L, translator, -4, "RecycleBin", SLGGame.RefData.EnumBuildingType.RecycleBin);
			Utils.RegisterObject(L, translator, -4, "Mintage", SLGGame.RefData.EnumBuildingType.Mintage);
			Utils.RegisterObject(L, translator, -4, "PetSchool", SLGGame.RefData.EnumBuildingType.PetSchool);
			Utils.RegisterObject(L, translator, -4, "Altar", SLGGame.RefData.EnumBuildingType.Altar);
			Utils.RegisterObject(L, translator, -4, "Froge", SLGGame.RefData.EnumBuildingType.Froge);
			Utils.RegisterObject(L, translator, -4, "Arena", SLGGame.RefData.EnumBuildingType.Arena);
			Utils.RegisterObject(L, translator, -4, "Market", SLGGame.RefData.EnumBuildingType.Market);
			Utils.RegisterObject(L, translator, -4, "MerchantShip", SLGGame.RefData.EnumBuildingType.MerchantShip);
			Utils.RegisterObject(L, translator, -4, "Tree", SLGGame.RefData.EnumBuildingType.Tree);
			Utils.RegisterObject(L, translator, -4, "InsightEye", SLGGame.RefData.EnumBuildingType.InsightEye);
			Utils.RegisterObject(L, translator, -4, "MagicBarracks", SLGGame.RefData.EnumBuildingType.MagicBarracks);
			Utils.RegisterObject(L, translator, -4, "RankingList", SLGGame.RefData.EnumBuildingType.RankingList);
			Utils.RegisterObject(L, translator, -4, "Checkpoint", SLGGame.RefData.EnumBuildingType.Checkpoint);
			Utils.RegisterObject(L, translator, -4, "SignInReward", SLGGame.RefData.EnumBuildingType.SignInReward);
			
            // Registered in the same class table as the values, which is why it is part of the
            // count of 28.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            // Closes registration, finishing the class table that the -4 index pointed at.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumBuildingType), L, translator);
        }
        
        /// <summary>
        /// The attribute marks this static method as a native Lua callback. It takes the Lua state
        /// pointer, inspects stack slot 1, and returns how many results it pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            // The lookup is repeated on each call because only the Lua state pointer is passed in.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // The type of argument 1 alone decides the path: number, string, or error.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast to sbyte first and then to the enum, with no check that the
                // result names a building type. For example, 5 yields enum value 5, while 200
                // wraps to -56 and still gets pushed.
                translator.PushSLGGameRefDataEnumBuildingType(L, (SLGGame.RefData.EnumBuildingType)(sbyte)LuaDLL.Lua.xlua_tointeger(L, 1));

            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The twenty-seven names are compared one after another in declaration order until
                // one matches. An unmatched string reaches the final else and raises a Lua error,
                // so this path pushes at most one value.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Castle"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Castle);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityWall"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.CityWall);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Warehouse"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Warehouse);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GoldMine"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.GoldMine);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Sawmill"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Sawmill);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Quarry"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Quarry);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Smelt"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Smelt);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Farm"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Farm);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Institute"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Institute);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Barracks"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Barracks);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Hospital"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Hospital);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Ordnance"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Ordnance);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RecycleBin"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.RecycleBin);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Mintage"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Mintage);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PetSchool"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.PetSchool);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Altar"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Altar);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Froge"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Froge);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Arena"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Arena);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Market"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Market);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MerchantShip"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.MerchantShip);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Tree"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Tree);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "InsightEye"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.InsightEye);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MagicBarracks"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.MagicBarracks);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RankingList"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.RankingList);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Checkpoint"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.Checkpoint);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SignInReward"))
                {
                    translator.PushSLGGameRefDataEnumBuildingType(L, SLGGame.RefData.EnumBuildingType.SignInReward);
                }
				else return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumBuildingType!");

            }
            else 
            {
                // Nil, booleans, tables and other non-number, non-string arguments end here.
                // luaL_error raises a Lua error with the Lua type appended, and the return only
                // satisfies the C# signature.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumBuildingType! Expect number or string, got + " + lua_type);
            }
            
            // Reached only after exactly one value was pushed on the number or string path, so Lua
            // receives one result.
            return 1;
        }
    }
}
