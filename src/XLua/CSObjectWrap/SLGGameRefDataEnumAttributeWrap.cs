/*
 * Exposes the C# enum SLGGame.RefData.EnumAttribute to Lua scripts through XLua. __Register builds
 * a class table for the enum: it has no instance members, 43 named enum values and one function,
 * __CastFrom. __CastFrom turns a Lua number or string into an enum value and pushes it back to
 * Lua. The __CastFrom delegate is created once and kept in a static field, so every later
 * registration reuses the same instance. Lua code can read the named values or call __CastFrom
 * only after __Register has run on that Lua state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Static-only wrapper; it never creates instances and keeps only the cached delegate as state.
    /// </summary>
    public class SLGGameRefDataEnumAttributeWrap 
    {
        /// <summary>
        /// Delegate for __CastFrom, built on the first __Register call and reused after that.
        /// Holding it in a static field keeps it from being garbage-collected while Lua may still
        /// call it.
        /// </summary>
        static LuaCSFunction buf;
        /// <summary>
        /// Builds the Lua class table for the enum on state L. The object part adds no members, so
        /// Lua sees enum values only as opaque objects. All the names and __CastFrom go into the
        /// class part.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up per Lua state. It is the object that later pushes the
			// boxed enum values onto this state's stack.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			// Every member count is zero, so enum values carry no instance methods, getters or
			// setters in Lua.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumAttribute), L, translator, 0, 0, 0, 0, -1);
			// Null method, getter and setter arrays match the zero counts passed to
			// BeginObjectRegister just above.
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumAttribute), L, translator, null, null,
			    null, null, null);
			
			// The 44 is the class field count: the 43 enum values registered below plus the single
			// __CastFrom function.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumAttribute), L, null, 44, 0, 0);
			
			// Stack index -4 is the class table that BeginClassRegister set up. Each call stores
			// one enum value under a Lua key that exactly matches the C# member name, so Lua gets
			// the same value as C#.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumAttribute.None);
			Utils.RegisterObject(L, translator, -4, "strength", SLGGame.RefData.EnumAttribute.strength);
			Utils.RegisterObject(L, translator, -4, "intellect", SLGGame.RefData.EnumAttribute.intellect);
			Utils.RegisterObject(L, translator, -4, "physique", SLGGame.RefData.EnumAttribute.physique);
			Utils.RegisterObject(L, translator, -4, "politics", SLGGame.RefData.EnumAttribute.politics);
			Utils.RegisterObject(L, translator, -4, "charm", SLGGame.RefData.EnumAttribute.charm);
			Utils.RegisterObject(L, translator, -4, "troops", SLGGame.RefData.EnumAttribute.troops);
			Utils.RegisterObject(L, translator, -4, "heroPhyAtk", SLGGame.RefData.EnumAttribute.heroPhyAtk);
			Utils.RegisterObject(L, translator, -4, "heroMagAtk", SLGGame.RefData.EnumAttribute.heroMagAtk);
			Utils.RegisterObject(L, translator, -4, "heroPhyDef", SLGGame.RefData.EnumAttribute.heroPhyDef);
			Utils.RegisterObject(L, translator, -4, "heroMagDef", SLGGame.RefData.EnumAttribute.heroMagDef);
			Utils.RegisterObject(L, translator, -4, "hp", SLGGame.RefData.EnumAttribute.hp);
			Utils.RegisterObject(L, translator, -4, "anger", SLGGame.RefData.EnumAttribute.anger);
			Utils.RegisterObject(L, translator, -4, "moveSpeed", SLGGame.RefData.EnumAttribute.moveSpeed);
			Utils.RegisterObject(L, translator, -4, "atkSpeed", SLGGame.RefData.EnumAttribute.atkSpeed);
			Utils.RegisterObject(L, translator, -4, "atkRange", SLGGame.RefData.EnumAttribute.atkRange);
			Utils.RegisterObject(L, translator, -4, "lockRange", SLGGame.RefData.EnumAttribute.lockRange);
			Utils.RegisterObject(L, translator, -4, "modelScale", SLGGame.RefData.EnumAttribute.modelScale);
			Utils.RegisterObject(L, translator, -4, "dodgeValue", SLGGame.RefData.EnumAttribute.dodgeValue);
			Utils.RegisterObject(L, translator, -4, "critValue", SLGGame.RefData.EnumAttribute.critValue);
			// The key is spelled exactly as the C# member, and the same string appears in
			// __CastFrom. Both spellings must stay identical, or the string lookup for this value
			// would fail.
			Utils.RegisterObject(L, translator, -4, "percisionValue", SLGGame.RefData.EnumAttribute.percisionValue);
			Utils.RegisterObject(L, translator, -4, "critResistValue", SLGGame.RefData.EnumAttribute.critResistValue);
			Utils.RegisterObject(L, translator, -4, "critDamagePer", SLGGame.RefData.EnumAttribute.critDamagePer);
			Utils.RegisterObject(L, translator, -4, "physDmgBounus", SLGGame.RefData.EnumAttribute.physDmgBounus);
			Utils.RegisterObject(L, translator, -4, "physDmgReduction", SLGGame.RefData.EnumAttribute.physDmgReduction);
			Utils.RegisterObject(L, translator, -4, "magicDmgBounus", SLGGame.RefData.EnumAttribute.magicDmgBounus);
			Utils.RegisterObject(L, translator, -4, "magicDmgReduction", SLGGame.RefData.EnumAttribute.magicDmgReduction);
			Utils.RegisterObject(L, translator, -4, "normalAtkDmgBounus", SLGGame.RefData.EnumAttribute.normalAtkDmgBounus);
			Utils.RegisterObject(L, translator, -4, "normalAtkDmgReduction", SLGGame.RefData.EnumAttribute.normalAtkDmgReduction);
			Utils.RegisterObject(L, translator, -4, "skillDmgBounus", SLGGame.RefData.EnumAttribute.skillDmgBounus);
			Utils.RegisterObject(L, translator, -4, "skillDmgReduction", SLGGame.RefData.EnumAttribute.skillDmgReduction);
			Utils.RegisterObject(L, translator, -4, "finalDmgBounus", SLGGame.RefData.EnumAttribute.finalDmgBounus);
			Utils.RegisterObject(L, translator, -4, "finalDmgReduction", SLGGame.RefData.EnumAttribute.finalDmgReduction);
			Utils.RegisterObject(L, translator, -4, "leechPer", SLGGame.RefData.EnumAttribute.leechPer);
			Utils.RegisterObject(L, translator, -4, "soldierHp", SLGGame.RefData.EnumAttribute.soldierHp);
			Utils.RegisterObject(L, translator, -4, "soldierPhyAtk", SLGGame.RefData.EnumAttribute.soldierPhyAtk);
			Utils.RegisterObject(L, translator, -4, "soldierMagAtk", SLGGame.RefData.EnumAttribute.soldierMagAtk);
			Utils.RegisterObject(L, translator, -4, "soldierPhyDef", SLGGame.RefData.EnumAttribute.soldierPhyDef);
			Utils.RegisterObject(L, translator, -4, "soldierMagDef", SLGGame.RefData.EnumAttribute.soldierMagDef);
			Utils.RegisterObject(L, translator, -4, "soldierWeight", SLGGame.RefData.EnumAttribute.soldierWeight);
			Utils.RegisterObject(L, translator, -4, "soldierCost", SLGGame.RefData.EnumAttribute.soldierCost);
			Utils.RegisterObject(L, translator, -4, "skillLevel", SLGGame.RefData.EnumAttribute.skillLevel);
			// A new enum member needs a line here and a matching branch in __CastFrom. Without
			// this line Lua cannot reach the member by name, though __CastFrom still converts its
			// number.
			Utils.RegisterObject(L, translator, -4, "quality", SLGGame.RefData.EnumAttribute.quality);
			// The delegate is created only once, even if __Register runs for several Lua states.
			if (buf == null)
			{
			    buf = new LuaCSFunction(__CastFrom);
			}
			// Stored in the same class table as the values, so Lua calls it as
			// EnumAttribute.__CastFrom(x).
			Utils.RegisterFunc(L, -4, "__CastFrom", buf);


            
			// Must come after every RegisterObject and RegisterFunc call, since those reach the
			// class table through the fixed stack index -4 that this call ends.
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumAttribute), L, translator);
        }

        /// <summary>
        /// The attribute lets AOT-compiled builds call this static method from native Lua code. The
        /// method reads argument 1 and leaves one enum value on the stack, or raises a Lua error.
        /// Any further arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// Each call looks the translator up again from L, because the method is static and is
			// shared by every Lua state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first argument's Lua type picks the path: number, string, or an error for
            // anything else.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A plain integer cast with no check that the value is defined. For example, 999
                // becomes an EnumAttribute holding 999 even if no member has that value, while 0
                // and other defined values map to their members.
                translator.PushSLGGameRefDataEnumAttribute(L, (SLGGame.RefData.EnumAttribute)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared exactly and case-sensitively against the member names, one
                // after another, until one matches. "HP" or " hp" reach the error branch, while
                // "hp" returns EnumAttribute.hp.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.None);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "strength")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.strength);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "intellect")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.intellect);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "physique")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.physique);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "politics")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.politics);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "charm")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.charm);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "troops")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.troops);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "heroPhyAtk")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.heroPhyAtk);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "heroMagAtk")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.heroMagAtk);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "heroPhyDef")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.heroPhyDef);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "heroMagDef")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.heroMagDef);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "hp")) 
                {
                    // Each branch pushes exactly one value. Control then skips the rest of the
                    // chain and reaches the final return 1.
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.hp);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "anger")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.anger);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "moveSpeed")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.moveSpeed);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "atkSpeed")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.atkSpeed);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "atkRange")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.atkRange);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "lockRange")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.lockRange);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "modelScale")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.modelScale);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "dodgeValue")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.dodgeValue);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "critValue")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.critValue);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "percisionValue")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.percisionValue);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "critResistValue")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.critResistValue);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "critDamagePer")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.critDamagePer);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "physDmgBounus")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.physDmgBounus);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "physDmgReduction")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.physDmgReduction);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "magicDmgBounus")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.magicDmgBounus);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "magicDmgReduction")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.magicDmgReduction);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "normalAtkDmgBounus")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.normalAtkDmgBounus);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "normalAtkDmgReduction")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.normalAtkDmgReduction);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "skillDmgBounus")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.skillDmgBounus);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "skillDmgReduction")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.skillDmgReduction);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "finalDmgBounus")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.finalDmgBounus);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "finalDmgReduction")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.finalDmgReduction);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "leechPer")) 
                {
                    // The order of branches does not change results, because every compared string
                    // is distinct. Only the cost of the lookup grows with later entries.
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.leechPer);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "soldierHp")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.soldierHp);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "soldierPhyAtk")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.soldierPhyAtk);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "soldierMagAtk")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.soldierMagAtk);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "soldierPhyDef")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.soldierPhyDef);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "soldierMagDef")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.soldierMagDef);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "soldierWeight")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.soldierWeight);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "soldierCost")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.soldierCost);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "skillLevel")) 
                {
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.skillLevel);
                }
                
                else if (LuaAPI.xlua_is_eq_str(L, 1, "quality")) 
                {
                    // This is the last named member. A string not matched by here falls to the
                    // error branch below.
                    translator.PushSLGGameRefDataEnumAttribute(L, SLGGame.RefData.EnumAttribute.quality);
                }
                
                else
                {
                    // Raises a Lua error in the calling script instead of returning a value, so
                    // the return 1 below is never reached on this path.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumAttribute!");
                }
            }
            else
            {
                // Reached for nil, booleans, tables, userdata and functions. The message includes
                // the LuaTypes name of the argument's type so the caller can see what was passed.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumAttribute! Expect number or string, got + " + lua_type);
            }
            // Tells Lua there is one return value: the enum value pushed by whichever number or
            // string branch ran.
            return 1;
        }
    }
}
