// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (GooglePlayGames_Pending); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Pushes a CommonStatusCodes value using the lazy setup and per-value userdata cache
		/// shared by every Push method here. On return, exactly one new value sits on top of the
		/// Lua stack.
		/// </summary>
		public void PushGooglePlayGamesBasicApiCommonStatusCodes(RealStatePtr L, GooglePlayGames.BasicApi.CommonStatusCodes val)
		{
			bool is_first;
			// -1 means the id is unresolved. It is filled in here on the first push, and later
			// pushes skip straight to the cache lookup.
			if (GooglePlayGamesBasicApiCommonStatusCodes_TypeID == -1)
			{
				GooglePlayGamesBasicApiCommonStatusCodes_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.CommonStatusCodes), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiCommonStatusCodes_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.CommonStatusCodes));
					GooglePlayGamesBasicApiCommonStatusCodes_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Status codes with the same underlying int share one cache slot, so they come back to
			// Lua as the same userdata.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiCommonStatusCodes_EnumRef) == 1)
			{
				return;
			}
			// 4 is the byte size of the int packed below. Get and Update assume the same size and
			// read or write at offset 0.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiCommonStatusCodes_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.CommonStatusCodes ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiCommonStatusCodes_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// rawseti stores the value without going through any metatable on the enum table, then
			// pops the copied userdata. The pop after it removes the table, so only the new
			// userdata remains.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Resolves a CommonStatusCodes from the stack slot. A tagged userdata is unpacked
		/// directly, and anything else goes through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.CommonStatusCodes val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The id is checked before lua_touserdata, so the 4 bytes are read only from a
				// userdata built for this enum.
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiCommonStatusCodes_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.CommonStatusCodes");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.CommonStatusCodes");
				}
				val = (GooglePlayGames.BasicApi.CommonStatusCodes)tmp_val;
			}
			else
			{
				val = (GooglePlayGames.BasicApi.CommonStatusCodes)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.CommonStatusCodes))(L, index, null);
			}
		}

		/// <summary>
		/// Needs a userdata already at index. A plain Lua number cannot be updated and ends in the
		/// exception below.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiCommonStatusCodes(RealStatePtr L, int index, GooglePlayGames.BasicApi.CommonStatusCodes val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiCommonStatusCodes_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.CommonStatusCodes");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.CommonStatusCodes ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Has no return value; its result is the DataSource userdata it leaves on the Lua stack,
		/// either found in the enum table by value or created and stored there.
		/// </summary>
		public void PushGooglePlayGamesBasicApiDataSource(RealStatePtr L, GooglePlayGames.BasicApi.DataSource val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiDataSource_TypeID == -1)
			{
				// The id from getTypeId tags every userdata made below. Get and Update check
				// against it for DataSource.
				GooglePlayGamesBasicApiDataSource_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.DataSource), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiDataSource_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.DataSource));
					GooglePlayGamesBasicApiDataSource_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// For example, after one push of a DataSource whose int is 1, table[1] holds its
			// userdata. This lookup then hits on every later push of that value, and the method
			// returns at once.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiDataSource_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiDataSource_TypeID);
			// Pack writes (int)val into the first 4 bytes of the new userdata. A false result
			// throws before the value is cached.
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.DataSource ,value=" + val);
			}
			// getref pushes the enum table above the new userdata. That is why the copy is taken
			// from -2 and then stored into the table, which is at -2 by then.
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiDataSource_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Checks the userdata's id, then unpacks the int. Any other Lua value goes to the caster
		/// registered for DataSource.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.DataSource val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiDataSource_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.DataSource");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.DataSource");
				}
				// Any int read back is cast without validation, so an int written by Update that
				// names no DataSource member passes through unchanged.
				val = (GooglePlayGames.BasicApi.DataSource)tmp_val;
			}
			else
			{
				val = (GooglePlayGames.BasicApi.DataSource)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.DataSource))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int inside the DataSource userdata at index and leaves the stack as it
		/// was.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiDataSource(RealStatePtr L, int index, GooglePlayGames.BasicApi.DataSource val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiDataSource_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.DataSource");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.DataSource ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Caches one userdata per ResponseStatus integer in a Lua table held by a registry
		/// reference, so repeated pushes of a status allocate only once.
		/// </summary>
		public void PushGooglePlayGamesBasicApiResponseStatus(RealStatePtr L, GooglePlayGames.BasicApi.ResponseStatus val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiResponseStatus_TypeID == -1)
			{
				GooglePlayGamesBasicApiResponseStatus_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.ResponseStatus), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiResponseStatus_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.ResponseStatus));
					// The registry keeps the enum table reachable for as long as this reference is
					// held, and the cache depends on that between calls.
					GooglePlayGamesBasicApiResponseStatus_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A miss falls through to create the userdata. A hit returns with the cached one
			// already on the stack.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiResponseStatus_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiResponseStatus_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.ResponseStatus ,value=" + val);
			}
			// Records the new userdata in the cache before returning. The final pop drops the
			// table, not the userdata.
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiResponseStatus_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// This is the overload for ResponseStatus. C# chooses it from the out argument's type, not
		/// from the Lua value found at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.ResponseStatus val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiResponseStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.ResponseStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.ResponseStatus");
				}
				val = (GooglePlayGames.BasicApi.ResponseStatus)tmp_val;
			}
			else
			{
				// Values that are not userdata, such as a Lua number, are converted by the caster
				// for ResponseStatus and then unboxed. A null result makes the unbox throw.
				val = (GooglePlayGames.BasicApi.ResponseStatus)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.ResponseStatus))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the value in place. The userdata stays keyed under its old value in the enum
		/// table, so a later push of that old value gets back this changed userdata.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiResponseStatus(RealStatePtr L, int index, GooglePlayGames.BasicApi.ResponseStatus val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiResponseStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.ResponseStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.ResponseStatus ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Uses the same Push form for UIStatus: lazy id and table setup, a cache lookup by value,
		/// then create, pack and cache a 4-byte userdata.
		/// </summary>
		public void PushGooglePlayGamesBasicApiUIStatus(RealStatePtr L, GooglePlayGames.BasicApi.UIStatus val)
		{
			bool is_first;
			// An id of -1 means setup has not yet run for UIStatus on this translator.
			if (GooglePlayGamesBasicApiUIStatus_TypeID == -1)
			{
				GooglePlayGamesBasicApiUIStatus_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.UIStatus), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiUIStatus_EnumRef == -1)
				{
					// LoadCSTable has to leave exactly one table on the stack, because luaL_ref
					// consumes just the top value.
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.UIStatus));
					GooglePlayGamesBasicApiUIStatus_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The key is (int)val. Any int, negative ones included, is a valid Lua table key, so
			// every UIStatus value gets its own slot.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiUIStatus_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiUIStatus_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.UIStatus ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiUIStatus_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads a UIStatus from index. A userdata tagged with another type id throws an "invalid
		/// userdata" error instead of being converted.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.UIStatus val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiUIStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.UIStatus");
				}
				// touserdata gives the address of the block made by xlua_pushstruct, and the int
				// sits at offset 0 of that block.
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.UIStatus");
				}
				val = (GooglePlayGames.BasicApi.UIStatus)tmp_val;
			}
			else
			{
				val = (GooglePlayGames.BasicApi.UIStatus)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.UIStatus))(L, index, null);
			}
		}

		/// <summary>
		/// Update writes only into userdata. The thrown message includes the Lua type found at
		/// index.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiUIStatus(RealStatePtr L, int index, GooglePlayGames.BasicApi.UIStatus val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiUIStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.UIStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.UIStatus ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes a LeaderboardStart. Afterwards the stack is one slot higher on both the cached
		/// path and the new-userdata path.
		/// </summary>
		public void PushGooglePlayGamesBasicApiLeaderboardStart(RealStatePtr L, GooglePlayGames.BasicApi.LeaderboardStart val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiLeaderboardStart_TypeID == -1)
			{
				GooglePlayGamesBasicApiLeaderboardStart_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.LeaderboardStart), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiLeaderboardStart_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.LeaderboardStart));
					GooglePlayGamesBasicApiLeaderboardStart_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiLeaderboardStart_EnumRef) == 1)
			{
				return;
			}
			// A new userdata is made only on a cache miss, so each distinct LeaderboardStart int
			// allocates at most once while the enum table holds its entry.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiLeaderboardStart_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.LeaderboardStart ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiLeaderboardStart_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores the userdata under its integer key. Two LeaderboardStart members with equal
			// ints map to the same slot and the same userdata.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Get for LeaderboardStart. The userdata path unpacks the stored int, and other values go
		/// to the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.LeaderboardStart val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiLeaderboardStart_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.LeaderboardStart");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.LeaderboardStart");
				}
				val = (GooglePlayGames.BasicApi.LeaderboardStart)tmp_val;
			}
			else
			{
				// The caster receives null as its third argument, and its result is unboxed to
				// LeaderboardStart.
				val = (GooglePlayGames.BasicApi.LeaderboardStart)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.LeaderboardStart))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val's int into the userdata at index, after the same id check that Get uses.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiLeaderboardStart(RealStatePtr L, int index, GooglePlayGames.BasicApi.LeaderboardStart val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiLeaderboardStart_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.LeaderboardStart");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.LeaderboardStart ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// LeaderboardTimeSpan values reach Lua as tagged 4-byte userdata, one per integer value,
		/// created on first use and reused after that.
		/// </summary>
		public void PushGooglePlayGamesBasicApiLeaderboardTimeSpan(RealStatePtr L, GooglePlayGames.BasicApi.LeaderboardTimeSpan val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiLeaderboardTimeSpan_TypeID == -1)
			{
				GooglePlayGamesBasicApiLeaderboardTimeSpan_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.LeaderboardTimeSpan), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiLeaderboardTimeSpan_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.LeaderboardTimeSpan));
					// The reference must exist before the cache lookup, because
					// xlua_tryget_cachedud below is given this reference to find the table.
					GooglePlayGamesBasicApiLeaderboardTimeSpan_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Looks up the table behind the reference, keyed by the int value of val.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiLeaderboardTimeSpan_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiLeaderboardTimeSpan_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.LeaderboardTimeSpan ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiLeaderboardTimeSpan_EnumRef);
			// pushvalue duplicates the userdata because rawseti pops the value it stores, and the
			// original has to stay on the stack as the result.
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Has two paths: a tagged userdata is unpacked, and anything else is converted by the
		/// registered caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.LeaderboardTimeSpan val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiLeaderboardTimeSpan_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.LeaderboardTimeSpan");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.LeaderboardTimeSpan");
				}
				// Whatever int was unpacked becomes a LeaderboardTimeSpan by a plain cast.
				val = (GooglePlayGames.BasicApi.LeaderboardTimeSpan)tmp_val;
			}
			else
			{
				val = (GooglePlayGames.BasicApi.LeaderboardTimeSpan)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.LeaderboardTimeSpan))(L, index, null);
			}
		}

		/// <summary>
		/// Writes in place, creating no new userdata and making no change to the cache table.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiLeaderboardTimeSpan(RealStatePtr L, int index, GooglePlayGames.BasicApi.LeaderboardTimeSpan val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiLeaderboardTimeSpan_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.LeaderboardTimeSpan");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.LeaderboardTimeSpan ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes LeaderboardCollection through the shared cache pattern, creating the enum table
		/// on the first call.
		/// </summary>
		public void PushGooglePlayGamesBasicApiLeaderboardCollection(RealStatePtr L, GooglePlayGames.BasicApi.LeaderboardCollection val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiLeaderboardCollection_TypeID == -1)
			{
				// The id is kept in a field, so Get and Update for LeaderboardCollection compare
				// against the same number Push used to tag the userdata.
				GooglePlayGamesBasicApiLeaderboardCollection_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.LeaderboardCollection), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiLeaderboardCollection_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.LeaderboardCollection));
					GooglePlayGamesBasicApiLeaderboardCollection_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiLeaderboardCollection_EnumRef) == 1)
			{
				return;
			}
			// Size 4 matches sizeof(int), which is the type Pack receives after the (int) cast.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiLeaderboardCollection_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.LeaderboardCollection ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiLeaderboardCollection_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// After this line the stack holds the new userdata and the enum table. The pop below
			// restores the single-result layout.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.LeaderboardCollection val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata that was not created for LeaderboardCollection fails this check, even
				// if it also holds 4 bytes.
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiLeaderboardCollection_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.LeaderboardCollection");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.LeaderboardCollection");
				}
				val = (GooglePlayGames.BasicApi.LeaderboardCollection)tmp_val;
			}
			else
			{
				val = (GooglePlayGames.BasicApi.LeaderboardCollection)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.LeaderboardCollection))(L, index, null);
			}
		}

		/// <summary>
		/// Needs a LeaderboardCollection userdata at index, whose int val then replaces.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiLeaderboardCollection(RealStatePtr L, int index, GooglePlayGames.BasicApi.LeaderboardCollection val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiLeaderboardCollection_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.LeaderboardCollection");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.LeaderboardCollection ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// VideoCaptureMode push: resolves the id and table once, answers from the cache when it
		/// can, and otherwise creates and caches a new userdata.
		/// </summary>
		public void PushGooglePlayGamesBasicApiVideoCaptureMode(RealStatePtr L, GooglePlayGames.BasicApi.VideoCaptureMode val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiVideoCaptureMode_TypeID == -1)
			{
				GooglePlayGamesBasicApiVideoCaptureMode_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.VideoCaptureMode), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiVideoCaptureMode_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.VideoCaptureMode));
					GooglePlayGamesBasicApiVideoCaptureMode_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// On the cache-hit path there is no allocation and no Pack, and the table is not
			// touched again.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiVideoCaptureMode_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiVideoCaptureMode_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.VideoCaptureMode ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiVideoCaptureMode_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// From this store on, every push of the same VideoCaptureMode int returns this exact
			// userdata.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Converts the value at index to VideoCaptureMode. A wrongly tagged userdata throws, and
		/// other Lua types rely on the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.VideoCaptureMode val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiVideoCaptureMode_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.VideoCaptureMode");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// UnPack reads the same 4 bytes at offset 0 that Pack wrote. A false result
				// throws.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.VideoCaptureMode");
				}
				val = (GooglePlayGames.BasicApi.VideoCaptureMode)tmp_val;
			}
			else
			{
				val = (GooglePlayGames.BasicApi.VideoCaptureMode)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.VideoCaptureMode))(L, index, null);
			}
		}

		/// <summary>
		/// The Lua type at index must be userdata. A number, string or nil throws, with its type in
		/// the message.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiVideoCaptureMode(RealStatePtr L, int index, GooglePlayGames.BasicApi.VideoCaptureMode val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiVideoCaptureMode_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.VideoCaptureMode");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.VideoCaptureMode ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// One call leaves one VideoQualityLevel userdata on the stack. The enum table keeps a
		/// second reference to it under its int value.
		/// </summary>
		public void PushGooglePlayGamesBasicApiVideoQualityLevel(RealStatePtr L, GooglePlayGames.BasicApi.VideoQualityLevel val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiVideoQualityLevel_TypeID == -1)
			{
				GooglePlayGamesBasicApiVideoQualityLevel_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.VideoQualityLevel), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				// This is checked separately, so an enum table reference that already exists is
				// not replaced when only the id is missing.
				if (GooglePlayGamesBasicApiVideoQualityLevel_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.VideoQualityLevel));
					GooglePlayGamesBasicApiVideoQualityLevel_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// For example, pushing the same VideoQualityLevel twice allocates once; the second
			// call finds the userdata under its int key and returns.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiVideoQualityLevel_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiVideoQualityLevel_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.VideoQualityLevel ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiVideoQualityLevel_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// The out type selects this overload. The userdata branch accepts only the id stored in
		/// VideoQualityLevel_TypeID's field for this enum.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.VideoQualityLevel val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiVideoQualityLevel_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.VideoQualityLevel");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.VideoQualityLevel");
				}
				val = (GooglePlayGames.BasicApi.VideoQualityLevel)tmp_val;
			}
			else
			{
				// Lua numbers and other non-userdata values are left to the caster for
				// VideoQualityLevel.
				val = (GooglePlayGames.BasicApi.VideoQualityLevel)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.VideoQualityLevel))(L, index, null);
			}
		}

		/// <summary>
		/// Replaces the int in a VideoQualityLevel userdata without touching the cache table.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiVideoQualityLevel(RealStatePtr L, int index, GooglePlayGames.BasicApi.VideoQualityLevel val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiVideoQualityLevel_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.VideoQualityLevel");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.VideoQualityLevel ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Mirrors the other Push methods for VideoCaptureOverlayState. The per-value userdata
		/// makes repeated values identical objects in Lua.
		/// </summary>
		public void PushGooglePlayGamesBasicApiVideoCaptureOverlayState(RealStatePtr L, GooglePlayGames.BasicApi.VideoCaptureOverlayState val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiVideoCaptureOverlayState_TypeID == -1)
			{
				GooglePlayGamesBasicApiVideoCaptureOverlayState_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.VideoCaptureOverlayState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiVideoCaptureOverlayState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.VideoCaptureOverlayState));
					GooglePlayGamesBasicApiVideoCaptureOverlayState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// tryget receives both the key and the table reference, so no table has to be on the
			// stack beforehand.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiVideoCaptureOverlayState_EnumRef) == 1)
			{
				return;
			}
			// The userdata is created with this type id, so Get can later tell it apart from other
			// tagged structs.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiVideoCaptureOverlayState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.VideoCaptureOverlayState ,value=" + val);
			}
			// Pushes the cache table, which sits at -1 with the new userdata at -2 for the next
			// two calls.
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiVideoCaptureOverlayState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads a VideoCaptureOverlayState: checks the id, unpacks the int and casts it; otherwise
		/// uses the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.VideoCaptureOverlayState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiVideoCaptureOverlayState_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.VideoCaptureOverlayState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.VideoCaptureOverlayState");
				}
				val = (GooglePlayGames.BasicApi.VideoCaptureOverlayState)tmp_val;
			}
			else
			{
				val = (GooglePlayGames.BasicApi.VideoCaptureOverlayState)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.VideoCaptureOverlayState))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the stored int of the VideoCaptureOverlayState userdata at index, after
		/// checking its id.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiVideoCaptureOverlayState(RealStatePtr L, int index, GooglePlayGames.BasicApi.VideoCaptureOverlayState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiVideoCaptureOverlayState_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.VideoCaptureOverlayState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.VideoCaptureOverlayState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Gravity values are pushed as cached 4-byte userdata. The cache table is created lazily
		/// and held through the registry.
		/// </summary>
		public void PushGooglePlayGamesBasicApiGravity(RealStatePtr L, GooglePlayGames.BasicApi.Gravity val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiGravity_TypeID == -1)
			{
				GooglePlayGamesBasicApiGravity_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.Gravity), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiGravity_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.Gravity));
					GooglePlayGamesBasicApiGravity_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Because the key is (int)val, a Gravity value and its integer form hit the same cache
			// entry.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiGravity_EnumRef) == 1)
			{
				return;
			}
			// Allocated only after a cache miss. At this point the new userdata is the only value
			// this call has added to the stack.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiGravity_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.Gravity ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiGravity_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// A raw store, so no metatable on the enum table can intercept it.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Gravity overload of Get. A userdata from another type or a failed unpack throws instead
		/// of returning a default.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.Gravity val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiGravity_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.Gravity");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.Gravity");
				}
				val = (GooglePlayGames.BasicApi.Gravity)tmp_val;
			}
			else
			{
				val = (GooglePlayGames.BasicApi.Gravity)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.Gravity))(L, index, null);
			}
		}

		/// <summary>
		/// Updates the Gravity userdata in place, so other references to it in Lua see the new
		/// value.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiGravity(RealStatePtr L, int index, GooglePlayGames.BasicApi.Gravity val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiGravity_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.Gravity");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.Gravity ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EventVisibility value. It returns early from the cache, or builds, packs and
		/// caches a new userdata.
		/// </summary>
		public void PushGooglePlayGamesBasicApiEventsEventVisibility(RealStatePtr L, GooglePlayGames.BasicApi.Events.EventVisibility val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiEventsEventVisibility_TypeID == -1)
			{
				GooglePlayGamesBasicApiEventsEventVisibility_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.Events.EventVisibility), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiEventsEventVisibility_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.Events.EventVisibility));
					// luaL_ref returns the integer key that lua_getref and tryget use to reach
					// this table later.
					GooglePlayGamesBasicApiEventsEventVisibility_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiEventsEventVisibility_EnumRef) == 1)
			{
				return;
			}
			// Creates a 4-byte block tagged with the id field and returns the pointer that Pack
			// writes through.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiEventsEventVisibility_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.Events.EventVisibility ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiEventsEventVisibility_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// The key is the int value, and the stored value is the copy pushed just above.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// EventVisibility from index: the userdata branch validates and then unpacks, and the
		/// other branch casts the caster's result.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.Events.EventVisibility val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiEventsEventVisibility_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.Events.EventVisibility");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.Events.EventVisibility");
				}
				val = (GooglePlayGames.BasicApi.Events.EventVisibility)tmp_val;
			}
			else
			{
				val = (GooglePlayGames.BasicApi.Events.EventVisibility)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.Events.EventVisibility))(L, index, null);
			}
		}

		/// <summary>
		/// Does the same in-place write for EventVisibility, and throws for values that are not
		/// userdata.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiEventsEventVisibility(RealStatePtr L, int index, GooglePlayGames.BasicApi.Events.EventVisibility val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiEventsEventVisibility_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.Events.EventVisibility");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.Events.EventVisibility ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an InitializationStatus through the same lazy, cached userdata path.
		/// </summary>
		public void PushGooglePlayGamesBasicApiNearbyInitializationStatus(RealStatePtr L, GooglePlayGames.BasicApi.Nearby.InitializationStatus val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiNearbyInitializationStatus_TypeID == -1)
			{
				GooglePlayGamesBasicApiNearbyInitializationStatus_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.Nearby.InitializationStatus), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiNearbyInitializationStatus_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.Nearby.InitializationStatus));
					GooglePlayGamesBasicApiNearbyInitializationStatus_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Once each value has been pushed once, a hit here is the normal path.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiNearbyInitializationStatus_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiNearbyInitializationStatus_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.Nearby.InitializationStatus ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiNearbyInitializationStatus_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Pops the enum table, leaving the new InitializationStatus userdata as the only value
			// this method added.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an InitializationStatus. The id check keeps the unpack from reading bytes laid out
		/// for another type.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.Nearby.InitializationStatus val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiNearbyInitializationStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.Nearby.InitializationStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.Nearby.InitializationStatus");
				}
				val = (GooglePlayGames.BasicApi.Nearby.InitializationStatus)tmp_val;
			}
			else
			{
				// The caster is looked up on every call that reaches this branch, and its result
				// is unboxed.
				val = (GooglePlayGames.BasicApi.Nearby.InitializationStatus)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.Nearby.InitializationStatus))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int in place. The entry in the cache table stays under its original key.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiNearbyInitializationStatus(RealStatePtr L, int index, GooglePlayGames.BasicApi.Nearby.InitializationStatus val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiNearbyInitializationStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.Nearby.InitializationStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.Nearby.InitializationStatus ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes ConflictResolutionStrategy values, keeping one userdata in the enum table for
		/// each distinct int.
		/// </summary>
		public void PushGooglePlayGamesBasicApiSavedGameConflictResolutionStrategy(RealStatePtr L, GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiSavedGameConflictResolutionStrategy_TypeID == -1)
			{
				// The id returned here is stored and later compared by Get and Update for this
				// enum.
				GooglePlayGamesBasicApiSavedGameConflictResolutionStrategy_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiSavedGameConflictResolutionStrategy_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy));
					GooglePlayGamesBasicApiSavedGameConflictResolutionStrategy_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Keyed by int. For example, a value cast to 3 is looked up at key 3.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiSavedGameConflictResolutionStrategy_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiSavedGameConflictResolutionStrategy_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiSavedGameConflictResolutionStrategy_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Continuing the example, a miss on 3 ends with table[3] holding the new userdata.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// ConflictResolutionStrategy overload of Get. A tagged userdata yields its unpacked int,
		/// and other values go through the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiSavedGameConflictResolutionStrategy_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy");
				}
				val = (GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy)tmp_val;
			}
			else
			{
				val = (GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the int in a ConflictResolutionStrategy userdata. It throws on a wrong id or a
		/// value that is not userdata.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiSavedGameConflictResolutionStrategy(RealStatePtr L, int index, GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiSavedGameConflictResolutionStrategy_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes SavedGameRequestStatus values as cached, tagged userdata, leaving one value on
		/// the stack.
		/// </summary>
		public void PushGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus(RealStatePtr L, GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiSavedGameSavedGameRequestStatus_TypeID == -1)
			{
				GooglePlayGamesBasicApiSavedGameSavedGameRequestStatus_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiSavedGameSavedGameRequestStatus_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus));
					GooglePlayGamesBasicApiSavedGameSavedGameRequestStatus_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiSavedGameSavedGameRequestStatus_EnumRef) == 1)
			{
				return;
			}
			// A new 4-byte block tagged with the id resolved above.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiSavedGameSavedGameRequestStatus_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiSavedGameSavedGameRequestStatus_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Unpacks the int for a tagged userdata, and otherwise converts through the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiSavedGameSavedGameRequestStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus");
				}
				// Nothing checks that the int names a SavedGameRequestStatus member.
				val = (GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus)tmp_val;
			}
			else
			{
				val = (GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus))(L, index, null);
			}
		}

		/// <summary>
		/// Updates in place and changes no cache entry.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus(RealStatePtr L, int index, GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiSavedGameSavedGameRequestStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes a SelectUIStatus, leaving one value on the stack when it returns.
		/// </summary>
		public void PushGooglePlayGamesBasicApiSavedGameSelectUIStatus(RealStatePtr L, GooglePlayGames.BasicApi.SavedGame.SelectUIStatus val)
		{
			bool is_first;
			if (GooglePlayGamesBasicApiSavedGameSelectUIStatus_TypeID == -1)
			{
				GooglePlayGamesBasicApiSavedGameSelectUIStatus_TypeID = getTypeId(L, typeof(GooglePlayGames.BasicApi.SavedGame.SelectUIStatus), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GooglePlayGamesBasicApiSavedGameSelectUIStatus_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GooglePlayGames.BasicApi.SavedGame.SelectUIStatus));
					GooglePlayGamesBasicApiSavedGameSelectUIStatus_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// On a hit, the cached userdata is the result.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GooglePlayGamesBasicApiSavedGameSelectUIStatus_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GooglePlayGamesBasicApiSavedGameSelectUIStatus_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GooglePlayGames.BasicApi.SavedGame.SelectUIStatus ,value=" + val);
			}
			LuaAPI.lua_getref(L, GooglePlayGamesBasicApiSavedGameSelectUIStatus_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Pops the table, leaving the new userdata.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Get for SelectUIStatus. A tagged userdata is unpacked, and other values go through the
		/// caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GooglePlayGames.BasicApi.SavedGame.SelectUIStatus val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiSavedGameSelectUIStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.SavedGame.SelectUIStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GooglePlayGames.BasicApi.SavedGame.SelectUIStatus");
				}
				val = (GooglePlayGames.BasicApi.SavedGame.SelectUIStatus)tmp_val;
			}
			else
			{
				val = (GooglePlayGames.BasicApi.SavedGame.SelectUIStatus)objectCasters.GetCaster(typeof(GooglePlayGames.BasicApi.SavedGame.SelectUIStatus))(L, index, null);
			}
		}

		/// <summary>
		/// Update for SelectUIStatus. The error message names the Lua type found at index.
		/// </summary>
		public void UpdateGooglePlayGamesBasicApiSavedGameSelectUIStatus(RealStatePtr L, int index, GooglePlayGames.BasicApi.SavedGame.SelectUIStatus val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GooglePlayGamesBasicApiSavedGameSelectUIStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for GooglePlayGames.BasicApi.SavedGame.SelectUIStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GooglePlayGames.BasicApi.SavedGame.SelectUIStatus ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
