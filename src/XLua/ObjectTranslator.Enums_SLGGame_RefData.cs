// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (SLGGame.RefData); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Pushes an EnumSource value to Lua as 4-byte userdata tagged with its type id. It returns
		/// one shared userdata per distinct value by way of a table held in the registry.
		/// </summary>
		public void PushSLGGameRefDataEnumSource(RealStatePtr L, SLGGame.RefData.EnumSource val)
		{
			bool is_first;
			// Both ids start at -1. The type id is fetched once here, and the type's table is
			// loaded and anchored only if no reference exists yet.
			if (SLGGameRefDataEnumSource_TypeID == -1)
			{
				SLGGameRefDataEnumSource_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumSource), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumSource_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumSource));
					// luaL_ref pops the table that LoadCSTable left on the stack and stores it in
					// the registry. The returned integer is what lua_getref uses below to fetch it
					// again.
					SLGGameRefDataEnumSource_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The value is narrowed to sbyte before widening to int. Values from -128 to 127 keep
			// their number (5 stays 5, -2 stays -2), while larger ones wrap (130 becomes -126).
			// The same key is used for the lookup, the packing and the store.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumSource_EnumRef) == 1)
			{
				return;
			}
			// Allocates userdata of exactly 4 bytes, the size of the int written at offset 0,
			// tagged with SLGGameRefDataEnumSource_TypeID so Get can check where it came from.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumSource_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumSource ,value=" + val);
			}
			// Records the new userdata in the cache under its key. The net stack effect of these
			// four calls is zero, so the userdata stays on top as the push result.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumSource_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EnumSource from the Lua stack at index without popping it, and accepts either
		/// its own userdata or anything the type's caster can convert.
		/// </summary>
		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumSource val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata with another type id is refused, so a different enum's boxed value is
				// never read as this one.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSource_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSource");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumSource");
				}
				// The (sbyte) step mirrors the narrowing in the push, so a stored -126 reads back
				// as the same enum value that produced it.
				val = (SLGGame.RefData.EnumSource)(sbyte)tmp_val;
			}
			else
			{
				// Non-userdata input, for example a Lua number, is converted by the caster
				// registered for EnumSource; a null result would make the unboxing cast throw.
				val = (SLGGame.RefData.EnumSource)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumSource))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the 4-byte payload of an existing EnumSource userdata with val, narrowed
		/// through sbyte as in the push. Nothing is pushed or popped.
		/// </summary>
		public void UpdateSLGGameRefDataEnumSource(RealStatePtr L, int index, SLGGame.RefData.EnumSource val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSource_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSource");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumSource ,value=" + val);
				}
			}
			else
			{
				// Numbers, strings and other non-userdata values have no buffer to rewrite, so
				// this throws with the Lua type it found.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Uses the same push path for EnumActivityType. The first call resolves the type id and
		/// cache table; later calls either hit the cache or create and cache a new userdata.
		/// </summary>
		public void PushSLGGameRefDataEnumActivityType(RealStatePtr L, SLGGame.RefData.EnumActivityType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumActivityType_TypeID == -1)
			{
				SLGGameRefDataEnumActivityType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumActivityType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumActivityType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumActivityType));
					SLGGameRefDataEnumActivityType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A value of 7 looks up slot 7 in the table held by
			// SLGGameRefDataEnumActivityType_EnumRef; on a hit the method returns at once.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumActivityType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumActivityType_TypeID);
			// Pack writes the key int into the fresh buffer at offset 0. A failed write throws
			// before the cache store below, so the table never gets an unfilled entry.
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumActivityType ,value=" + val);
			}
			// The table must sit above the userdata, so that after pushvalue index -2 addresses
			// the table and the copy at -1 becomes the stored value.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumActivityType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumActivityType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Only userdata carrying SLGGameRefDataEnumActivityType_TypeID, the id the push
				// attaches, gets past this check.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumActivityType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumActivityType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumActivityType");
				}
				// The unpacked int goes through sbyte before the enum cast, matching the (sbyte)
				// narrowing used when the value was packed.
				val = (SLGGame.RefData.EnumActivityType)(sbyte)tmp_val;
			}
			else
			{
				val = (SLGGame.RefData.EnumActivityType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumActivityType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into the EnumActivityType userdata at index in place. The stack layout is
		/// left as it was.
		/// </summary>
		public void UpdateSLGGameRefDataEnumActivityType(RealStatePtr L, int index, SLGGame.RefData.EnumActivityType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumActivityType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumActivityType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumActivityType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameRefDataEnumActivitySumary(RealStatePtr L, SLGGame.RefData.EnumActivitySumary val)
		{
			bool is_first;
			// A value other than -1 means setup already ran, so repeat pushes of
			// EnumActivitySumary go straight to the cache lookup.
			if (SLGGameRefDataEnumActivitySumary_TypeID == -1)
			{
				SLGGameRefDataEnumActivitySumary_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumActivitySumary), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumActivitySumary_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumActivitySumary));
					// The EnumActivitySumary table stays anchored in the registry while this
					// reference is held, reachable only through the stored integer.
					SLGGameRefDataEnumActivitySumary_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Negative keys work as well: an enum value of -1 narrows to -1 and caches under
			// integer slot -1 of the table.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumActivitySumary_EnumRef) == 1)
			{
				return;
			}
			// The payload is 4 bytes whatever the enum's own size, because what gets stored is the
			// widened int.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumActivitySumary_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumActivitySumary ,value=" + val);
			}
			// Caching after a successful pack means later pushes of the same EnumActivitySumary
			// value hand back this very userdata. Lua then sees the two results as the same
			// object.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumActivitySumary_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumActivitySumary val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A mismatched type id throws rather than reinterpreting another type's payload as
				// this enum.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumActivitySumary_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumActivitySumary");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumActivitySumary");
				}
				val = (SLGGame.RefData.EnumActivitySumary)(sbyte)tmp_val;
			}
			else
			{
				// For non-userdata input, the caster's object result is unboxed straight to
				// EnumActivitySumary.
				val = (SLGGame.RefData.EnumActivitySumary)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumActivitySumary))(L, index, null);
			}
		}

		/// <summary>
		/// Keeps the userdata's identity and only rewrites its int, which is narrowed through sbyte
		/// just as Push does.
		/// </summary>
		public void UpdateSLGGameRefDataEnumActivitySumary(RealStatePtr L, int index, SLGGame.RefData.EnumActivitySumary val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumActivitySumary_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumActivitySumary");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumActivitySumary ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Maps EnumActivityAltarType values onto cached userdata. On a miss it builds one, fills
		/// it and records it, then leaves it on the stack.
		/// </summary>
		public void PushSLGGameRefDataEnumActivityAltarType(RealStatePtr L, SLGGame.RefData.EnumActivityAltarType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumActivityAltarType_TypeID == -1)
			{
				SLGGameRefDataEnumActivityAltarType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumActivityAltarType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumActivityAltarType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumActivityAltarType));
					SLGGameRefDataEnumActivityAltarType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Pushing a value of 2 twice builds one userdata on the first call; the second call
			// finds slot 2 filled and returns that one.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumActivityAltarType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumActivityAltarType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				// The message appends val, which string concatenation renders through the enum's
				// ToString.
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumActivityAltarType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRefDataEnumActivityAltarType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// rawseti stores the entry without invoking metamethods, so any metatable on the cache
			// table plays no part in the write.
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumActivityAltarType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The id read from the userdata must equal the
				// SLGGameRefDataEnumActivityAltarType_TypeID resolved during the first push.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumActivityAltarType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumActivityAltarType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumActivityAltarType");
				}
				// The sbyte-then-enum cast recovers the pushed value for every key in -128..127.
				val = (SLGGame.RefData.EnumActivityAltarType)(sbyte)tmp_val;
			}
			else
			{
				// Anything that is not userdata, such as a number, is handed to the
				// EnumActivityAltarType caster.
				val = (SLGGame.RefData.EnumActivityAltarType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumActivityAltarType))(L, index, null);
			}
		}

		public void UpdateSLGGameRefDataEnumActivityAltarType(RealStatePtr L, int index, SLGGame.RefData.EnumActivityAltarType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				// Update applies the same type-id guard as Get before it writes into the buffer.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumActivityAltarType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumActivityAltarType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumActivityAltarType ,value=" + val);
				}
			}
			else
			{
				// Non-userdata can't be updated in place; the message carries the LuaTypes value
				// found at index.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumActorType. On success exactly one userdata, either cached or new, is left
		/// on top of the stack.
		/// </summary>
		public void PushSLGGameRefDataEnumActorType(RealStatePtr L, SLGGame.RefData.EnumActorType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumActorType_TypeID == -1)
			{
				SLGGameRefDataEnumActorType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumActorType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumActorType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumActorType));
					SLGGameRefDataEnumActorType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The key is the sbyte-narrowed value, so two enum numbers that wrap to the same sbyte
			// land in one slot (for example 1 and 257 both key slot 1).
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumActorType_EnumRef) == 1)
			{
				return;
			}
			// Creates a fresh 4-byte userdata carrying the EnumActorType type id; the returned
			// pointer is where the int payload is written.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumActorType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumActorType ,value=" + val);
			}
			// Registers the new userdata in the EnumActorType cache under the same key used for
			// the lookup, then pops the table.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumActorType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumActorType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Makes sure the userdata at index came from the EnumActorType path before its
				// bytes are read as an int.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumActorType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumActorType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumActorType");
				}
				// Narrowing on read matches narrowing on write, so a push followed by this Get
				// returns the same enum value.
				val = (SLGGame.RefData.EnumActorType)(sbyte)tmp_val;
			}
			else
			{
				// Non-userdata EnumActorType input goes through the registered object caster.
				val = (SLGGame.RefData.EnumActorType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumActorType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the stored int of an EnumActorType userdata at index, using the same sbyte
		/// narrowing as the push.
		/// </summary>
		public void UpdateSLGGameRefDataEnumActorType(RealStatePtr L, int index, SLGGame.RefData.EnumActorType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumActorType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumActorType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumActorType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumHeroType. The table that LoadCSTable puts on the stack on the first call
		/// is the one later used as the per-value cache.
		/// </summary>
		public void PushSLGGameRefDataEnumHeroType(RealStatePtr L, SLGGame.RefData.EnumHeroType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumHeroType_TypeID == -1)
			{
				SLGGameRefDataEnumHeroType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumHeroType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				// EnumRef is tested for -1 on its own, so a reference is taken only once, even if
				// the type id is looked up again.
				if (SLGGameRefDataEnumHeroType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumHeroType));
					SLGGameRefDataEnumHeroType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A cache hit for EnumHeroType ends the push here without allocating anything.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumHeroType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumHeroType_TypeID);
			// Stores (int)(sbyte)val in the first 4 bytes, so an enum value of 10 packs as the int
			// 10.
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumHeroType ,value=" + val);
			}
			// The getref, pushvalue, rawseti, pop sequence leaves the stack exactly as it was
			// after pushstruct.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumHeroType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumHeroType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A wrong-type userdata is rejected before lua_touserdata is called on it.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumHeroType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumHeroType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumHeroType");
				}
				// The payload int is narrowed to sbyte, then cast to EnumHeroType.
				val = (SLGGame.RefData.EnumHeroType)(sbyte)tmp_val;
			}
			else
			{
				// Lua numbers and other non-userdata values reach EnumHeroType through its caster.
				val = (SLGGame.RefData.EnumHeroType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumHeroType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the int of an existing EnumHeroType userdata, narrowing val the same way the
		/// push does.
		/// </summary>
		public void UpdateSLGGameRefDataEnumHeroType(RealStatePtr L, int index, SLGGame.RefData.EnumHeroType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumHeroType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumHeroType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumHeroType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumHeroAttackType, caching one userdata per narrowed value in the table
		/// referenced by SLGGameRefDataEnumHeroAttackType_EnumRef.
		/// </summary>
		public void PushSLGGameRefDataEnumHeroAttackType(RealStatePtr L, SLGGame.RefData.EnumHeroAttackType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumHeroAttackType_TypeID == -1)
			{
				SLGGameRefDataEnumHeroAttackType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumHeroAttackType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumHeroAttackType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumHeroAttackType));
					SLGGameRefDataEnumHeroAttackType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A value of -3 becomes key -3 after sbyte narrowing and is looked up under that
			// integer slot.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumHeroAttackType_EnumRef) == 1)
			{
				return;
			}
			// pushstruct leaves the new userdata on top of the stack and returns the pointer to
			// its data, which Pack fills next.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumHeroAttackType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumHeroAttackType ,value=" + val);
			}
			// The store uses the same narrowed key as the lookup above, so the next push of this
			// value finds the entry.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumHeroAttackType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumHeroAttackType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The type id stored inside the userdata must match the EnumHeroAttackType id, or
				// the read is refused.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumHeroAttackType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumHeroAttackType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumHeroAttackType");
				}
				// The narrowing cast keeps the read in step with the push; an int of 4 yields the
				// enum value 4.
				val = (SLGGame.RefData.EnumHeroAttackType)(sbyte)tmp_val;
			}
			else
			{
				// Input that is not userdata is converted by the caster looked up for
				// EnumHeroAttackType.
				val = (SLGGame.RefData.EnumHeroAttackType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumHeroAttackType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into an existing EnumHeroAttackType userdata in place, without touching the
		/// cache table.
		/// </summary>
		public void UpdateSLGGameRefDataEnumHeroAttackType(RealStatePtr L, int index, SLGGame.RefData.EnumHeroAttackType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumHeroAttackType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumHeroAttackType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumHeroAttackType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Reads an EnumPlayerAttribute. The userdata branch accepts only buffers tagged with
		/// SLGGameRefDataEnumPlayerAttribute_TypeID; everything else goes to the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumPlayerAttribute val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// If SLGGameRefDataEnumPlayerAttribute_TypeID still holds -1, no real type id can
				// equal it, so any userdata here throws.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumPlayerAttribute_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPlayerAttribute");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumPlayerAttribute");
				}
				// The 4-byte int is narrowed to sbyte before the enum cast, so an int of -5 yields
				// the enum value -5.
				val = (SLGGame.RefData.EnumPlayerAttribute)(sbyte)tmp_val;
			}
			else
			{
				// The caster handles non-userdata input such as numbers; unboxing its result to
				// EnumPlayerAttribute throws if the result is null.
				val = (SLGGame.RefData.EnumPlayerAttribute)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumPlayerAttribute))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the int of an EnumPlayerAttribute userdata at index, narrowing val through
		/// sbyte.
		/// </summary>
		public void UpdateSLGGameRefDataEnumPlayerAttribute(RealStatePtr L, int index, SLGGame.RefData.EnumPlayerAttribute val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumPlayerAttribute_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPlayerAttribute");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumPlayerAttribute ,value=" + val);
				}
			}
			else
			{
				// Only userdata has a buffer to rewrite, so any other Lua type is reported and
				// rejected.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumQuality value, returning the cached userdata for that value if one exists
		/// and otherwise building, filling and caching a new one.
		/// </summary>
		public void PushSLGGameRefDataEnumQuality(RealStatePtr L, SLGGame.RefData.EnumQuality val)
		{
			bool is_first;
			if (SLGGameRefDataEnumQuality_TypeID == -1)
			{
				SLGGameRefDataEnumQuality_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumQuality), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				// The cache table is created only when no reference exists, so pushes never load
				// LoadCSTable's table twice.
				if (SLGGameRefDataEnumQuality_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumQuality));
					SLGGameRefDataEnumQuality_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// With values 0..127 the key equals the enum number itself; for example quality 3 uses
			// slot 3.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumQuality_EnumRef) == 1)
			{
				return;
			}
			// The 4-byte size matches the single int that Pack writes at offset 0.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumQuality_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumQuality ,value=" + val);
			}
			// Fetching the table and copying the userdata put the value above the table, so
			// rawseti at -2 writes table[key] = userdata.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumQuality_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumQuality val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The id check ties this buffer to the EnumQuality push path before it is
				// unpacked.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumQuality_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumQuality");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumQuality");
				}
				// The (sbyte) cast undoes nothing for in-range values and restores wrapped ones
				// exactly as they were packed.
				val = (SLGGame.RefData.EnumQuality)(sbyte)tmp_val;
			}
			else
			{
				val = (SLGGame.RefData.EnumQuality)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumQuality))(L, index, null);
			}
		}

		/// <summary>
		/// Stores val into an existing EnumQuality userdata, narrowed to sbyte and widened to int
		/// as in the push.
		/// </summary>
		public void UpdateSLGGameRefDataEnumQuality(RealStatePtr L, int index, SLGGame.RefData.EnumQuality val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumQuality_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumQuality");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumQuality ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumItemType, with a per-value userdata cache kept in the registry through
		/// SLGGameRefDataEnumItemType_EnumRef.
		/// </summary>
		public void PushSLGGameRefDataEnumItemType(RealStatePtr L, SLGGame.RefData.EnumItemType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumItemType_TypeID == -1)
			{
				SLGGameRefDataEnumItemType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumItemType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumItemType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumItemType));
					SLGGameRefDataEnumItemType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A return of 1 means the cache supplied the userdata for this key, so the push is
			// complete.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumItemType_EnumRef) == 1)
			{
				return;
			}
			// On a cache miss, a new EnumItemType userdata is created and tagged so Get and Update
			// can recognise it.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumItemType_TypeID);
			// If Pack returns false the method throws, and the new userdata is not added to the
			// cache.
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumItemType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRefDataEnumItemType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// The key passed to rawseti is recomputed identically to the one used for the lookup,
			// keeping the store and the lookup aligned.
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumItemType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata from any other type is rejected by comparing ids.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumItemType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumItemType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumItemType");
				}
				// Widened int to sbyte to EnumItemType: the reverse of the push's (int)(sbyte)
				// packing.
				val = (SLGGame.RefData.EnumItemType)(sbyte)tmp_val;
			}
			else
			{
				val = (SLGGame.RefData.EnumItemType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumItemType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an EnumItemType userdata in place; the value is narrowed exactly as in the push.
		/// </summary>
		public void UpdateSLGGameRefDataEnumItemType(RealStatePtr L, int index, SLGGame.RefData.EnumItemType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumItemType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumItemType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumItemType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumHeroModelType, with the cached-userdata lookup, creation and store done in
		/// that order.
		/// </summary>
		public void PushSLGGameRefDataEnumHeroModelType(RealStatePtr L, SLGGame.RefData.EnumHeroModelType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumHeroModelType_TypeID == -1)
			{
				SLGGameRefDataEnumHeroModelType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumHeroModelType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumHeroModelType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumHeroModelType));
					SLGGameRefDataEnumHeroModelType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Key example: a model type of 12 narrows to 12 and is looked up as integer slot 12.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumHeroModelType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumHeroModelType_TypeID);
			// Pack fills the 4-byte payload with the narrowed int; a false return aborts the push
			// with an exception.
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumHeroModelType ,value=" + val);
			}
			// The four calls store the userdata in the EnumHeroModelType cache and end with the
			// table popped, so the caller sees only the userdata.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumHeroModelType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumHeroModelType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The userdata must carry SLGGameRefDataEnumHeroModelType_TypeID before its
				// payload is trusted as this enum.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumHeroModelType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumHeroModelType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumHeroModelType");
				}
				// sbyte narrowing here matches the sbyte narrowing applied when the value was
				// packed.
				val = (SLGGame.RefData.EnumHeroModelType)(sbyte)tmp_val;
			}
			else
			{
				// Non-userdata values are handed to the EnumHeroModelType caster, and its result
				// is unboxed.
				val = (SLGGame.RefData.EnumHeroModelType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumHeroModelType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites an EnumHeroModelType userdata's int with val narrowed through sbyte.
		/// </summary>
		public void UpdateSLGGameRefDataEnumHeroModelType(RealStatePtr L, int index, SLGGame.RefData.EnumHeroModelType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumHeroModelType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumHeroModelType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumHeroModelType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumScienceType by reusing the cached userdata for its value, or by creating
		/// and caching a new one.
		/// </summary>
		public void PushSLGGameRefDataEnumScienceType(RealStatePtr L, SLGGame.RefData.EnumScienceType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumScienceType_TypeID == -1)
			{
				// The type id is resolved from typeof(EnumScienceType) with warning-level logging,
				// once per translator field.
				SLGGameRefDataEnumScienceType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumScienceType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumScienceType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumScienceType));
					SLGGameRefDataEnumScienceType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The narrowed value doubles as the integer key into the EnumScienceType cache table.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumScienceType_EnumRef) == 1)
			{
				return;
			}
			// A new userdata of 4 bytes with the EnumScienceType type id is pushed on a cache
			// miss.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumScienceType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumScienceType ,value=" + val);
			}
			// After this store, the next push of the same EnumScienceType value returns at the
			// lookup above.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumScienceType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumScienceType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Only EnumScienceType userdata passes; any other type id throws before unpacking.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumScienceType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumScienceType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumScienceType");
				}
				// The unpacked int, e.g. 1, becomes EnumScienceType 1 after the sbyte and enum
				// casts.
				val = (SLGGame.RefData.EnumScienceType)(sbyte)tmp_val;
			}
			else
			{
				val = (SLGGame.RefData.EnumScienceType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumScienceType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites an EnumScienceType userdata's payload in place with the sbyte-narrowed val.
		/// </summary>
		public void UpdateSLGGameRefDataEnumScienceType(RealStatePtr L, int index, SLGGame.RefData.EnumScienceType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumScienceType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumScienceType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumScienceType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumCityType through the shared cached-userdata scheme, leaving one userdata
		/// on the stack.
		/// </summary>
		public void PushSLGGameRefDataEnumCityType(RealStatePtr L, SLGGame.RefData.EnumCityType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumCityType_TypeID == -1)
			{
				SLGGameRefDataEnumCityType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumCityType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumCityType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumCityType));
					SLGGameRefDataEnumCityType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Looks up the narrowed EnumCityType value; on a hit nothing is allocated.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumCityType_EnumRef) == 1)
			{
				return;
			}
			// A miss allocates a fresh 4-byte EnumCityType userdata.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumCityType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumCityType ,value=" + val);
			}
			// This block caches the userdata, so later pushes of this city type return the same
			// Lua object.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumCityType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumCityType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Rejects any userdata whose stored id is not the EnumCityType id.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumCityType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumCityType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumCityType");
				}
				// A packed int of -1 comes back as EnumCityType -1 through the sbyte and enum
				// casts.
				val = (SLGGame.RefData.EnumCityType)(sbyte)tmp_val;
			}
			else
			{
				// The caster converts non-userdata, such as a plain number, into EnumCityType.
				val = (SLGGame.RefData.EnumCityType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumCityType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites an EnumCityType userdata's int; non-userdata throws below.
		/// </summary>
		public void UpdateSLGGameRefDataEnumCityType(RealStatePtr L, int index, SLGGame.RefData.EnumCityType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumCityType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumCityType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumCityType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumAITriggerType, looking up the per-value cache before allocating.
		/// </summary>
		public void PushSLGGameRefDataEnumAITriggerType(RealStatePtr L, SLGGame.RefData.EnumAITriggerType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumAITriggerType_TypeID == -1)
			{
				SLGGameRefDataEnumAITriggerType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumAITriggerType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumAITriggerType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumAITriggerType));
					SLGGameRefDataEnumAITriggerType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The lookup key is (int)(sbyte)val, the same as the packed payload and the store key
			// below.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumAITriggerType_EnumRef) == 1)
			{
				return;
			}
			// A new 4-byte userdata is built only after a cache miss.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumAITriggerType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumAITriggerType ,value=" + val);
			}
			// The stack goes userdata, then userdata and table, then userdata, table and copy,
			// then back to userdata and table after rawseti, and finally to the userdata alone.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumAITriggerType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumAITriggerType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The type-id mismatch check stops other userdata from being read as
				// EnumAITriggerType.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumAITriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumAITriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumAITriggerType");
				}
				// The narrowing cast mirrors the push side.
				val = (SLGGame.RefData.EnumAITriggerType)(sbyte)tmp_val;
			}
			else
			{
				// Non-userdata values use the caster registered for EnumAITriggerType.
				val = (SLGGame.RefData.EnumAITriggerType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumAITriggerType))(L, index, null);
			}
		}

		/// <summary>
		/// Replaces the int inside an EnumAITriggerType userdata without creating a new one.
		/// </summary>
		public void UpdateSLGGameRefDataEnumAITriggerType(RealStatePtr L, int index, SLGGame.RefData.EnumAITriggerType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumAITriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumAITriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumAITriggerType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumSkillTriggerType, with lazy setup on the first call and a registry-held
		/// cache afterwards.
		/// </summary>
		public void PushSLGGameRefDataEnumSkillTriggerType(RealStatePtr L, SLGGame.RefData.EnumSkillTriggerType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumSkillTriggerType_TypeID == -1)
			{
				SLGGameRefDataEnumSkillTriggerType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumSkillTriggerType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumSkillTriggerType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumSkillTriggerType));
					SLGGameRefDataEnumSkillTriggerType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A hit returns the existing userdata for this skill trigger value.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumSkillTriggerType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumSkillTriggerType_TypeID);
			// Stores the narrowed int at offset 0 of the freshly made buffer.
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumSkillTriggerType ,value=" + val);
			}
			// The cache store must come after a successful Pack so the table only ever holds
			// filled userdata.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumSkillTriggerType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumSkillTriggerType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The stored id must match SLGGameRefDataEnumSkillTriggerType_TypeID.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSkillTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSkillTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumSkillTriggerType");
				}
				// sbyte narrowing keeps the round trip exact for values in -128..127.
				val = (SLGGame.RefData.EnumSkillTriggerType)(sbyte)tmp_val;
			}
			else
			{
				// Non-userdata input goes through the EnumSkillTriggerType caster.
				val = (SLGGame.RefData.EnumSkillTriggerType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumSkillTriggerType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites an EnumSkillTriggerType userdata's int in place.
		/// </summary>
		public void UpdateSLGGameRefDataEnumSkillTriggerType(RealStatePtr L, int index, SLGGame.RefData.EnumSkillTriggerType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSkillTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSkillTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumSkillTriggerType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumPassiveEffectType like the others, but the key and payload here come from
		/// (int)val with no sbyte step.
		/// </summary>
		public void PushSLGGameRefDataEnumPassiveEffectType(RealStatePtr L, SLGGame.RefData.EnumPassiveEffectType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumPassiveEffectType_TypeID == -1)
			{
				SLGGameRefDataEnumPassiveEffectType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumPassiveEffectType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumPassiveEffectType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumPassiveEffectType));
					SLGGameRefDataEnumPassiveEffectType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// With no narrowing, any value that fits an int keeps its own number as the key; a
			// value of 300, if the enum has one, uses slot 300 rather than wrapping.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumPassiveEffectType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumPassiveEffectType_TypeID);
			// The payload is the plain int value, the same number used as the cache key.
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumPassiveEffectType ,value=" + val);
			}
			// Stores the userdata under the unnarrowed key, matching the lookup above.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumPassiveEffectType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumPassiveEffectType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata must carry the EnumPassiveEffectType id before it is unpacked.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumPassiveEffectType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPassiveEffectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumPassiveEffectType");
				}
				// The cast is direct from int, which matches the push packing (int)val with no
				// sbyte step.
				val = (SLGGame.RefData.EnumPassiveEffectType)tmp_val;
			}
			else
			{
				// Non-userdata values are converted by the EnumPassiveEffectType caster.
				val = (SLGGame.RefData.EnumPassiveEffectType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumPassiveEffectType))(L, index, null);
			}
		}

		public void UpdateSLGGameRefDataEnumPassiveEffectType(RealStatePtr L, int index, SLGGame.RefData.EnumPassiveEffectType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumPassiveEffectType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPassiveEffectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Packs (int)val unchanged, in line with how Push and Get handle this enum.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumPassiveEffectType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumSciencePlusType; this enum goes back to the sbyte-narrowed key used
		/// throughout the rest of the file.
		/// </summary>
		public void PushSLGGameRefDataEnumSciencePlusType(RealStatePtr L, SLGGame.RefData.EnumSciencePlusType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumSciencePlusType_TypeID == -1)
			{
				SLGGameRefDataEnumSciencePlusType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumSciencePlusType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumSciencePlusType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumSciencePlusType));
					SLGGameRefDataEnumSciencePlusType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Looks up the narrowed EnumSciencePlusType value in its cache table.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumSciencePlusType_EnumRef) == 1)
			{
				return;
			}
			// On a miss, pushes a 4-byte userdata with the EnumSciencePlusType type id.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumSciencePlusType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumSciencePlusType ,value=" + val);
			}
			// Records the new userdata so later pushes of this value reuse it.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumSciencePlusType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumSciencePlusType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Refuses userdata whose id differs from SLGGameRefDataEnumSciencePlusType_TypeID.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSciencePlusType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSciencePlusType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumSciencePlusType");
				}
				// The sbyte cast matches the narrowing in the push and the update.
				val = (SLGGame.RefData.EnumSciencePlusType)(sbyte)tmp_val;
			}
			else
			{
				// The caster handles values that are not userdata.
				val = (SLGGame.RefData.EnumSciencePlusType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumSciencePlusType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the int payload of an EnumSciencePlusType userdata in place.
		/// </summary>
		public void UpdateSLGGameRefDataEnumSciencePlusType(RealStatePtr L, int index, SLGGame.RefData.EnumSciencePlusType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSciencePlusType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSciencePlusType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumSciencePlusType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumProduceType, reusing or creating the userdata for its value.
		/// </summary>
		public void PushSLGGameRefDataEnumProduceType(RealStatePtr L, SLGGame.RefData.EnumProduceType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumProduceType_TypeID == -1)
			{
				SLGGameRefDataEnumProduceType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumProduceType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumProduceType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumProduceType));
					SLGGameRefDataEnumProduceType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Key example: produce type 6 is looked up as slot 6 of the cache table.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumProduceType_EnumRef) == 1)
			{
				return;
			}
			// A new EnumProduceType userdata of 4 bytes is allocated only on a miss.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumProduceType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumProduceType ,value=" + val);
			}
			// The store keeps the userdata on the stack for the caller and drops the table.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumProduceType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumProduceType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The userdata's id must equal the EnumProduceType id.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumProduceType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumProduceType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumProduceType");
				}
				// The int is narrowed to sbyte, then converted to EnumProduceType.
				val = (SLGGame.RefData.EnumProduceType)(sbyte)tmp_val;
			}
			else
			{
				// Non-userdata values are converted via the EnumProduceType caster.
				val = (SLGGame.RefData.EnumProduceType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumProduceType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites an EnumProduceType userdata's payload with val.
		/// </summary>
		public void UpdateSLGGameRefDataEnumProduceType(RealStatePtr L, int index, SLGGame.RefData.EnumProduceType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumProduceType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumProduceType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumProduceType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumFunctionType through the cached-userdata path shared by these enums.
		/// </summary>
		public void PushSLGGameRefDataEnumFunctionType(RealStatePtr L, SLGGame.RefData.EnumFunctionType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumFunctionType_TypeID == -1)
			{
				SLGGameRefDataEnumFunctionType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumFunctionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumFunctionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumFunctionType));
					SLGGameRefDataEnumFunctionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A found entry is reused and the method returns.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumFunctionType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumFunctionType_TypeID);
			// A Pack failure on the new buffer throws before the value is cached.
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumFunctionType ,value=" + val);
			}
			// Stores the userdata under the narrowed key, then leaves only the userdata on the
			// stack.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumFunctionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumFunctionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Checks that the userdata is an EnumFunctionType before reading its bytes.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumFunctionType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumFunctionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumFunctionType");
				}
				// Reverses the (int)(sbyte) packing so the original value returns.
				val = (SLGGame.RefData.EnumFunctionType)(sbyte)tmp_val;
			}
			else
			{
				// The EnumFunctionType caster covers non-userdata input.
				val = (SLGGame.RefData.EnumFunctionType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumFunctionType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites an EnumFunctionType userdata in place with the narrowed val.
		/// </summary>
		public void UpdateSLGGameRefDataEnumFunctionType(RealStatePtr L, int index, SLGGame.RefData.EnumFunctionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumFunctionType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumFunctionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumFunctionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumArmyKindType, caching one userdata per narrowed value.
		/// </summary>
		public void PushSLGGameRefDataEnumArmyKindType(RealStatePtr L, SLGGame.RefData.EnumArmyKindType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumArmyKindType_TypeID == -1)
			{
				SLGGameRefDataEnumArmyKindType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumArmyKindType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumArmyKindType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumArmyKindType));
					SLGGameRefDataEnumArmyKindType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// An army kind of 0 narrows to key 0, which is an ordinary integer slot in the cache
			// table.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumArmyKindType_EnumRef) == 1)
			{
				return;
			}
			// On a miss, a 4-byte userdata tagged with the EnumArmyKindType id is pushed.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumArmyKindType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumArmyKindType ,value=" + val);
			}
			// The userdata is cached under its key, and the table is popped afterwards.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumArmyKindType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumArmyKindType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Any other type id at index makes Get throw.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumArmyKindType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumArmyKindType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumArmyKindType");
				}
				// The sbyte cast keeps this read consistent with the packed value.
				val = (SLGGame.RefData.EnumArmyKindType)(sbyte)tmp_val;
			}
			else
			{
				// Non-userdata input is converted through the EnumArmyKindType caster.
				val = (SLGGame.RefData.EnumArmyKindType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumArmyKindType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into an existing EnumArmyKindType userdata.
		/// </summary>
		public void UpdateSLGGameRefDataEnumArmyKindType(RealStatePtr L, int index, SLGGame.RefData.EnumArmyKindType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumArmyKindType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumArmyKindType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumArmyKindType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumActorCampType via lookup, then allocation, then the cache store.
		/// </summary>
		public void PushSLGGameRefDataEnumActorCampType(RealStatePtr L, SLGGame.RefData.EnumActorCampType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumActorCampType_TypeID == -1)
			{
				SLGGameRefDataEnumActorCampType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumActorCampType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumActorCampType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumActorCampType));
					SLGGameRefDataEnumActorCampType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Returns early when the narrowed camp value already has a cached userdata.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumActorCampType_EnumRef) == 1)
			{
				return;
			}
			// A fresh EnumActorCampType userdata holds one int.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumActorCampType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumActorCampType ,value=" + val);
			}
			// This store makes the new userdata the one returned for this camp value from now on.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumActorCampType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumActorCampType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Rejects userdata that is not tagged as EnumActorCampType.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumActorCampType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumActorCampType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumActorCampType");
				}
				// Narrows to sbyte before the enum cast, as the push does.
				val = (SLGGame.RefData.EnumActorCampType)(sbyte)tmp_val;
			}
			else
			{
				// The EnumActorCampType caster converts non-userdata input.
				val = (SLGGame.RefData.EnumActorCampType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumActorCampType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites an EnumActorCampType userdata's int in place.
		/// </summary>
		public void UpdateSLGGameRefDataEnumActorCampType(RealStatePtr L, int index, SLGGame.RefData.EnumActorCampType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumActorCampType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumActorCampType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumActorCampType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumBuffValueType, using the registry-held cache keyed by the narrowed value.
		/// </summary>
		public void PushSLGGameRefDataEnumBuffValueType(RealStatePtr L, SLGGame.RefData.EnumBuffValueType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumBuffValueType_TypeID == -1)
			{
				SLGGameRefDataEnumBuffValueType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBuffValueType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumBuffValueType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBuffValueType));
					SLGGameRefDataEnumBuffValueType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Buff value type 2, for example, is looked up as integer slot 2.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumBuffValueType_EnumRef) == 1)
			{
				return;
			}
			// On a miss, a 4-byte userdata with the EnumBuffValueType id is pushed.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumBuffValueType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumBuffValueType ,value=" + val);
			}
			// Caches the new userdata and pops the table, leaving the userdata as the result.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumBuffValueType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBuffValueType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Mismatched ids throw instead of reading the buffer.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuffValueType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBuffValueType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumBuffValueType");
				}
				// The (sbyte) step restores the packed EnumBuffValueType value.
				val = (SLGGame.RefData.EnumBuffValueType)(sbyte)tmp_val;
			}
			else
			{
				// Non-userdata values pass through the EnumBuffValueType caster.
				val = (SLGGame.RefData.EnumBuffValueType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBuffValueType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an EnumBuffValueType userdata's int in place.
		/// </summary>
		public void UpdateSLGGameRefDataEnumBuffValueType(RealStatePtr L, int index, SLGGame.RefData.EnumBuffValueType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuffValueType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBuffValueType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumBuffValueType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumBattleReport, with the cache lookup done before any allocation.
		/// </summary>
		public void PushSLGGameRefDataEnumBattleReport(RealStatePtr L, SLGGame.RefData.EnumBattleReport val)
		{
			bool is_first;
			if (SLGGameRefDataEnumBattleReport_TypeID == -1)
			{
				SLGGameRefDataEnumBattleReport_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBattleReport), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumBattleReport_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBattleReport));
					SLGGameRefDataEnumBattleReport_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Reuses the cached userdata for this report value when one exists.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumBattleReport_EnumRef) == 1)
			{
				return;
			}
			// Allocates the 4-byte EnumBattleReport userdata on a miss.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumBattleReport_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumBattleReport ,value=" + val);
			}
			// The cache entry is written under the same key as the lookup, and the table is then
			// popped.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumBattleReport_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBattleReport val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The userdata must carry the EnumBattleReport type id.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBattleReport_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBattleReport");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumBattleReport");
				}
				// Narrowing matches the push side of EnumBattleReport.
				val = (SLGGame.RefData.EnumBattleReport)(sbyte)tmp_val;
			}
			else
			{
				// The caster converts values that are not userdata.
				val = (SLGGame.RefData.EnumBattleReport)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBattleReport))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the payload of an EnumBattleReport userdata.
		/// </summary>
		public void UpdateSLGGameRefDataEnumBattleReport(RealStatePtr L, int index, SLGGame.RefData.EnumBattleReport val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBattleReport_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBattleReport");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumBattleReport ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumSkillEffectTarType through the cached-userdata scheme.
		/// </summary>
		public void PushSLGGameRefDataEnumSkillEffectTarType(RealStatePtr L, SLGGame.RefData.EnumSkillEffectTarType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumSkillEffectTarType_TypeID == -1)
			{
				SLGGameRefDataEnumSkillEffectTarType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumSkillEffectTarType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumSkillEffectTarType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumSkillEffectTarType));
					SLGGameRefDataEnumSkillEffectTarType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The narrowed value is both the cache key and the payload.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumSkillEffectTarType_EnumRef) == 1)
			{
				return;
			}
			// On a miss, a fresh 4-byte EnumSkillEffectTarType userdata is pushed.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumSkillEffectTarType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumSkillEffectTarType ,value=" + val);
			}
			// Adds the userdata to the cache, then drops the table from the stack.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumSkillEffectTarType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumSkillEffectTarType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The id check keeps other userdata out of the EnumSkillEffectTarType read.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSkillEffectTarType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSkillEffectTarType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumSkillEffectTarType");
				}
				// sbyte then enum cast, the reverse of the push packing.
				val = (SLGGame.RefData.EnumSkillEffectTarType)(sbyte)tmp_val;
			}
			else
			{
				// Non-userdata goes through the EnumSkillEffectTarType caster.
				val = (SLGGame.RefData.EnumSkillEffectTarType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumSkillEffectTarType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites an EnumSkillEffectTarType userdata's int with the narrowed val.
		/// </summary>
		public void UpdateSLGGameRefDataEnumSkillEffectTarType(RealStatePtr L, int index, SLGGame.RefData.EnumSkillEffectTarType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSkillEffectTarType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSkillEffectTarType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumSkillEffectTarType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumAppType, following the same lazy-setup, cache-lookup and
		/// allocate-then-store sequence as the other enums.
		/// </summary>
		public void PushSLGGameRefDataEnumAppType(RealStatePtr L, SLGGame.RefData.EnumAppType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumAppType_TypeID == -1)
			{
				SLGGameRefDataEnumAppType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumAppType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumAppType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumAppType));
					SLGGameRefDataEnumAppType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A hit in the EnumAppType cache returns without allocating.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumAppType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumAppType_TypeID);
			// The narrowed int goes into the new buffer; a failed Pack throws before caching.
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumAppType ,value=" + val);
			}
			// Stores the userdata under its key and pops the table so the userdata is the result.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumAppType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}
		/// <summary>
		/// Pushes an EnumPlayPos, caching one userdata per narrowed value in the registry table.
		/// </summary>
		public void PushSLGGameRefDataEnumPlayPos(RealStatePtr L, SLGGame.RefData.EnumPlayPos val)
		{
			bool is_first;
			if (SLGGameRefDataEnumPlayPos_TypeID == -1)
			{
				SLGGameRefDataEnumPlayPos_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumPlayPos), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumPlayPos_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumPlayPos));
					SLGGameRefDataEnumPlayPos_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A play position of 1 narrows to key 1 for the lookup.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumPlayPos_EnumRef) == 1)
			{
				return;
			}
			// On a miss, a 4-byte userdata tagged as EnumPlayPos is pushed.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumPlayPos_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumPlayPos ,value=" + val);
			}
			// Caches the new EnumPlayPos userdata under the lookup key.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumPlayPos_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumPlayPos val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata must carry the EnumPlayPos id before it is read.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumPlayPos_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPlayPos");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumPlayPos");
				}
				// The narrowing cast gives back the pushed EnumPlayPos value.
				val = (SLGGame.RefData.EnumPlayPos)(sbyte)tmp_val;
			}
			else
			{
				// Non-userdata values use the EnumPlayPos caster.
				val = (SLGGame.RefData.EnumPlayPos)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumPlayPos))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the int inside an EnumPlayPos userdata at index.
		/// </summary>
		public void UpdateSLGGameRefDataEnumPlayPos(RealStatePtr L, int index, SLGGame.RefData.EnumPlayPos val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumPlayPos_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPlayPos");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumPlayPos ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumETRelationType through lookup, then creation, then caching.
		/// </summary>
		public void PushSLGGameRefDataEnumETRelationType(RealStatePtr L, SLGGame.RefData.EnumETRelationType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumETRelationType_TypeID == -1)
			{
				SLGGameRefDataEnumETRelationType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumETRelationType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumETRelationType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumETRelationType));
					SLGGameRefDataEnumETRelationType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The narrowed relation value keys the cache table.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumETRelationType_EnumRef) == 1)
			{
				return;
			}
			// A new 4-byte userdata with the EnumETRelationType id is pushed on a miss.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumETRelationType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumETRelationType ,value=" + val);
			}
			// The store leaves the cache table popped and the userdata on top.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumETRelationType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumETRelationType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Other type ids are refused.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumETRelationType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumETRelationType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumETRelationType");
				}
				// sbyte narrowing mirrors the push for EnumETRelationType.
				val = (SLGGame.RefData.EnumETRelationType)(sbyte)tmp_val;
			}
			else
			{
				// The caster converts non-userdata input.
				val = (SLGGame.RefData.EnumETRelationType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumETRelationType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an EnumETRelationType userdata's payload in place.
		/// </summary>
		public void UpdateSLGGameRefDataEnumETRelationType(RealStatePtr L, int index, SLGGame.RefData.EnumETRelationType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumETRelationType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumETRelationType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumETRelationType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumBuffTriggerType with per-value userdata reuse.
		/// </summary>
		public void PushSLGGameRefDataEnumBuffTriggerType(RealStatePtr L, SLGGame.RefData.EnumBuffTriggerType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumBuffTriggerType_TypeID == -1)
			{
				SLGGameRefDataEnumBuffTriggerType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBuffTriggerType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumBuffTriggerType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBuffTriggerType));
					SLGGameRefDataEnumBuffTriggerType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A cache hit returns the stored userdata for this trigger value.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumBuffTriggerType_EnumRef) == 1)
			{
				return;
			}
			// A miss creates a 4-byte userdata tagged as EnumBuffTriggerType.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumBuffTriggerType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumBuffTriggerType ,value=" + val);
			}
			// Records the userdata in the cache and restores the stack to just the userdata.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumBuffTriggerType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBuffTriggerType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Checks the EnumBuffTriggerType id before reading.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuffTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBuffTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumBuffTriggerType");
				}
				// The (sbyte) step restores the value exactly as it was packed.
				val = (SLGGame.RefData.EnumBuffTriggerType)(sbyte)tmp_val;
			}
			else
			{
				// The EnumBuffTriggerType caster is used for non-userdata values.
				val = (SLGGame.RefData.EnumBuffTriggerType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBuffTriggerType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites an EnumBuffTriggerType userdata's int in place.
		/// </summary>
		public void UpdateSLGGameRefDataEnumBuffTriggerType(RealStatePtr L, int index, SLGGame.RefData.EnumBuffTriggerType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuffTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBuffTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumBuffTriggerType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumSfxRangePosType by reusing or building its cached userdata.
		/// </summary>
		public void PushSLGGameRefDataEnumSfxRangePosType(RealStatePtr L, SLGGame.RefData.EnumSfxRangePosType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumSfxRangePosType_TypeID == -1)
			{
				SLGGameRefDataEnumSfxRangePosType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumSfxRangePosType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumSfxRangePosType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumSfxRangePosType));
					SLGGameRefDataEnumSfxRangePosType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The narrowed value is used as the integer key into the cache.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumSfxRangePosType_EnumRef) == 1)
			{
				return;
			}
			// On a miss, a fresh 4-byte EnumSfxRangePosType userdata is created.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumSfxRangePosType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumSfxRangePosType ,value=" + val);
			}
			// Stores it in the cache so that equal values share one Lua object.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumSfxRangePosType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumSfxRangePosType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Only userdata tagged with the EnumSfxRangePosType id is read.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSfxRangePosType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSfxRangePosType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumSfxRangePosType");
				}
				// Narrowing here matches the narrowing used on push.
				val = (SLGGame.RefData.EnumSfxRangePosType)(sbyte)tmp_val;
			}
			else
			{
				// The caster handles any non-userdata input.
				val = (SLGGame.RefData.EnumSfxRangePosType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumSfxRangePosType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into the EnumSfxRangePosType userdata at index.
		/// </summary>
		public void UpdateSLGGameRefDataEnumSfxRangePosType(RealStatePtr L, int index, SLGGame.RefData.EnumSfxRangePosType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumSfxRangePosType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSfxRangePosType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumSfxRangePosType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumTaskType, using the registry cache referenced by
		/// SLGGameRefDataEnumTaskType_EnumRef.
		/// </summary>
		public void PushSLGGameRefDataEnumTaskType(RealStatePtr L, SLGGame.RefData.EnumTaskType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumTaskType_TypeID == -1)
			{
				SLGGameRefDataEnumTaskType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumTaskType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumTaskType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumTaskType));
					SLGGameRefDataEnumTaskType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Task type 4, for instance, narrows to key 4 and is looked up there.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumTaskType_EnumRef) == 1)
			{
				return;
			}
			// On a miss, a 4-byte EnumTaskType userdata is pushed.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumTaskType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumTaskType ,value=" + val);
			}
			// Caches the new userdata and pops the table.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumTaskType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumTaskType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The stored id must match the EnumTaskType id.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumTaskType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumTaskType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumTaskType");
				}
				// sbyte, then enum: the reverse of the push packing.
				val = (SLGGame.RefData.EnumTaskType)(sbyte)tmp_val;
			}
			else
			{
				// Non-userdata values go through the EnumTaskType caster.
				val = (SLGGame.RefData.EnumTaskType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumTaskType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites an EnumTaskType userdata's int in place.
		/// </summary>
		public void UpdateSLGGameRefDataEnumTaskType(RealStatePtr L, int index, SLGGame.RefData.EnumTaskType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumTaskType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumTaskType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumTaskType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumTagType via the shared cache-or-create path.
		/// </summary>
		public void PushSLGGameRefDataEnumTagType(RealStatePtr L, SLGGame.RefData.EnumTagType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumTagType_TypeID == -1)
			{
				SLGGameRefDataEnumTagType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumTagType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumTagType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumTagType));
					SLGGameRefDataEnumTagType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Returns the cached userdata when this tag value was pushed before.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumTagType_EnumRef) == 1)
			{
				return;
			}
			// On a miss, allocates a 4-byte userdata tagged as EnumTagType.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumTagType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumTagType ,value=" + val);
			}
			// Adds the userdata to the EnumTagType cache under its key.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumTagType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumTagType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Refuses userdata whose id is not the EnumTagType id.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumTagType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumTagType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumTagType");
				}
				// The narrowing cast keeps the round trip consistent.
				val = (SLGGame.RefData.EnumTagType)(sbyte)tmp_val;
			}
			else
			{
				// Numbers and other non-userdata values use the EnumTagType caster.
				val = (SLGGame.RefData.EnumTagType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumTagType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites an EnumTagType userdata's payload with the narrowed val.
		/// </summary>
		public void UpdateSLGGameRefDataEnumTagType(RealStatePtr L, int index, SLGGame.RefData.EnumTagType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumTagType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumTagType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumTagType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumMainTaskType, with lazy setup on the first call and cached reuse
		/// afterwards.
		/// </summary>
		public void PushSLGGameRefDataEnumMainTaskType(RealStatePtr L, SLGGame.RefData.EnumMainTaskType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumMainTaskType_TypeID == -1)
			{
				SLGGameRefDataEnumMainTaskType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumMainTaskType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumMainTaskType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumMainTaskType));
					SLGGameRefDataEnumMainTaskType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The narrowed main task value keys the cache lookup.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumMainTaskType_EnumRef) == 1)
			{
				return;
			}
			// On a miss, a fresh 4-byte EnumMainTaskType userdata is created.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumMainTaskType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumMainTaskType ,value=" + val);
			}
			// The store makes later pushes of this value return the same userdata.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumMainTaskType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumMainTaskType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The userdata must carry the EnumMainTaskType id.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMainTaskType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumMainTaskType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumMainTaskType");
				}
				// Narrowing to sbyte matches the push packing.
				val = (SLGGame.RefData.EnumMainTaskType)(sbyte)tmp_val;
			}
			else
			{
				// The EnumMainTaskType caster converts non-userdata input.
				val = (SLGGame.RefData.EnumMainTaskType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumMainTaskType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the int inside an EnumMainTaskType userdata.
		/// </summary>
		public void UpdateSLGGameRefDataEnumMainTaskType(RealStatePtr L, int index, SLGGame.RefData.EnumMainTaskType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMainTaskType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumMainTaskType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumMainTaskType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumUnlockType, reusing cached userdata keyed by the narrowed value.
		/// </summary>
		public void PushSLGGameRefDataEnumUnlockType(RealStatePtr L, SLGGame.RefData.EnumUnlockType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumUnlockType_TypeID == -1)
			{
				SLGGameRefDataEnumUnlockType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumUnlockType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumUnlockType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumUnlockType));
					SLGGameRefDataEnumUnlockType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A cache hit for this unlock value ends the push early.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumUnlockType_EnumRef) == 1)
			{
				return;
			}
			// A miss allocates a 4-byte userdata tagged as EnumUnlockType.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumUnlockType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumUnlockType ,value=" + val);
			}
			// Stores the userdata in the cache, then pops the table.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumUnlockType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumUnlockType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Other type ids at index are rejected.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumUnlockType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumUnlockType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumUnlockType");
				}
				// The (sbyte) cast restores the packed EnumUnlockType value.
				val = (SLGGame.RefData.EnumUnlockType)(sbyte)tmp_val;
			}
			else
			{
				// The caster covers values that are not userdata.
				val = (SLGGame.RefData.EnumUnlockType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumUnlockType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an EnumUnlockType userdata's int in place.
		/// </summary>
		public void UpdateSLGGameRefDataEnumUnlockType(RealStatePtr L, int index, SLGGame.RefData.EnumUnlockType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumUnlockType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumUnlockType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumUnlockType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EnumTriggerType through the same lookup, allocate and cache steps as every
		/// sbyte-keyed enum in this file.
		/// </summary>
		public void PushSLGGameRefDataEnumTriggerType(RealStatePtr L, SLGGame.RefData.EnumTriggerType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumTriggerType_TypeID == -1)
			{
				SLGGameRefDataEnumTriggerType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumTriggerType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumTriggerType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumTriggerType));
					SLGGameRefDataEnumTriggerType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Trigger type 9, for example, narrows to 9 and is looked up under that slot.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)((sbyte)val), SLGGameRefDataEnumTriggerType_EnumRef) == 1)
			{
				return;
			}
			// On a miss, a new 4-byte EnumTriggerType userdata is pushed.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumTriggerType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumTriggerType ,value=" + val);
			}
			// Caches the userdata under the narrowed key and leaves it alone on the stack.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumTriggerType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumTriggerType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The EnumTriggerType id check guards the raw read below.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumTriggerType");
				}
				// sbyte narrowing matches the push, so the pushed value comes back unchanged.
				val = (SLGGame.RefData.EnumTriggerType)(sbyte)tmp_val;
			}
			else
			{
				// Non-userdata input goes through the EnumTriggerType caster.
				val = (SLGGame.RefData.EnumTriggerType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumTriggerType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites an EnumTriggerType userdata's payload in place; non-userdata throws with its
		/// Lua type.
		/// </summary>
		public void UpdateSLGGameRefDataEnumTriggerType(RealStatePtr L, int index, SLGGame.RefData.EnumTriggerType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumTriggerType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
