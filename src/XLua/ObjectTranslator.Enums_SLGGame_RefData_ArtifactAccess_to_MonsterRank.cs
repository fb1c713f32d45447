/*
 * Moves values of eight SLGGame.RefData enums between C# and a Lua state as four-byte userdata
 * tagged with a per-enum type id. Each Push method resolves the enum's type id and a registry
 * reference to its Lua table on first use, then uses that table as a cache keyed by the enum's
 * integer value, so pushing the same value again hands Lua the same userdata. Each Get overload
 * reads the integer back out of a userdata whose type id matches, or hands any other Lua value to
 * the object caster registered for that enum. The Update methods rewrite the integer inside an
 * existing userdata in place. The per-enum TypeID and EnumRef fields are shared across these
 * methods, with -1 meaning not yet resolved, and within this code only the Push methods assign
 * them, so the type-id checks in Get and Update compare against whatever value Push has left
 * there.
 */
using UnityEngine;
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class ObjectTranslator
	{
        /// <summary>
        /// Leaves exactly one value on the Lua stack: either the userdata already cached for
        /// (int)val in the enum's table, or a new userdata that is packed and then added to that
        /// cache.
        /// </summary>
        public unsafe void PushSLGGameRefDataEnumArtifactAccess(RealStatePtr L, SLGGame.RefData.EnumArtifactAccess val)
        {
            bool _err;
            // One-time setup: -1 marks that the type id has not been looked up yet, and the
            // assigned id stops this block from running on later calls.
            if (SLGGameRefDataEnumArtifactAccess_TypeID == -1)
            {
                SLGGameRefDataEnumArtifactAccess_TypeID = getTypeId (L, typeof(SLGGame.RefData.EnumArtifactAccess), out _err);
                // The enum table is loaded and referenced only on this first pass; luaL_ref pops
                // the table that LoadCSTable pushed, so the stack returns to its entry height
                // before the cache lookup.
                if (SLGGameRefDataEnumArtifactAccess_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumArtifactAccess));
                    SLGGameRefDataEnumArtifactAccess_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // Looks up key (int)val in the referenced table. A result of 1 means a userdata for
            // this value is already cached and is now on the stack, so the method is done; pushing
            // the same value twice therefore yields the same Lua object both times.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumArtifactAccess_EnumRef) == 1)
            {
                return;
            }
            // Cache miss: allocates a userdata with 4 bytes of payload, the size of the int the
            // enum is stored as, tagged with the type id so that Get and Update can recognise it.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumArtifactAccess_TypeID);
            // Writes the enum's integer at byte offset 0; if this fails, the new userdata is still
            // on the stack when the exception is thrown.
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumArtifactAccess ,value=" + val);
            }
            // Adds the new userdata to the cache. Stack trace with ud as the new userdata: getref
            // gives [ud, table], pushvalue(-2) gives [ud, table, ud], rawseti(-2, val) sets
            // table[val] = ud and pops to [ud, table], and the final pop leaves [ud] as the pushed
            // result.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumArtifactAccess_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            // The raw set writes directly under the integer key without going through metamethods
            // of the enum table.
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		/// <summary>
		/// Reads the value at stack position index into val; this overload is chosen by the type of
		/// the out parameter.
		/// </summary>
		public unsafe void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumArtifactAccess val)
        {
            LuaTypes lua_type = LuaAPI.lua_type(L, index);
            // Only a userdata takes this path; numbers and every other Lua type go to the caster
            // in the else branch.
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                // A userdata tagged with another type id is rejected instead of being read,
                // because its payload need not be a single int.
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumArtifactAccess_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumArtifactAccess");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp;
                // Reads the int from offset 0, the same offset the Push and Update methods pack it
                // at.
                if (!CopyByValue.UnPack(buff, 0, out tmp))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumArtifactAccess");
                }
                // The cast accepts any int, including one that matches no named member of the
                // enum.
                val = (SLGGame.RefData.EnumArtifactAccess)tmp;
            }
            else
            {
                // Any non-userdata value is converted by the caster registered for this enum type,
                // with null as the target object; the result is unboxed by the cast, so a null
                // return would make the cast throw.
                val = (SLGGame.RefData.EnumArtifactAccess)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumArtifactAccess))(L, index, null);
            }
        }
        /// <summary>
        /// Rewrites the integer inside an existing userdata at index in place; nothing is pushed or
        /// popped, and every Lua reference to that userdata sees the new value.
        /// </summary>
        public void UpdateSLGGameRefDataEnumArtifactAccess(RealStatePtr L, int index, SLGGame.RefData.EnumArtifactAccess val)
        {
            // Only a userdata can be changed in place; any other Lua value, such as a plain
            // number, reaches the exception in the else branch, which names its Lua type.
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumArtifactAccess_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumArtifactAccess");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                // Same 4-byte layout at offset 0 as the Push method, so a later Get on this
                // userdata returns val.
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumArtifactAccess ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        /// <summary>
        /// Same caching push as for EnumArtifactAccess, but with this enum's own TypeID and EnumRef
        /// fields, so the two enums never share a type id or a cache table.
        /// </summary>
        public unsafe void PushSLGGameRefDataEnumHeroScoreType(RealStatePtr L, SLGGame.RefData.EnumHeroScoreType val)
        {
            bool _err;
            if (SLGGameRefDataEnumHeroScoreType_TypeID == -1)
            {
                // The resolved id is kept in the field, so later calls skip straight to the cache
                // lookup.
                SLGGameRefDataEnumHeroScoreType_TypeID = getTypeId (L, typeof(SLGGame.RefData.EnumHeroScoreType), out _err);
                if (SLGGameRefDataEnumHeroScoreType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumHeroScoreType));
                    SLGGameRefDataEnumHeroScoreType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // Example: if val's integer is 2, a hit pushes the userdata stored earlier under key 2
            // of this enum's table and returns.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumHeroScoreType_EnumRef) == 1)
            {
                return;
            }
            // No cached entry exists for this value, so a fresh 4-byte userdata is made and tagged
            // with this enum's type id.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumHeroScoreType_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumHeroScoreType ,value=" + val);
            }
            // These four calls store the new userdata under (int)val in the cache table and end
            // with only that userdata left on the stack.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumHeroScoreType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		/// <summary>
		/// Differs from the other Get overloads only in the type id field it checks and the enum it
		/// casts to.
		/// </summary>
		public unsafe void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumHeroScoreType val)
        {
            LuaTypes lua_type = LuaAPI.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                // The check uses the field as Push left it; while it is still -1, any userdata
                // fails here and throws.
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumHeroScoreType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumHeroScoreType");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp;
                if (!CopyByValue.UnPack(buff, 0, out tmp))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumHeroScoreType");
                }
                val = (SLGGame.RefData.EnumHeroScoreType)tmp;
            }
            else
            {
                // Non-userdata input, such as a Lua number, is handed to the caster registered for
                // EnumHeroScoreType.
                val = (SLGGame.RefData.EnumHeroScoreType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumHeroScoreType))(L, index, null);
            }
        }
        /// <summary>
        /// The userdata keeps its identity; only its four-byte payload is replaced with (int)val.
        /// </summary>
        public void UpdateSLGGameRefDataEnumHeroScoreType(RealStatePtr L, int index, SLGGame.RefData.EnumHeroScoreType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumHeroScoreType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumHeroScoreType");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumHeroScoreType ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        /// <summary>
        /// Pushes an EnumAltarType: the first call resolves the type id and the enum table, and
        /// every call then tries the cache before creating, packing and caching a new userdata.
        /// </summary>
        public unsafe void PushSLGGameRefDataEnumAltarType(RealStatePtr L, SLGGame.RefData.EnumAltarType val)
        {
            bool _err;
            if (SLGGameRefDataEnumAltarType_TypeID == -1)
            {
                SLGGameRefDataEnumAltarType_TypeID = getTypeId (L, typeof(SLGGame.RefData.EnumAltarType), out _err);
                if (SLGGameRefDataEnumAltarType_EnumRef == -1)
                {
                    // LoadCSTable leaves a table on top of the stack, which luaL_ref then removes
                    // into a registry slot whose number is kept in the EnumRef field.
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumAltarType));
                    SLGGameRefDataEnumAltarType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // A hit leaves the cached userdata as the single pushed value.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumAltarType_EnumRef) == 1)
            {
                return;
            }
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumAltarType_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumAltarType ,value=" + val);
            }
            // Caches the new userdata under its integer key; the final pop removes the table and
            // leaves the userdata as the result.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumAltarType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		/// <summary>
		/// Reads an EnumAltarType from the stack slot at index, via the payload of a matching
		/// userdata or via the registered caster.
		/// </summary>
		public unsafe void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumAltarType val)
        {
            LuaTypes lua_type = LuaAPI.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                // Throws for a userdata of another type rather than reading four bytes from it.
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumAltarType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumAltarType");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp;
                if (!CopyByValue.UnPack(buff, 0, out tmp))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumAltarType");
                }
                val = (SLGGame.RefData.EnumAltarType)tmp;
            }
            else
            {
                val = (SLGGame.RefData.EnumAltarType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumAltarType))(L, index, null);
            }
        }
        /// <summary>
        /// In-place update; throws if the slot is not a userdata, if its type id does not match, or
        /// if packing fails.
        /// </summary>
        public void UpdateSLGGameRefDataEnumAltarType(RealStatePtr L, int index, SLGGame.RefData.EnumAltarType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumAltarType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumAltarType");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumAltarType ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        /// <summary>
        /// Pushes an EnumShopType using the same lazy setup, cache lookup and cache fill as the
        /// other Push methods, on this enum's own fields.
        /// </summary>
        public unsafe void PushSLGGameRefDataEnumShopType(RealStatePtr L, SLGGame.RefData.EnumShopType val)
        {
            bool _err;
            if (SLGGameRefDataEnumShopType_TypeID == -1)
            {
                SLGGameRefDataEnumShopType_TypeID = getTypeId (L, typeof(SLGGame.RefData.EnumShopType), out _err);
                if (SLGGameRefDataEnumShopType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumShopType));
                    SLGGameRefDataEnumShopType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // Returns early on a hit, so a given integer value is packed only once per cache
            // table.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumShopType_EnumRef) == 1)
            {
                return;
            }
            // The payload size of 4 must match the single int written by Pack at offset 0.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumShopType_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumShopType ,value=" + val);
            }
            // After the new userdata is stored in the enum table, that table is popped so the
            // caller sees only the userdata.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumShopType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		/// <summary>
		/// Fast path for a tagged userdata, fallback caster for anything else.
		/// </summary>
		public unsafe void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumShopType val)
        {
            LuaTypes lua_type = LuaAPI.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumShopType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumShopType");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp;
                // On failure nothing is assigned to val, since the exception leaves the method.
                if (!CopyByValue.UnPack(buff, 0, out tmp))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumShopType");
                }
                val = (SLGGame.RefData.EnumShopType)tmp;
            }
            else
            {
                val = (SLGGame.RefData.EnumShopType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumShopType))(L, index, null);
            }
        }
        /// <summary>
        /// Writes (int)val into the existing userdata; callers must pass a userdata that a Push
        /// method for this enum produced.
        /// </summary>
        public void UpdateSLGGameRefDataEnumShopType(RealStatePtr L, int index, SLGGame.RefData.EnumShopType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumShopType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumShopType");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumShopType ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        /// <summary>
        /// Pushes an EnumGoodsType: resolves the type id and the enum table once, then serves each
        /// value from the cache or creates and caches it.
        /// </summary>
        public unsafe void PushSLGGameRefDataEnumGoodsType(RealStatePtr L, SLGGame.RefData.EnumGoodsType val)
        {
            bool _err;
            if (SLGGameRefDataEnumGoodsType_TypeID == -1)
            {
                SLGGameRefDataEnumGoodsType_TypeID = getTypeId (L, typeof(SLGGame.RefData.EnumGoodsType), out _err);
                if (SLGGameRefDataEnumGoodsType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumGoodsType));
                    SLGGameRefDataEnumGoodsType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // The enum table referenced by EnumRef doubles as the cache, keyed by integer value.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumGoodsType_EnumRef) == 1)
            {
                return;
            }
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumGoodsType_TypeID);
            // Packs the integer into the block just created at the top of the stack.
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumGoodsType ,value=" + val);
            }
            LuaAPI.lua_getref(L, SLGGameRefDataEnumGoodsType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		/// <summary>
		/// Reads an EnumGoodsType from index, throwing if a userdata carries another type id or
		/// cannot be unpacked.
		/// </summary>
		public unsafe void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumGoodsType val)
        {
            LuaTypes lua_type = LuaAPI.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumGoodsType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumGoodsType");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp;
                if (!CopyByValue.UnPack(buff, 0, out tmp))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumGoodsType");
                }
                val = (SLGGame.RefData.EnumGoodsType)tmp;
            }
            else
            {
                // Everything that is not a userdata is converted by the registered caster for
                // EnumGoodsType.
                val = (SLGGame.RefData.EnumGoodsType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumGoodsType))(L, index, null);
            }
        }
        /// <summary>
        /// Changes the value held by an existing EnumGoodsType userdata; the stack is left as it
        /// was.
        /// </summary>
        public void UpdateSLGGameRefDataEnumGoodsType(RealStatePtr L, int index, SLGGame.RefData.EnumGoodsType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumGoodsType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumGoodsType");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumGoodsType ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        /// <summary>
        /// Pushes an EnumMapElement with the same type-id setup and value cache as the other Push
        /// methods.
        /// </summary>
        public unsafe void PushSLGGameRefDataEnumMapElement(RealStatePtr L, SLGGame.RefData.EnumMapElement val)
        {
            bool _err;
            if (SLGGameRefDataEnumMapElement_TypeID == -1)
            {
                SLGGameRefDataEnumMapElement_TypeID = getTypeId (L, typeof(SLGGame.RefData.EnumMapElement), out _err);
                if (SLGGameRefDataEnumMapElement_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumMapElement));
                    SLGGameRefDataEnumMapElement_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // A cached userdata is reused, so a Lua comparison between two pushes of the same
            // value compares the same object.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumMapElement_EnumRef) == 1)
            {
                return;
            }
            // Creates the userdata only on a cache miss.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumMapElement_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumMapElement ,value=" + val);
            }
            LuaAPI.lua_getref(L, SLGGameRefDataEnumMapElement_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		/// <summary>
		/// Reads an EnumMapElement back from the stack at index.
		/// </summary>
		public unsafe void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumMapElement val)
        {
            LuaTypes lua_type = LuaAPI.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMapElement_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumMapElement");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp;
                if (!CopyByValue.UnPack(buff, 0, out tmp))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumMapElement");
                }
                // Converts the unpacked int to the enum without range checking.
                val = (SLGGame.RefData.EnumMapElement)tmp;
            }
            else
            {
                val = (SLGGame.RefData.EnumMapElement)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumMapElement))(L, index, null);
            }
        }
        /// <summary>
        /// Replaces the integer in an EnumMapElement userdata at index; any other Lua type throws.
        /// </summary>
        public void UpdateSLGGameRefDataEnumMapElement(RealStatePtr L, int index, SLGGame.RefData.EnumMapElement val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMapElement_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumMapElement");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumMapElement ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        /// <summary>
        /// Pushes an EnumMapObjectElement through the same setup, cache lookup and cache fill
        /// sequence, on its own TypeID and EnumRef fields.
        /// </summary>
        public unsafe void PushSLGGameRefDataEnumMapObjectElement(RealStatePtr L, SLGGame.RefData.EnumMapObjectElement val)
        {
            bool _err;
            if (SLGGameRefDataEnumMapObjectElement_TypeID == -1)
            {
                SLGGameRefDataEnumMapObjectElement_TypeID = getTypeId (L, typeof(SLGGame.RefData.EnumMapObjectElement), out _err);
                if (SLGGameRefDataEnumMapObjectElement_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumMapObjectElement));
                    SLGGameRefDataEnumMapObjectElement_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // Cache hit: the earlier userdata for this value is already on the stack.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumMapObjectElement_EnumRef) == 1)
            {
                return;
            }
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumMapObjectElement_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumMapObjectElement ,value=" + val);
            }
            // Leaves the new userdata as the only value added to the stack once it is cached.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumMapObjectElement_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		/// <summary>
		/// Reads an EnumMapObjectElement from index.
		/// </summary>
		public unsafe void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumMapObjectElement val)
        {
            LuaTypes lua_type = LuaAPI.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMapObjectElement_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumMapObjectElement");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp;
                if (!CopyByValue.UnPack(buff, 0, out tmp))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumMapObjectElement");
                }
                val = (SLGGame.RefData.EnumMapObjectElement)tmp;
            }
            else
            {
                // The caster converts the non-userdata value; its result is unboxed to the enum.
                val = (SLGGame.RefData.EnumMapObjectElement)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumMapObjectElement))(L, index, null);
            }
        }
        /// <summary>
        /// Overwrites the payload of an EnumMapObjectElement userdata in place after checking its
        /// type id.
        /// </summary>
        public void UpdateSLGGameRefDataEnumMapObjectElement(RealStatePtr L, int index, SLGGame.RefData.EnumMapObjectElement val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMapObjectElement_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumMapObjectElement");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumMapObjectElement ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        /// <summary>
        /// Pushes an EnumMonsterType using the same lazy setup and per-value cache as the other
        /// Push methods.
        /// </summary>
        public unsafe void PushSLGGameRefDataEnumMonsterType(RealStatePtr L, SLGGame.RefData.EnumMonsterType val)
        {
            bool _err;
            if (SLGGameRefDataEnumMonsterType_TypeID == -1)
            {
                SLGGameRefDataEnumMonsterType_TypeID = getTypeId (L, typeof(SLGGame.RefData.EnumMonsterType), out _err);
                if (SLGGameRefDataEnumMonsterType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumMonsterType));
                    SLGGameRefDataEnumMonsterType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // A return value of 1 means the cached userdata for (int)val is now on the stack.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumMonsterType_EnumRef) == 1)
            {
                return;
            }
            // Builds a fresh tagged userdata for a value not yet cached.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumMonsterType_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumMonsterType ,value=" + val);
            }
            // Records the new userdata in the cache table, then pops the table so only the
            // userdata remains.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumMonsterType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		/// <summary>
		/// Reads an EnumMonsterType from the stack slot at index.
		/// </summary>
		public unsafe void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumMonsterType val)
        {
            LuaTypes lua_type = LuaAPI.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMonsterType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumMonsterType");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp;
                if (!CopyByValue.UnPack(buff, 0, out tmp))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumMonsterType");
                }
                // Any int unpacked here is cast straight to the enum.
                val = (SLGGame.RefData.EnumMonsterType)tmp;
            }
            else
            {
                val = (SLGGame.RefData.EnumMonsterType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumMonsterType))(L, index, null);
            }
        }
        /// <summary>
        /// Rewrites the integer in an existing EnumMonsterType userdata; a non-userdata slot throws
        /// with its Lua type.
        /// </summary>
        public void UpdateSLGGameRefDataEnumMonsterType(RealStatePtr L, int index, SLGGame.RefData.EnumMonsterType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMonsterType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumMonsterType");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(buff, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumMonsterType ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }
        /// <summary>
        /// Pushes an EnumMonsterRank with the same type-id setup and per-value cache as the other
        /// Push methods.
        /// </summary>
        public unsafe void PushSLGGameRefDataEnumMonsterRank(RealStatePtr L, SLGGame.RefData.EnumMonsterRank val)
        {
            bool _err;
            if (SLGGameRefDataEnumMonsterRank_TypeID == -1)
            {
                SLGGameRefDataEnumMonsterRank_TypeID = getTypeId (L, typeof(SLGGame.RefData.EnumMonsterRank), out _err);
                if (SLGGameRefDataEnumMonsterRank_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumMonsterRank));
                    SLGGameRefDataEnumMonsterRank_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // Returns at once when this value already has a cached userdata.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumMonsterRank_EnumRef) == 1)
            {
                return;
            }
            // Allocates and tags a 4-byte userdata for an uncached value.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumMonsterRank_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumMonsterRank ,value=" + val);
            }
            // Same stack sequence as the other Push methods: the table is fetched, the userdata is
            // stored under (int)val, and the table is popped.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumMonsterRank_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		/// <summary>
		/// Reads an EnumMonsterRank from index, through a matching userdata or the registered
		/// caster.
		/// </summary>
		public unsafe void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumMonsterRank val)
        {
            LuaTypes lua_type = LuaAPI.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                // Rejects a userdata whose type id is not the one stored by
                // PushSLGGameRefDataEnumMonsterRank.
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMonsterRank_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumMonsterRank");
                }
                IntPtr buff = LuaAPI.lua_touserdata(L, index);
                int tmp;
                if (!CopyByValue.UnPack(buff, 0, out tmp))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumMonsterRank");
                }
                val = (SLGGame.RefData.EnumMonsterRank)tmp;
            }
            else
            {
                // Any non-userdata value goes through the caster registered for EnumMonsterRank.
                val = (SLGGame.RefData.EnumMonsterRank)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumMonsterRank))(L, index, null);
            }
        }

    }
}
