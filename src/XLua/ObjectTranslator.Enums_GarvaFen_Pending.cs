// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (GarvaFen_Pending); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		public void PushGarvaFenEALCameraTimingTransMoveState(RealStatePtr L, GarvaFen.EALCameraTimingTransMoveState val)
		{
			bool is_first;
			// The value -1 means the type has not been resolved yet. Once getTypeId has run, this
			// branch is skipped, so the lookup happens once per translator rather than on every
			// push.
			if (GarvaFenEALCameraTimingTransMoveState_TypeID == -1)
			{
				// The id returned here is stamped on each new userdata by xlua_pushstruct. Get and
				// Update compare against the same id, so all three methods use one value once this
				// has run.
				GarvaFenEALCameraTimingTransMoveState_TypeID = getTypeId(L, typeof(GarvaFen.EALCameraTimingTransMoveState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				// The enum table reference is only filled on this first-resolution path. Later
				// calls use the handle stored here.
				if (GarvaFenEALCameraTimingTransMoveState_EnumRef == -1)
				{
					// Leaves the Lua table for the C# type on top of the stack. The same table
					// later serves as the cache of userdata, keyed by the enum's integer value.
					Utils.LoadCSTable(L, typeof(GarvaFen.EALCameraTimingTransMoveState));
					// luaL_ref pops the table and keeps it alive in the registry. It returns the
					// integer handle that xlua_tryget_cachedud and lua_getref use, and leaves the
					// stack at its starting height.
					GarvaFenEALCameraTimingTransMoveState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Looks up the cache table at key (int)val. A hit pushes the stored userdata and
			// returns 1, so repeated pushes of one value give Lua the same object and allocate
			// nothing.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenEALCameraTimingTransMoveState_EnumRef) == 1)
			{
				return;
			}
			// On a cache miss, allocates a 4-byte userdata (room for one int) tagged with this
			// type id and leaves it on top of the stack.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenEALCameraTimingTransMoveState_TypeID);
			// Writes the int at offset 0. Get and Update read and write the same offset and width.
			// If this fails, the exception leaves the new userdata on the stack without caching
			// it.
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.EALCameraTimingTransMoveState ,value=" + val);
			}
			// Caches the new userdata. For val 3 the stack goes [ud], then [ud, T] after getref,
			// then [ud, T, ud] after pushvalue. rawseti pops the copy and sets T[3] = ud, giving
			// [ud, T], and the final pop leaves [ud], one value as on the cache-hit path.
			LuaAPI.lua_getref(L, GarvaFenEALCameraTimingTransMoveState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at a stack index into val. A userdata must carry this enum's type id and
		/// is unpacked from offset 0. Anything else goes through the caster registered for the enum
		/// type.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.EALCameraTimingTransMoveState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata of another type is rejected rather than reinterpreted, because its
				// buffer need not hold an int at offset 0.
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenEALCameraTimingTransMoveState_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.EALCameraTimingTransMoveState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.EALCameraTimingTransMoveState");
				}
				// The C# enum cast does not check membership: a buffer holding 7 yields the value
				// 7 even if no named member has it.
				val = (GarvaFen.EALCameraTimingTransMoveState)tmp_val;
			}
			else
			{
				// The caster gets null as the target object, and its boxed result is unboxed to
				// the enum. If the caster returns null, this unboxing cast throws
				// NullReferenceException.
				val = (GarvaFen.EALCameraTimingTransMoveState)objectCasters.GetCaster(typeof(GarvaFen.EALCameraTimingTransMoveState))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites, in place, the int inside an existing userdata of this type at index. Nothing
		/// is pushed or popped, and every Lua reference to that userdata sees the new value
		/// afterward.
		/// </summary>
		public void UpdateGarvaFenEALCameraTimingTransMoveState(RealStatePtr L, int index, GarvaFen.EALCameraTimingTransMoveState val)
		{
			// Only userdata can be changed in place. Any other Lua type, such as a number, reaches
			// the final throw with the Lua type in its message.
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenEALCameraTimingTransMoveState_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.EALCameraTimingTransMoveState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Uses the same offset 0 and int width as the push path, so a later Get on this
				// index returns val.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.EALCameraTimingTransMoveState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Follows the same resolve-once-then-cache scheme with its own pair of fields for
		/// GarvaFen.AdditionLifeType. Each enum keeps a separate cache table and type id, so equal
		/// integers from two enums never share a userdata.
		/// </summary>
		public void PushGarvaFenAdditionLifeType(RealStatePtr L, GarvaFen.AdditionLifeType val)
		{
			bool is_first;
			if (GarvaFenAdditionLifeType_TypeID == -1)
			{
				// Resolving the type id before loading the table keeps the id field set even when
				// the enum reference was already filled.
				GarvaFenAdditionLifeType_TypeID = getTypeId(L, typeof(GarvaFen.AdditionLifeType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenAdditionLifeType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.AdditionLifeType));
					GarvaFenAdditionLifeType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// If an earlier push of the same integer stored a userdata in this enum's table, that
			// object is pushed as is and the method returns with one value added.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenAdditionLifeType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenAdditionLifeType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.AdditionLifeType ,value=" + val);
			}
			// After rawseti stores the copy as table[(int)val], the pop removes the table, so only
			// the new userdata remains for the caller.
			LuaAPI.lua_getref(L, GarvaFenAdditionLifeType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// This Get overload is chosen by the type of the out parameter. The id check uses the
		/// field written by PushGarvaFenAdditionLifeType.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.AdditionLifeType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenAdditionLifeType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.AdditionLifeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// The int is read from offset 0 of the buffer that the push or update path wrote.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.AdditionLifeType");
				}
				val = (GarvaFen.AdditionLifeType)tmp_val;
			}
			else
			{
				val = (GarvaFen.AdditionLifeType)objectCasters.GetCaster(typeof(GarvaFen.AdditionLifeType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the int at offset 0 of the userdata at index. The same object stays at that
		/// stack slot, so callers need no re-push.
		/// </summary>
		public void UpdateGarvaFenAdditionLifeType(RealStatePtr L, int index, GarvaFen.AdditionLifeType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenAdditionLifeType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.AdditionLifeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.AdditionLifeType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes one userdata for a GarvaFen.AdditionPositionType value using the same pattern.
		/// Its type id and cache-table handle start at -1 and are set on the first call.
		/// </summary>
		public void PushGarvaFenAdditionPositionType(RealStatePtr L, GarvaFen.AdditionPositionType val)
		{
			bool is_first;
			if (GarvaFenAdditionPositionType_TypeID == -1)
			{
				GarvaFenAdditionPositionType_TypeID = getTypeId(L, typeof(GarvaFen.AdditionPositionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenAdditionPositionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.AdditionPositionType));
					GarvaFenAdditionPositionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A cache hit returns early, before any allocation, so the cost of a push after the
			// first for a given value is one table lookup.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenAdditionPositionType_EnumRef) == 1)
			{
				return;
			}
			// The size 4 matches the (int) cast used for packing, whatever the enum's declared
			// underlying type.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenAdditionPositionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.AdditionPositionType ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenAdditionPositionType_EnumRef);
			// lua_pushvalue(-2) duplicates the new userdata because rawseti consumes the top
			// value. Without the copy, the userdata given to the caller would itself be stored and
			// popped.
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Userdata go through the type-id check and unpack. Numbers, strings or other values are
		/// handed to objectCasters for this enum type.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.AdditionPositionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenAdditionPositionType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.AdditionPositionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.AdditionPositionType");
				}
				val = (GarvaFen.AdditionPositionType)tmp_val;
			}
			else
			{
				// Whatever the caster returns is unboxed straight to the enum, with no range check
				// against the declared members.
				val = (GarvaFen.AdditionPositionType)objectCasters.GetCaster(typeof(GarvaFen.AdditionPositionType))(L, index, null);
			}
		}

		/// <summary>
		/// Mutates an existing userdata for this enum in place and throws if the slot holds any
		/// non-userdata value.
		/// </summary>
		public void UpdateGarvaFenAdditionPositionType(RealStatePtr L, int index, GarvaFen.AdditionPositionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenAdditionPositionType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.AdditionPositionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.AdditionPositionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Same push scheme for GarvaFen.AdditionTimeType: resolve the id and table once, return a
		/// cached userdata when one exists, or else allocate, pack and cache a new one.
		/// </summary>
		public void PushGarvaFenAdditionTimeType(RealStatePtr L, GarvaFen.AdditionTimeType val)
		{
			bool is_first;
			if (GarvaFenAdditionTimeType_TypeID == -1)
			{
				GarvaFenAdditionTimeType_TypeID = getTypeId(L, typeof(GarvaFen.AdditionTimeType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenAdditionTimeType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.AdditionTimeType));
					GarvaFenAdditionTimeType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenAdditionTimeType_EnumRef) == 1)
			{
				return;
			}
			// For a value not seen before, the new userdata is stored in this enum's table below,
			// so a second push of the same value takes the early return.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenAdditionTimeType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.AdditionTimeType ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenAdditionTimeType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// A userdata with a different type id throws instead of being read, even if it happens to
		/// hold an int.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.AdditionTimeType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenAdditionTimeType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.AdditionTimeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.AdditionTimeType");
				}
				val = (GarvaFen.AdditionTimeType)tmp_val;
			}
			else
			{
				val = (GarvaFen.AdditionTimeType)objectCasters.GetCaster(typeof(GarvaFen.AdditionTimeType))(L, index, null);
			}
		}

		/// <summary>
		/// Only the four bytes at offset 0 change. The type id tag is left alone, so the userdata
		/// still passes the check in Get.
		/// </summary>
		public void UpdateGarvaFenAdditionTimeType(RealStatePtr L, int index, GarvaFen.AdditionTimeType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenAdditionTimeType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.AdditionTimeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.AdditionTimeType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for GarvaFen.CreatureActionLayer with the same caching. The handle from luaL_ref
		/// stays in the registry for the translator's lifetime, because nothing here releases it.
		/// </summary>
		public void PushGarvaFenCreatureActionLayer(RealStatePtr L, GarvaFen.CreatureActionLayer val)
		{
			bool is_first;
			if (GarvaFenCreatureActionLayer_TypeID == -1)
			{
				GarvaFenCreatureActionLayer_TypeID = getTypeId(L, typeof(GarvaFen.CreatureActionLayer), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenCreatureActionLayer_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.CreatureActionLayer));
					GarvaFenCreatureActionLayer_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// For val 0 the key is 0. xlua_tryget_cachedud is given the integer directly, so zero
			// is looked up like any other value.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenCreatureActionLayer_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenCreatureActionLayer_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.CreatureActionLayer ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenCreatureActionLayer_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// rawseti writes by integer key without invoking metamethods on the type table.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// The unpacked int is cast back to GarvaFen.CreatureActionLayer. The non-userdata branch
		/// defers to the shared caster table.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.CreatureActionLayer val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenCreatureActionLayer_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.CreatureActionLayer");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.CreatureActionLayer");
				}
				val = (GarvaFen.CreatureActionLayer)tmp_val;
			}
			else
			{
				val = (GarvaFen.CreatureActionLayer)objectCasters.GetCaster(typeof(GarvaFen.CreatureActionLayer))(L, index, null);
			}
		}

		/// <summary>
		/// Throws on a userdata of another type, as Get does, before touching its buffer.
		/// </summary>
		public void UpdateGarvaFenCreatureActionLayer(RealStatePtr L, int index, GarvaFen.CreatureActionLayer val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenCreatureActionLayer_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.CreatureActionLayer");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.CreatureActionLayer ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for GarvaFen.RemoveAnimationType. The type-id field doubles as the "initialised"
		/// flag, so the enum table is loaded only during the first push.
		/// </summary>
		public void PushGarvaFenRemoveAnimationType(RealStatePtr L, GarvaFen.RemoveAnimationType val)
		{
			bool is_first;
			if (GarvaFenRemoveAnimationType_TypeID == -1)
			{
				GarvaFenRemoveAnimationType_TypeID = getTypeId(L, typeof(GarvaFen.RemoveAnimationType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenRemoveAnimationType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.RemoveAnimationType));
					GarvaFenRemoveAnimationType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenRemoveAnimationType_EnumRef) == 1)
			{
				return;
			}
			// The pointer returned by xlua_pushstruct addresses the userdata's payload, which Pack
			// fills at offset 0.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenRemoveAnimationType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.RemoveAnimationType ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenRemoveAnimationType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads a GarvaFen.RemoveAnimationType through the tagged-userdata path or the registered
		/// caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.RemoveAnimationType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenRemoveAnimationType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.RemoveAnimationType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.RemoveAnimationType");
				}
				val = (GarvaFen.RemoveAnimationType)tmp_val;
			}
			else
			{
				val = (GarvaFen.RemoveAnimationType)objectCasters.GetCaster(typeof(GarvaFen.RemoveAnimationType))(L, index, null);
			}
		}

		/// <summary>
		/// In-place update for GarvaFen.RemoveAnimationType. A Lua number at index is rejected,
		/// because a number has no buffer to rewrite.
		/// </summary>
		public void UpdateGarvaFenRemoveAnimationType(RealStatePtr L, int index, GarvaFen.RemoveAnimationType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenRemoveAnimationType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.RemoveAnimationType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.RemoveAnimationType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for GarvaFen.ALGUIWndPositionSetting. Values are cached per integer, so pushing 1
		/// twice returns the same userdata both times.
		/// </summary>
		public void PushGarvaFenALGUIWndPositionSetting(RealStatePtr L, GarvaFen.ALGUIWndPositionSetting val)
		{
			bool is_first;
			if (GarvaFenALGUIWndPositionSetting_TypeID == -1)
			{
				GarvaFenALGUIWndPositionSetting_TypeID = getTypeId(L, typeof(GarvaFen.ALGUIWndPositionSetting), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALGUIWndPositionSetting_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALGUIWndPositionSetting));
					GarvaFenALGUIWndPositionSetting_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALGUIWndPositionSetting_EnumRef) == 1)
			{
				return;
			}
			// A new 4-byte userdata is only allocated when the cache lookup above misses.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALGUIWndPositionSetting_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALGUIWndPositionSetting ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenALGUIWndPositionSetting_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// The Get overload for GarvaFen.ALGUIWndPositionSetting. A mismatched type id throws
		/// before the buffer is read.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.ALGUIWndPositionSetting val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUIWndPositionSetting_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUIWndPositionSetting");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALGUIWndPositionSetting");
				}
				val = (GarvaFen.ALGUIWndPositionSetting)tmp_val;
			}
			else
			{
				val = (GarvaFen.ALGUIWndPositionSetting)objectCasters.GetCaster(typeof(GarvaFen.ALGUIWndPositionSetting))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the stored int of the userdata at index. The cache key it was stored under is
		/// not changed.
		/// </summary>
		public void UpdateGarvaFenALGUIWndPositionSetting(RealStatePtr L, int index, GarvaFen.ALGUIWndPositionSetting val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUIWndPositionSetting_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUIWndPositionSetting");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALGUIWndPositionSetting ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for GarvaFen.EALGUIScrollBarDirection. It shares the scheme but keeps its own
		/// TypeID and EnumRef fields.
		/// </summary>
		public void PushGarvaFenEALGUIScrollBarDirection(RealStatePtr L, GarvaFen.EALGUIScrollBarDirection val)
		{
			bool is_first;
			if (GarvaFenEALGUIScrollBarDirection_TypeID == -1)
			{
				GarvaFenEALGUIScrollBarDirection_TypeID = getTypeId(L, typeof(GarvaFen.EALGUIScrollBarDirection), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenEALGUIScrollBarDirection_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.EALGUIScrollBarDirection));
					GarvaFenEALGUIScrollBarDirection_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenEALGUIScrollBarDirection_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenEALGUIScrollBarDirection_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.EALGUIScrollBarDirection ,value=" + val);
			}
			// Puts the userdata into this enum's table under (int)val and then pops the table,
			// leaving one new value on the stack.
			LuaAPI.lua_getref(L, GarvaFenEALGUIScrollBarDirection_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Userdata of this enum's type id are unpacked. Everything else goes through objectCasters
		/// with a null target.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.EALGUIScrollBarDirection val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenEALGUIScrollBarDirection_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.EALGUIScrollBarDirection");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.EALGUIScrollBarDirection");
				}
				val = (GarvaFen.EALGUIScrollBarDirection)tmp_val;
			}
			else
			{
				val = (GarvaFen.EALGUIScrollBarDirection)objectCasters.GetCaster(typeof(GarvaFen.EALGUIScrollBarDirection))(L, index, null);
			}
		}

		/// <summary>
		/// Update for GarvaFen.EALGUIScrollBarDirection follows the same check order as the others:
		/// Lua type first, then type id, then the write.
		/// </summary>
		public void UpdateGarvaFenEALGUIScrollBarDirection(RealStatePtr L, int index, GarvaFen.EALGUIScrollBarDirection val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenEALGUIScrollBarDirection_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.EALGUIScrollBarDirection");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.EALGUIScrollBarDirection ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Push for GarvaFen.ALLogLevel. The first call resolves the type id and cache table, and
		/// every call leaves exactly one userdata on the stack.
		/// </summary>
		public void PushGarvaFenALLogLevel(RealStatePtr L, GarvaFen.ALLogLevel val)
		{
			bool is_first;
			if (GarvaFenALLogLevel_TypeID == -1)
			{
				GarvaFenALLogLevel_TypeID = getTypeId(L, typeof(GarvaFen.ALLogLevel), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALLogLevel_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALLogLevel));
					GarvaFenALLogLevel_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALLogLevel_EnumRef) == 1)
			{
				return;
			}
			// A cache miss allocates and tags a new userdata with GarvaFenALLogLevel_TypeID, the
			// same id that Get below compares against.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALLogLevel_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALLogLevel ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenALLogLevel_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Converts the Lua value at index to GarvaFen.ALLogLevel through the same two branches as
		/// the other Get overloads.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GarvaFen.ALLogLevel val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALLogLevel_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALLogLevel");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALLogLevel");
				}
				val = (GarvaFen.ALLogLevel)tmp_val;
			}
			else
			{
				val = (GarvaFen.ALLogLevel)objectCasters.GetCaster(typeof(GarvaFen.ALLogLevel))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into the userdata at index in place. Any Lua type other than userdata throws
		/// with that type named in the message.
		/// </summary>
		public void UpdateGarvaFenALLogLevel(RealStatePtr L, int index, GarvaFen.ALLogLevel val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALLogLevel_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALLogLevel");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALLogLevel ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
