/*
 * Moves SLGGame.RefData enum values between C# and the Lua stack, with each enum carried in Lua as
 * a 4-byte userdata that holds its Int32 value and is tagged with a type id for that enum. The
 * Push methods resolve that type id and a registry-held cache table the first time they run. After
 * that they reuse one userdata per numeric enum value, looking it up in the cache before
 * allocating a new one. The Get methods read an enum back from a stack slot: they check the
 * userdata's type id and unpack the Int32, or pass any non-userdata slot to the caster registered
 * for that enum. The Update methods overwrite the Int32 inside an existing userdata slot in place
 * and reject every other Lua type. The per-enum _TypeID and _EnumRef fields are translator state
 * shared by all three kinds of method, and the Push methods treat -1 in them as not yet resolved.
 */
using System;
using XLua;
using UnityEngine;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
    public partial class ObjectTranslator
    {
        /// <summary>
        /// Reads an EnumAppType from stack slot index into val. A userdata must carry the
        /// EnumAppType type id, while any other Lua type goes through the generic caster.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumAppType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                // A userdata of any other type is rejected rather than reinterpreted, since its
                // payload need not be an Int32 at offset 0.
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumAppType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumAppType");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                Int32 valT;
                // Unpack reads the Int32 at offset 0 of the userdata block, the same offset Pack
                // writes to. A false return becomes an exception, so the method never returns with
                // val unset.
                if (!CopyByValue.UnPack(pData, 0, out valT))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumAppType");
                }
                // A C# enum cast does not check that the number names a defined member, so a
                // stored 7 becomes (EnumAppType)7 even if no member has that value.
                val = (SLGGame.RefData.EnumAppType)valT;
			}
			else
			{
				// Non-userdata input, such as a Lua number, is converted by the caster registered
				// for this enum type, called with null as its third argument. The boxed object it
				// returns is then unboxed by the cast.
				val = (SLGGame.RefData.EnumAppType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumAppType))(L, index, null);
			}
        }
        
        /// <summary>
        /// Writes val into an EnumAppType userdata that already sits at index, changing the
        /// Lua-side value in place without pushing anything.
        /// </summary>
        public void UpdateSLGGameRefDataEnumAppType(RealStatePtr L, int index, SLGGame.RefData.EnumAppType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                // The type id check keeps Pack from overwriting memory that belongs to a userdata
                // of a different type.
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumAppType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumAppType");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                // Pack overwrites the 4-byte payload at offset 0 with (int)val, the layout that
                // Get unpacks from.
                if (!CopyByValue.Pack(pData, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumAppType ,value=" + val);
                }
            }
            else
            {
                // A number, table or other non-userdata value has no memory to write into, so it
                // is rejected and the Lua type is named in the message.
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }

		/// <summary>
		/// Pushes an EnumBuffEffectType onto the Lua stack, leaving the userdata for val on top.
		/// That userdata is either the one cached for this number or a new one that is then stored
		/// in the cache.
		/// </summary>
		public void PushSLGGameRefDataEnumBuffEffectType(RealStatePtr L, SLGGame.RefData.EnumBuffEffectType val)
        {
            bool type_error;
            // The type id and the cache ref are resolved on the first push, with -1 marking them
            // unresolved. Later calls go straight to the cache lookup, and the ref is only checked
            // while the type id is still -1.
            if (SLGGameRefDataEnumBuffEffectType_TypeID == -1)
            {
                // The id returned here tags every userdata this method allocates, and it is what
                // Get and Update compare against.
                SLGGameRefDataEnumBuffEffectType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBuffEffectType), out type_error, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumBuffEffectType_EnumRef == -1)
                {
                    // LoadCSTable leaves the enum's Lua table on the stack. luaL_ref then pops it
                    // into the registry and returns an integer handle, so the table stays alive
                    // and can be fetched again by that handle.
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBuffEffectType));
                    SLGGameRefDataEnumBuffEffectType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // Looks up val in the cache table. A return of 1 means the userdata cached for this
            // value has been pushed, so the method returns without allocating, and repeated pushes
            // of one value share a Lua object.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumBuffEffectType_EnumRef) == 1)
			{
				return;
			}
            // Allocates a userdata of 4 bytes, the size of the Int32 that Pack writes, tagged with
            // the enum's type id and left on top of the stack.
            IntPtr pData = LuaAPI.xlua_pushstruct(L, (uint)4, SLGGameRefDataEnumBuffEffectType_TypeID);
            // If packing fails, the exception is thrown before the cache is touched, so no
            // unfilled userdata is stored under val.
            if (!CopyByValue.Pack(pData, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumBuffEffectType ,value=" + val);
            }
			// Stack trace with val = 3, starting from [ud]: getref gives [ud, cache],
			// pushvalue(-2) gives [ud, cache, ud], and rawseti(-2, 3) sets cache[3] = ud and pops
			// the copy, leaving [ud, cache].
			LuaAPI.lua_getref(L, SLGGameRefDataEnumBuffEffectType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Popping the cache table leaves the new userdata on top as the pushed result.
			LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Reads an EnumBuffEffectType from slot index. It uses the same two paths as the other Get
        /// overloads, and overload resolution picks it by the type of the out parameter.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBuffEffectType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                // The id compared here is the one set by PushSLGGameRefDataEnumBuffEffectType, so
                // userdata pushed by that method passes the check.
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuffEffectType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumBuffEffectType");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                Int32 valT;
                if (!CopyByValue.UnPack(pData, 0, out valT))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumBuffEffectType");
                }
                // A stored Int32 of 5 becomes (EnumBuffEffectType)5, whether or not a member has
                // that value.
                val = (SLGGame.RefData.EnumBuffEffectType)valT;
			}
			else
			{
				// Non-userdata slots, such as plain numbers from Lua scripts, go through the
				// caster for EnumBuffEffectType instead of being unpacked.
				val = (SLGGame.RefData.EnumBuffEffectType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBuffEffectType))(L, index, null);
			}
        }
        
        /// <summary>
        /// Overwrites the value inside an EnumBuffEffectType userdata at index. Because Push can
        /// hand back a cached userdata, the object written here may also be stored in the cache
        /// table under its old number.
        /// </summary>
        public void UpdateSLGGameRefDataEnumBuffEffectType(RealStatePtr L, int index, SLGGame.RefData.EnumBuffEffectType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuffEffectType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumBuffEffectType");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                // Only the 4 bytes at offset 0 are written, which matches the size Push allocates.
                if (!CopyByValue.Pack(pData, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumBuffEffectType ,value=" + val);
                }
            }
            else
            {
                // Every non-userdata slot ends here, including nil, and nothing is written.
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }

		/// <summary>
		/// Pushes an EnumGiftType, caching one userdata per numeric value in the table referenced
		/// by SLGGameRefDataEnumGiftType_EnumRef.
		/// </summary>
		public void PushSLGGameRefDataEnumGiftType(RealStatePtr L, SLGGame.RefData.EnumGiftType val)
        {
            bool type_error;
            // The type id and cache ref are resolved together, on the first call only.
            if (SLGGameRefDataEnumGiftType_TypeID == -1)
            {
                SLGGameRefDataEnumGiftType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumGiftType), out type_error, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumGiftType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumGiftType));
                    // The registry handle returned here is what tryget_cachedud and lua_getref use
                    // below to reach the cache table.
                    SLGGameRefDataEnumGiftType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // On a cache hit the found userdata is already on the stack, so returning here is all
            // that is needed.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumGiftType_EnumRef) == 1)
			{
				return;
			}
            // The size 4 must match the Int32 written by Pack and read by Unpack at offset 0.
            IntPtr pData = LuaAPI.xlua_pushstruct(L, (uint)4, SLGGameRefDataEnumGiftType_TypeID);
            if (!CopyByValue.Pack(pData, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumGiftType ,value=" + val);
            }
			LuaAPI.lua_getref(L, SLGGameRefDataEnumGiftType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// The key is the raw integer value, so distinct numbers get distinct cache slots,
			// negative ones included; for val = -2 the entry is cache[-2].
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Reads an EnumGiftType from slot index, either by unpacking a matching userdata or
        /// through the type's caster.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumGiftType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumGiftType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumGiftType");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                Int32 valT;
                // Unpack reads the Int32 from offset 0, the layout that Push and Update write.
                if (!CopyByValue.UnPack(pData, 0, out valT))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumGiftType");
                }
                val = (SLGGame.RefData.EnumGiftType)valT;
			}
			else
			{
				// Used for every Lua type other than userdata; what the caster accepts depends on
				// the caster registered for EnumGiftType.
				val = (SLGGame.RefData.EnumGiftType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumGiftType))(L, index, null);
			}
        }
        
        /// <summary>
        /// Replaces the Int32 inside an EnumGiftType userdata at index; the stack itself is left
        /// unchanged.
        /// </summary>
        public void UpdateSLGGameRefDataEnumGiftType(RealStatePtr L, int index, SLGGame.RefData.EnumGiftType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                // A userdata whose type id does not match is rejected before anything is written.
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumGiftType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumGiftType");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(pData, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumGiftType ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }

		/// <summary>
		/// Pushes an EnumImmuneEffectType, reusing the cached userdata for val when one exists and
		/// otherwise creating and caching a new one.
		/// </summary>
		public void PushSLGGameRefDataEnumImmuneEffectType(RealStatePtr L, SLGGame.RefData.EnumImmuneEffectType val)
        {
            bool type_error;
            if (SLGGameRefDataEnumImmuneEffectType_TypeID == -1)
            {
                // The id from getTypeId is stored in the shared field and reused by every later
                // Push, Get and Update for this enum.
                SLGGameRefDataEnumImmuneEffectType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumImmuneEffectType), out type_error, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumImmuneEffectType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumImmuneEffectType));
                    SLGGameRefDataEnumImmuneEffectType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // The cache is consulted before any allocation, so a value pushed once is found again
            // here on later calls.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumImmuneEffectType_EnumRef) == 1)
			{
				return;
			}
            IntPtr pData = LuaAPI.xlua_pushstruct(L, (uint)4, SLGGameRefDataEnumImmuneEffectType_TypeID);
            if (!CopyByValue.Pack(pData, 0, (int)val))
            {
                // The exception leaves the new userdata on the stack, but it is not yet stored in
                // the cache.
                throw new Exception("pack fail fail for SLGGame.RefData.EnumImmuneEffectType ,value=" + val);
            }
			// Fetching the cache table, copying the userdata and storing it under (int)val must
			// happen in this order, because rawseti at -2 expects the table just below the copied
			// value.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumImmuneEffectType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Reads an EnumImmuneEffectType from slot index; a foreign userdata throws, and
        /// non-userdata values are cast.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumImmuneEffectType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumImmuneEffectType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumImmuneEffectType");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                Int32 valT;
                if (!CopyByValue.UnPack(pData, 0, out valT))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumImmuneEffectType");
                }
                // A stored 9 yields (EnumImmuneEffectType)9 without any range check.
                val = (SLGGame.RefData.EnumImmuneEffectType)valT;
			}
			else
			{
				val = (SLGGame.RefData.EnumImmuneEffectType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumImmuneEffectType))(L, index, null);
			}
        }
        
        /// <summary>
        /// Writes val into the EnumImmuneEffectType userdata at index in place; any other Lua type
        /// throws.
        /// </summary>
        public void UpdateSLGGameRefDataEnumImmuneEffectType(RealStatePtr L, int index, SLGGame.RefData.EnumImmuneEffectType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumImmuneEffectType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumImmuneEffectType");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(pData, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumImmuneEffectType ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }

		/// <summary>
		/// Pushes an EnumFunctionOpen on the same lazy-init, cache-lookup and cache-store path as
		/// the other Push methods.
		/// </summary>
		public void PushSLGGameRefDataEnumFunctionOpen(RealStatePtr L, SLGGame.RefData.EnumFunctionOpen val)
        {
            bool type_error;
            if (SLGGameRefDataEnumFunctionOpen_TypeID == -1)
            {
                SLGGameRefDataEnumFunctionOpen_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumFunctionOpen), out type_error, LOGLEVEL.WARN);
                // The ref lookup sits inside the type id branch, so it runs only while
                // SLGGameRefDataEnumFunctionOpen_TypeID is -1.
                if (SLGGameRefDataEnumFunctionOpen_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumFunctionOpen));
                    SLGGameRefDataEnumFunctionOpen_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // With val = 4 and cache[4] already filled by an earlier push, this returns 1 and the
            // earlier userdata is pushed again.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumFunctionOpen_EnumRef) == 1)
			{
				return;
			}
            IntPtr pData = LuaAPI.xlua_pushstruct(L, (uint)4, SLGGameRefDataEnumFunctionOpen_TypeID);
            if (!CopyByValue.Pack(pData, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumFunctionOpen ,value=" + val);
            }
			LuaAPI.lua_getref(L, SLGGameRefDataEnumFunctionOpen_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores the new userdata under (int)val so that the next push of the same value takes
			// the cache hit above.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Reads an EnumFunctionOpen from slot index by type id check and unpack, or through the
        /// caster.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumFunctionOpen val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumFunctionOpen_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumFunctionOpen");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                Int32 valT;
                if (!CopyByValue.UnPack(pData, 0, out valT))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumFunctionOpen");
                }
                val = (SLGGame.RefData.EnumFunctionOpen)valT;
			}
			else
			{
				// The caster result is unboxed straight to EnumFunctionOpen.
				val = (SLGGame.RefData.EnumFunctionOpen)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumFunctionOpen))(L, index, null);
			}
        }
        
        /// <summary>
        /// Overwrites the Int32 of an EnumFunctionOpen userdata at index.
        /// </summary>
        public void UpdateSLGGameRefDataEnumFunctionOpen(RealStatePtr L, int index, SLGGame.RefData.EnumFunctionOpen val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumFunctionOpen_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumFunctionOpen");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(pData, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumFunctionOpen ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }

		/// <summary>
		/// Pushes an EnumBattleType as a cached 4-byte userdata tagged with
		/// SLGGameRefDataEnumBattleType_TypeID.
		/// </summary>
		public void PushSLGGameRefDataEnumBattleType(RealStatePtr L, SLGGame.RefData.EnumBattleType val)
        {
            bool type_error;
            if (SLGGameRefDataEnumBattleType_TypeID == -1)
            {
                SLGGameRefDataEnumBattleType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBattleType), out type_error, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumBattleType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBattleType));
                    SLGGameRefDataEnumBattleType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // A cache hit here returns early, so the allocation and cache store below run at most
            // once per value while the cache table keeps that entry.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumBattleType_EnumRef) == 1)
			{
				return;
			}
            IntPtr pData = LuaAPI.xlua_pushstruct(L, (uint)4, SLGGameRefDataEnumBattleType_TypeID);
            if (!CopyByValue.Pack(pData, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumBattleType ,value=" + val);
            }
			LuaAPI.lua_getref(L, SLGGameRefDataEnumBattleType_EnumRef);
			// The userdata is copied so that one reference goes into the cache and the original
			// stays on the stack as the pushed result.
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Reads an EnumBattleType from slot index; userdata must carry the EnumBattleType type id.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBattleType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBattleType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumBattleType");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                Int32 valT;
                if (!CopyByValue.UnPack(pData, 0, out valT))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumBattleType");
                }
                val = (SLGGame.RefData.EnumBattleType)valT;
			}
			else
			{
				// Every Lua type other than userdata is converted by the EnumBattleType caster.
				val = (SLGGame.RefData.EnumBattleType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBattleType))(L, index, null);
			}
        }
        
        /// <summary>
        /// Writes val into the EnumBattleType userdata at index; other Lua types throw.
        /// </summary>
        public void UpdateSLGGameRefDataEnumBattleType(RealStatePtr L, int index, SLGGame.RefData.EnumBattleType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBattleType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumBattleType");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(pData, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumBattleType ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }

		/// <summary>
		/// Pushes an EnumHegemonyAreaType, resolving its type id and cache ref on first use.
		/// </summary>
		public void PushSLGGameRefDataEnumHegemonyAreaType(RealStatePtr L, SLGGame.RefData.EnumHegemonyAreaType val)
        {
            bool type_error;
            if (SLGGameRefDataEnumHegemonyAreaType_TypeID == -1)
            {
                SLGGameRefDataEnumHegemonyAreaType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumHegemonyAreaType), out type_error, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumHegemonyAreaType_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumHegemonyAreaType));
                    SLGGameRefDataEnumHegemonyAreaType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // Looks up (int)val in the cache table that _EnumRef points to before allocating.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumHegemonyAreaType_EnumRef) == 1)
			{
				return;
			}
            IntPtr pData = LuaAPI.xlua_pushstruct(L, (uint)4, SLGGameRefDataEnumHegemonyAreaType_TypeID);
            if (!CopyByValue.Pack(pData, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumHegemonyAreaType ,value=" + val);
            }
			LuaAPI.lua_getref(L, SLGGameRefDataEnumHegemonyAreaType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// After this store the stack holds [ud, cache], and the pop below leaves only ud.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Reads an EnumHegemonyAreaType from slot index by unpacking a matching userdata or by
        /// casting.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumHegemonyAreaType val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumHegemonyAreaType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumHegemonyAreaType");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                Int32 valT;
                if (!CopyByValue.UnPack(pData, 0, out valT))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumHegemonyAreaType");
                }
                val = (SLGGame.RefData.EnumHegemonyAreaType)valT;
			}
			else
			{
				// Non-userdata values go through the caster for EnumHegemonyAreaType.
				val = (SLGGame.RefData.EnumHegemonyAreaType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumHegemonyAreaType))(L, index, null);
			}
        }
        
        /// <summary>
        /// Updates the EnumHegemonyAreaType userdata at index in place.
        /// </summary>
        public void UpdateSLGGameRefDataEnumHegemonyAreaType(RealStatePtr L, int index, SLGGame.RefData.EnumHegemonyAreaType val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumHegemonyAreaType_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumHegemonyAreaType");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(pData, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumHegemonyAreaType ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }

		/// <summary>
		/// Pushes an EnumGuildJob, using the cache table so that equal values share one userdata.
		/// </summary>
		public void PushSLGGameRefDataEnumGuildJob(RealStatePtr L, SLGGame.RefData.EnumGuildJob val)
        {
            bool type_error;
            if (SLGGameRefDataEnumGuildJob_TypeID == -1)
            {
                SLGGameRefDataEnumGuildJob_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumGuildJob), out type_error, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumGuildJob_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumGuildJob));
                    SLGGameRefDataEnumGuildJob_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // A result of 1 means the cached userdata is already pushed and nothing more is
            // needed.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumGuildJob_EnumRef) == 1)
			{
				return;
			}
            IntPtr pData = LuaAPI.xlua_pushstruct(L, (uint)4, SLGGameRefDataEnumGuildJob_TypeID);
            if (!CopyByValue.Pack(pData, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumGuildJob ,value=" + val);
            }
			LuaAPI.lua_getref(L, SLGGameRefDataEnumGuildJob_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Caches the new userdata under its numeric value, for example cache[2] for val = 2.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Reads an EnumGuildJob from slot index; a userdata with a foreign type id throws.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumGuildJob val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumGuildJob_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumGuildJob");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                Int32 valT;
                if (!CopyByValue.UnPack(pData, 0, out valT))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumGuildJob");
                }
                val = (SLGGame.RefData.EnumGuildJob)valT;
			}
			else
			{
				// Other Lua types are converted by the caster for EnumGuildJob.
				val = (SLGGame.RefData.EnumGuildJob)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumGuildJob))(L, index, null);
			}
        }
        
        /// <summary>
        /// Writes val into the EnumGuildJob userdata at index without pushing.
        /// </summary>
        public void UpdateSLGGameRefDataEnumGuildJob(RealStatePtr L, int index, SLGGame.RefData.EnumGuildJob val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumGuildJob_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumGuildJob");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(pData, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumGuildJob ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }

		/// <summary>
		/// Pushes an EnumEquipSlot: it initializes the id and cache once, returns a cached userdata
		/// if present, and otherwise allocates, packs and caches a new one.
		/// </summary>
		public void PushSLGGameRefDataEnumEquipSlot(RealStatePtr L, SLGGame.RefData.EnumEquipSlot val)
        {
            bool type_error;
            if (SLGGameRefDataEnumEquipSlot_TypeID == -1)
            {
                SLGGameRefDataEnumEquipSlot_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumEquipSlot), out type_error, LOGLEVEL.WARN);
                if (SLGGameRefDataEnumEquipSlot_EnumRef == -1)
                {
                    Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumEquipSlot));
                    SLGGameRefDataEnumEquipSlot_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            // The cache lookup keys on (int)val, the same key that the store below uses.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumEquipSlot_EnumRef) == 1)
			{
				return;
			}
            IntPtr pData = LuaAPI.xlua_pushstruct(L, (uint)4, SLGGameRefDataEnumEquipSlot_TypeID);
            if (!CopyByValue.Pack(pData, 0, (int)val))
            {
                throw new Exception("pack fail fail for SLGGame.RefData.EnumEquipSlot ,value=" + val);
            }
			// Reach the cache through its registry ref, store a copy of the userdata, then pop the
			// table, leaving the userdata as the single new value on top.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumEquipSlot_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
        }

        /// <summary>
        /// Reads an EnumEquipSlot from slot index by type id check and unpack, or through the
        /// caster.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumEquipSlot val)
        {
            LuaTypes type = LuaAPI.lua_type(L, index);
            if (type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumEquipSlot_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumEquipSlot");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                Int32 valT;
                if (!CopyByValue.UnPack(pData, 0, out valT))
                {
                    throw new Exception("unpack fail for SLGGame.RefData.EnumEquipSlot");
                }
                // The cast keeps any Int32 as is, even a number with no named EnumEquipSlot
                // member.
                val = (SLGGame.RefData.EnumEquipSlot)valT;
			}
			else
			{
				// Non-userdata values go through the caster for EnumEquipSlot.
				val = (SLGGame.RefData.EnumEquipSlot)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumEquipSlot))(L, index, null);
			}
        }
        
        /// <summary>
        /// Overwrites the Int32 inside an EnumEquipSlot userdata at index; any other Lua type
        /// throws.
        /// </summary>
        public void UpdateSLGGameRefDataEnumEquipSlot(RealStatePtr L, int index, SLGGame.RefData.EnumEquipSlot val)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumEquipSlot_TypeID)
                {
                    throw new Exception("invalid userdata for SLGGame.RefData.EnumEquipSlot");
                }
                RealStatePtr pData = LuaAPI.lua_touserdata(L, index);
                if (!CopyByValue.Pack(pData, 0, (int)val))
                {
                    throw new Exception("pack fail for SLGGame.RefData.EnumEquipSlot ,value=" + val);
                }
            }
            else
            {
                throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
            }
        }


    }
}
