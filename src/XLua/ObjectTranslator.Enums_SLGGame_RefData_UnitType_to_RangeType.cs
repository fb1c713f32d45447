/*
 * Moves values of several game enums (unit type, master skill type, skill camp, skill range, skill
 * target, skill scene, building buff type, player buff value type and range type) between C# and a
 * Lua state. Each enum region has a Push method, and every region except the last also has a Get
 * overload and an Update method. Push resolves a Lua type id and a registry reference to a
 * per-enum Lua table the first time it runs. It then reuses a cached boxed userdata for the value,
 * or builds a 4-byte one, packs the value as an int and stores it in that table. Get and Update
 * read or overwrite that int in place, after checking the userdata's type id against the id Push
 * resolved.
 */
using UnityEngine;
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class ObjectTranslator
    {
        #region SLGGameRefDataEnumUnitType

        
        
        /// <summary>
        /// Leaves exactly one value on the Lua stack, the userdata for val, whether it is found in
        /// the cache or newly created. Type id and enum table ref use -1 to mean not yet resolved;
        /// both are filled here on first use.
        /// </summary>
        public void PushSLGGameRefDataEnumUnitType(RealStatePtr L, SLGGame.RefData.EnumUnitType val)
        {
			// Only receives getTypeId's out value; nothing in this method reads it.
			bool is_first;
            if (SLGGameRefDataEnumUnitType_TypeID == -1)
            {
                // Caching the id in the field means later pushes of this enum skip the lookup
                // entirely.
                SLGGameRefDataEnumUnitType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumUnitType), out is_first, LOGLEVEL.WARN);
                // The table ref is only checked while the type id is still unresolved. A ref that
                // was set by some other path is kept, and LoadCSTable is not run again.
                if (SLGGameRefDataEnumUnitType_EnumRef == -1)
                {
                    // luaL_ref pops whatever LoadCSTable left on top of the stack and stores it in
                    // the registry. The returned integer key is what later steps use to fetch this
                    // enum's table with lua_getref.
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumUnitType));
                    SLGGameRefDataEnumUnitType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            
            // The cache key is val narrowed to sbyte, so an enum value of 130 is looked up under
            // -126. A return of 1 means an existing userdata for this key was found, so no new one
            // is built.
            if (LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumUnitType_EnumRef) == 1)
            {
                return;
            }
            
            // Four bytes is the size of the int written by Pack below. The type id stamps the
            // userdata so Get and Update can reject userdata of another type.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumUnitType_TypeID);
            // If packing fails the exception is thrown with the new userdata still on the stack,
            // and it is never added to the cache table.
            if (!CopyByValue.Pack(buff, 0, ((int)val)))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumUnitType ,value="+val);
            }
            
            // Stack trace of these four calls: [ud] then getref gives [ud, table], pushvalue gives
            // [ud, table, ud], rawseti stores table[key] = ud and pops it back to [ud, table], and
            // pop leaves [ud]. The key must be the same sbyte cast as in the lookup, or the cache
            // would never hit.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumUnitType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
            LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// One of several Get overloads on this class; C# picks the right one from the type of the
        /// out argument. Reads without changing the Lua stack.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumUnitType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                // The type id is the one Push resolved, so userdata of any other registered type
                // throws rather than being misread as this enum.
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumUnitType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumUnitType");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp_val;
                // Reads the int at offset 0, the same layout Push and Update write, and then casts
                // it to the enum with no range check.
                if (!CopyByValue.UnPack(buff, 0, out tmp_val))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumUnitType");
                }
                val = (SLGGame.RefData.EnumUnitType)tmp_val;
            }
            else
            {
                // Any non-userdata Lua value goes to the general caster registered for this enum
                // type. The null third argument means there is no target object to fill, and the
                // result is unboxed by the cast.
                val = (SLGGame.RefData.EnumUnitType)(objectCasters.GetCaster(typeof(SLGGame.RefData.EnumUnitType)))(L, index, null);
            }
        }
        
        /// <summary>
        /// Overwrites the int inside an existing userdata at index, so every Lua reference to that
        /// userdata sees the new value. No new value is pushed.
        /// </summary>
        public void UpdateSLGGameRefDataEnumUnitType(RealStatePtr L, int index, SLGGame.RefData.EnumUnitType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumUnitType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumUnitType");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                // Writes at the same offset 0 that Get reads from.
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumUnitType ,value=" + val);
                }
            }
            else
            {
                // Only userdata can be changed in place; the message includes the Lua type that
                // was found.
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        #endregion
        
        #region SLGGameRefDataEnumMasterSkillType

        
        
        /// <summary>
        /// Same lazy setup, cache lookup, 4-byte packing and cache store as the unit type push,
        /// using this enum's own type id and table ref.
        /// </summary>
        public void PushSLGGameRefDataEnumMasterSkillType(RealStatePtr L, SLGGame.RefData.EnumMasterSkillType val)
        {
			bool is_first;
            if (SLGGameRefDataEnumMasterSkillType_TypeID == -1)
            {
                // On first use this id is resolved and kept, so Get and Update below compare
                // against it.
                SLGGameRefDataEnumMasterSkillType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumMasterSkillType), out is_first, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumMasterSkillType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumMasterSkillType));
                    SLGGameRefDataEnumMasterSkillType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            
            // Values outside -128 to 127 wrap when cast to sbyte, so for example 200 is stored and
            // looked up under -56.
            if (LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumMasterSkillType_EnumRef) == 1)
            {
                return;
            }
            
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumMasterSkillType_TypeID);
            if (!CopyByValue.Pack(buff, 0, ((int)val)))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumMasterSkillType ,value="+val);
            }
            
            // Leaves only the new userdata on the stack after storing it in the enum table under
            // the sbyte key.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumMasterSkillType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
            LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Userdata input is checked against this enum's type id and unpacked as an int; any other
        /// Lua type goes to the registered caster.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumMasterSkillType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMasterSkillType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumMasterSkillType");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp_val;
                if (!CopyByValue.UnPack(buff, 0, out tmp_val))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumMasterSkillType");
                }
                val = (SLGGame.RefData.EnumMasterSkillType)tmp_val;
            }
            else
            {
                val = (SLGGame.RefData.EnumMasterSkillType)(objectCasters.GetCaster(typeof(SLGGame.RefData.EnumMasterSkillType)))(L, index, null);
            }
        }
        
        /// <summary>
        /// Changes the packed int of an existing userdata in place and throws for any non-userdata
        /// value at index.
        /// </summary>
        public void UpdateSLGGameRefDataEnumMasterSkillType(RealStatePtr L, int index, SLGGame.RefData.EnumMasterSkillType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMasterSkillType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumMasterSkillType");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumMasterSkillType ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        #endregion
        
        #region SLGGameRefDataEnumSkillCamp

        
        
        /// <summary>
        /// Lazily resolves this enum's type id and table ref, then reuses or creates the boxed
        /// userdata for val.
        /// </summary>
        public void PushSLGGameRefDataEnumSkillCamp(RealStatePtr L, SLGGame.RefData.EnumSkillCamp val)
        {
			bool is_first;
            if (SLGGameRefDataEnumSkillCamp_TypeID == -1)
            {
                SLGGameRefDataEnumSkillCamp_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumSkillCamp), out is_first, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumSkillCamp_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumSkillCamp));
                    SLGGameRefDataEnumSkillCamp_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            
            // The lookup and the later rawseti share the sbyte key, so a value pushed once is
            // found here on every later push.
            if (LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumSkillCamp_EnumRef) == 1)
            {
                return;
            }
            
            // Creates the userdata that stays on the stack as the result; the following lines only
            // add it to the cache.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumSkillCamp_TypeID);
            if (!CopyByValue.Pack(buff, 0, ((int)val)))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumSkillCamp ,value="+val);
            }
            
            LuaAPI.lua_getref(L, SLGGameRefDataEnumSkillCamp_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
            LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Reading a userdata whose type id differs from the one Push resolved throws; other Lua
        /// types use the caster for this enum.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumSkillCamp val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSkillCamp_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumSkillCamp");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp_val;
                if (!CopyByValue.UnPack(buff, 0, out tmp_val))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumSkillCamp");
                }
                val = (SLGGame.RefData.EnumSkillCamp)tmp_val;
            }
            else
            {
                val = (SLGGame.RefData.EnumSkillCamp)(objectCasters.GetCaster(typeof(SLGGame.RefData.EnumSkillCamp)))(L, index, null);
            }
        }
        
        /// <summary>
        /// In-place write into a userdata already made by Push; the userdata must carry this enum's
        /// type id.
        /// </summary>
        public void UpdateSLGGameRefDataEnumSkillCamp(RealStatePtr L, int index, SLGGame.RefData.EnumSkillCamp val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSkillCamp_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumSkillCamp");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumSkillCamp ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        #endregion
        
        #region SLGGameRefDataEnumSkillRange

        
        
        /// <summary>
        /// Follows the same steps as the other pushes. The Lua stack grows by exactly one value,
        /// the userdata holding val.
        /// </summary>
        public void PushSLGGameRefDataEnumSkillRange(RealStatePtr L, SLGGame.RefData.EnumSkillRange val)
        {
			bool is_first;
            if (SLGGameRefDataEnumSkillRange_TypeID == -1)
            {
                SLGGameRefDataEnumSkillRange_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumSkillRange), out is_first, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumSkillRange_EnumRef == -1)
                {
                    // The table loaded here is pinned in the registry, so it stays available to
                    // later pushes of this enum.
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumSkillRange));
                    SLGGameRefDataEnumSkillRange_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            
            // When a cached userdata is found, the method returns before allocating anything.
            if (LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumSkillRange_EnumRef) == 1)
            {
                return;
            }
            
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumSkillRange_TypeID);
            if (!CopyByValue.Pack(buff, 0, ((int)val)))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumSkillRange ,value="+val);
            }
            
            LuaAPI.lua_getref(L, SLGGameRefDataEnumSkillRange_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
            LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Unpacks the 4-byte int written by Push or Update, or falls back to the registered caster
        /// for non-userdata values.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumSkillRange val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSkillRange_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumSkillRange");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp_val;
                if (!CopyByValue.UnPack(buff, 0, out tmp_val))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumSkillRange");
                }
                val = (SLGGame.RefData.EnumSkillRange)tmp_val;
            }
            else
            {
                val = (SLGGame.RefData.EnumSkillRange)(objectCasters.GetCaster(typeof(SLGGame.RefData.EnumSkillRange)))(L, index, null);
            }
        }
        
        /// <summary>
        /// Throws for userdata of another type and for any non-userdata value; otherwise replaces
        /// the stored int.
        /// </summary>
        public void UpdateSLGGameRefDataEnumSkillRange(RealStatePtr L, int index, SLGGame.RefData.EnumSkillRange val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSkillRange_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumSkillRange");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumSkillRange ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        #endregion
        
        #region SLGGameRefDataEnumSkillTarget

        
        
        /// <summary>
        /// Converts val to a cached or newly created userdata tagged with this enum's type id.
        /// </summary>
        public void PushSLGGameRefDataEnumSkillTarget(RealStatePtr L, SLGGame.RefData.EnumSkillTarget val)
        {
			bool is_first;
            if (SLGGameRefDataEnumSkillTarget_TypeID == -1)
            {
                SLGGameRefDataEnumSkillTarget_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumSkillTarget), out is_first, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumSkillTarget_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumSkillTarget));
                    SLGGameRefDataEnumSkillTarget_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            
            if (LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumSkillTarget_EnumRef) == 1)
            {
                return;
            }
            
            // A failed Pack throws before the cache store below, so the failed value is not
            // recorded in the enum table.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumSkillTarget_TypeID);
            if (!CopyByValue.Pack(buff, 0, ((int)val)))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumSkillTarget ,value="+val);
            }
            
            LuaAPI.lua_getref(L, SLGGameRefDataEnumSkillTarget_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
            LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Uses the same int layout at offset 0 as the other enums in this file, then casts without
        /// a range check.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumSkillTarget val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSkillTarget_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumSkillTarget");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp_val;
                if (!CopyByValue.UnPack(buff, 0, out tmp_val))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumSkillTarget");
                }
                val = (SLGGame.RefData.EnumSkillTarget)tmp_val;
            }
            else
            {
                val = (SLGGame.RefData.EnumSkillTarget)(objectCasters.GetCaster(typeof(SLGGame.RefData.EnumSkillTarget)))(L, index, null);
            }
        }
        
        /// <summary>
        /// Writes the new int into the existing userdata without touching the cache table or the
        /// stack.
        /// </summary>
        public void UpdateSLGGameRefDataEnumSkillTarget(RealStatePtr L, int index, SLGGame.RefData.EnumSkillTarget val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSkillTarget_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumSkillTarget");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumSkillTarget ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        #endregion
        
        #region SLGGameRefDataEnumSkillScene

        
        
        /// <summary>
        /// On the first push both the type id and the table ref are filled; after that only the
        /// cache lookup and, on a miss, packing run.
        /// </summary>
        public void PushSLGGameRefDataEnumSkillScene(RealStatePtr L, SLGGame.RefData.EnumSkillScene val)
        {
			bool is_first;
            if (SLGGameRefDataEnumSkillScene_TypeID == -1)
            {
                SLGGameRefDataEnumSkillScene_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumSkillScene), out is_first, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumSkillScene_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumSkillScene));
                    SLGGameRefDataEnumSkillScene_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            
            // The key is the sbyte form of val, the same one rawseti uses below.
            if (LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumSkillScene_EnumRef) == 1)
            {
                return;
            }
            
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumSkillScene_TypeID);
            if (!CopyByValue.Pack(buff, 0, ((int)val)))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumSkillScene ,value="+val);
            }
            
            LuaAPI.lua_getref(L, SLGGameRefDataEnumSkillScene_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
            LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// A userdata is accepted only if its type id equals the id Push stored; other Lua types go
        /// through the registered caster.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumSkillScene val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSkillScene_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumSkillScene");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp_val;
                if (!CopyByValue.UnPack(buff, 0, out tmp_val))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumSkillScene");
                }
                val = (SLGGame.RefData.EnumSkillScene)tmp_val;
            }
            else
            {
                val = (SLGGame.RefData.EnumSkillScene)(objectCasters.GetCaster(typeof(SLGGame.RefData.EnumSkillScene)))(L, index, null);
            }
        }
        
        /// <summary>
        /// Replaces the packed value inside an existing userdata and throws if index holds any
        /// other Lua type.
        /// </summary>
        public void UpdateSLGGameRefDataEnumSkillScene(RealStatePtr L, int index, SLGGame.RefData.EnumSkillScene val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSkillScene_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumSkillScene");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumSkillScene ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        #endregion
        
        #region SLGGameRefDataEnumBuildBuffType

        
        
        /// <summary>
        /// Same sequence as the other enum pushes: resolve the id and table once, look up the
        /// cache, and otherwise pack val and store the new userdata.
        /// </summary>
        public void PushSLGGameRefDataEnumBuildBuffType(RealStatePtr L, SLGGame.RefData.EnumBuildBuffType val)
        {
			bool is_first;
            if (SLGGameRefDataEnumBuildBuffType_TypeID == -1)
            {
                SLGGameRefDataEnumBuildBuffType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBuildBuffType), out is_first, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumBuildBuffType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBuildBuffType));
                    SLGGameRefDataEnumBuildBuffType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            
            // A hit ends the method with the cached userdata as its result.
            if (LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumBuildBuffType_EnumRef) == 1)
            {
                return;
            }
            
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumBuildBuffType_TypeID);
            if (!CopyByValue.Pack(buff, 0, ((int)val)))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumBuildBuffType ,value="+val);
            }
            
            LuaAPI.lua_getref(L, SLGGameRefDataEnumBuildBuffType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
            LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Reads the packed int back into this enum; a mismatched type id or a failed unpack
        /// throws.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBuildBuffType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuildBuffType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumBuildBuffType");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp_val;
                if (!CopyByValue.UnPack(buff, 0, out tmp_val))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumBuildBuffType");
                }
                val = (SLGGame.RefData.EnumBuildBuffType)tmp_val;
            }
            else
            {
                val = (SLGGame.RefData.EnumBuildBuffType)(objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBuildBuffType)))(L, index, null);
            }
        }
        
        /// <summary>
        /// Only changes a userdata of this enum's type; for other Lua types the exception names the
        /// Lua type found.
        /// </summary>
        public void UpdateSLGGameRefDataEnumBuildBuffType(RealStatePtr L, int index, SLGGame.RefData.EnumBuildBuffType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuildBuffType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumBuildBuffType");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumBuildBuffType ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        #endregion
        
        #region SLGGameRefDataEnumPlayerBuffValueType

        
        
        /// <summary>
        /// Pushes val as a 4-byte userdata, either cached or newly made, setting up the type id and
        /// the table ref on first use.
        /// </summary>
        public void PushSLGGameRefDataEnumPlayerBuffValueType(RealStatePtr L, SLGGame.RefData.EnumPlayerBuffValueType val)
        {
			bool is_first;
            if (SLGGameRefDataEnumPlayerBuffValueType_TypeID == -1)
            {
                SLGGameRefDataEnumPlayerBuffValueType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumPlayerBuffValueType), out is_first, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumPlayerBuffValueType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumPlayerBuffValueType));
                    SLGGameRefDataEnumPlayerBuffValueType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            
            if (LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumPlayerBuffValueType_EnumRef) == 1)
            {
                return;
            }
            
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumPlayerBuffValueType_TypeID);
            if (!CopyByValue.Pack(buff, 0, ((int)val)))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumPlayerBuffValueType ,value="+val);
            }
            
            // Adds the new userdata to the enum table under the sbyte key, then pops the table so
            // only the userdata remains.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumPlayerBuffValueType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
            LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Same read path as the other enums: a type-checked unpack for userdata, and the
        /// registered caster for everything else.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumPlayerBuffValueType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumPlayerBuffValueType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumPlayerBuffValueType");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp_val;
                if (!CopyByValue.UnPack(buff, 0, out tmp_val))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumPlayerBuffValueType");
                }
                val = (SLGGame.RefData.EnumPlayerBuffValueType)tmp_val;
            }
            else
            {
                val = (SLGGame.RefData.EnumPlayerBuffValueType)(objectCasters.GetCaster(typeof(SLGGame.RefData.EnumPlayerBuffValueType)))(L, index, null);
            }
        }
        
        /// <summary>
        /// Writes val over the int already held by the userdata at index.
        /// </summary>
        public void UpdateSLGGameRefDataEnumPlayerBuffValueType(RealStatePtr L, int index, SLGGame.RefData.EnumPlayerBuffValueType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumPlayerBuffValueType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumPlayerBuffValueType");
                }
                
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumPlayerBuffValueType ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        #endregion
        
        #region SLGGameRefDataEnumRangeType

        
        
        /// <summary>
        /// Same lazy setup and caching as the other pushes; this enum has only a push method.
        /// </summary>
        public void PushSLGGameRefDataEnumRangeType(RealStatePtr L, SLGGame.RefData.EnumRangeType val)
        {
			bool is_first;
            if (SLGGameRefDataEnumRangeType_TypeID == -1)
            {
                SLGGameRefDataEnumRangeType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumRangeType), out is_first, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumRangeType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumRangeType));
                    SLGGameRefDataEnumRangeType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            
            // The cast to sbyte is shared with the rawseti below, so lookup and store use the same
            // key.
            if (LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumRangeType_EnumRef) == 1)
            {
                return;
            }
            
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumRangeType_TypeID);
            if (!CopyByValue.Pack(buff, 0, ((int)val)))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumRangeType ,value="+val);
            }
            
            // After these calls the stack holds only the userdata for val, now also reachable from
            // the enum table.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumRangeType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
            LuaAPI.lua_pop(L, 1);
        }
        #endregion
    }
}
