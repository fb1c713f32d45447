// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (EWCG_Pending); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Moves values of a set of enums between C# and Lua for xLua's ObjectTranslator, repeating
		/// the same three-method pattern for each enum and storing every value as a 4-byte int.
		/// Push turns a value into a userdata tagged with the enum's type id and caches it by
		/// integer value in a registry-held table, so equal values share one userdata. The Get
		/// overloads read such a userdata back, or hand any other Lua value to the enum's
		/// registered caster. Update rewrites the int inside a userdata that Lua already holds.
		/// Each enum's _TypeID and _EnumRef fields are treated as unset at -1 and are filled only
		/// by its Push method, so Get and Update rely on that Push having run first.
		/// </summary>
		public void PushEWCGAnimDirection(RealStatePtr L, EWCGAnimDirection val)
		{
			// Receives getTypeId's report of whether the type was met for the first time; nothing
			// in this method reads the flag.
			bool is_first;
			// The type id and the cache handle are resolved lazily on the first push, and nothing
			// in these methods resets them afterwards.
			if (EWCGAnimDirection_TypeID == -1)
			{
				// Resolves the type id used to tag new userdata; Get and Update compare incoming
				// userdata against this same field.
				EWCGAnimDirection_TypeID = getTypeId(L, typeof(EWCGAnimDirection), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				// Nested inside the id check, so the cache handle is only ever set during the push
				// that resolves the id.
				if (EWCGAnimDirection_EnumRef == -1)
				{
					// Whatever this call leaves on top of the stack is what luaL_ref stores on the
					// next line.
					Utils.LoadCSTable(L, typeof(EWCGAnimDirection));
					// luaL_ref pops that top value into the registry and returns an integer
					// handle; later calls reach the per-value cache table through it.
					EWCGAnimDirection_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Looks in the cache table under key (int)val, and a return of 1 means the cached
			// userdata has been pushed. Example: once 2 has been pushed, pushing 2 again takes
			// this path.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGAnimDirection_EnumRef) == 1)
			{
				// One value has been added in this branch, the same net change as on the creation
				// path below.
				return;
			}
			// Allocates and pushes a userdata tagged with the type id and returns a pointer to its
			// bytes; 4 matches the size of the int that Pack writes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGAnimDirection_TypeID);
			// Stores the enum's integer value at offset 0 of the new userdata, the offset Get
			// later unpacks from.
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGAnimDirection ,value=" + val);
			}
			// Pushes the cache table, so the stack goes from [ud] to [ud, cache].
			LuaAPI.lua_getref(L, EWCGAnimDirection_EnumRef);
			// Copies the userdata above the table, giving [ud, cache, ud], so one copy can be
			// stored while the other stays as the result.
			LuaAPI.lua_pushvalue(L, -2);
			// Sets cache[(int)val] = ud and pops the copy, leaving [ud, cache]; with val 2 the
			// entry lands under key 2, which the lookup above finds next time.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Pops the cache table so only the userdata remains, keeping the net stack change at
			// one value.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// The overload is picked by the type of the out parameter, and the method reads the value
		/// without changing the stack.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGAnimDirection val)
		{
			// The Lua type at index decides between unpacking directly and using the generic
			// caster.
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata of another type throws here instead of having its bytes read as this
				// enum.
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAnimDirection_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAnimDirection");
				}
				// Points at the userdata's bytes, where Push or Update put the int at offset 0.
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// Reads the int back from offset 0; a false result throws rather than leaving val
				// half-read.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGAnimDirection");
				}
				// The cast takes any int: an unpacked 9 becomes (EWCGAnimDirection)9 whether or
				// not a member has that value.
				val = (EWCGAnimDirection)tmp_val;
			}
			else
			{
				// Other Lua values, plain numbers included, go through the caster registered for
				// the enum type. Its object result is unboxed, so a null result throws here.
				val = (EWCGAnimDirection)objectCasters.GetCaster(typeof(EWCGAnimDirection))(L, index, null);
			}
		}

		/// <summary>
		/// Writes a new value into an existing userdata at index instead of pushing a new one, and
		/// leaves the stack as it was.
		/// </summary>
		public void UpdateEWCGAnimDirection(RealStatePtr L, int index, EWCGAnimDirection val)
		{
			// Only a userdata can be changed in place, and its type is checked before anything is
			// written.
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				// The same type id check as Get, so a userdata of another type is never
				// overwritten.
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAnimDirection_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAnimDirection");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Overwrites the 4 bytes at offset 0. Every Lua reference to this userdata sees
				// the new value, including one that Push handed out from the cache.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGAnimDirection ,value=" + val);
				}
			}
			else
			{
				// Non-userdata values such as plain numbers have nowhere to be written, so this
				// throws and names the Lua type it found.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the EWCGActorState
		/// table, or a new 4-byte userdata tagged EWCGActorState_TypeID that is then cached.
		/// </summary>
		public void PushEWCGActorState(RealStatePtr L, EWCGActorState val)
		{
			bool is_first;
			if (EWCGActorState_TypeID == -1)
			{
				EWCGActorState_TypeID = getTypeId(L, typeof(EWCGActorState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGActorState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGActorState));
					EWCGActorState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The lookup is keyed by integer value: for value 4, a hit pushes the userdata stored
			// under key 4, so the early return still leaves one new value on the stack.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGActorState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGActorState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGActorState ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGActorState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGActorState chosen by the out parameter. A userdata must carry
		/// EWCGActorState_TypeID and yields its packed int, and any other Lua value goes through
		/// the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGActorState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGActorState");
				}
				val = (EWCGActorState)tmp_val;
			}
			else
			{
				val = (EWCGActorState)objectCasters.GetCaster(typeof(EWCGActorState))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGActorState_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGActorState(RealStatePtr L, int index, EWCGActorState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGActorState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGDeviceOSType_TypeID and EWCGDeviceOSType_EnumRef from -1.
		/// After that, equal EWCGDeviceOSType values always share one userdata, looked up by their
		/// integer value.
		/// </summary>
		public void PushEWCGDeviceOSType(RealStatePtr L, EWCGDeviceOSType val)
		{
			bool is_first;
			if (EWCGDeviceOSType_TypeID == -1)
			{
				EWCGDeviceOSType_TypeID = getTypeId(L, typeof(EWCGDeviceOSType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGDeviceOSType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGDeviceOSType));
					EWCGDeviceOSType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGDeviceOSType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGDeviceOSType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGDeviceOSType ,value=" + val);
			}
			// The stack is [ud] here. getref gives [ud, cache], pushvalue(-2) gives [ud, cache,
			// ud], rawseti stores the copy and pops it, and the final pop leaves [ud].
			LuaAPI.lua_getref(L, EWCGDeviceOSType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGDeviceOSType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGDeviceOSType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGDeviceOSType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGDeviceOSType");
				}
				val = (EWCGDeviceOSType)tmp_val;
			}
			else
			{
				val = (EWCGDeviceOSType)objectCasters.GetCaster(typeof(EWCGDeviceOSType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGDeviceOSType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGDeviceOSType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGDeviceOSType(RealStatePtr L, int index, EWCGDeviceOSType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGDeviceOSType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGDeviceOSType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGDeviceOSType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGAppLoginPlatformType value twice yields the identical userdata,
		/// because the second call finds it in the registry-held table behind
		/// EWCGAppLoginPlatformType_EnumRef.
		/// </summary>
		public void PushEWCGAppLoginPlatformType(RealStatePtr L, EWCGAppLoginPlatformType val)
		{
			bool is_first;
			if (EWCGAppLoginPlatformType_TypeID == -1)
			{
				EWCGAppLoginPlatformType_TypeID = getTypeId(L, typeof(EWCGAppLoginPlatformType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGAppLoginPlatformType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGAppLoginPlatformType));
					EWCGAppLoginPlatformType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGAppLoginPlatformType_EnumRef) == 1)
			{
				return;
			}
			// 4 is the byte size of the int Pack writes at offset 0; the
			// EWCGAppLoginPlatformType_TypeID tag is what Get and Update check before touching
			// those bytes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGAppLoginPlatformType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGAppLoginPlatformType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGAppLoginPlatformType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGAppLoginPlatformType_TypeID as it stands, without resolving it, so
		/// a userdata passes only once that id has been set, as PushEWCGAppLoginPlatformType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGAppLoginPlatformType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAppLoginPlatformType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAppLoginPlatformType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGAppLoginPlatformType");
				}
				val = (EWCGAppLoginPlatformType)tmp_val;
			}
			else
			{
				val = (EWCGAppLoginPlatformType)objectCasters.GetCaster(typeof(EWCGAppLoginPlatformType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGAppLoginPlatformType userdata at index. Every Lua
		/// reference to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGAppLoginPlatformType(RealStatePtr L, int index, EWCGAppLoginPlatformType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAppLoginPlatformType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAppLoginPlatformType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGAppLoginPlatformType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGAppPayPlatformType as a 4-byte int userdata. If Pack fails, the method
		/// throws after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGAppPayPlatformType(RealStatePtr L, EWCGAppPayPlatformType val)
		{
			bool is_first;
			if (EWCGAppPayPlatformType_TypeID == -1)
			{
				EWCGAppPayPlatformType_TypeID = getTypeId(L, typeof(EWCGAppPayPlatformType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGAppPayPlatformType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGAppPayPlatformType));
					EWCGAppPayPlatformType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGAppPayPlatformType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGAppPayPlatformType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGAppPayPlatformType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGAppPayPlatformType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGAppPayPlatformType chosen by the out parameter. A userdata must carry
		/// EWCGAppPayPlatformType_TypeID and yields its packed int, while other Lua values go
		/// through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGAppPayPlatformType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAppPayPlatformType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAppPayPlatformType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGAppPayPlatformType");
				}
				val = (EWCGAppPayPlatformType)tmp_val;
			}
			else
			{
				// The caster returns an object that is unboxed to EWCGAppPayPlatformType here, so
				// a null result throws at this cast instead of producing a default value.
				val = (EWCGAppPayPlatformType)objectCasters.GetCaster(typeof(EWCGAppPayPlatformType))(L, index, null);
			}
		}

		/// <summary>
		/// Only a userdata tagged EWCGAppPayPlatformType_TypeID is written; a foreign userdata or
		/// any non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGAppPayPlatformType(RealStatePtr L, int index, EWCGAppPayPlatformType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAppPayPlatformType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAppPayPlatformType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGAppPayPlatformType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGLanguage integer value for as long as the
		/// cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGLanguage(RealStatePtr L, EWCGLanguage val)
		{
			bool is_first;
			if (EWCGLanguage_TypeID == -1)
			{
				EWCGLanguage_TypeID = getTypeId(L, typeof(EWCGLanguage), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGLanguage_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGLanguage));
					EWCGLanguage_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGLanguage_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGLanguage_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGLanguage ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGLanguage_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it: a matching userdata is unpacked directly,
		/// and numbers or other values are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGLanguage val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGLanguage_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGLanguage");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGLanguage");
				}
				// No range check is made: an unpacked 6 becomes (EWCGLanguage)6 even when no named
				// member has that value.
				val = (EWCGLanguage)tmp_val;
			}
			else
			{
				val = (EWCGLanguage)objectCasters.GetCaster(typeof(EWCGLanguage))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGLanguage back into a userdata a Lua caller already holds; unlike
		/// PushEWCGLanguage it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGLanguage(RealStatePtr L, int index, EWCGLanguage val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGLanguage_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGLanguage");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGLanguage ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the
		/// EWCGGoodsStateType table, or a new 4-byte userdata tagged EWCGGoodsStateType_TypeID that
		/// is then cached.
		/// </summary>
		public void PushEWCGGoodsStateType(RealStatePtr L, EWCGGoodsStateType val)
		{
			bool is_first;
			// -1 means not yet resolved; after the first lookup this block is skipped on every
			// later push of EWCGGoodsStateType.
			if (EWCGGoodsStateType_TypeID == -1)
			{
				EWCGGoodsStateType_TypeID = getTypeId(L, typeof(EWCGGoodsStateType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGGoodsStateType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGGoodsStateType));
					EWCGGoodsStateType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGGoodsStateType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGGoodsStateType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGGoodsStateType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGGoodsStateType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGGoodsStateType_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGGoodsStateType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGGoodsStateType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGGoodsStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGGoodsStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGGoodsStateType");
				}
				val = (EWCGGoodsStateType)tmp_val;
			}
			else
			{
				val = (EWCGGoodsStateType)objectCasters.GetCaster(typeof(EWCGGoodsStateType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGGoodsStateType userdata at index. Every Lua reference
		/// to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGGoodsStateType(RealStatePtr L, int index, EWCGGoodsStateType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGGoodsStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGGoodsStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGGoodsStateType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGRechargeGoodsChannelType_TypeID and
		/// EWCGRechargeGoodsChannelType_EnumRef from -1. After that, equal values always share one
		/// userdata, looked up by their integer value.
		/// </summary>
		public void PushEWCGRechargeGoodsChannelType(RealStatePtr L, EWCGRechargeGoodsChannelType val)
		{
			bool is_first;
			if (EWCGRechargeGoodsChannelType_TypeID == -1)
			{
				EWCGRechargeGoodsChannelType_TypeID = getTypeId(L, typeof(EWCGRechargeGoodsChannelType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGRechargeGoodsChannelType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGRechargeGoodsChannelType));
					// luaL_ref pops the top stack value and returns its registry handle. That
					// table is the cache read by xlua_tryget_cachedud and filled by xlua_rawseti
					// below.
					EWCGRechargeGoodsChannelType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGRechargeGoodsChannelType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGRechargeGoodsChannelType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGRechargeGoodsChannelType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGRechargeGoodsChannelType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGRechargeGoodsChannelType chosen by the out parameter. A userdata must
		/// carry the matching type id and yields its packed int, and any other Lua value goes
		/// through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGRechargeGoodsChannelType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGRechargeGoodsChannelType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGRechargeGoodsChannelType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGRechargeGoodsChannelType");
				}
				val = (EWCGRechargeGoodsChannelType)tmp_val;
			}
			else
			{
				val = (EWCGRechargeGoodsChannelType)objectCasters.GetCaster(typeof(EWCGRechargeGoodsChannelType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGRechargeGoodsChannelType_TypeID; a foreign userdata
		/// or any non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGRechargeGoodsChannelType(RealStatePtr L, int index, EWCGRechargeGoodsChannelType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGRechargeGoodsChannelType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGRechargeGoodsChannelType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGRechargeGoodsChannelType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGAIActionRes value twice yields the identical userdata, because the
		/// second call finds it in the registry-held table behind EWCGAIActionRes_EnumRef.
		/// </summary>
		public void PushEWCGAIActionRes(RealStatePtr L, EWCGAIActionRes val)
		{
			// Receives getTypeId's is_first flag, which nothing in this method reads.
			bool is_first;
			if (EWCGAIActionRes_TypeID == -1)
			{
				EWCGAIActionRes_TypeID = getTypeId(L, typeof(EWCGAIActionRes), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGAIActionRes_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGAIActionRes));
					EWCGAIActionRes_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGAIActionRes_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGAIActionRes_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGAIActionRes ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGAIActionRes_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGAIActionRes val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAIActionRes_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAIActionRes");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGAIActionRes");
				}
				val = (EWCGAIActionRes)tmp_val;
			}
			else
			{
				val = (EWCGAIActionRes)objectCasters.GetCaster(typeof(EWCGAIActionRes))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGAIActionRes back into a userdata a Lua caller already holds; unlike
		/// PushEWCGAIActionRes it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGAIActionRes(RealStatePtr L, int index, EWCGAIActionRes val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAIActionRes_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAIActionRes");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGAIActionRes ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGJudgeChar as a 4-byte int userdata. If Pack fails, the method throws after
		/// the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGJudgeChar(RealStatePtr L, EWCGJudgeChar val)
		{
			bool is_first;
			if (EWCGJudgeChar_TypeID == -1)
			{
				EWCGJudgeChar_TypeID = getTypeId(L, typeof(EWCGJudgeChar), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGJudgeChar_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGJudgeChar));
					EWCGJudgeChar_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGJudgeChar_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGJudgeChar_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGJudgeChar ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGJudgeChar_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGJudgeChar_TypeID as it stands, without resolving it, so a userdata
		/// passes only once that id has been set, as PushEWCGJudgeChar does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGJudgeChar val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The id is checked before the buffer is read, so a userdata of another type is
				// never unpacked as EWCGJudgeChar.
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGJudgeChar_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGJudgeChar");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGJudgeChar");
				}
				val = (EWCGJudgeChar)tmp_val;
			}
			else
			{
				val = (EWCGJudgeChar)objectCasters.GetCaster(typeof(EWCGJudgeChar))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGJudgeChar userdata at index. Every Lua reference to
		/// that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGJudgeChar(RealStatePtr L, int index, EWCGJudgeChar val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGJudgeChar_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGJudgeChar");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGJudgeChar ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGAITarSpecialType integer value for as long
		/// as the cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGAITarSpecialType(RealStatePtr L, EWCGAITarSpecialType val)
		{
			bool is_first;
			if (EWCGAITarSpecialType_TypeID == -1)
			{
				EWCGAITarSpecialType_TypeID = getTypeId(L, typeof(EWCGAITarSpecialType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGAITarSpecialType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGAITarSpecialType));
					EWCGAITarSpecialType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGAITarSpecialType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGAITarSpecialType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGAITarSpecialType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGAITarSpecialType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGAITarSpecialType chosen by the out parameter. A userdata must carry
		/// EWCGAITarSpecialType_TypeID and yields its packed int, and any other Lua value goes
		/// through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGAITarSpecialType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAITarSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAITarSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGAITarSpecialType");
				}
				val = (EWCGAITarSpecialType)tmp_val;
			}
			else
			{
				val = (EWCGAITarSpecialType)objectCasters.GetCaster(typeof(EWCGAITarSpecialType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGAITarSpecialType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGAITarSpecialType(RealStatePtr L, int index, EWCGAITarSpecialType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAITarSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAITarSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGAITarSpecialType ,value=" + val);
				}
			}
			else
			{
				// Numbers, strings and tables cannot be rewritten in place; the message names the
				// Lua type found at index.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the
		/// EWCGAIActionType table, or a new 4-byte userdata tagged EWCGAIActionType_TypeID that is
		/// then cached.
		/// </summary>
		public void PushEWCGAIActionType(RealStatePtr L, EWCGAIActionType val)
		{
			bool is_first;
			if (EWCGAIActionType_TypeID == -1)
			{
				EWCGAIActionType_TypeID = getTypeId(L, typeof(EWCGAIActionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGAIActionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGAIActionType));
					EWCGAIActionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGAIActionType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGAIActionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGAIActionType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGAIActionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores the copy under key (int)val, key 3 for value 3, so the next push of 3 is
			// served by the lookup above.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGAIActionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAIActionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAIActionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGAIActionType");
				}
				val = (EWCGAIActionType)tmp_val;
			}
			else
			{
				val = (EWCGAIActionType)objectCasters.GetCaster(typeof(EWCGAIActionType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGAIActionType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGAIActionType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGAIActionType(RealStatePtr L, int index, EWCGAIActionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAIActionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAIActionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGAIActionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGAIActionSpecialType_TypeID and
		/// EWCGAIActionSpecialType_EnumRef from -1. After that, equal values always share one
		/// userdata, looked up by their integer value.
		/// </summary>
		public void PushEWCGAIActionSpecialType(RealStatePtr L, EWCGAIActionSpecialType val)
		{
			bool is_first;
			if (EWCGAIActionSpecialType_TypeID == -1)
			{
				EWCGAIActionSpecialType_TypeID = getTypeId(L, typeof(EWCGAIActionSpecialType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGAIActionSpecialType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGAIActionSpecialType));
					EWCGAIActionSpecialType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGAIActionSpecialType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGAIActionSpecialType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGAIActionSpecialType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGAIActionSpecialType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Drops the cache table, leaving only the new userdata as the method's result.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGAIActionSpecialType_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGAIActionSpecialType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGAIActionSpecialType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAIActionSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAIActionSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGAIActionSpecialType");
				}
				val = (EWCGAIActionSpecialType)tmp_val;
			}
			else
			{
				val = (EWCGAIActionSpecialType)objectCasters.GetCaster(typeof(EWCGAIActionSpecialType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGAIActionSpecialType userdata at index. Every Lua
		/// reference to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGAIActionSpecialType(RealStatePtr L, int index, EWCGAIActionSpecialType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAIActionSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAIActionSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGAIActionSpecialType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGEffectTargetType value twice yields the identical userdata, because
		/// the second call finds it in the registry-held table behind EWCGEffectTargetType_EnumRef.
		/// </summary>
		public void PushEWCGEffectTargetType(RealStatePtr L, EWCGEffectTargetType val)
		{
			bool is_first;
			if (EWCGEffectTargetType_TypeID == -1)
			{
				EWCGEffectTargetType_TypeID = getTypeId(L, typeof(EWCGEffectTargetType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGEffectTargetType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGEffectTargetType));
					EWCGEffectTargetType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The lookup is keyed by integer value: for value 11, a hit pushes the userdata stored
			// under key 11, so the early return still leaves one new value on the stack.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGEffectTargetType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGEffectTargetType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGEffectTargetType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGEffectTargetType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGEffectTargetType chosen by the out parameter. A userdata must carry
		/// EWCGEffectTargetType_TypeID and yields its packed int, and any other Lua value goes
		/// through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGEffectTargetType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEffectTargetType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEffectTargetType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGEffectTargetType");
				}
				val = (EWCGEffectTargetType)tmp_val;
			}
			else
			{
				val = (EWCGEffectTargetType)objectCasters.GetCaster(typeof(EWCGEffectTargetType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGEffectTargetType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGEffectTargetType(RealStatePtr L, int index, EWCGEffectTargetType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEffectTargetType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEffectTargetType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGEffectTargetType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGAITarType as a 4-byte int userdata. If Pack fails, the method throws after
		/// the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGAITarType(RealStatePtr L, EWCGAITarType val)
		{
			bool is_first;
			if (EWCGAITarType_TypeID == -1)
			{
				EWCGAITarType_TypeID = getTypeId(L, typeof(EWCGAITarType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGAITarType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGAITarType));
					EWCGAITarType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGAITarType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGAITarType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGAITarType ,value=" + val);
			}
			// The stack is [ud] here. getref gives [ud, cache], pushvalue(-2) gives [ud, cache,
			// ud], rawseti stores the copy and pops it, and the final pop leaves [ud].
			LuaAPI.lua_getref(L, EWCGAITarType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGAITarType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAITarType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAITarType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGAITarType");
				}
				val = (EWCGAITarType)tmp_val;
			}
			else
			{
				val = (EWCGAITarType)objectCasters.GetCaster(typeof(EWCGAITarType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGAITarType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGAITarType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGAITarType(RealStatePtr L, int index, EWCGAITarType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAITarType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAITarType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGAITarType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGEffectType integer value for as long as
		/// the cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGEffectType(RealStatePtr L, EWCGEffectType val)
		{
			bool is_first;
			if (EWCGEffectType_TypeID == -1)
			{
				EWCGEffectType_TypeID = getTypeId(L, typeof(EWCGEffectType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGEffectType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGEffectType));
					EWCGEffectType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGEffectType_EnumRef) == 1)
			{
				return;
			}
			// 4 is the byte size of the int Pack writes at offset 0; the EWCGEffectType_TypeID tag
			// is what Get and Update check before touching those bytes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGEffectType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGEffectType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGEffectType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGEffectType_TypeID as it stands, without resolving it, so a userdata
		/// passes only once that id has been set, as PushEWCGEffectType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGEffectType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEffectType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEffectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGEffectType");
				}
				val = (EWCGEffectType)tmp_val;
			}
			else
			{
				val = (EWCGEffectType)objectCasters.GetCaster(typeof(EWCGEffectType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGEffectType userdata at index. Every Lua reference to
		/// that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGEffectType(RealStatePtr L, int index, EWCGEffectType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEffectType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEffectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGEffectType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the
		/// EWCGAITriggerType table, or a new 4-byte userdata tagged EWCGAITriggerType_TypeID that
		/// is then cached.
		/// </summary>
		public void PushEWCGAITriggerType(RealStatePtr L, EWCGAITriggerType val)
		{
			bool is_first;
			if (EWCGAITriggerType_TypeID == -1)
			{
				EWCGAITriggerType_TypeID = getTypeId(L, typeof(EWCGAITriggerType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGAITriggerType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGAITriggerType));
					EWCGAITriggerType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGAITriggerType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGAITriggerType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGAITriggerType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGAITriggerType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGAITriggerType chosen by the out parameter. A userdata must carry
		/// EWCGAITriggerType_TypeID and yields its packed int, and any other Lua value goes through
		/// the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGAITriggerType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAITriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAITriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGAITriggerType");
				}
				val = (EWCGAITriggerType)tmp_val;
			}
			else
			{
				// The caster returns an object that is unboxed to EWCGAITriggerType here, so a
				// null result throws at this cast instead of producing a default value.
				val = (EWCGAITriggerType)objectCasters.GetCaster(typeof(EWCGAITriggerType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGAITriggerType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGAITriggerType(RealStatePtr L, int index, EWCGAITriggerType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAITriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAITriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGAITriggerType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGAITriggerSpecialType_TypeID and
		/// EWCGAITriggerSpecialType_EnumRef from -1. After that, equal values always share one
		/// userdata, looked up by their integer value.
		/// </summary>
		public void PushEWCGAITriggerSpecialType(RealStatePtr L, EWCGAITriggerSpecialType val)
		{
			bool is_first;
			if (EWCGAITriggerSpecialType_TypeID == -1)
			{
				EWCGAITriggerSpecialType_TypeID = getTypeId(L, typeof(EWCGAITriggerSpecialType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGAITriggerSpecialType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGAITriggerSpecialType));
					EWCGAITriggerSpecialType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGAITriggerSpecialType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGAITriggerSpecialType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGAITriggerSpecialType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGAITriggerSpecialType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGAITriggerSpecialType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAITriggerSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAITriggerSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGAITriggerSpecialType");
				}
				// No range check is made: an unpacked 17 becomes (EWCGAITriggerSpecialType)17 even
				// when no named member has that value.
				val = (EWCGAITriggerSpecialType)tmp_val;
			}
			else
			{
				val = (EWCGAITriggerSpecialType)objectCasters.GetCaster(typeof(EWCGAITriggerSpecialType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGAITriggerSpecialType back into a userdata a Lua caller already holds;
		/// unlike the Push method it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGAITriggerSpecialType(RealStatePtr L, int index, EWCGAITriggerSpecialType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAITriggerSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAITriggerSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGAITriggerSpecialType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGDmgType value twice yields the identical userdata, because the
		/// second call finds it in the registry-held table behind EWCGDmgType_EnumRef.
		/// </summary>
		public void PushEWCGDmgType(RealStatePtr L, EWCGDmgType val)
		{
			bool is_first;
			// -1 means not yet resolved; after the first lookup this block is skipped on every
			// later push of EWCGDmgType.
			if (EWCGDmgType_TypeID == -1)
			{
				EWCGDmgType_TypeID = getTypeId(L, typeof(EWCGDmgType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGDmgType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGDmgType));
					EWCGDmgType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGDmgType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGDmgType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGDmgType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGDmgType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGDmgType_TypeID as it stands, without resolving it, so a userdata
		/// passes only once that id has been set, as PushEWCGDmgType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGDmgType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGDmgType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGDmgType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGDmgType");
				}
				val = (EWCGDmgType)tmp_val;
			}
			else
			{
				val = (EWCGDmgType)objectCasters.GetCaster(typeof(EWCGDmgType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGDmgType userdata at index. Every Lua reference to that
		/// userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGDmgType(RealStatePtr L, int index, EWCGDmgType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGDmgType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGDmgType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGDmgType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGRelationType as a 4-byte int userdata. If Pack fails, the method throws
		/// after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGRelationType(RealStatePtr L, EWCGRelationType val)
		{
			bool is_first;
			if (EWCGRelationType_TypeID == -1)
			{
				EWCGRelationType_TypeID = getTypeId(L, typeof(EWCGRelationType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGRelationType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGRelationType));
					// luaL_ref pops the top stack value and returns its registry handle. That
					// table is the cache read by xlua_tryget_cachedud and filled by xlua_rawseti
					// below.
					EWCGRelationType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGRelationType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGRelationType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGRelationType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGRelationType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGRelationType chosen by the out parameter. A userdata must carry
		/// EWCGRelationType_TypeID and yields its packed int, and any other Lua value goes through
		/// the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGRelationType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGRelationType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGRelationType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGRelationType");
				}
				val = (EWCGRelationType)tmp_val;
			}
			else
			{
				val = (EWCGRelationType)objectCasters.GetCaster(typeof(EWCGRelationType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGRelationType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGRelationType(RealStatePtr L, int index, EWCGRelationType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGRelationType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGRelationType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGRelationType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGMoveType integer value for as long as the
		/// cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGMoveType(RealStatePtr L, EWCGMoveType val)
		{
			// Receives getTypeId's is_first flag, which nothing in this method reads.
			bool is_first;
			if (EWCGMoveType_TypeID == -1)
			{
				EWCGMoveType_TypeID = getTypeId(L, typeof(EWCGMoveType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGMoveType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGMoveType));
					EWCGMoveType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGMoveType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGMoveType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGMoveType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGMoveType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGMoveType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGMoveType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGMoveType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGMoveType");
				}
				val = (EWCGMoveType)tmp_val;
			}
			else
			{
				val = (EWCGMoveType)objectCasters.GetCaster(typeof(EWCGMoveType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGMoveType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGMoveType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGMoveType(RealStatePtr L, int index, EWCGMoveType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGMoveType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGMoveType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGMoveType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the EWCGLayer
		/// table, or a new 4-byte userdata tagged EWCGLayer_TypeID that is then cached.
		/// </summary>
		public void PushEWCGLayer(RealStatePtr L, EWCGLayer val)
		{
			bool is_first;
			if (EWCGLayer_TypeID == -1)
			{
				EWCGLayer_TypeID = getTypeId(L, typeof(EWCGLayer), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGLayer_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGLayer));
					EWCGLayer_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGLayer_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGLayer_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGLayer ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGLayer_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGLayer_TypeID as it stands, without resolving it, so a userdata
		/// passes only once that id has been set, as PushEWCGLayer does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGLayer val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The id is checked before the buffer is read, so a userdata of another type is
				// never unpacked as EWCGLayer.
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGLayer_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGLayer");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGLayer");
				}
				val = (EWCGLayer)tmp_val;
			}
			else
			{
				val = (EWCGLayer)objectCasters.GetCaster(typeof(EWCGLayer))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGLayer userdata at index. Every Lua reference to that
		/// userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGLayer(RealStatePtr L, int index, EWCGLayer val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGLayer_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGLayer");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGLayer ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGDefenseType_TypeID and EWCGDefenseType_EnumRef from -1.
		/// After that, equal EWCGDefenseType values always share one userdata, looked up by their
		/// integer value.
		/// </summary>
		public void PushEWCGDefenseType(RealStatePtr L, EWCGDefenseType val)
		{
			bool is_first;
			if (EWCGDefenseType_TypeID == -1)
			{
				EWCGDefenseType_TypeID = getTypeId(L, typeof(EWCGDefenseType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGDefenseType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGDefenseType));
					EWCGDefenseType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGDefenseType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGDefenseType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGDefenseType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGDefenseType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGDefenseType chosen by the out parameter. A userdata must carry
		/// EWCGDefenseType_TypeID and yields its packed int, and any other Lua value goes through
		/// the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGDefenseType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGDefenseType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGDefenseType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGDefenseType");
				}
				val = (EWCGDefenseType)tmp_val;
			}
			else
			{
				val = (EWCGDefenseType)objectCasters.GetCaster(typeof(EWCGDefenseType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGDefenseType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGDefenseType(RealStatePtr L, int index, EWCGDefenseType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGDefenseType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGDefenseType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGDefenseType ,value=" + val);
				}
			}
			else
			{
				// Numbers, strings and tables cannot be rewritten in place; the message names the
				// Lua type found at index.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGAttackType value twice yields the identical userdata, because the
		/// second call finds it in the registry-held table behind EWCGAttackType_EnumRef.
		/// </summary>
		public void PushEWCGAttackType(RealStatePtr L, EWCGAttackType val)
		{
			bool is_first;
			if (EWCGAttackType_TypeID == -1)
			{
				EWCGAttackType_TypeID = getTypeId(L, typeof(EWCGAttackType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGAttackType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGAttackType));
					EWCGAttackType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGAttackType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGAttackType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGAttackType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGAttackType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores the copy under key (int)val, key 8 for value 8, so the next push of 8 is
			// served by the lookup above.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGAttackType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAttackType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAttackType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGAttackType");
				}
				val = (EWCGAttackType)tmp_val;
			}
			else
			{
				val = (EWCGAttackType)objectCasters.GetCaster(typeof(EWCGAttackType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGAttackType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGAttackType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGAttackType(RealStatePtr L, int index, EWCGAttackType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGAttackType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGAttackType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGAttackType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGCampPropertyType as a 4-byte int userdata. If Pack fails, the method throws
		/// after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGCampPropertyType(RealStatePtr L, EWCGCampPropertyType val)
		{
			bool is_first;
			if (EWCGCampPropertyType_TypeID == -1)
			{
				EWCGCampPropertyType_TypeID = getTypeId(L, typeof(EWCGCampPropertyType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGCampPropertyType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGCampPropertyType));
					EWCGCampPropertyType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGCampPropertyType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGCampPropertyType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGCampPropertyType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGCampPropertyType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Drops the cache table, leaving only the new userdata as the method's result.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGCampPropertyType_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGCampPropertyType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGCampPropertyType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGCampPropertyType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGCampPropertyType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGCampPropertyType");
				}
				val = (EWCGCampPropertyType)tmp_val;
			}
			else
			{
				val = (EWCGCampPropertyType)objectCasters.GetCaster(typeof(EWCGCampPropertyType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGCampPropertyType userdata at index. Every Lua
		/// reference to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGCampPropertyType(RealStatePtr L, int index, EWCGCampPropertyType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGCampPropertyType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGCampPropertyType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGCampPropertyType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGResouceType integer value for as long as
		/// the cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGResouceType(RealStatePtr L, EWCGResouceType val)
		{
			bool is_first;
			if (EWCGResouceType_TypeID == -1)
			{
				EWCGResouceType_TypeID = getTypeId(L, typeof(EWCGResouceType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGResouceType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGResouceType));
					EWCGResouceType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The lookup is keyed by integer value: for value 0, a hit pushes the userdata stored
			// under key 0, so the early return still leaves one new value on the stack.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGResouceType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGResouceType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGResouceType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGResouceType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGResouceType chosen by the out parameter. A userdata must carry
		/// EWCGResouceType_TypeID and yields its packed int, and any other Lua value goes through
		/// the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGResouceType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGResouceType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGResouceType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGResouceType");
				}
				val = (EWCGResouceType)tmp_val;
			}
			else
			{
				val = (EWCGResouceType)objectCasters.GetCaster(typeof(EWCGResouceType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGResouceType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGResouceType(RealStatePtr L, int index, EWCGResouceType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGResouceType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGResouceType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGResouceType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the
		/// EWCGEffectVariableType table, or a new 4-byte userdata tagged with its type id that is
		/// then cached.
		/// </summary>
		public void PushEWCGEffectVariableType(RealStatePtr L, EWCGEffectVariableType val)
		{
			bool is_first;
			if (EWCGEffectVariableType_TypeID == -1)
			{
				EWCGEffectVariableType_TypeID = getTypeId(L, typeof(EWCGEffectVariableType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGEffectVariableType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGEffectVariableType));
					EWCGEffectVariableType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGEffectVariableType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGEffectVariableType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGEffectVariableType ,value=" + val);
			}
			// The stack is [ud] here. getref gives [ud, cache], pushvalue(-2) gives [ud, cache,
			// ud], rawseti stores the copy and pops it, and the final pop leaves [ud].
			LuaAPI.lua_getref(L, EWCGEffectVariableType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGEffectVariableType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEffectVariableType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEffectVariableType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGEffectVariableType");
				}
				val = (EWCGEffectVariableType)tmp_val;
			}
			else
			{
				val = (EWCGEffectVariableType)objectCasters.GetCaster(typeof(EWCGEffectVariableType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGEffectVariableType back into a userdata a Lua caller already holds; unlike
		/// the Push method it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGEffectVariableType(RealStatePtr L, int index, EWCGEffectVariableType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEffectVariableType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEffectVariableType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGEffectVariableType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGCampResouceType_TypeID and EWCGCampResouceType_EnumRef from
		/// -1. After that, equal values always share one userdata, looked up by their integer
		/// value.
		/// </summary>
		public void PushEWCGCampResouceType(RealStatePtr L, EWCGCampResouceType val)
		{
			bool is_first;
			if (EWCGCampResouceType_TypeID == -1)
			{
				EWCGCampResouceType_TypeID = getTypeId(L, typeof(EWCGCampResouceType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGCampResouceType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGCampResouceType));
					EWCGCampResouceType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGCampResouceType_EnumRef) == 1)
			{
				return;
			}
			// 4 is the byte size of the int Pack writes at offset 0; the
			// EWCGCampResouceType_TypeID tag is what Get and Update check before touching those
			// bytes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGCampResouceType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGCampResouceType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGCampResouceType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGCampResouceType_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGCampResouceType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGCampResouceType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGCampResouceType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGCampResouceType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGCampResouceType");
				}
				val = (EWCGCampResouceType)tmp_val;
			}
			else
			{
				val = (EWCGCampResouceType)objectCasters.GetCaster(typeof(EWCGCampResouceType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGCampResouceType userdata at index. Every Lua reference
		/// to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGCampResouceType(RealStatePtr L, int index, EWCGCampResouceType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGCampResouceType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGCampResouceType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGCampResouceType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGPosState value twice yields the identical userdata, because the
		/// second call finds it in the registry-held table behind EWCGPosState_EnumRef.
		/// </summary>
		public void PushEWCGPosState(RealStatePtr L, EWCGPosState val)
		{
			bool is_first;
			if (EWCGPosState_TypeID == -1)
			{
				EWCGPosState_TypeID = getTypeId(L, typeof(EWCGPosState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGPosState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGPosState));
					EWCGPosState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGPosState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGPosState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGPosState ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGPosState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGPosState chosen by the out parameter. A userdata must carry
		/// EWCGPosState_TypeID and yields its packed int, and any other Lua value goes through the
		/// registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGPosState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPosState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPosState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGPosState");
				}
				val = (EWCGPosState)tmp_val;
			}
			else
			{
				// The caster returns an object that is unboxed to EWCGPosState here, so a null
				// result throws at this cast instead of producing a default value.
				val = (EWCGPosState)objectCasters.GetCaster(typeof(EWCGPosState))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGPosState_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGPosState(RealStatePtr L, int index, EWCGPosState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPosState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPosState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGPosState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGActorOpState as a 4-byte int userdata. If Pack fails, the method throws
		/// after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGActorOpState(RealStatePtr L, EWCGActorOpState val)
		{
			bool is_first;
			if (EWCGActorOpState_TypeID == -1)
			{
				EWCGActorOpState_TypeID = getTypeId(L, typeof(EWCGActorOpState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGActorOpState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGActorOpState));
					EWCGActorOpState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGActorOpState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGActorOpState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGActorOpState ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGActorOpState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGActorOpState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorOpState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorOpState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGActorOpState");
				}
				// No range check is made: an unpacked -1 becomes (EWCGActorOpState)(-1) even when
				// no named member has that value.
				val = (EWCGActorOpState)tmp_val;
			}
			else
			{
				val = (EWCGActorOpState)objectCasters.GetCaster(typeof(EWCGActorOpState))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGActorOpState back into a userdata a Lua caller already holds; unlike
		/// PushEWCGActorOpState it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGActorOpState(RealStatePtr L, int index, EWCGActorOpState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorOpState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorOpState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGActorOpState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGControlState integer value for as long as
		/// the cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGControlState(RealStatePtr L, EWCGControlState val)
		{
			bool is_first;
			// -1 means not yet resolved; after the first lookup this block is skipped on every
			// later push of EWCGControlState.
			if (EWCGControlState_TypeID == -1)
			{
				EWCGControlState_TypeID = getTypeId(L, typeof(EWCGControlState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGControlState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGControlState));
					EWCGControlState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGControlState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGControlState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGControlState ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGControlState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGControlState_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGControlState does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGControlState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGControlState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGControlState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGControlState");
				}
				val = (EWCGControlState)tmp_val;
			}
			else
			{
				val = (EWCGControlState)objectCasters.GetCaster(typeof(EWCGControlState))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGControlState userdata at index. Every Lua reference to
		/// that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGControlState(RealStatePtr L, int index, EWCGControlState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGControlState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGControlState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGControlState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the
		/// EWCGEffectRangeType table, or a new 4-byte userdata tagged EWCGEffectRangeType_TypeID
		/// that is then cached.
		/// </summary>
		public void PushEWCGEffectRangeType(RealStatePtr L, EWCGEffectRangeType val)
		{
			bool is_first;
			if (EWCGEffectRangeType_TypeID == -1)
			{
				EWCGEffectRangeType_TypeID = getTypeId(L, typeof(EWCGEffectRangeType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGEffectRangeType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGEffectRangeType));
					// luaL_ref pops the top stack value and returns its registry handle. That
					// table is the cache read by xlua_tryget_cachedud and filled by xlua_rawseti
					// below.
					EWCGEffectRangeType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGEffectRangeType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGEffectRangeType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGEffectRangeType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGEffectRangeType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGEffectRangeType chosen by the out parameter. A userdata must carry
		/// EWCGEffectRangeType_TypeID and yields its packed int, and any other Lua value goes
		/// through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGEffectRangeType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEffectRangeType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEffectRangeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGEffectRangeType");
				}
				val = (EWCGEffectRangeType)tmp_val;
			}
			else
			{
				val = (EWCGEffectRangeType)objectCasters.GetCaster(typeof(EWCGEffectRangeType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGEffectRangeType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGEffectRangeType(RealStatePtr L, int index, EWCGEffectRangeType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEffectRangeType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEffectRangeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGEffectRangeType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGEffectRangeSelectPos_TypeID and
		/// EWCGEffectRangeSelectPos_EnumRef from -1. After that, equal values always share one
		/// userdata, looked up by their integer value.
		/// </summary>
		public void PushEWCGEffectRangeSelectPos(RealStatePtr L, EWCGEffectRangeSelectPos val)
		{
			// Receives getTypeId's is_first flag, which nothing in this method reads.
			bool is_first;
			if (EWCGEffectRangeSelectPos_TypeID == -1)
			{
				EWCGEffectRangeSelectPos_TypeID = getTypeId(L, typeof(EWCGEffectRangeSelectPos), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGEffectRangeSelectPos_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGEffectRangeSelectPos));
					EWCGEffectRangeSelectPos_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGEffectRangeSelectPos_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGEffectRangeSelectPos_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGEffectRangeSelectPos ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGEffectRangeSelectPos_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGEffectRangeSelectPos val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEffectRangeSelectPos_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEffectRangeSelectPos");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGEffectRangeSelectPos");
				}
				val = (EWCGEffectRangeSelectPos)tmp_val;
			}
			else
			{
				val = (EWCGEffectRangeSelectPos)objectCasters.GetCaster(typeof(EWCGEffectRangeSelectPos))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGEffectRangeSelectPos back into a userdata a Lua caller already holds;
		/// unlike the Push method it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGEffectRangeSelectPos(RealStatePtr L, int index, EWCGEffectRangeSelectPos val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEffectRangeSelectPos_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEffectRangeSelectPos");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGEffectRangeSelectPos ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGEffectSpecialType value twice yields the identical userdata,
		/// because the second call finds it in the registry-held table behind
		/// EWCGEffectSpecialType_EnumRef.
		/// </summary>
		public void PushEWCGEffectSpecialType(RealStatePtr L, EWCGEffectSpecialType val)
		{
			bool is_first;
			if (EWCGEffectSpecialType_TypeID == -1)
			{
				EWCGEffectSpecialType_TypeID = getTypeId(L, typeof(EWCGEffectSpecialType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGEffectSpecialType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGEffectSpecialType));
					EWCGEffectSpecialType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGEffectSpecialType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGEffectSpecialType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGEffectSpecialType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGEffectSpecialType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGEffectSpecialType_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGEffectSpecialType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGEffectSpecialType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The id is checked before the buffer is read, so a userdata of another type is
				// never unpacked as EWCGEffectSpecialType.
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEffectSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEffectSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGEffectSpecialType");
				}
				val = (EWCGEffectSpecialType)tmp_val;
			}
			else
			{
				val = (EWCGEffectSpecialType)objectCasters.GetCaster(typeof(EWCGEffectSpecialType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGEffectSpecialType userdata at index. Every Lua
		/// reference to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGEffectSpecialType(RealStatePtr L, int index, EWCGEffectSpecialType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEffectSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEffectSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGEffectSpecialType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGPosEffectType as a 4-byte int userdata. If Pack fails, the method throws
		/// after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGPosEffectType(RealStatePtr L, EWCGPosEffectType val)
		{
			bool is_first;
			if (EWCGPosEffectType_TypeID == -1)
			{
				EWCGPosEffectType_TypeID = getTypeId(L, typeof(EWCGPosEffectType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGPosEffectType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGPosEffectType));
					EWCGPosEffectType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGPosEffectType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGPosEffectType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGPosEffectType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGPosEffectType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGPosEffectType chosen by the out parameter. A userdata must carry
		/// EWCGPosEffectType_TypeID and yields its packed int, and any other Lua value goes through
		/// the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGPosEffectType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPosEffectType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPosEffectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGPosEffectType");
				}
				val = (EWCGPosEffectType)tmp_val;
			}
			else
			{
				val = (EWCGPosEffectType)objectCasters.GetCaster(typeof(EWCGPosEffectType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGPosEffectType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGPosEffectType(RealStatePtr L, int index, EWCGPosEffectType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPosEffectType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPosEffectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGPosEffectType ,value=" + val);
				}
			}
			else
			{
				// Numbers, strings and tables cannot be rewritten in place; the message names the
				// Lua type found at index.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGPosEffectSpecialType integer value for as
		/// long as the cache table is held, and serves every later push of that value from the
		/// table.
		/// </summary>
		public void PushEWCGPosEffectSpecialType(RealStatePtr L, EWCGPosEffectSpecialType val)
		{
			bool is_first;
			if (EWCGPosEffectSpecialType_TypeID == -1)
			{
				EWCGPosEffectSpecialType_TypeID = getTypeId(L, typeof(EWCGPosEffectSpecialType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGPosEffectSpecialType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGPosEffectSpecialType));
					EWCGPosEffectSpecialType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGPosEffectSpecialType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGPosEffectSpecialType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGPosEffectSpecialType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGPosEffectSpecialType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores the copy under key (int)val, key 12 for value 12, so the next push of 12 is
			// served by the lookup above.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGPosEffectSpecialType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPosEffectSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPosEffectSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGPosEffectSpecialType");
				}
				val = (EWCGPosEffectSpecialType)tmp_val;
			}
			else
			{
				val = (EWCGPosEffectSpecialType)objectCasters.GetCaster(typeof(EWCGPosEffectSpecialType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGPosEffectSpecialType back into a userdata a Lua caller already holds;
		/// unlike the Push method it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGPosEffectSpecialType(RealStatePtr L, int index, EWCGPosEffectSpecialType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPosEffectSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPosEffectSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGPosEffectSpecialType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the
		/// EWCGCompareResult table, or a new 4-byte userdata tagged EWCGCompareResult_TypeID that
		/// is then cached.
		/// </summary>
		public void PushEWCGCompareResult(RealStatePtr L, EWCGCompareResult val)
		{
			bool is_first;
			if (EWCGCompareResult_TypeID == -1)
			{
				EWCGCompareResult_TypeID = getTypeId(L, typeof(EWCGCompareResult), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGCompareResult_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGCompareResult));
					EWCGCompareResult_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGCompareResult_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGCompareResult_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGCompareResult ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGCompareResult_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Drops the cache table, leaving only the new userdata as the method's result.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGCompareResult_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGCompareResult does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGCompareResult val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGCompareResult_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGCompareResult");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGCompareResult");
				}
				val = (EWCGCompareResult)tmp_val;
			}
			else
			{
				val = (EWCGCompareResult)objectCasters.GetCaster(typeof(EWCGCompareResult))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGCompareResult userdata at index. Every Lua reference
		/// to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGCompareResult(RealStatePtr L, int index, EWCGCompareResult val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGCompareResult_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGCompareResult");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGCompareResult ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGBothConditionType_TypeID and EWCGBothConditionType_EnumRef
		/// from -1. After that, equal values always share one userdata, looked up by their integer
		/// value.
		/// </summary>
		public void PushEWCGBothConditionType(RealStatePtr L, EWCGBothConditionType val)
		{
			bool is_first;
			if (EWCGBothConditionType_TypeID == -1)
			{
				EWCGBothConditionType_TypeID = getTypeId(L, typeof(EWCGBothConditionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGBothConditionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGBothConditionType));
					EWCGBothConditionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The lookup is keyed by integer value: for value 5, a hit pushes the userdata stored
			// under key 5, so the early return still leaves one new value on the stack.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGBothConditionType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGBothConditionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGBothConditionType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGBothConditionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGBothConditionType chosen by the out parameter. A userdata must carry
		/// EWCGBothConditionType_TypeID and yields its packed int, and any other Lua value goes
		/// through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGBothConditionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBothConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBothConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGBothConditionType");
				}
				val = (EWCGBothConditionType)tmp_val;
			}
			else
			{
				val = (EWCGBothConditionType)objectCasters.GetCaster(typeof(EWCGBothConditionType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGBothConditionType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGBothConditionType(RealStatePtr L, int index, EWCGBothConditionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBothConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBothConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGBothConditionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGActorSpecialType value twice yields the identical userdata, because
		/// the second call finds it in the registry-held table behind EWCGActorSpecialType_EnumRef.
		/// </summary>
		public void PushEWCGActorSpecialType(RealStatePtr L, EWCGActorSpecialType val)
		{
			bool is_first;
			if (EWCGActorSpecialType_TypeID == -1)
			{
				EWCGActorSpecialType_TypeID = getTypeId(L, typeof(EWCGActorSpecialType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGActorSpecialType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGActorSpecialType));
					EWCGActorSpecialType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGActorSpecialType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGActorSpecialType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGActorSpecialType ,value=" + val);
			}
			// The stack is [ud] here. getref gives [ud, cache], pushvalue(-2) gives [ud, cache,
			// ud], rawseti stores the copy and pops it, and the final pop leaves [ud].
			LuaAPI.lua_getref(L, EWCGActorSpecialType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGActorSpecialType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGActorSpecialType");
				}
				val = (EWCGActorSpecialType)tmp_val;
			}
			else
			{
				val = (EWCGActorSpecialType)objectCasters.GetCaster(typeof(EWCGActorSpecialType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGActorSpecialType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGActorSpecialType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGActorSpecialType(RealStatePtr L, int index, EWCGActorSpecialType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGActorSpecialType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGMiniMapIconType as a 4-byte int userdata. If Pack fails, the method throws
		/// after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGMiniMapIconType(RealStatePtr L, EWCGMiniMapIconType val)
		{
			bool is_first;
			if (EWCGMiniMapIconType_TypeID == -1)
			{
				EWCGMiniMapIconType_TypeID = getTypeId(L, typeof(EWCGMiniMapIconType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGMiniMapIconType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGMiniMapIconType));
					EWCGMiniMapIconType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGMiniMapIconType_EnumRef) == 1)
			{
				return;
			}
			// 4 is the byte size of the int Pack writes at offset 0; the
			// EWCGMiniMapIconType_TypeID tag is what Get and Update check before touching those
			// bytes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGMiniMapIconType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGMiniMapIconType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGMiniMapIconType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGMiniMapIconType_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGMiniMapIconType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGMiniMapIconType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGMiniMapIconType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGMiniMapIconType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGMiniMapIconType");
				}
				val = (EWCGMiniMapIconType)tmp_val;
			}
			else
			{
				val = (EWCGMiniMapIconType)objectCasters.GetCaster(typeof(EWCGMiniMapIconType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGMiniMapIconType userdata at index. Every Lua reference
		/// to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGMiniMapIconType(RealStatePtr L, int index, EWCGMiniMapIconType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGMiniMapIconType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGMiniMapIconType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGMiniMapIconType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGQuality integer value for as long as the
		/// cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGQuality(RealStatePtr L, EWCGQuality val)
		{
			bool is_first;
			if (EWCGQuality_TypeID == -1)
			{
				EWCGQuality_TypeID = getTypeId(L, typeof(EWCGQuality), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGQuality_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGQuality));
					EWCGQuality_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGQuality_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGQuality_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGQuality ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGQuality_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGQuality chosen by the out parameter. A userdata must carry
		/// EWCGQuality_TypeID and yields its packed int, and any other Lua value goes through the
		/// registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGQuality val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGQuality_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGQuality");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGQuality");
				}
				val = (EWCGQuality)tmp_val;
			}
			else
			{
				// The caster returns an object that is unboxed to EWCGQuality here, so a null
				// result throws at this cast instead of producing a default value.
				val = (EWCGQuality)objectCasters.GetCaster(typeof(EWCGQuality))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGQuality_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGQuality(RealStatePtr L, int index, EWCGQuality val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGQuality_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGQuality");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGQuality ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the
		/// EWCGActorUnitType table, or a new 4-byte userdata tagged EWCGActorUnitType_TypeID that
		/// is then cached.
		/// </summary>
		public void PushEWCGActorUnitType(RealStatePtr L, EWCGActorUnitType val)
		{
			bool is_first;
			if (EWCGActorUnitType_TypeID == -1)
			{
				EWCGActorUnitType_TypeID = getTypeId(L, typeof(EWCGActorUnitType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGActorUnitType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGActorUnitType));
					EWCGActorUnitType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGActorUnitType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGActorUnitType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGActorUnitType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGActorUnitType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGActorUnitType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorUnitType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorUnitType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGActorUnitType");
				}
				// No range check is made: an unpacked 30 becomes (EWCGActorUnitType)30 even when
				// no named member has that value.
				val = (EWCGActorUnitType)tmp_val;
			}
			else
			{
				val = (EWCGActorUnitType)objectCasters.GetCaster(typeof(EWCGActorUnitType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGActorUnitType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGActorUnitType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGActorUnitType(RealStatePtr L, int index, EWCGActorUnitType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorUnitType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorUnitType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGActorUnitType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGCurrency_TypeID and EWCGCurrency_EnumRef from -1. After
		/// that, equal EWCGCurrency values always share one userdata, looked up by their integer
		/// value.
		/// </summary>
		public void PushEWCGCurrency(RealStatePtr L, EWCGCurrency val)
		{
			bool is_first;
			// -1 means not yet resolved; after the first lookup this block is skipped on every
			// later push of EWCGCurrency.
			if (EWCGCurrency_TypeID == -1)
			{
				EWCGCurrency_TypeID = getTypeId(L, typeof(EWCGCurrency), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGCurrency_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGCurrency));
					EWCGCurrency_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGCurrency_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGCurrency_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGCurrency ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGCurrency_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGCurrency_TypeID as it stands, without resolving it, so a userdata
		/// passes only once that id has been set, as PushEWCGCurrency does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGCurrency val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGCurrency_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGCurrency");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGCurrency");
				}
				val = (EWCGCurrency)tmp_val;
			}
			else
			{
				val = (EWCGCurrency)objectCasters.GetCaster(typeof(EWCGCurrency))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGCurrency userdata at index. Every Lua reference to
		/// that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGCurrency(RealStatePtr L, int index, EWCGCurrency val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGCurrency_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGCurrency");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGCurrency ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGHandleType value twice yields the identical userdata, because the
		/// second call finds it in the registry-held table behind EWCGHandleType_EnumRef.
		/// </summary>
		public void PushEWCGHandleType(RealStatePtr L, EWCGHandleType val)
		{
			bool is_first;
			if (EWCGHandleType_TypeID == -1)
			{
				EWCGHandleType_TypeID = getTypeId(L, typeof(EWCGHandleType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGHandleType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGHandleType));
					// luaL_ref pops the top stack value and returns its registry handle. That
					// table is the cache read by xlua_tryget_cachedud and filled by xlua_rawseti
					// below.
					EWCGHandleType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGHandleType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGHandleType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGHandleType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGHandleType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGHandleType chosen by the out parameter. A userdata must carry
		/// EWCGHandleType_TypeID and yields its packed int, and any other Lua value goes through
		/// the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGHandleType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGHandleType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGHandleType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGHandleType");
				}
				val = (EWCGHandleType)tmp_val;
			}
			else
			{
				val = (EWCGHandleType)objectCasters.GetCaster(typeof(EWCGHandleType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGHandleType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGHandleType(RealStatePtr L, int index, EWCGHandleType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGHandleType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGHandleType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGHandleType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGPopulationStepType as a 4-byte int userdata. If Pack fails, the method
		/// throws after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGPopulationStepType(RealStatePtr L, EWCGPopulationStepType val)
		{
			// Receives getTypeId's is_first flag, which nothing in this method reads.
			bool is_first;
			if (EWCGPopulationStepType_TypeID == -1)
			{
				EWCGPopulationStepType_TypeID = getTypeId(L, typeof(EWCGPopulationStepType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGPopulationStepType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGPopulationStepType));
					EWCGPopulationStepType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGPopulationStepType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGPopulationStepType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGPopulationStepType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGPopulationStepType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGPopulationStepType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPopulationStepType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPopulationStepType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGPopulationStepType");
				}
				val = (EWCGPopulationStepType)tmp_val;
			}
			else
			{
				val = (EWCGPopulationStepType)objectCasters.GetCaster(typeof(EWCGPopulationStepType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGPopulationStepType back into a userdata a Lua caller already holds; unlike
		/// the Push method it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGPopulationStepType(RealStatePtr L, int index, EWCGPopulationStepType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPopulationStepType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPopulationStepType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGPopulationStepType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGBattleTagType integer value for as long as
		/// the cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGBattleTagType(RealStatePtr L, EWCGBattleTagType val)
		{
			bool is_first;
			if (EWCGBattleTagType_TypeID == -1)
			{
				EWCGBattleTagType_TypeID = getTypeId(L, typeof(EWCGBattleTagType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGBattleTagType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGBattleTagType));
					EWCGBattleTagType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGBattleTagType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGBattleTagType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGBattleTagType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGBattleTagType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGBattleTagType_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGBattleTagType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGBattleTagType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The id is checked before the buffer is read, so a userdata of another type is
				// never unpacked as EWCGBattleTagType.
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBattleTagType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBattleTagType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGBattleTagType");
				}
				val = (EWCGBattleTagType)tmp_val;
			}
			else
			{
				val = (EWCGBattleTagType)objectCasters.GetCaster(typeof(EWCGBattleTagType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGBattleTagType userdata at index. Every Lua reference
		/// to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGBattleTagType(RealStatePtr L, int index, EWCGBattleTagType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBattleTagType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBattleTagType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGBattleTagType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the EWCGBulletType
		/// table, or a new 4-byte userdata tagged EWCGBulletType_TypeID that is then cached.
		/// </summary>
		public void PushEWCGBulletType(RealStatePtr L, EWCGBulletType val)
		{
			bool is_first;
			if (EWCGBulletType_TypeID == -1)
			{
				EWCGBulletType_TypeID = getTypeId(L, typeof(EWCGBulletType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGBulletType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGBulletType));
					EWCGBulletType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGBulletType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGBulletType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGBulletType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGBulletType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGBulletType chosen by the out parameter. A userdata must carry
		/// EWCGBulletType_TypeID and yields its packed int, and any other Lua value goes through
		/// the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGBulletType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBulletType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBulletType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGBulletType");
				}
				val = (EWCGBulletType)tmp_val;
			}
			else
			{
				val = (EWCGBulletType)objectCasters.GetCaster(typeof(EWCGBulletType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGBulletType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGBulletType(RealStatePtr L, int index, EWCGBulletType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBulletType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBulletType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGBulletType ,value=" + val);
				}
			}
			else
			{
				// Numbers, strings and tables cannot be rewritten in place; the message names the
				// Lua type found at index.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGBuffType_TypeID and EWCGBuffType_EnumRef from -1. After
		/// that, equal EWCGBuffType values always share one userdata, looked up by their integer
		/// value.
		/// </summary>
		public void PushEWCGBuffType(RealStatePtr L, EWCGBuffType val)
		{
			bool is_first;
			if (EWCGBuffType_TypeID == -1)
			{
				EWCGBuffType_TypeID = getTypeId(L, typeof(EWCGBuffType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGBuffType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGBuffType));
					EWCGBuffType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGBuffType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGBuffType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGBuffType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGBuffType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores the copy under key (int)val, key 14 for value 14, so the next push of 14 is
			// served by the lookup above.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGBuffType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBuffType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBuffType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGBuffType");
				}
				val = (EWCGBuffType)tmp_val;
			}
			else
			{
				val = (EWCGBuffType)objectCasters.GetCaster(typeof(EWCGBuffType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGBuffType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGBuffType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGBuffType(RealStatePtr L, int index, EWCGBuffType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBuffType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBuffType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGBuffType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGOperationBattleTagType value twice yields the identical userdata,
		/// because the second call finds it in the registry-held table behind its _EnumRef handle.
		/// </summary>
		public void PushEWCGOperationBattleTagType(RealStatePtr L, EWCGOperationBattleTagType val)
		{
			bool is_first;
			if (EWCGOperationBattleTagType_TypeID == -1)
			{
				EWCGOperationBattleTagType_TypeID = getTypeId(L, typeof(EWCGOperationBattleTagType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGOperationBattleTagType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGOperationBattleTagType));
					EWCGOperationBattleTagType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGOperationBattleTagType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGOperationBattleTagType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGOperationBattleTagType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGOperationBattleTagType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Drops the cache table, leaving only the new userdata as the method's result.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGOperationBattleTagType_TypeID as it stands, without resolving it,
		/// so a userdata passes only once that id has been set, as the matching Push method does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGOperationBattleTagType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGOperationBattleTagType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGOperationBattleTagType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGOperationBattleTagType");
				}
				val = (EWCGOperationBattleTagType)tmp_val;
			}
			else
			{
				val = (EWCGOperationBattleTagType)objectCasters.GetCaster(typeof(EWCGOperationBattleTagType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGOperationBattleTagType userdata at index. Every Lua
		/// reference to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGOperationBattleTagType(RealStatePtr L, int index, EWCGOperationBattleTagType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGOperationBattleTagType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGOperationBattleTagType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGOperationBattleTagType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGActorChgType as a 4-byte int userdata. If Pack fails, the method throws
		/// after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGActorChgType(RealStatePtr L, EWCGActorChgType val)
		{
			bool is_first;
			if (EWCGActorChgType_TypeID == -1)
			{
				EWCGActorChgType_TypeID = getTypeId(L, typeof(EWCGActorChgType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGActorChgType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGActorChgType));
					EWCGActorChgType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The lookup is keyed by integer value: for value 9, a hit pushes the userdata stored
			// under key 9, so the early return still leaves one new value on the stack.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGActorChgType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGActorChgType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGActorChgType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGActorChgType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGActorChgType chosen by the out parameter. A userdata must carry
		/// EWCGActorChgType_TypeID and yields its packed int, and any other Lua value goes through
		/// the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGActorChgType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorChgType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorChgType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGActorChgType");
				}
				val = (EWCGActorChgType)tmp_val;
			}
			else
			{
				val = (EWCGActorChgType)objectCasters.GetCaster(typeof(EWCGActorChgType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGActorChgType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGActorChgType(RealStatePtr L, int index, EWCGActorChgType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorChgType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorChgType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGActorChgType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGModelType integer value for as long as the
		/// cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGModelType(RealStatePtr L, EWCGModelType val)
		{
			bool is_first;
			if (EWCGModelType_TypeID == -1)
			{
				EWCGModelType_TypeID = getTypeId(L, typeof(EWCGModelType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGModelType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGModelType));
					EWCGModelType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGModelType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGModelType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGModelType ,value=" + val);
			}
			// The stack is [ud] here. getref gives [ud, cache], pushvalue(-2) gives [ud, cache,
			// ud], rawseti stores the copy and pops it, and the final pop leaves [ud].
			LuaAPI.lua_getref(L, EWCGModelType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGModelType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGModelType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGModelType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGModelType");
				}
				val = (EWCGModelType)tmp_val;
			}
			else
			{
				val = (EWCGModelType)objectCasters.GetCaster(typeof(EWCGModelType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGModelType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGModelType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGModelType(RealStatePtr L, int index, EWCGModelType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGModelType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGModelType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGModelType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the EWCGHeroState
		/// table, or a new 4-byte userdata tagged EWCGHeroState_TypeID that is then cached.
		/// </summary>
		public void PushEWCGHeroState(RealStatePtr L, EWCGHeroState val)
		{
			bool is_first;
			if (EWCGHeroState_TypeID == -1)
			{
				EWCGHeroState_TypeID = getTypeId(L, typeof(EWCGHeroState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGHeroState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGHeroState));
					EWCGHeroState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGHeroState_EnumRef) == 1)
			{
				return;
			}
			// 4 is the byte size of the int Pack writes at offset 0; the EWCGHeroState_TypeID tag
			// is what Get and Update check before touching those bytes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGHeroState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGHeroState ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGHeroState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGHeroState_TypeID as it stands, without resolving it, so a userdata
		/// passes only once that id has been set, as PushEWCGHeroState does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGHeroState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGHeroState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGHeroState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGHeroState");
				}
				val = (EWCGHeroState)tmp_val;
			}
			else
			{
				val = (EWCGHeroState)objectCasters.GetCaster(typeof(EWCGHeroState))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGHeroState userdata at index. Every Lua reference to
		/// that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGHeroState(RealStatePtr L, int index, EWCGHeroState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGHeroState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGHeroState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGHeroState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGPingState_TypeID and EWCGPingState_EnumRef from -1. After
		/// that, equal EWCGPingState values always share one userdata, looked up by their integer
		/// value.
		/// </summary>
		public void PushEWCGPingState(RealStatePtr L, EWCGPingState val)
		{
			bool is_first;
			if (EWCGPingState_TypeID == -1)
			{
				EWCGPingState_TypeID = getTypeId(L, typeof(EWCGPingState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGPingState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGPingState));
					EWCGPingState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGPingState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGPingState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGPingState ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGPingState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGPingState chosen by the out parameter. A userdata must carry
		/// EWCGPingState_TypeID and yields its packed int, and any other Lua value goes through the
		/// registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGPingState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPingState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPingState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGPingState");
				}
				val = (EWCGPingState)tmp_val;
			}
			else
			{
				// The caster returns an object that is unboxed to EWCGPingState here, so a null
				// result throws at this cast instead of producing a default value.
				val = (EWCGPingState)objectCasters.GetCaster(typeof(EWCGPingState))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGPingState_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGPingState(RealStatePtr L, int index, EWCGPingState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPingState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPingState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGPingState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGEventType value twice yields the identical userdata, because the
		/// second call finds it in the registry-held table behind EWCGEventType_EnumRef.
		/// </summary>
		public void PushEWCGEventType(RealStatePtr L, EWCGEventType val)
		{
			bool is_first;
			if (EWCGEventType_TypeID == -1)
			{
				EWCGEventType_TypeID = getTypeId(L, typeof(EWCGEventType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGEventType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGEventType));
					EWCGEventType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGEventType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGEventType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGEventType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGEventType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGEventType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEventType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEventType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGEventType");
				}
				// No range check is made: an unpacked 250 becomes (EWCGEventType)250 even when no
				// named member has that value.
				val = (EWCGEventType)tmp_val;
			}
			else
			{
				val = (EWCGEventType)objectCasters.GetCaster(typeof(EWCGEventType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGEventType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGEventType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGEventType(RealStatePtr L, int index, EWCGEventType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGEventType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGEventType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGEventType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGOperationGridType as a 4-byte int userdata. If Pack fails, the method
		/// throws after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGOperationGridType(RealStatePtr L, EWCGOperationGridType val)
		{
			bool is_first;
			// -1 means not yet resolved; after the first lookup this block is skipped on every
			// later push of EWCGOperationGridType.
			if (EWCGOperationGridType_TypeID == -1)
			{
				EWCGOperationGridType_TypeID = getTypeId(L, typeof(EWCGOperationGridType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGOperationGridType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGOperationGridType));
					EWCGOperationGridType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGOperationGridType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGOperationGridType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGOperationGridType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGOperationGridType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGOperationGridType_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGOperationGridType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGOperationGridType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGOperationGridType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGOperationGridType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGOperationGridType");
				}
				val = (EWCGOperationGridType)tmp_val;
			}
			else
			{
				val = (EWCGOperationGridType)objectCasters.GetCaster(typeof(EWCGOperationGridType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGOperationGridType userdata at index. Every Lua
		/// reference to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGOperationGridType(RealStatePtr L, int index, EWCGOperationGridType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGOperationGridType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGOperationGridType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGOperationGridType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGResourceTipType integer value for as long
		/// as the cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGResourceTipType(RealStatePtr L, EWCGResourceTipType val)
		{
			bool is_first;
			if (EWCGResourceTipType_TypeID == -1)
			{
				EWCGResourceTipType_TypeID = getTypeId(L, typeof(EWCGResourceTipType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGResourceTipType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGResourceTipType));
					// luaL_ref pops the top stack value and returns its registry handle. That
					// table is the cache read by xlua_tryget_cachedud and filled by xlua_rawseti
					// below.
					EWCGResourceTipType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGResourceTipType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGResourceTipType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGResourceTipType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGResourceTipType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGResourceTipType chosen by the out parameter. A userdata must carry
		/// EWCGResourceTipType_TypeID and yields its packed int, and any other Lua value goes
		/// through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGResourceTipType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGResourceTipType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGResourceTipType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGResourceTipType");
				}
				val = (EWCGResourceTipType)tmp_val;
			}
			else
			{
				val = (EWCGResourceTipType)objectCasters.GetCaster(typeof(EWCGResourceTipType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGResourceTipType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGResourceTipType(RealStatePtr L, int index, EWCGResourceTipType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGResourceTipType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGResourceTipType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGResourceTipType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the
		/// EWCGCommandType table, or a new 4-byte userdata tagged EWCGCommandType_TypeID that is
		/// then cached.
		/// </summary>
		public void PushEWCGCommandType(RealStatePtr L, EWCGCommandType val)
		{
			// Receives getTypeId's is_first flag, which nothing in this method reads.
			bool is_first;
			if (EWCGCommandType_TypeID == -1)
			{
				EWCGCommandType_TypeID = getTypeId(L, typeof(EWCGCommandType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGCommandType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGCommandType));
					EWCGCommandType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGCommandType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGCommandType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGCommandType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGCommandType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGCommandType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGCommandType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGCommandType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGCommandType");
				}
				val = (EWCGCommandType)tmp_val;
			}
			else
			{
				val = (EWCGCommandType)objectCasters.GetCaster(typeof(EWCGCommandType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGCommandType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGCommandType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGCommandType(RealStatePtr L, int index, EWCGCommandType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGCommandType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGCommandType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGCommandType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGGUIBattleActorUIState_TypeID and
		/// EWCGGUIBattleActorUIState_EnumRef from -1. After that, equal values always share one
		/// userdata, looked up by their integer value.
		/// </summary>
		public void PushEWCGGUIBattleActorUIState(RealStatePtr L, EWCGGUIBattleActorUIState val)
		{
			bool is_first;
			if (EWCGGUIBattleActorUIState_TypeID == -1)
			{
				EWCGGUIBattleActorUIState_TypeID = getTypeId(L, typeof(EWCGGUIBattleActorUIState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGGUIBattleActorUIState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGGUIBattleActorUIState));
					EWCGGUIBattleActorUIState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGGUIBattleActorUIState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGGUIBattleActorUIState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGGUIBattleActorUIState ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGGUIBattleActorUIState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGGUIBattleActorUIState_TypeID as it stands, without resolving it, so
		/// a userdata passes only once that id has been set, as the matching Push method does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGGUIBattleActorUIState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The id is checked before the buffer is read, so a userdata of another type is
				// never unpacked as EWCGGUIBattleActorUIState.
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGGUIBattleActorUIState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGGUIBattleActorUIState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGGUIBattleActorUIState");
				}
				val = (EWCGGUIBattleActorUIState)tmp_val;
			}
			else
			{
				val = (EWCGGUIBattleActorUIState)objectCasters.GetCaster(typeof(EWCGGUIBattleActorUIState))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGGUIBattleActorUIState userdata at index. Every Lua
		/// reference to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGGUIBattleActorUIState(RealStatePtr L, int index, EWCGGUIBattleActorUIState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGGUIBattleActorUIState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGGUIBattleActorUIState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGGUIBattleActorUIState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGActorPanelPropertyType value twice yields the identical userdata,
		/// because the second call finds it in the registry-held table behind its _EnumRef handle.
		/// </summary>
		public void PushEWCGActorPanelPropertyType(RealStatePtr L, EWCGActorPanelPropertyType val)
		{
			bool is_first;
			if (EWCGActorPanelPropertyType_TypeID == -1)
			{
				EWCGActorPanelPropertyType_TypeID = getTypeId(L, typeof(EWCGActorPanelPropertyType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGActorPanelPropertyType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGActorPanelPropertyType));
					EWCGActorPanelPropertyType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGActorPanelPropertyType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGActorPanelPropertyType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGActorPanelPropertyType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGActorPanelPropertyType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGActorPanelPropertyType chosen by the out parameter. A userdata must
		/// carry the matching type id and yields its packed int, and any other Lua value goes
		/// through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGActorPanelPropertyType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorPanelPropertyType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorPanelPropertyType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGActorPanelPropertyType");
				}
				val = (EWCGActorPanelPropertyType)tmp_val;
			}
			else
			{
				val = (EWCGActorPanelPropertyType)objectCasters.GetCaster(typeof(EWCGActorPanelPropertyType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGActorPanelPropertyType_TypeID; a foreign userdata or
		/// any non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGActorPanelPropertyType(RealStatePtr L, int index, EWCGActorPanelPropertyType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorPanelPropertyType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorPanelPropertyType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGActorPanelPropertyType ,value=" + val);
				}
			}
			else
			{
				// Numbers, strings and tables cannot be rewritten in place; the message names the
				// Lua type found at index.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGBloodBarType as a 4-byte int userdata. If Pack fails, the method throws
		/// after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGBloodBarType(RealStatePtr L, EWCGBloodBarType val)
		{
			bool is_first;
			if (EWCGBloodBarType_TypeID == -1)
			{
				EWCGBloodBarType_TypeID = getTypeId(L, typeof(EWCGBloodBarType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGBloodBarType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGBloodBarType));
					EWCGBloodBarType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGBloodBarType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGBloodBarType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGBloodBarType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGBloodBarType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores the copy under key (int)val, key 2 for value 2, so the next push of 2 is
			// served by the lookup above.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGBloodBarType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBloodBarType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBloodBarType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGBloodBarType");
				}
				val = (EWCGBloodBarType)tmp_val;
			}
			else
			{
				val = (EWCGBloodBarType)objectCasters.GetCaster(typeof(EWCGBloodBarType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGBloodBarType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGBloodBarType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGBloodBarType(RealStatePtr L, int index, EWCGBloodBarType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBloodBarType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBloodBarType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGBloodBarType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGActorEventType integer value for as long
		/// as the cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGActorEventType(RealStatePtr L, EWCGActorEventType val)
		{
			bool is_first;
			if (EWCGActorEventType_TypeID == -1)
			{
				EWCGActorEventType_TypeID = getTypeId(L, typeof(EWCGActorEventType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGActorEventType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGActorEventType));
					EWCGActorEventType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGActorEventType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGActorEventType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGActorEventType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGActorEventType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Drops the cache table, leaving only the new userdata as the method's result.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGActorEventType_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGActorEventType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGActorEventType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorEventType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorEventType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGActorEventType");
				}
				val = (EWCGActorEventType)tmp_val;
			}
			else
			{
				val = (EWCGActorEventType)objectCasters.GetCaster(typeof(EWCGActorEventType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGActorEventType userdata at index. Every Lua reference
		/// to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGActorEventType(RealStatePtr L, int index, EWCGActorEventType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorEventType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorEventType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGActorEventType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the
		/// EWCGMiniMapNoticeType table, or a new 4-byte userdata tagged with its type id that is
		/// then cached.
		/// </summary>
		public void PushEWCGMiniMapNoticeType(RealStatePtr L, EWCGMiniMapNoticeType val)
		{
			bool is_first;
			if (EWCGMiniMapNoticeType_TypeID == -1)
			{
				EWCGMiniMapNoticeType_TypeID = getTypeId(L, typeof(EWCGMiniMapNoticeType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGMiniMapNoticeType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGMiniMapNoticeType));
					EWCGMiniMapNoticeType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The lookup is keyed by integer value: for value 21, a hit pushes the userdata stored
			// under key 21, so the early return still leaves one new value on the stack.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGMiniMapNoticeType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGMiniMapNoticeType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGMiniMapNoticeType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGMiniMapNoticeType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGMiniMapNoticeType chosen by the out parameter. A userdata must carry
		/// EWCGMiniMapNoticeType_TypeID and yields its packed int, and any other Lua value goes
		/// through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGMiniMapNoticeType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGMiniMapNoticeType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGMiniMapNoticeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGMiniMapNoticeType");
				}
				val = (EWCGMiniMapNoticeType)tmp_val;
			}
			else
			{
				val = (EWCGMiniMapNoticeType)objectCasters.GetCaster(typeof(EWCGMiniMapNoticeType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGMiniMapNoticeType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGMiniMapNoticeType(RealStatePtr L, int index, EWCGMiniMapNoticeType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGMiniMapNoticeType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGMiniMapNoticeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGMiniMapNoticeType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGResourceDataAnalysisType_TypeID and its _EnumRef from -1.
		/// After that, equal values always share one userdata, looked up by their integer value.
		/// </summary>
		public void PushEWCGResourceDataAnalysisType(RealStatePtr L, EWCGResourceDataAnalysisType val)
		{
			bool is_first;
			if (EWCGResourceDataAnalysisType_TypeID == -1)
			{
				EWCGResourceDataAnalysisType_TypeID = getTypeId(L, typeof(EWCGResourceDataAnalysisType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGResourceDataAnalysisType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGResourceDataAnalysisType));
					EWCGResourceDataAnalysisType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGResourceDataAnalysisType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGResourceDataAnalysisType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGResourceDataAnalysisType ,value=" + val);
			}
			// The stack is [ud] here. getref gives [ud, cache], pushvalue(-2) gives [ud, cache,
			// ud], rawseti stores the copy and pops it, and the final pop leaves [ud].
			LuaAPI.lua_getref(L, EWCGResourceDataAnalysisType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGResourceDataAnalysisType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGResourceDataAnalysisType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGResourceDataAnalysisType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGResourceDataAnalysisType");
				}
				val = (EWCGResourceDataAnalysisType)tmp_val;
			}
			else
			{
				val = (EWCGResourceDataAnalysisType)objectCasters.GetCaster(typeof(EWCGResourceDataAnalysisType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGResourceDataAnalysisType back into a userdata a Lua caller already holds;
		/// unlike the Push method it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGResourceDataAnalysisType(RealStatePtr L, int index, EWCGResourceDataAnalysisType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGResourceDataAnalysisType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGResourceDataAnalysisType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGResourceDataAnalysisType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGActorDataAnalysisType value twice yields the identical userdata,
		/// because the second call finds it in the registry-held table behind its _EnumRef handle.
		/// </summary>
		public void PushEWCGActorDataAnalysisType(RealStatePtr L, EWCGActorDataAnalysisType val)
		{
			bool is_first;
			if (EWCGActorDataAnalysisType_TypeID == -1)
			{
				EWCGActorDataAnalysisType_TypeID = getTypeId(L, typeof(EWCGActorDataAnalysisType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGActorDataAnalysisType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGActorDataAnalysisType));
					EWCGActorDataAnalysisType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGActorDataAnalysisType_EnumRef) == 1)
			{
				return;
			}
			// 4 is the byte size of the int Pack writes at offset 0; the
			// EWCGActorDataAnalysisType_TypeID tag is what Get and Update check before touching
			// those bytes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGActorDataAnalysisType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGActorDataAnalysisType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGActorDataAnalysisType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGActorDataAnalysisType_TypeID as it stands, without resolving it, so
		/// a userdata passes only once that id has been set, as the matching Push method does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGActorDataAnalysisType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorDataAnalysisType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorDataAnalysisType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGActorDataAnalysisType");
				}
				val = (EWCGActorDataAnalysisType)tmp_val;
			}
			else
			{
				val = (EWCGActorDataAnalysisType)objectCasters.GetCaster(typeof(EWCGActorDataAnalysisType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGActorDataAnalysisType userdata at index. Every Lua
		/// reference to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGActorDataAnalysisType(RealStatePtr L, int index, EWCGActorDataAnalysisType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorDataAnalysisType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorDataAnalysisType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGActorDataAnalysisType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGBattleClickType as a 4-byte int userdata. If Pack fails, the method throws
		/// after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGBattleClickType(RealStatePtr L, EWCGBattleClickType val)
		{
			bool is_first;
			if (EWCGBattleClickType_TypeID == -1)
			{
				EWCGBattleClickType_TypeID = getTypeId(L, typeof(EWCGBattleClickType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGBattleClickType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGBattleClickType));
					EWCGBattleClickType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGBattleClickType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGBattleClickType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGBattleClickType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGBattleClickType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGBattleClickType chosen by the out parameter. A userdata must carry
		/// EWCGBattleClickType_TypeID and yields its packed int, and any other Lua value goes
		/// through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGBattleClickType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBattleClickType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBattleClickType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGBattleClickType");
				}
				val = (EWCGBattleClickType)tmp_val;
			}
			else
			{
				// The caster returns an object that is unboxed to EWCGBattleClickType here, so a
				// null result throws at this cast instead of producing a default value.
				val = (EWCGBattleClickType)objectCasters.GetCaster(typeof(EWCGBattleClickType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGBattleClickType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGBattleClickType(RealStatePtr L, int index, EWCGBattleClickType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBattleClickType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBattleClickType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGBattleClickType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGActorLocation integer value for as long as
		/// the cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGActorLocation(RealStatePtr L, EWCGActorLocation val)
		{
			bool is_first;
			if (EWCGActorLocation_TypeID == -1)
			{
				EWCGActorLocation_TypeID = getTypeId(L, typeof(EWCGActorLocation), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGActorLocation_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGActorLocation));
					EWCGActorLocation_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGActorLocation_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGActorLocation_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGActorLocation ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGActorLocation_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGActorLocation val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorLocation_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorLocation");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGActorLocation");
				}
				// No range check is made: an unpacked 77 becomes (EWCGActorLocation)77 even when
				// no named member has that value.
				val = (EWCGActorLocation)tmp_val;
			}
			else
			{
				val = (EWCGActorLocation)objectCasters.GetCaster(typeof(EWCGActorLocation))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGActorLocation back into a userdata a Lua caller already holds; unlike
		/// PushEWCGActorLocation it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGActorLocation(RealStatePtr L, int index, EWCGActorLocation val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorLocation_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorLocation");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGActorLocation ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the EWCGMapRemark
		/// table, or a new 4-byte userdata tagged EWCGMapRemark_TypeID that is then cached.
		/// </summary>
		public void PushEWCGMapRemark(RealStatePtr L, EWCGMapRemark val)
		{
			bool is_first;
			// -1 means not yet resolved; after the first lookup this block is skipped on every
			// later push of EWCGMapRemark.
			if (EWCGMapRemark_TypeID == -1)
			{
				EWCGMapRemark_TypeID = getTypeId(L, typeof(EWCGMapRemark), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGMapRemark_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGMapRemark));
					EWCGMapRemark_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGMapRemark_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGMapRemark_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGMapRemark ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGMapRemark_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGMapRemark_TypeID as it stands, without resolving it, so a userdata
		/// passes only once that id has been set, as PushEWCGMapRemark does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGMapRemark val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGMapRemark_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGMapRemark");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGMapRemark");
				}
				val = (EWCGMapRemark)tmp_val;
			}
			else
			{
				val = (EWCGMapRemark)objectCasters.GetCaster(typeof(EWCGMapRemark))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGMapRemark userdata at index. Every Lua reference to
		/// that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGMapRemark(RealStatePtr L, int index, EWCGMapRemark val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGMapRemark_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGMapRemark");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGMapRemark ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGOperationType_TypeID and EWCGOperationType_EnumRef from -1.
		/// After that, equal EWCGOperationType values always share one userdata, looked up by their
		/// integer value.
		/// </summary>
		public void PushEWCGOperationType(RealStatePtr L, EWCGOperationType val)
		{
			bool is_first;
			if (EWCGOperationType_TypeID == -1)
			{
				EWCGOperationType_TypeID = getTypeId(L, typeof(EWCGOperationType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGOperationType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGOperationType));
					// luaL_ref pops the top stack value and returns its registry handle. That
					// table is the cache read by xlua_tryget_cachedud and filled by xlua_rawseti
					// below.
					EWCGOperationType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGOperationType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGOperationType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGOperationType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGOperationType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGOperationType chosen by the out parameter. A userdata must carry
		/// EWCGOperationType_TypeID and yields its packed int, and any other Lua value goes through
		/// the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGOperationType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGOperationType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGOperationType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGOperationType");
				}
				val = (EWCGOperationType)tmp_val;
			}
			else
			{
				val = (EWCGOperationType)objectCasters.GetCaster(typeof(EWCGOperationType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGOperationType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGOperationType(RealStatePtr L, int index, EWCGOperationType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGOperationType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGOperationType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGOperationType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGDefenseMaterialType value twice yields the identical userdata,
		/// because the second call finds it in the registry-held table behind
		/// EWCGDefenseMaterialType_EnumRef.
		/// </summary>
		public void PushEWCGDefenseMaterialType(RealStatePtr L, EWCGDefenseMaterialType val)
		{
			// Receives getTypeId's is_first flag, which nothing in this method reads.
			bool is_first;
			if (EWCGDefenseMaterialType_TypeID == -1)
			{
				EWCGDefenseMaterialType_TypeID = getTypeId(L, typeof(EWCGDefenseMaterialType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGDefenseMaterialType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGDefenseMaterialType));
					EWCGDefenseMaterialType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGDefenseMaterialType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGDefenseMaterialType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGDefenseMaterialType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGDefenseMaterialType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGDefenseMaterialType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGDefenseMaterialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGDefenseMaterialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGDefenseMaterialType");
				}
				val = (EWCGDefenseMaterialType)tmp_val;
			}
			else
			{
				val = (EWCGDefenseMaterialType)objectCasters.GetCaster(typeof(EWCGDefenseMaterialType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGDefenseMaterialType back into a userdata a Lua caller already holds;
		/// unlike the Push method it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGDefenseMaterialType(RealStatePtr L, int index, EWCGDefenseMaterialType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGDefenseMaterialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGDefenseMaterialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGDefenseMaterialType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGHitMaterialType as a 4-byte int userdata. If Pack fails, the method throws
		/// after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGHitMaterialType(RealStatePtr L, EWCGHitMaterialType val)
		{
			bool is_first;
			if (EWCGHitMaterialType_TypeID == -1)
			{
				EWCGHitMaterialType_TypeID = getTypeId(L, typeof(EWCGHitMaterialType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGHitMaterialType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGHitMaterialType));
					EWCGHitMaterialType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGHitMaterialType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGHitMaterialType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGHitMaterialType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGHitMaterialType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGHitMaterialType_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGHitMaterialType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGHitMaterialType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The id is checked before the buffer is read, so a userdata of another type is
				// never unpacked as EWCGHitMaterialType.
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGHitMaterialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGHitMaterialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGHitMaterialType");
				}
				val = (EWCGHitMaterialType)tmp_val;
			}
			else
			{
				val = (EWCGHitMaterialType)objectCasters.GetCaster(typeof(EWCGHitMaterialType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGHitMaterialType userdata at index. Every Lua reference
		/// to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGHitMaterialType(RealStatePtr L, int index, EWCGHitMaterialType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGHitMaterialType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGHitMaterialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGHitMaterialType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGGUIDungeonType integer value for as long
		/// as the cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGGUIDungeonType(RealStatePtr L, EWCGGUIDungeonType val)
		{
			bool is_first;
			if (EWCGGUIDungeonType_TypeID == -1)
			{
				EWCGGUIDungeonType_TypeID = getTypeId(L, typeof(EWCGGUIDungeonType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGGUIDungeonType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGGUIDungeonType));
					EWCGGUIDungeonType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGGUIDungeonType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGGUIDungeonType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGGUIDungeonType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGGUIDungeonType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGGUIDungeonType chosen by the out parameter. A userdata must carry
		/// EWCGGUIDungeonType_TypeID and yields its packed int, and any other Lua value goes
		/// through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGGUIDungeonType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGGUIDungeonType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGGUIDungeonType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGGUIDungeonType");
				}
				val = (EWCGGUIDungeonType)tmp_val;
			}
			else
			{
				val = (EWCGGUIDungeonType)objectCasters.GetCaster(typeof(EWCGGUIDungeonType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGGUIDungeonType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGGUIDungeonType(RealStatePtr L, int index, EWCGGUIDungeonType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGGUIDungeonType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGGUIDungeonType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGGUIDungeonType ,value=" + val);
				}
			}
			else
			{
				// Numbers, strings and tables cannot be rewritten in place; the message names the
				// Lua type found at index.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the
		/// EWCGABConditionType table, or a new 4-byte userdata tagged EWCGABConditionType_TypeID
		/// that is then cached.
		/// </summary>
		public void PushEWCGABConditionType(RealStatePtr L, EWCGABConditionType val)
		{
			bool is_first;
			if (EWCGABConditionType_TypeID == -1)
			{
				EWCGABConditionType_TypeID = getTypeId(L, typeof(EWCGABConditionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGABConditionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGABConditionType));
					EWCGABConditionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGABConditionType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGABConditionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGABConditionType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGABConditionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores the copy under key (int)val, key 6 for value 6, so the next push of 6 is
			// served by the lookup above.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGABConditionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGABConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGABConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGABConditionType");
				}
				val = (EWCGABConditionType)tmp_val;
			}
			else
			{
				val = (EWCGABConditionType)objectCasters.GetCaster(typeof(EWCGABConditionType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGABConditionType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGABConditionType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGABConditionType(RealStatePtr L, int index, EWCGABConditionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGABConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGABConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGABConditionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGItemType_TypeID and EWCGItemType_EnumRef from -1. After
		/// that, equal EWCGItemType values always share one userdata, looked up by their integer
		/// value.
		/// </summary>
		public void PushEWCGItemType(RealStatePtr L, EWCGItemType val)
		{
			bool is_first;
			if (EWCGItemType_TypeID == -1)
			{
				EWCGItemType_TypeID = getTypeId(L, typeof(EWCGItemType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGItemType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGItemType));
					EWCGItemType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGItemType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGItemType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGItemType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGItemType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Drops the cache table, leaving only the new userdata as the method's result.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGItemType_TypeID as it stands, without resolving it, so a userdata
		/// passes only once that id has been set, as PushEWCGItemType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGItemType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGItemType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGItemType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGItemType");
				}
				val = (EWCGItemType)tmp_val;
			}
			else
			{
				val = (EWCGItemType)objectCasters.GetCaster(typeof(EWCGItemType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGItemType userdata at index. Every Lua reference to
		/// that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGItemType(RealStatePtr L, int index, EWCGItemType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGItemType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGItemType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGItemType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGItemUseType value twice yields the identical userdata, because the
		/// second call finds it in the registry-held table behind EWCGItemUseType_EnumRef.
		/// </summary>
		public void PushEWCGItemUseType(RealStatePtr L, EWCGItemUseType val)
		{
			bool is_first;
			if (EWCGItemUseType_TypeID == -1)
			{
				EWCGItemUseType_TypeID = getTypeId(L, typeof(EWCGItemUseType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGItemUseType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGItemUseType));
					EWCGItemUseType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The lookup is keyed by integer value: for value 13, a hit pushes the userdata stored
			// under key 13, so the early return still leaves one new value on the stack.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGItemUseType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGItemUseType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGItemUseType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGItemUseType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGItemUseType chosen by the out parameter. A userdata must carry
		/// EWCGItemUseType_TypeID and yields its packed int, and any other Lua value goes through
		/// the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGItemUseType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGItemUseType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGItemUseType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGItemUseType");
				}
				val = (EWCGItemUseType)tmp_val;
			}
			else
			{
				val = (EWCGItemUseType)objectCasters.GetCaster(typeof(EWCGItemUseType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGItemUseType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGItemUseType(RealStatePtr L, int index, EWCGItemUseType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGItemUseType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGItemUseType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGItemUseType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGRefreshType as a 4-byte int userdata. If Pack fails, the method throws
		/// after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGRefreshType(RealStatePtr L, EWCGRefreshType val)
		{
			bool is_first;
			if (EWCGRefreshType_TypeID == -1)
			{
				EWCGRefreshType_TypeID = getTypeId(L, typeof(EWCGRefreshType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGRefreshType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGRefreshType));
					EWCGRefreshType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGRefreshType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGRefreshType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGRefreshType ,value=" + val);
			}
			// The stack is [ud] here. getref gives [ud, cache], pushvalue(-2) gives [ud, cache,
			// ud], rawseti stores the copy and pops it, and the final pop leaves [ud].
			LuaAPI.lua_getref(L, EWCGRefreshType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGRefreshType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGRefreshType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGRefreshType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGRefreshType");
				}
				val = (EWCGRefreshType)tmp_val;
			}
			else
			{
				val = (EWCGRefreshType)objectCasters.GetCaster(typeof(EWCGRefreshType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGRefreshType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGRefreshType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGRefreshType(RealStatePtr L, int index, EWCGRefreshType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGRefreshType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGRefreshType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGRefreshType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGDifficulty integer value for as long as
		/// the cache table is held, and serves every later push of that value from the table.
		/// </summary>
		public void PushEWCGDifficulty(RealStatePtr L, EWCGDifficulty val)
		{
			bool is_first;
			if (EWCGDifficulty_TypeID == -1)
			{
				EWCGDifficulty_TypeID = getTypeId(L, typeof(EWCGDifficulty), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGDifficulty_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGDifficulty));
					EWCGDifficulty_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGDifficulty_EnumRef) == 1)
			{
				return;
			}
			// 4 is the byte size of the int Pack writes at offset 0; the EWCGDifficulty_TypeID tag
			// is what Get and Update check before touching those bytes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGDifficulty_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGDifficulty ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGDifficulty_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGDifficulty_TypeID as it stands, without resolving it, so a userdata
		/// passes only once that id has been set, as PushEWCGDifficulty does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGDifficulty val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGDifficulty_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGDifficulty");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGDifficulty");
				}
				val = (EWCGDifficulty)tmp_val;
			}
			else
			{
				val = (EWCGDifficulty)objectCasters.GetCaster(typeof(EWCGDifficulty))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGDifficulty userdata at index. Every Lua reference to
		/// that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGDifficulty(RealStatePtr L, int index, EWCGDifficulty val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGDifficulty_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGDifficulty");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGDifficulty ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the EWCGChatType
		/// table, or a new 4-byte userdata tagged EWCGChatType_TypeID that is then cached.
		/// </summary>
		public void PushEWCGChatType(RealStatePtr L, EWCGChatType val)
		{
			bool is_first;
			if (EWCGChatType_TypeID == -1)
			{
				EWCGChatType_TypeID = getTypeId(L, typeof(EWCGChatType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGChatType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGChatType));
					EWCGChatType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGChatType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGChatType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGChatType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGChatType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGChatType chosen by the out parameter. A userdata must carry
		/// EWCGChatType_TypeID and yields its packed int, and any other Lua value goes through the
		/// registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGChatType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGChatType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGChatType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGChatType");
				}
				val = (EWCGChatType)tmp_val;
			}
			else
			{
				// The caster returns an object that is unboxed to EWCGChatType here, so a null
				// result throws at this cast instead of producing a default value.
				val = (EWCGChatType)objectCasters.GetCaster(typeof(EWCGChatType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGChatType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGChatType(RealStatePtr L, int index, EWCGChatType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGChatType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGChatType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGChatType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGRewardDropType_TypeID and EWCGRewardDropType_EnumRef from
		/// -1. After that, equal values always share one userdata, looked up by their integer
		/// value.
		/// </summary>
		public void PushEWCGRewardDropType(RealStatePtr L, EWCGRewardDropType val)
		{
			bool is_first;
			if (EWCGRewardDropType_TypeID == -1)
			{
				EWCGRewardDropType_TypeID = getTypeId(L, typeof(EWCGRewardDropType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGRewardDropType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGRewardDropType));
					EWCGRewardDropType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGRewardDropType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGRewardDropType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGRewardDropType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGRewardDropType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGRewardDropType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGRewardDropType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGRewardDropType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGRewardDropType");
				}
				// No range check is made: an unpacked 99 becomes (EWCGRewardDropType)99 even when
				// no named member has that value.
				val = (EWCGRewardDropType)tmp_val;
			}
			else
			{
				val = (EWCGRewardDropType)objectCasters.GetCaster(typeof(EWCGRewardDropType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGRewardDropType back into a userdata a Lua caller already holds; unlike
		/// PushEWCGRewardDropType it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGRewardDropType(RealStatePtr L, int index, EWCGRewardDropType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGRewardDropType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGRewardDropType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGRewardDropType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGActorType value twice yields the identical userdata, because the
		/// second call finds it in the registry-held table behind EWCGActorType_EnumRef.
		/// </summary>
		public void PushEWCGActorType(RealStatePtr L, EWCGActorType val)
		{
			bool is_first;
			// -1 means not yet resolved; after the first lookup this block is skipped on every
			// later push of EWCGActorType.
			if (EWCGActorType_TypeID == -1)
			{
				EWCGActorType_TypeID = getTypeId(L, typeof(EWCGActorType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGActorType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGActorType));
					EWCGActorType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGActorType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGActorType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGActorType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGActorType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGActorType_TypeID as it stands, without resolving it, so a userdata
		/// passes only once that id has been set, as PushEWCGActorType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGActorType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGActorType");
				}
				val = (EWCGActorType)tmp_val;
			}
			else
			{
				val = (EWCGActorType)objectCasters.GetCaster(typeof(EWCGActorType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGActorType userdata at index. Every Lua reference to
		/// that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGActorType(RealStatePtr L, int index, EWCGActorType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGActorType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGActorType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGActorType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGClientDataType as a 4-byte int userdata. If Pack fails, the method throws
		/// after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGClientDataType(RealStatePtr L, EWCGClientDataType val)
		{
			bool is_first;
			if (EWCGClientDataType_TypeID == -1)
			{
				EWCGClientDataType_TypeID = getTypeId(L, typeof(EWCGClientDataType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGClientDataType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGClientDataType));
					// luaL_ref pops the top stack value and returns its registry handle. That
					// table is the cache read by xlua_tryget_cachedud and filled by xlua_rawseti
					// below.
					EWCGClientDataType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGClientDataType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGClientDataType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGClientDataType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGClientDataType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGClientDataType chosen by the out parameter. A userdata must carry
		/// EWCGClientDataType_TypeID and yields its packed int, and any other Lua value goes
		/// through the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGClientDataType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGClientDataType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGClientDataType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGClientDataType");
				}
				val = (EWCGClientDataType)tmp_val;
			}
			else
			{
				val = (EWCGClientDataType)objectCasters.GetCaster(typeof(EWCGClientDataType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGClientDataType_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGClientDataType(RealStatePtr L, int index, EWCGClientDataType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGClientDataType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGClientDataType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGClientDataType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Creates at most one userdata per distinct EWCGCusstomGameExchangeClose integer value for
		/// as long as the cache table is held, and serves every later push of that value from the
		/// table.
		/// </summary>
		public void PushEWCGCusstomGameExchangeClose(RealStatePtr L, EWCGCusstomGameExchangeClose val)
		{
			// Receives getTypeId's is_first flag, which nothing in this method reads.
			bool is_first;
			if (EWCGCusstomGameExchangeClose_TypeID == -1)
			{
				EWCGCusstomGameExchangeClose_TypeID = getTypeId(L, typeof(EWCGCusstomGameExchangeClose), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGCusstomGameExchangeClose_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGCusstomGameExchangeClose));
					EWCGCusstomGameExchangeClose_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGCusstomGameExchangeClose_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGCusstomGameExchangeClose_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGCusstomGameExchangeClose ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGCusstomGameExchangeClose_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGCusstomGameExchangeClose val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGCusstomGameExchangeClose_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGCusstomGameExchangeClose");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGCusstomGameExchangeClose");
				}
				val = (EWCGCusstomGameExchangeClose)tmp_val;
			}
			else
			{
				val = (EWCGCusstomGameExchangeClose)objectCasters.GetCaster(typeof(EWCGCusstomGameExchangeClose))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGCusstomGameExchangeClose back into a userdata a Lua caller already holds;
		/// unlike the Push method it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGCusstomGameExchangeClose(RealStatePtr L, int index, EWCGCusstomGameExchangeClose val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGCusstomGameExchangeClose_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGCusstomGameExchangeClose");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGCusstomGameExchangeClose ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes exactly one value: the userdata already cached for (int)val in the
		/// EWCGFunctionType table, or a new 4-byte userdata tagged EWCGFunctionType_TypeID that is
		/// then cached.
		/// </summary>
		public void PushEWCGFunctionType(RealStatePtr L, EWCGFunctionType val)
		{
			bool is_first;
			if (EWCGFunctionType_TypeID == -1)
			{
				EWCGFunctionType_TypeID = getTypeId(L, typeof(EWCGFunctionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGFunctionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGFunctionType));
					EWCGFunctionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGFunctionType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGFunctionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGFunctionType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGFunctionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGFunctionType_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGFunctionType does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGFunctionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The id is checked before the buffer is read, so a userdata of another type is
				// never unpacked as EWCGFunctionType.
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGFunctionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGFunctionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGFunctionType");
				}
				val = (EWCGFunctionType)tmp_val;
			}
			else
			{
				val = (EWCGFunctionType)objectCasters.GetCaster(typeof(EWCGFunctionType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGFunctionType userdata at index. Every Lua reference to
		/// that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGFunctionType(RealStatePtr L, int index, EWCGFunctionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGFunctionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGFunctionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGFunctionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On first use it resolves EWCGPlayerParam_TypeID and EWCGPlayerParam_EnumRef from -1.
		/// After that, equal EWCGPlayerParam values always share one userdata, looked up by their
		/// integer value.
		/// </summary>
		public void PushEWCGPlayerParam(RealStatePtr L, EWCGPlayerParam val)
		{
			bool is_first;
			if (EWCGPlayerParam_TypeID == -1)
			{
				EWCGPlayerParam_TypeID = getTypeId(L, typeof(EWCGPlayerParam), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGPlayerParam_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGPlayerParam));
					EWCGPlayerParam_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGPlayerParam_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGPlayerParam_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGPlayerParam ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGPlayerParam_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Overload for EWCGPlayerParam chosen by the out parameter. A userdata must carry
		/// EWCGPlayerParam_TypeID and yields its packed int, and any other Lua value goes through
		/// the registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGPlayerParam val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPlayerParam_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPlayerParam");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGPlayerParam");
				}
				val = (EWCGPlayerParam)tmp_val;
			}
			else
			{
				val = (EWCGPlayerParam)objectCasters.GetCaster(typeof(EWCGPlayerParam))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata tagged EWCGPlayerParam_TypeID; a foreign userdata or any
		/// non-userdata value throws before a byte changes.
		/// </summary>
		public void UpdateEWCGPlayerParam(RealStatePtr L, int index, EWCGPlayerParam val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPlayerParam_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPlayerParam");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGPlayerParam ,value=" + val);
				}
			}
			else
			{
				// Numbers, strings and tables cannot be rewritten in place; the message names the
				// Lua type found at index.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushing the same EWCGPHPGameFunctionId value twice yields the identical userdata,
		/// because the second call finds it in the registry-held table behind
		/// EWCGPHPGameFunctionId_EnumRef.
		/// </summary>
		public void PushEWCGPHPGameFunctionId(RealStatePtr L, EWCGPHPGameFunctionId val)
		{
			bool is_first;
			if (EWCGPHPGameFunctionId_TypeID == -1)
			{
				EWCGPHPGameFunctionId_TypeID = getTypeId(L, typeof(EWCGPHPGameFunctionId), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGPHPGameFunctionId_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGPHPGameFunctionId));
					EWCGPHPGameFunctionId_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGPHPGameFunctionId_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGPHPGameFunctionId_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGPHPGameFunctionId ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGPHPGameFunctionId_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores the copy under key (int)val, key 10 for value 10, so the next push of 10 is
			// served by the lookup above.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without popping it. A matching userdata is unpacked directly,
		/// and other values such as numbers are converted through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGPHPGameFunctionId val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPHPGameFunctionId_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPHPGameFunctionId");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGPHPGameFunctionId");
				}
				val = (EWCGPHPGameFunctionId)tmp_val;
			}
			else
			{
				val = (EWCGPHPGameFunctionId)objectCasters.GetCaster(typeof(EWCGPHPGameFunctionId))(L, index, null);
			}
		}

		/// <summary>
		/// Writes an EWCGPHPGameFunctionId back into a userdata a Lua caller already holds; unlike
		/// PushEWCGPHPGameFunctionId it neither reads nor fills the cache table.
		/// </summary>
		public void UpdateEWCGPHPGameFunctionId(RealStatePtr L, int index, EWCGPHPGameFunctionId val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGPHPGameFunctionId_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGPHPGameFunctionId");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGPHPGameFunctionId ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Wraps an EWCGMivitoPHPEventIndex as a 4-byte int userdata. If Pack fails, the method
		/// throws after the new userdata is already on the stack, and nothing is cached.
		/// </summary>
		public void PushEWCGMivitoPHPEventIndex(RealStatePtr L, EWCGMivitoPHPEventIndex val)
		{
			bool is_first;
			if (EWCGMivitoPHPEventIndex_TypeID == -1)
			{
				EWCGMivitoPHPEventIndex_TypeID = getTypeId(L, typeof(EWCGMivitoPHPEventIndex), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGMivitoPHPEventIndex_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGMivitoPHPEventIndex));
					EWCGMivitoPHPEventIndex_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGMivitoPHPEventIndex_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGMivitoPHPEventIndex_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGMivitoPHPEventIndex ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGMivitoPHPEventIndex_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Drops the cache table, leaving only the new userdata as the method's result.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Compares against EWCGMivitoPHPEventIndex_TypeID as it stands, without resolving it, so a
		/// userdata passes only once that id has been set, as PushEWCGMivitoPHPEventIndex does.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGMivitoPHPEventIndex val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGMivitoPHPEventIndex_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGMivitoPHPEventIndex");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGMivitoPHPEventIndex");
				}
				val = (EWCGMivitoPHPEventIndex)tmp_val;
			}
			else
			{
				val = (EWCGMivitoPHPEventIndex)objectCasters.GetCaster(typeof(EWCGMivitoPHPEventIndex))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the EWCGMivitoPHPEventIndex userdata at index. Every Lua
		/// reference to that userdata then sees the new value, and the stack is unchanged.
		/// </summary>
		public void UpdateEWCGMivitoPHPEventIndex(RealStatePtr L, int index, EWCGMivitoPHPEventIndex val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGMivitoPHPEventIndex_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGMivitoPHPEventIndex");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGMivitoPHPEventIndex ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
