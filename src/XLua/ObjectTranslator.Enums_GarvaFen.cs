// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (GarvaFen); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Pushes val onto L's stack as a 4-byte userdata tagged with this enum's type id, keeping
		/// one userdata per distinct int value so repeated pushes reuse it. The first call resolves
		/// the type id and the enum table reference; every later call skips that block. Whether the
		/// cache hits or not, the stack ends with exactly one new value on top.
		/// </summary>
		public void PushGarvaFenALGUIListLayoutStyle(RealStatePtr L, GarvaFen.ALGUIListLayoutStyle val)
		{
			bool is_first;
			// The type id and the enum table reference are resolved together, and only while the
			// type id still holds -1, so getTypeId and LoadCSTable run once per translator for
			// this type.
			if (GarvaFenALGUIListLayoutStyle_TypeID == -1)
			{
				GarvaFenALGUIListLayoutStyle_TypeID = getTypeId(L, typeof(GarvaFen.ALGUIListLayoutStyle), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				// The inner check keeps a second registry reference from being taken when the enum
				// ref was already set while the type id was still -1.
				if (GarvaFenALGUIListLayoutStyle_EnumRef == -1)
				{
					// LoadCSTable leaves the type's Lua table on top of the stack; luaL_ref then
					// pops it, anchors it in the registry and returns the integer key that later
					// lua_getref calls use.
					Utils.LoadCSTable(L, typeof(GarvaFen.ALGUIListLayoutStyle));
					GarvaFenALGUIListLayoutStyle_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Looks up the enum table at integer key (int)val. On a hit the cached userdata is
			// already on the stack, so the method returns at once. Pushing value 3 twice allocates
			// on the first call and ends here on the second.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALGUIListLayoutStyle_EnumRef) == 1)
			{
				return;
			}
			// The size 4 matches the int that val is cast to, and the TypeID tag is what Get and
			// Update compare against before they read the buffer.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALGUIListLayoutStyle_TypeID);
			// Pack writes the int at offset 0 of the new userdata's buffer; the userdata is cached
			// below only after this write succeeds.
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALGUIListLayoutStyle ,value=" + val);
			}
			// Stack trace from [ud]: lua_getref gives [ud, tbl], pushvalue(-2) gives [ud, tbl,
			// ud], and rawseti(-2, val) stores tbl[val] = ud and pops the copy, leaving [ud, tbl].
			LuaAPI.lua_getref(L, GarvaFenALGUIListLayoutStyle_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// The raw set skips any metamethods on the enum table, so the cache write cannot
			// trigger Lua-side handlers.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Drops the enum table so that only the new userdata remains on top, matching the
			// cache-hit path.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it; C# picks this overload from the static type
		/// of the out argument. Tagged userdata is unpacked directly, and every other Lua type is
		/// converted by the caster for this enum.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.ALGUIListLayoutStyle val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The tag comparison rejects userdata of any other type, such as another enum from
				// this file, before its bytes can be read as this enum.
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUIListLayoutStyle_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUIListLayoutStyle");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// Reads back the 4-byte int that Pack stored at offset 0.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALGUIListLayoutStyle");
				}
				// A C# enum cast does not check that tmp_val names a defined member, so any int
				// stored in the buffer comes back unchanged as this enum type.
				val = (GarvaFen.ALGUIListLayoutStyle)tmp_val;
			}
			else
			{
				// Any non-userdata value goes to the caster that objectCasters returns for this
				// enum type, with null as the target argument; the result is then unboxed by the
				// cast.
				val = (GarvaFen.ALGUIListLayoutStyle)objectCasters.GetCaster(typeof(GarvaFen.ALGUIListLayoutStyle))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites, in place, the int inside the userdata at index, so every Lua reference to
		/// that same userdata sees the new value. The slot must hold userdata tagged with this type
		/// id; a plain Lua number or any other type throws instead of being replaced.
		/// </summary>
		public void UpdateGarvaFenALGUIListLayoutStyle(RealStatePtr L, int index, GarvaFen.ALGUIListLayoutStyle val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				// Same tag check as Get, so an update cannot write this enum's bytes into another
				// type's buffer.
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUIListLayoutStyle_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUIListLayoutStyle");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Only the 4-byte payload is rewritten; the userdata and its position on the stack
				// stay as they were.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALGUIListLayoutStyle ,value=" + val);
				}
			}
			else
			{
				// The message reports the Lua type that was actually found at index.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Follows the same once-only setup, per-value cache and stack sequence as the list-layout
		/// push, but with ALCharacterActionStateType's own type id and enum ref. Those two fields
		/// belong together, because the table behind the ref only ever caches userdata tagged with
		/// that id.
		/// </summary>
		public void PushGarvaFenALCharacterActionStateType(RealStatePtr L, GarvaFen.ALCharacterActionStateType val)
		{
			bool is_first;
			if (GarvaFenALCharacterActionStateType_TypeID == -1)
			{
				GarvaFenALCharacterActionStateType_TypeID = getTypeId(L, typeof(GarvaFen.ALCharacterActionStateType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALCharacterActionStateType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALCharacterActionStateType));
					GarvaFenALCharacterActionStateType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A cache hit leaves the earlier userdata for this int on the stack and returns 1, so
			// the allocation below is skipped.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALCharacterActionStateType_EnumRef) == 1)
			{
				return;
			}
			// A miss allocates a new 4-byte userdata tagged with this enum's id.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALCharacterActionStateType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALCharacterActionStateType ,value=" + val);
			}
			// Stores the new userdata in the enum table at key (int)val, then pops the table so
			// that only the userdata remains.
			LuaAPI.lua_getref(L, GarvaFenALCharacterActionStateType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Converts the Lua value at index into ALCharacterActionStateType. Tagged userdata is
		/// unpacked, and other Lua types go through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.ALCharacterActionStateType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Userdata carrying a different type id throws here, before any bytes are read.
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALCharacterActionStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALCharacterActionStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALCharacterActionStateType");
				}
				val = (GarvaFen.ALCharacterActionStateType)tmp_val;
			}
			else
			{
				// Fallback for non-userdata values, using the caster looked up for this enum type.
				val = (GarvaFen.ALCharacterActionStateType)objectCasters.GetCaster(typeof(GarvaFen.ALCharacterActionStateType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the int stored in an existing tagged userdata; any other Lua type at index
		/// throws.
		/// </summary>
		public void UpdateGarvaFenALCharacterActionStateType(RealStatePtr L, int index, GarvaFen.ALCharacterActionStateType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALCharacterActionStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALCharacterActionStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Pack writes the new int at offset 0, the same place Get reads it from.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALCharacterActionStateType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes ALCharacterMoveStateType through the same lazy setup and per-int userdata cache
		/// as the earlier push methods. Two pushes of the same int give the same userdata object.
		/// </summary>
		public void PushGarvaFenALCharacterMoveStateType(RealStatePtr L, GarvaFen.ALCharacterMoveStateType val)
		{
			bool is_first;
			// The setup block runs only on the first push for this type in this translator.
			if (GarvaFenALCharacterMoveStateType_TypeID == -1)
			{
				GarvaFenALCharacterMoveStateType_TypeID = getTypeId(L, typeof(GarvaFen.ALCharacterMoveStateType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALCharacterMoveStateType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALCharacterMoveStateType));
					// The registry reference keeps this enum's table alive, because the table is
					// the cache that xlua_tryget_cachedud searches.
					GarvaFenALCharacterMoveStateType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The int value is the cache key, so enum members that share an int value share one
			// cached userdata.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALCharacterMoveStateType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALCharacterMoveStateType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALCharacterMoveStateType ,value=" + val);
			}
			// Same stack sequence as the other pushes: the userdata is cached under (int)val and
			// the enum table is popped, leaving one new value on top.
			LuaAPI.lua_getref(L, GarvaFenALCharacterMoveStateType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads ALCharacterMoveStateType from index. Userdata must carry this enum's type id, and
		/// other Lua types are converted by the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.ALCharacterMoveStateType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALCharacterMoveStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALCharacterMoveStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// A failed unpack throws instead of returning a default value.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALCharacterMoveStateType");
				}
				val = (GarvaFen.ALCharacterMoveStateType)tmp_val;
			}
			else
			{
				// The caster's boxed result is unboxed by the cast to this enum type.
				val = (GarvaFen.ALCharacterMoveStateType)objectCasters.GetCaster(typeof(GarvaFen.ALCharacterMoveStateType))(L, index, null);
			}
		}

		/// <summary>
		/// In-place update of a tagged ALCharacterMoveStateType userdata. Non-userdata values
		/// cannot be updated and throw.
		/// </summary>
		public void UpdateGarvaFenALCharacterMoveStateType(RealStatePtr L, int index, GarvaFen.ALCharacterMoveStateType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALCharacterMoveStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALCharacterMoveStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Only the payload changes, so Lua code that holds this userdata sees the new
				// value without a new push.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALCharacterMoveStateType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for ALCharacterJumpStateType, with lazy type-id and enum-table setup, a cache
		/// lookup keyed by the int value, and allocation and caching on a miss.
		/// </summary>
		public void PushGarvaFenALCharacterJumpStateType(RealStatePtr L, GarvaFen.ALCharacterJumpStateType val)
		{
			bool is_first;
			if (GarvaFenALCharacterJumpStateType_TypeID == -1)
			{
				GarvaFenALCharacterJumpStateType_TypeID = getTypeId(L, typeof(GarvaFen.ALCharacterJumpStateType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALCharacterJumpStateType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALCharacterJumpStateType));
					GarvaFenALCharacterJumpStateType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// On a hit the stack already holds the cached userdata, so returning here keeps the
			// net effect at one pushed value.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALCharacterJumpStateType_EnumRef) == 1)
			{
				return;
			}
			// The 4-byte size matches the single int written by Pack at offset 0.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALCharacterJumpStateType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALCharacterJumpStateType ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenALCharacterJumpStateType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// rawseti uses index -2, the enum table, because the copied userdata sits at -1.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads ALCharacterJumpStateType from the Lua value at index, using the same
		/// userdata-or-caster split as the other Get overloads.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.ALCharacterJumpStateType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALCharacterJumpStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALCharacterJumpStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// The int comes from offset 0 of the userdata buffer, where both Push and Update
				// write it.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALCharacterJumpStateType");
				}
				val = (GarvaFen.ALCharacterJumpStateType)tmp_val;
			}
			else
			{
				// Every non-userdata Lua type is delegated here, whatever it is.
				val = (GarvaFen.ALCharacterJumpStateType)objectCasters.GetCaster(typeof(GarvaFen.ALCharacterJumpStateType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside a tagged ALCharacterJumpStateType userdata; a type-id mismatch
		/// or a non-userdata value throws.
		/// </summary>
		public void UpdateGarvaFenALCharacterJumpStateType(RealStatePtr L, int index, GarvaFen.ALCharacterJumpStateType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALCharacterJumpStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALCharacterJumpStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALCharacterJumpStateType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for ALGUILengthType. The first call stores the type id and the enum table
		/// reference, and later calls reuse the userdata cached for each int value.
		/// </summary>
		public void PushGarvaFenALGUILengthType(RealStatePtr L, GarvaFen.ALGUILengthType val)
		{
			bool is_first;
			if (GarvaFenALGUILengthType_TypeID == -1)
			{
				// The same type id is later checked by Get and Update, so this field has to be set
				// before those can accept a userdata of this type.
				GarvaFenALGUILengthType_TypeID = getTypeId(L, typeof(GarvaFen.ALGUILengthType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALGUILengthType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALGUILengthType));
					GarvaFenALGUILengthType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Returns 1 only when the enum table already holds a userdata for this int.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALGUILengthType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALGUILengthType_TypeID);
			// A pack failure throws before the caching steps run, so no entry is added to the enum
			// table for this value.
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALGUILengthType ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenALGUILengthType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Converts the value at index to ALGUILengthType: tagged userdata is unpacked, and
		/// anything else goes to the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.ALGUILengthType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Comparing tags keeps a userdata of an unrelated type from being unpacked as this
				// enum.
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUILengthType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUILengthType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALGUILengthType");
				}
				val = (GarvaFen.ALGUILengthType)tmp_val;
			}
			else
			{
				// Non-userdata values are converted by the caster registered for ALGUILengthType.
				val = (GarvaFen.ALGUILengthType)objectCasters.GetCaster(typeof(GarvaFen.ALGUILengthType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates a tagged ALGUILengthType userdata in place; any other Lua type throws.
		/// </summary>
		public void UpdateGarvaFenALGUILengthType(RealStatePtr L, int index, GarvaFen.ALGUILengthType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUILengthType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUILengthType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALGUILengthType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for ALGUIBaseMouseStat with the shared pattern: one-time setup, cache lookup keyed
		/// by the int value, and allocation and caching on a miss.
		/// </summary>
		public void PushGarvaFenALGUIBaseMouseStat(RealStatePtr L, GarvaFen.ALGUIBaseMouseStat val)
		{
			bool is_first;
			if (GarvaFenALGUIBaseMouseStat_TypeID == -1)
			{
				// getTypeId is called only while the stored id is -1; afterwards the stored id is
				// used directly.
				GarvaFenALGUIBaseMouseStat_TypeID = getTypeId(L, typeof(GarvaFen.ALGUIBaseMouseStat), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALGUIBaseMouseStat_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALGUIBaseMouseStat));
					GarvaFenALGUIBaseMouseStat_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The cached userdata for this int, when present, is pushed and reused.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALGUIBaseMouseStat_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALGUIBaseMouseStat_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALGUIBaseMouseStat ,value=" + val);
			}
			// The enum table is fetched, given the new userdata at key (int)val, and popped again.
			LuaAPI.lua_getref(L, GarvaFenALGUIBaseMouseStat_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads ALGUIBaseMouseStat from index; the stack is left unchanged on both paths.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.ALGUIBaseMouseStat val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUIBaseMouseStat_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUIBaseMouseStat");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// The unpacked int is cast straight to the enum without any range check.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALGUIBaseMouseStat");
				}
				val = (GarvaFen.ALGUIBaseMouseStat)tmp_val;
			}
			else
			{
				// Other Lua types are converted by the caster for this enum type.
				val = (GarvaFen.ALGUIBaseMouseStat)objectCasters.GetCaster(typeof(GarvaFen.ALGUIBaseMouseStat))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into the existing ALGUIBaseMouseStat userdata at index; a non-userdata slot
		/// or a different tag throws.
		/// </summary>
		public void UpdateGarvaFenALGUIBaseMouseStat(RealStatePtr L, int index, GarvaFen.ALGUIBaseMouseStat val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUIBaseMouseStat_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUIBaseMouseStat");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALGUIBaseMouseStat ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for DownloadErrorType. Setup runs once, then each distinct int value maps to one
		/// cached, tagged 4-byte userdata.
		/// </summary>
		public void PushGarvaFenDownloadErrorType(RealStatePtr L, GarvaFen.DownloadErrorType val)
		{
			bool is_first;
			if (GarvaFenDownloadErrorType_TypeID == -1)
			{
				GarvaFenDownloadErrorType_TypeID = getTypeId(L, typeof(GarvaFen.DownloadErrorType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenDownloadErrorType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.DownloadErrorType));
					// luaL_ref pops the table that LoadCSTable pushed, so this setup leaves the
					// stack unchanged.
					GarvaFenDownloadErrorType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A hit ends the push with the cached userdata on top.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenDownloadErrorType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenDownloadErrorType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.DownloadErrorType ,value=" + val);
			}
			// Records the freshly packed userdata in the enum table so that the next push of this
			// int hits the cache.
			LuaAPI.lua_getref(L, GarvaFenDownloadErrorType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads DownloadErrorType from index. Userdata needs the matching type id, and other Lua
		/// types use the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.DownloadErrorType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenDownloadErrorType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.DownloadErrorType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// UnPack reads the int written at offset 0.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.DownloadErrorType");
				}
				val = (GarvaFen.DownloadErrorType)tmp_val;
			}
			else
			{
				// The caster lookup runs on each call that takes this branch.
				val = (GarvaFen.DownloadErrorType)objectCasters.GetCaster(typeof(GarvaFen.DownloadErrorType))(L, index, null);
			}
		}

		/// <summary>
		/// In-place update of a DownloadErrorType userdata; only a tagged userdata is accepted.
		/// </summary>
		public void UpdateGarvaFenDownloadErrorType(RealStatePtr L, int index, GarvaFen.DownloadErrorType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenDownloadErrorType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.DownloadErrorType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.DownloadErrorType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for ClientStat, with lazy setup of its type id and enum ref and then the per-int
		/// userdata cache.
		/// </summary>
		public void PushGarvaFenClientStat(RealStatePtr L, GarvaFen.ClientStat val)
		{
			bool is_first;
			if (GarvaFenClientStat_TypeID == -1)
			{
				GarvaFenClientStat_TypeID = getTypeId(L, typeof(GarvaFen.ClientStat), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenClientStat_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ClientStat));
					GarvaFenClientStat_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The int cast of val is the key both for this lookup and for the rawseti below.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenClientStat_EnumRef) == 1)
			{
				return;
			}
			// A new tagged userdata is allocated only when the cache lookup misses.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenClientStat_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ClientStat ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenClientStat_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads ClientStat from index: tagged userdata through UnPack, and anything else through
		/// the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.ClientStat val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Userdata with any other tag is rejected before its bytes are read.
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenClientStat_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ClientStat");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ClientStat");
				}
				val = (GarvaFen.ClientStat)tmp_val;
			}
			else
			{
				val = (GarvaFen.ClientStat)objectCasters.GetCaster(typeof(GarvaFen.ClientStat))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int held by a tagged ClientStat userdata; non-userdata values throw and
		/// report their Lua type.
		/// </summary>
		public void UpdateGarvaFenClientStat(RealStatePtr L, int index, GarvaFen.ClientStat val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenClientStat_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ClientStat");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ClientStat ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for DisconnectReason, using the same once-only setup and int-keyed userdata cache
		/// as the other pushes here.
		/// </summary>
		public void PushGarvaFenDisconnectReason(RealStatePtr L, GarvaFen.DisconnectReason val)
		{
			bool is_first;
			if (GarvaFenDisconnectReason_TypeID == -1)
			{
				GarvaFenDisconnectReason_TypeID = getTypeId(L, typeof(GarvaFen.DisconnectReason), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenDisconnectReason_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.DisconnectReason));
					GarvaFenDisconnectReason_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A cache hit skips allocation and returns with the cached userdata pushed.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenDisconnectReason_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenDisconnectReason_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.DisconnectReason ,value=" + val);
			}
			// Caches the new userdata under (int)val and pops the enum table, which leaves one
			// value pushed.
			LuaAPI.lua_getref(L, GarvaFenDisconnectReason_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads DisconnectReason from index, using the type-id check and UnPack for userdata and
		/// the caster for anything else.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.DisconnectReason val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenDisconnectReason_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.DisconnectReason");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.DisconnectReason");
				}
				val = (GarvaFen.DisconnectReason)tmp_val;
			}
			else
			{
				// Non-userdata values are converted by the caster for DisconnectReason.
				val = (GarvaFen.DisconnectReason)objectCasters.GetCaster(typeof(GarvaFen.DisconnectReason))(L, index, null);
			}
		}

		/// <summary>
		/// Updates a tagged DisconnectReason userdata in place; every other Lua type throws.
		/// </summary>
		public void UpdateGarvaFenDisconnectReason(RealStatePtr L, int index, GarvaFen.DisconnectReason val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenDisconnectReason_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.DisconnectReason");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.DisconnectReason ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for EWCGPlatType: resolves its type id and enum table once, then reuses or creates
		/// the userdata for each int value.
		/// </summary>
		public void PushGarvaFenEWCGPlatType(RealStatePtr L, GarvaFen.EWCGPlatType val)
		{
			bool is_first;
			if (GarvaFenEWCGPlatType_TypeID == -1)
			{
				GarvaFenEWCGPlatType_TypeID = getTypeId(L, typeof(GarvaFen.EWCGPlatType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenEWCGPlatType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.EWCGPlatType));
					GarvaFenEWCGPlatType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The lookup is keyed by the int value, not by the member name.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenEWCGPlatType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenEWCGPlatType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.EWCGPlatType ,value=" + val);
			}
			// Stores the new userdata in the enum table and then pops the table.
			LuaAPI.lua_getref(L, GarvaFenEWCGPlatType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads EWCGPlatType from index, either by unpacking tagged userdata or through the
		/// caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.EWCGPlatType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenEWCGPlatType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.EWCGPlatType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.EWCGPlatType");
				}
				// Any int that was packed is returned, even one that names no member.
				val = (GarvaFen.EWCGPlatType)tmp_val;
			}
			else
			{
				val = (GarvaFen.EWCGPlatType)objectCasters.GetCaster(typeof(GarvaFen.EWCGPlatType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the int in a tagged EWCGPlatType userdata; it throws for a wrong tag or a
		/// non-userdata slot.
		/// </summary>
		public void UpdateGarvaFenEWCGPlatType(RealStatePtr L, int index, GarvaFen.EWCGPlatType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenEWCGPlatType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.EWCGPlatType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.EWCGPlatType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for EALUIWndLayer with the shared lazy setup, per-int cache and four-step caching
		/// sequence.
		/// </summary>
		public void PushGarvaFenEALUIWndLayer(RealStatePtr L, GarvaFen.EALUIWndLayer val)
		{
			bool is_first;
			if (GarvaFenEALUIWndLayer_TypeID == -1)
			{
				GarvaFenEALUIWndLayer_TypeID = getTypeId(L, typeof(GarvaFen.EALUIWndLayer), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenEALUIWndLayer_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.EALUIWndLayer));
					GarvaFenEALUIWndLayer_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A cache hit returns here with the cached userdata already on the stack.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenEALUIWndLayer_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenEALUIWndLayer_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.EALUIWndLayer ,value=" + val);
			}
			// Adds the new userdata to the enum table at key (int)val, then pops the table.
			LuaAPI.lua_getref(L, GarvaFenEALUIWndLayer_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads EALUIWndLayer from index; a type-id mismatch or a failed unpack throws.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.EALUIWndLayer val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenEALUIWndLayer_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.EALUIWndLayer");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.EALUIWndLayer");
				}
				val = (GarvaFen.EALUIWndLayer)tmp_val;
			}
			else
			{
				// Non-userdata Lua values are converted by the caster registered for
				// EALUIWndLayer.
				val = (GarvaFen.EALUIWndLayer)objectCasters.GetCaster(typeof(GarvaFen.EALUIWndLayer))(L, index, null);
			}
		}

		/// <summary>
		/// In-place update of an EALUIWndLayer userdata; only matching tagged userdata is accepted.
		/// </summary>
		public void UpdateGarvaFenEALUIWndLayer(RealStatePtr L, int index, GarvaFen.EALUIWndLayer val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenEALUIWndLayer_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.EALUIWndLayer");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.EALUIWndLayer ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for EALGUIOpButtonType: once-only setup of the type id and enum ref, then an
		/// int-keyed cache of 4-byte tagged userdata.
		/// </summary>
		public void PushGarvaFenEALGUIOpButtonType(RealStatePtr L, GarvaFen.EALGUIOpButtonType val)
		{
			bool is_first;
			if (GarvaFenEALGUIOpButtonType_TypeID == -1)
			{
				GarvaFenEALGUIOpButtonType_TypeID = getTypeId(L, typeof(GarvaFen.EALGUIOpButtonType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenEALGUIOpButtonType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.EALGUIOpButtonType));
					GarvaFenEALGUIOpButtonType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A hit returns the cached userdata and skips the allocation below.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenEALGUIOpButtonType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenEALGUIOpButtonType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.EALGUIOpButtonType ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenEALGUIOpButtonType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Caches the userdata under (int)val; the following pop removes the enum table and
			// leaves only the userdata.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads EALGUIOpButtonType from index: tagged userdata is unpacked, and any other Lua type
		/// goes to the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.EALGUIOpButtonType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenEALGUIOpButtonType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.EALGUIOpButtonType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.EALGUIOpButtonType");
				}
				val = (GarvaFen.EALGUIOpButtonType)tmp_val;
			}
			else
			{
				// Fallback conversion for values that are not userdata.
				val = (GarvaFen.EALGUIOpButtonType)objectCasters.GetCaster(typeof(GarvaFen.EALGUIOpButtonType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int stored in a tagged EALGUIOpButtonType userdata; anything else at
		/// index throws.
		/// </summary>
		public void UpdateGarvaFenEALGUIOpButtonType(RealStatePtr L, int index, GarvaFen.EALGUIOpButtonType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenEALGUIOpButtonType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.EALGUIOpButtonType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.EALGUIOpButtonType ,value=" + val);
				}
			}
			else
			{
				// The thrown message names the Lua type that was found in place of a userdata.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
