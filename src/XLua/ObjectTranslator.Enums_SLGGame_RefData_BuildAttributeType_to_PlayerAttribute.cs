/*
 * Converts several SLGGame.RefData enum types between C# and the Lua stack, carrying each value as
 * a typed userdata that holds one 4-byte int. The Push methods work out the enum's Lua type id and
 * a registry-held cache table on first use. They then hand back one shared userdata per integer
 * value, so pushing the same value twice gives the same Lua object. The Get methods check a
 * userdata's type id and read the int back, and hand any other Lua value to the enum's registered
 * object caster. The Update methods overwrite the int inside an existing userdata in place,
 * checking against the same type id fields that Push fills in.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua
{
    public partial class ObjectTranslator
    {
        /// <summary>
        /// Writes val into a userdata already on the Lua stack at index, changing that object in
        /// place rather than pushing a new one. The userdata's type id must equal
        /// SLGGameRefDataEnumBuildAttributeType_TypeID. Any other Lua type, a mismatched type id,
        /// or a failed pack ends in an exception, and the stack is left unchanged.
        /// </summary>
        public void UpdateSLGGameRefDataEnumBuildAttributeType(RealStatePtr L, int index, SLGGame.RefData.EnumBuildAttributeType val)
		{
			// Only userdata has a byte buffer that can be written in place; numbers, strings and
			// other Lua values are rejected in the else branch.
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				// The type id check keeps the 4-byte write from reinterpreting the payload of a
				// userdata created for some other type.
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuildAttributeType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBuildAttributeType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                // Pack stores the enum's int value at byte offset 0. Because the write is in
                // place, every Lua reference to this same userdata sees the new value.
                if (!CopyByValue.Pack(pointer, 0, (int)val))
                    throw new System.Exception("pack fail for SLGGame.RefData.EnumBuildAttributeType ,value=" + val);
			}
			else
			{
				// The message reports the numeric LuaTypes value of the offending slot.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
		
		/// <summary>
		/// Pushes val onto the Lua stack as an EnumResourceType userdata and leaves exactly one new
		/// value there. On first use it resolves the type id and builds a cache table of userdata
		/// keyed by the enum's int value. Later pushes of a value already in that table reuse the
		/// cached object instead of allocating a new one.
		/// </summary>
		public void PushSLGGameRefDataEnumResourceType(RealStatePtr L, SLGGame.RefData.EnumResourceType val)
		{
		    // is_first is required by getTypeId's out parameter but is not read afterwards.
		    bool is_first;
		    // -1 marks an unresolved type id, so this block runs only until the first successful
		    // lookup.
		    if (SLGGameRefDataEnumResourceType_TypeID == -1)
			{
				// LOGLEVEL.WARN is passed straight to getTypeId along with the enum type.
				SLGGameRefDataEnumResourceType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumResourceType), out is_first, LOGLEVEL.WARN);
	            // The cache table is created only on the path where the type id was still
	            // unresolved. A ref already set is kept as is.
	            if (SLGGameRefDataEnumResourceType_EnumRef == -1)
                {
                    // LoadCSTable leaves the enum's table on the stack. luaL_ref then pops it and
                    // stores it in the registry, returning the integer key kept in the EnumRef
                    // field.
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumResourceType));
                    SLGGameRefDataEnumResourceType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
			}
			// The lookup is keyed by (int)val in the cache table. A result of 1 ends the method,
			// so that call is what leaves the cached userdata on the stack for the caller.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumResourceType_EnumRef) == 1)
			{
				return;
			}
            // The 4-byte size matches the single int that Pack writes. The type id stamped here is
            // the one Get and Update later compare against.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumResourceType_TypeID);
            // A pack failure throws after the new userdata was already pushed, so the stack then
            // holds one extra value.
            if (!CopyByValue.Pack(buff, 0, (int)val))
                throw new System.Exception("pack fail fail for SLGGame.RefData.EnumResourceType ,value=" + val);
            // Stack after this line: userdata, cache table.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumResourceType_EnumRef);
            // Copies the userdata so that one copy can be stored while the original stays as the
            // return value. Stack: userdata, table, userdata.
            LuaAPI.lua_pushvalue(L, -2);
            // Raw-sets table[(int)val] = userdata and pops the copy. For val cast to 3, the next
            // push of 3 finds the entry at key 3 and returns early.
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            // Pops the cache table, so exactly the new userdata remains on top, the same net
            // effect as the early return.
            LuaAPI.lua_pop(L, 1);
        }
		
        /// <summary>
        /// Reads an EnumResourceType from the Lua stack at index without popping it. val is
        /// assigned on every path that does not throw.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumResourceType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
			// A userdata goes through the direct byte path. Every other Lua type falls through to
			// the caster in the else branch.
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata of any other registered type is rejected, even if it also holds an
				// int.
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumResourceType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumResourceType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                int tmp;
                // UnPack reads the int from byte offset 0, the same slot Pack writes in the push
                // and update methods.
                if (!CopyByValue.UnPack(pointer, 0, out tmp))
                    throw new System.Exception("unpack fail for SLGGame.RefData.EnumResourceType");
                // The cast does not check that tmp matches a declared member, so any stored int
                // comes through unchanged.
                val = (SLGGame.RefData.EnumResourceType)tmp;
			}
			else
			{
				// The caster is looked up by the enum's System.Type, and the object it returns is
				// unboxed to the enum. Which Lua values it accepts, and how it fails, is up to
				// that caster.
				val = (SLGGame.RefData.EnumResourceType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumResourceType))(L, index);
			}
        }
		
		/// <summary>
		/// Same in-place write as the other update methods, for EnumResourceType. It only succeeds
		/// on a userdata carrying SLGGameRefDataEnumResourceType_TypeID.
		/// </summary>
		public void UpdateSLGGameRefDataEnumResourceType(RealStatePtr L, int index, SLGGame.RefData.EnumResourceType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumResourceType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumResourceType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                // The enum is cast to its int value before packing, so the stored bytes are the
                // enum's integer, not its name.
                if (!CopyByValue.Pack(pointer, 0, (int)val))
                    throw new System.Exception("pack fail for SLGGame.RefData.EnumResourceType ,value=" + val);
			}
			else
			{
				// Non-userdata values cannot be updated in place; the caller has to push a new
				// value instead.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
		
		/// <summary>
		/// Pushes an EnumBonusType value, reusing one cached userdata per integer value after the
		/// first push of that value.
		/// </summary>
		public void PushSLGGameRefDataEnumBonusType(RealStatePtr L, SLGGame.RefData.EnumBonusType val)
		{
		    bool is_first;
		    // The type id and the cache ref are resolved together the first time, and both stay
		    // set for the lifetime of this translator instance.
		    if (SLGGameRefDataEnumBonusType_TypeID == -1)
			{
				SLGGameRefDataEnumBonusType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBonusType), out is_first, LOGLEVEL.WARN);
	            if (SLGGameRefDataEnumBonusType_EnumRef == -1)
                {
                    // The table loaded here becomes the per-value cache for this enum, held in the
                    // registry rather than on the stack.
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBonusType));
                    SLGGameRefDataEnumBonusType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
			}
			// Example: pushing a value that casts to 7 twice. The first call misses here and
			// allocates. The second finds key 7 and returns the same userdata, so the two Lua
			// values compare equal as one object.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumBonusType_EnumRef) == 1)
			{
				return;
			}
            // Allocates and pushes a fresh 4-byte userdata tagged with the bonus type's id.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumBonusType_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
                throw new System.Exception("pack fail fail for SLGGame.RefData.EnumBonusType ,value=" + val);
            // The four steps that follow store the new userdata under key (int)val, then drop the
            // table, leaving only the userdata on the stack.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumBonusType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            // rawseti skips metamethods, so storing into the cache table cannot trigger Lua code.
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		
        /// <summary>
        /// Reads an EnumBonusType from the stack slot at index. The value on the stack is not
        /// modified or popped.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBonusType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBonusType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBonusType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                int tmp;
                // The unpacked int is taken as it is stored; no range check against the enum's
                // members is made.
                if (!CopyByValue.UnPack(pointer, 0, out tmp))
                    throw new System.Exception("unpack fail for SLGGame.RefData.EnumBonusType");
                val = (SLGGame.RefData.EnumBonusType)tmp;
			}
			else
			{
				// Non-userdata input is converted by the caster registered for EnumBonusType.
				val = (SLGGame.RefData.EnumBonusType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBonusType))(L, index);
			}
        }
		
		/// <summary>
		/// In-place update of an EnumBonusType userdata. Any type mismatch raises an exception
		/// before a byte is written.
		/// </summary>
		public void UpdateSLGGameRefDataEnumBonusType(RealStatePtr L, int index, SLGGame.RefData.EnumBonusType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBonusType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBonusType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                // Overwrites offset 0 with the new int.
                if (!CopyByValue.Pack(pointer, 0, (int)val))
                    throw new System.Exception("pack fail for SLGGame.RefData.EnumBonusType ,value=" + val);
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
		
		/// <summary>
		/// Pushes an EnumAppAttribute as a typed userdata, creating the type id and cache on first
		/// use as the other push methods do.
		/// </summary>
		public void PushSLGGameRefDataEnumAppAttribute(RealStatePtr L, SLGGame.RefData.EnumAppAttribute val)
		{
		    bool is_first;
		    // Each enum type has its own pair of TypeID and EnumRef fields, so the lazy setup runs
		    // once per enum type, not once overall.
		    if (SLGGameRefDataEnumAppAttribute_TypeID == -1)
			{
				SLGGameRefDataEnumAppAttribute_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumAppAttribute), out is_first, LOGLEVEL.WARN);
	            if (SLGGameRefDataEnumAppAttribute_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumAppAttribute));
                    SLGGameRefDataEnumAppAttribute_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
			}
			// On a cache hit, nothing is allocated.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumAppAttribute_EnumRef) == 1)
			{
				return;
			}
            // xlua_pushstruct both allocates and pushes, so the userdata is on top before it is
            // filled.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumAppAttribute_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
                throw new System.Exception("pack fail fail for SLGGame.RefData.EnumAppAttribute ,value=" + val);
            // The registry reference is resolved back to the cache table for this enum.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumAppAttribute_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            // Stores the userdata under its int value, keeping it reachable from the registry so
            // later pushes can reuse it.
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		
        /// <summary>
        /// Converts the Lua value at index into an EnumAppAttribute, through the userdata bytes or
        /// through the registered caster.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumAppAttribute val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumAppAttribute_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumAppAttribute");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                int tmp;
                // A failed unpack throws instead of returning a default enum value.
                if (!CopyByValue.UnPack(pointer, 0, out tmp))
                    throw new System.Exception("unpack fail for SLGGame.RefData.EnumAppAttribute");
                val = (SLGGame.RefData.EnumAppAttribute)tmp;
			}
			else
			{
				// The cast unboxes the caster's result to EnumAppAttribute.
				val = (SLGGame.RefData.EnumAppAttribute)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumAppAttribute))(L, index);
			}
        }
		
		/// <summary>
		/// Overwrites the int inside an existing EnumAppAttribute userdata at index.
		/// </summary>
		public void UpdateSLGGameRefDataEnumAppAttribute(RealStatePtr L, int index, SLGGame.RefData.EnumAppAttribute val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumAppAttribute_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumAppAttribute");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                // The write reuses the slot that Get reads through UnPack at offset 0.
                if (!CopyByValue.Pack(pointer, 0, (int)val))
                    throw new System.Exception("pack fail for SLGGame.RefData.EnumAppAttribute ,value=" + val);
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
		
		/// <summary>
		/// Pushes an EnumBarracksType userdata, reusing a cached object per value.
		/// </summary>
		public void PushSLGGameRefDataEnumBarracksType(RealStatePtr L, SLGGame.RefData.EnumBarracksType val)
		{
		    bool is_first;
		    if (SLGGameRefDataEnumBarracksType_TypeID == -1)
			{
				SLGGameRefDataEnumBarracksType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBarracksType), out is_first, LOGLEVEL.WARN);
	            if (SLGGameRefDataEnumBarracksType_EnumRef == -1)
                {
                    // The table is pushed and then immediately referenced and popped, so the lazy
                    // setup leaves the stack as it found it.
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBarracksType));
                    SLGGameRefDataEnumBarracksType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
			}
			// Cache key is the integer form of val, so two enum values with the same underlying
			// int share one userdata.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumBarracksType_EnumRef) == 1)
			{
				return;
			}
            // Tagging with SLGGameRefDataEnumBarracksType_TypeID lets Get and Update check the
            // payload's type later.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumBarracksType_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
                throw new System.Exception("pack fail fail for SLGGame.RefData.EnumBarracksType ,value=" + val);
            // Stack after the next two calls: userdata, cache table, userdata copy. rawseti then
            // consumes the copy.
            LuaAPI.lua_getref(L, SLGGameRefDataEnumBarracksType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		
        /// <summary>
        /// Reads an EnumBarracksType from index, checking the type id before touching raw bytes.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBarracksType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata tagged with another enum's id is rejected here, even though its
				// layout would match.
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBarracksType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBarracksType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                int tmp;
                if (!CopyByValue.UnPack(pointer, 0, out tmp))
                    throw new System.Exception("unpack fail for SLGGame.RefData.EnumBarracksType");
                val = (SLGGame.RefData.EnumBarracksType)tmp;
			}
			else
			{
				// Non-userdata values take the generic caster path.
				val = (SLGGame.RefData.EnumBarracksType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBarracksType))(L, index);
			}
        }
		
		/// <summary>
		/// In-place update of an EnumBarracksType userdata; it throws on anything else.
		/// </summary>
		public void UpdateSLGGameRefDataEnumBarracksType(RealStatePtr L, int index, SLGGame.RefData.EnumBarracksType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBarracksType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBarracksType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                // Pack returns false on failure, and that is turned into an exception carrying the
                // value.
                if (!CopyByValue.Pack(pointer, 0, (int)val))
                    throw new System.Exception("pack fail for SLGGame.RefData.EnumBarracksType ,value=" + val);
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
		
		/// <summary>
		/// Pushes an EnumDungeonsType value, caching one userdata per integer.
		/// </summary>
		public void PushSLGGameRefDataEnumDungeonsType(RealStatePtr L, SLGGame.RefData.EnumDungeonsType val)
		{
		    bool is_first;
		    if (SLGGameRefDataEnumDungeonsType_TypeID == -1)
			{
				// getTypeId is called with the enum's Type, and the result is kept in the field
				// that the Get and Update methods check.
				SLGGameRefDataEnumDungeonsType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumDungeonsType), out is_first, LOGLEVEL.WARN);
	            if (SLGGameRefDataEnumDungeonsType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumDungeonsType));
                    SLGGameRefDataEnumDungeonsType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
			}
			// A hit means the userdata was pushed earlier for this same int, and the method is
			// done.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumDungeonsType_EnumRef) == 1)
			{
				return;
			}
            // New 4-byte userdata for a value not yet cached.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumDungeonsType_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
                throw new System.Exception("pack fail fail for SLGGame.RefData.EnumDungeonsType ,value=" + val);
            LuaAPI.lua_getref(L, SLGGameRefDataEnumDungeonsType_EnumRef);
            // Duplicating the userdata lets one copy go into the table while the other stays as
            // the return value.
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            // Removes the cache table; the new userdata is left on top.
            LuaAPI.lua_pop(L, 1);
        }
		
        /// <summary>
        /// Reads an EnumDungeonsType from index through the userdata bytes or the caster fallback.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumDungeonsType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumDungeonsType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumDungeonsType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                int tmp;
                if (!CopyByValue.UnPack(pointer, 0, out tmp))
                    throw new System.Exception("unpack fail for SLGGame.RefData.EnumDungeonsType");
                // Casts the stored int straight to the enum.
                val = (SLGGame.RefData.EnumDungeonsType)tmp;
			}
			else
			{
				// Conversion of non-userdata input is up to the caster registered for
				// EnumDungeonsType.
				val = (SLGGame.RefData.EnumDungeonsType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumDungeonsType))(L, index);
			}
        }
		
		/// <summary>
		/// Overwrites an existing EnumDungeonsType userdata in place.
		/// </summary>
		public void UpdateSLGGameRefDataEnumDungeonsType(RealStatePtr L, int index, SLGGame.RefData.EnumDungeonsType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumDungeonsType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumDungeonsType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                // Writes the int at offset 0, the same slot Get reads.
                if (!CopyByValue.Pack(pointer, 0, (int)val))
                    throw new System.Exception("pack fail for SLGGame.RefData.EnumDungeonsType ,value=" + val);
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
		
		/// <summary>
		/// Pushes an EnumLimitType, resolving its type id and per-value cache table the first time.
		/// </summary>
		public void PushSLGGameRefDataEnumLimitType(RealStatePtr L, SLGGame.RefData.EnumLimitType val)
		{
		    bool is_first;
		    if (SLGGameRefDataEnumLimitType_TypeID == -1)
			{
				SLGGameRefDataEnumLimitType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumLimitType), out is_first, LOGLEVEL.WARN);
	            if (SLGGameRefDataEnumLimitType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumLimitType));
                    // luaL_ref pops the table loaded just before and returns the registry key used
                    // by the later lua_getref calls.
                    SLGGameRefDataEnumLimitType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
			}
			// Returning here skips allocation when this int value was already pushed.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumLimitType_EnumRef) == 1)
			{
				return;
			}
            // Allocation size and packed width are both 4 bytes.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumLimitType_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
                throw new System.Exception("pack fail fail for SLGGame.RefData.EnumLimitType ,value=" + val);
            LuaAPI.lua_getref(L, SLGGameRefDataEnumLimitType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            // After this, table[(int)val] holds the userdata, and later pushes of that value take
            // the early return.
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		
        /// <summary>
        /// Reads an EnumLimitType from the stack slot at index.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumLimitType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumLimitType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumLimitType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                int tmp;
                // UnPack fills tmp from offset 0 and reports failure as false, which becomes an
                // exception.
                if (!CopyByValue.UnPack(pointer, 0, out tmp))
                    throw new System.Exception("unpack fail for SLGGame.RefData.EnumLimitType");
                val = (SLGGame.RefData.EnumLimitType)tmp;
			}
			else
			{
				// The caster result is unboxed to EnumLimitType.
				val = (SLGGame.RefData.EnumLimitType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumLimitType))(L, index);
			}
        }
		
		/// <summary>
		/// Writes a new EnumLimitType value into an existing userdata.
		/// </summary>
		public void UpdateSLGGameRefDataEnumLimitType(RealStatePtr L, int index, SLGGame.RefData.EnumLimitType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumLimitType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumLimitType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                // The in-place write changes every Lua reference to this same userdata object.
                if (!CopyByValue.Pack(pointer, 0, (int)val))
                    throw new System.Exception("pack fail for SLGGame.RefData.EnumLimitType ,value=" + val);
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
		
		/// <summary>
		/// Pushes an EnumSignType, reusing a cached userdata for any value already pushed.
		/// </summary>
		public void PushSLGGameRefDataEnumSignType(RealStatePtr L, SLGGame.RefData.EnumSignType val)
		{
		    bool is_first;
		    if (SLGGameRefDataEnumSignType_TypeID == -1)
			{
				SLGGameRefDataEnumSignType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumSignType), out is_first, LOGLEVEL.WARN);
	            if (SLGGameRefDataEnumSignType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumSignType));
                    // The registry reference keeps the cache table alive, since nothing else on
                    // the stack holds it.
                    SLGGameRefDataEnumSignType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
			}
			// Lookup in the per-enum cache, keyed by the int value.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumSignType_EnumRef) == 1)
			{
				return;
			}
            // New userdata tagged with the sign type's id.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumSignType_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
                throw new System.Exception("pack fail fail for SLGGame.RefData.EnumSignType ,value=" + val);
            LuaAPI.lua_getref(L, SLGGameRefDataEnumSignType_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            // Raw set into the cache table; no metamethods run.
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		
        /// <summary>
        /// Reads an EnumSignType, checking the type id first for userdata input.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumSignType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSignType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSignType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                int tmp;
                // Reads the int from offset 0.
                if (!CopyByValue.UnPack(pointer, 0, out tmp))
                    throw new System.Exception("unpack fail for SLGGame.RefData.EnumSignType");
                val = (SLGGame.RefData.EnumSignType)tmp;
			}
			else
			{
				// Other Lua types are converted by the registered caster for EnumSignType.
				val = (SLGGame.RefData.EnumSignType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumSignType))(L, index);
			}
        }
		
		/// <summary>
		/// Updates an existing EnumSignType userdata in place.
		/// </summary>
		public void UpdateSLGGameRefDataEnumSignType(RealStatePtr L, int index, SLGGame.RefData.EnumSignType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSignType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSignType");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                // Stores the new int value at offset 0.
                if (!CopyByValue.Pack(pointer, 0, (int)val))
                    throw new System.Exception("pack fail for SLGGame.RefData.EnumSignType ,value=" + val);
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
		
		/// <summary>
		/// Pushes an EnumAttribute, lazily creating its type id and per-value cache table.
		/// </summary>
		public void PushSLGGameRefDataEnumAttribute(RealStatePtr L, SLGGame.RefData.EnumAttribute val)
		{
		    bool is_first;
		    if (SLGGameRefDataEnumAttribute_TypeID == -1)
			{
				SLGGameRefDataEnumAttribute_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumAttribute), out is_first, LOGLEVEL.WARN);
	            if (SLGGameRefDataEnumAttribute_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumAttribute));
                    // Stores the loaded table in the registry and records the integer ref for the
                    // later lookups.
                    SLGGameRefDataEnumAttribute_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
			}
			// On a cache hit, the early return leaves the stack holding the reused userdata.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumAttribute_EnumRef) == 1)
			{
				return;
			}
            // Allocates the 4-byte userdata only when the cache misses.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumAttribute_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
                throw new System.Exception("pack fail fail for SLGGame.RefData.EnumAttribute ,value=" + val);
            LuaAPI.lua_getref(L, SLGGameRefDataEnumAttribute_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            // Records the new userdata under its int value before the table is popped.
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
		
        /// <summary>
        /// Reads an EnumAttribute from index.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumAttribute val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumAttribute_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumAttribute");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                int tmp;
                // A failed unpack raises instead of producing a value.
                if (!CopyByValue.UnPack(pointer, 0, out tmp))
                    throw new System.Exception("unpack fail for SLGGame.RefData.EnumAttribute");
                val = (SLGGame.RefData.EnumAttribute)tmp;
			}
			else
			{
				// Non-userdata values are converted by the EnumAttribute caster.
				val = (SLGGame.RefData.EnumAttribute)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumAttribute))(L, index);
			}
        }
		
		/// <summary>
		/// Overwrites an EnumAttribute userdata in place after the type id check.
		/// </summary>
		public void UpdateSLGGameRefDataEnumAttribute(RealStatePtr L, int index, SLGGame.RefData.EnumAttribute val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumAttribute_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumAttribute");
				}
                IntPtr pointer = LuaAPI.lua_touserdata(L, index);
                // Writes the int at offset 0.
                if (!CopyByValue.Pack(pointer, 0, (int)val))
                    throw new System.Exception("pack fail for SLGGame.RefData.EnumAttribute ,value=" + val);
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
		
		/// <summary>
		/// Pushes an EnumPlayerAttribute the same way, one cached userdata per integer value.
		/// </summary>
		public void PushSLGGameRefDataEnumPlayerAttribute(RealStatePtr L, SLGGame.RefData.EnumPlayerAttribute val)
		{
		    bool is_first;
		    if (SLGGameRefDataEnumPlayerAttribute_TypeID == -1)
			{
				// The type id is resolved once and kept in the field used for later type checks.
				SLGGameRefDataEnumPlayerAttribute_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumPlayerAttribute), out is_first, LOGLEVEL.WARN);
	            if (SLGGameRefDataEnumPlayerAttribute_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumPlayerAttribute));
                    SLGGameRefDataEnumPlayerAttribute_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
			}
			// Reuses the cached userdata when this int value was pushed before.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumPlayerAttribute_EnumRef) == 1)
			{
				return;
			}
            // Allocates a fresh 4-byte userdata for an uncached value.
            IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumPlayerAttribute_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
                throw new System.Exception("pack fail fail for SLGGame.RefData.EnumPlayerAttribute ,value=" + val);
            LuaAPI.lua_getref(L, SLGGameRefDataEnumPlayerAttribute_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            // Caches the new userdata under (int)val, then the table is popped so the userdata
            // remains on top.
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
        }
	}
}
