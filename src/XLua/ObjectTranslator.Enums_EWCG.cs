// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (EWCG); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Pushes an EWCGServerState onto the Lua stack as a 4-byte userdata tagged with
		/// EWCGServerState_TypeID, with one userdata reused for each distinct integer value. The
		/// first call registers the type and stores a registry reference to the enum's Lua table.
		/// That table then doubles as the cache of values already pushed. On every path exactly one
		/// value ends up on top of the stack.
		/// </summary>
		public void PushEWCGServerState(RealStatePtr L, EWCGServerState val)
		{
			// Receives getTypeId's out flag, which this method never reads.
			bool is_first;
			// -1 marks the type id as not yet fetched. The registration below therefore runs only
			// once, and later pushes go straight to the cache lookup.
			if (EWCGServerState_TypeID == -1)
			{
				EWCGServerState_TypeID = getTypeId(L, typeof(EWCGServerState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				// The enum table reference is taken only while it is still -1, so a repeated
				// registration never adds a second registry entry.
				if (EWCGServerState_EnumRef == -1)
				{
					// Leaves the enum type's Lua table on top of the stack. luaL_ref on the next
					// line pops it and returns the integer key under which the registry now holds
					// it.
					Utils.LoadCSTable(L, typeof(EWCGServerState));
					EWCGServerState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A return of 1 means the table already holds a userdata under this integer value and
			// that userdata has been pushed, so nothing new is built. For example, the second push
			// of value 2 returns the same userdata as the first, and Lua's raw equality then
			// treats the two as equal. Without this lookup they would be two different userdata
			// that compare unequal.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGServerState_EnumRef) == 1)
			{
				return;
			}
			// Four bytes hold the one int that Pack writes at offset 0. The new userdata is now on
			// top of the stack.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGServerState_TypeID);
			// A false result from Pack becomes an exception here.
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGServerState ,value=" + val);
			}
			// The stack goes from [ud] to [ud, table]. pushvalue makes it [ud, table, ud], rawseti
			// stores table[val] = ud and pops the copy, and the final pop removes the table,
			// leaving only the new userdata for the caller.
			LuaAPI.lua_getref(L, EWCGServerState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// The int value itself is the key, so a negative value such as -1 is stored and found
			// the same way as 0 or 7.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGServerState from slot index. A userdata must carry EWCGServerState_TypeID
		/// and is unpacked from its first four bytes. Every other Lua type is converted by the
		/// caster that objectCasters returns for the enum type.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGServerState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// The type-id check stops a userdata of another enum, which may hold the same four
				// bytes, from being read as this one.
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGServerState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGServerState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// Reads back the int that Push or Update packed at offset 0. For example, 4 packed
				// by PushEWCGServerState comes back as (EWCGServerState)4.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGServerState");
				}
				val = (EWCGServerState)tmp_val;
			}
			else
			{
				// null is passed as the caster's target, and the caster's object result is unboxed
				// directly to EWCGServerState.
				val = (EWCGServerState)objectCasters.GetCaster(typeof(EWCGServerState))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites, in place, the int stored in the EWCGServerState userdata at index, so every
		/// Lua reference to that userdata sees the new value. Nothing is pushed or popped, and only
		/// a userdata with this enum's type id is accepted.
		/// </summary>
		public void UpdateEWCGServerState(RealStatePtr L, int index, EWCGServerState val)
		{
			// Unlike Get, there is no caster fallback here: a number or string at index cannot be
			// written back and ends in the exception below.
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGServerState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGServerState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGServerState ,value=" + val);
				}
			}
			else
			{
				// The message carries the LuaTypes value found at index.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Follows the same push scheme as EWCGServerState but with its own type id and enum-table
		/// reference. The two enums therefore never share cached userdata, even for equal integer
		/// values.
		/// </summary>
		public void PushEWCGShopGoodsStyle(RealStatePtr L, EWCGShopGoodsStyle val)
		{
			bool is_first;
			if (EWCGShopGoodsStyle_TypeID == -1)
			{
				EWCGShopGoodsStyle_TypeID = getTypeId(L, typeof(EWCGShopGoodsStyle), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGShopGoodsStyle_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGShopGoodsStyle));
					EWCGShopGoodsStyle_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A cache hit leaves the stored userdata on the stack and returns. A miss pushes
			// nothing, so the code below starts from the caller's stack.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGShopGoodsStyle_EnumRef) == 1)
			{
				return;
			}
			// The 4 here must stay in step with Pack and UnPack, which each write or read one int
			// at offset 0.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGShopGoodsStyle_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGShopGoodsStyle ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGShopGoodsStyle_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Returns its result through val. The userdata branch reads slot index without popping it.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGShopGoodsStyle val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGShopGoodsStyle_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGShopGoodsStyle");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGShopGoodsStyle");
				}
				val = (EWCGShopGoodsStyle)tmp_val;
			}
			else
			{
				// Any value that is not a userdata, such as a Lua number, reaches this caster
				// rather than the unpack path.
				val = (EWCGShopGoodsStyle)objectCasters.GetCaster(typeof(EWCGShopGoodsStyle))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into an existing EWCGShopGoodsStyle userdata without allocating a new one,
		/// and throws for any other value at index.
		/// </summary>
		public void UpdateEWCGShopGoodsStyle(RealStatePtr L, int index, EWCGShopGoodsStyle val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGShopGoodsStyle_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGShopGoodsStyle");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGShopGoodsStyle ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGVariableCalType, building its userdata only when the enum table has no
		/// entry for the value yet.
		/// </summary>
		public void PushEWCGVariableCalType(RealStatePtr L, EWCGVariableCalType val)
		{
			bool is_first;
			// The type id and the table reference are both set on the first push. After that, a
			// repeated value costs one table lookup.
			if (EWCGVariableCalType_TypeID == -1)
			{
				EWCGVariableCalType_TypeID = getTypeId(L, typeof(EWCGVariableCalType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGVariableCalType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGVariableCalType));
					EWCGVariableCalType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGVariableCalType_EnumRef) == 1)
			{
				return;
			}
			// Trace for a first push of 3: tryget misses, a new userdata is pushed, 3 is packed
			// into it, and the next four lines file it under table[3]. A later push of 3 then
			// returns this same object.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGVariableCalType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGVariableCalType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGVariableCalType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Converts the value at index to EWCGVariableCalType. A matching userdata is unpacked, and
		/// any other Lua type goes through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGVariableCalType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGVariableCalType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGVariableCalType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// A false result from UnPack becomes an exception rather than a default enum
				// value.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGVariableCalType");
				}
				val = (EWCGVariableCalType)tmp_val;
			}
			else
			{
				val = (EWCGVariableCalType)objectCasters.GetCaster(typeof(EWCGVariableCalType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val in place into the EWCGVariableCalType userdata at index. The type id must
		/// match exactly.
		/// </summary>
		public void UpdateEWCGVariableCalType(RealStatePtr L, int index, EWCGVariableCalType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGVariableCalType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGVariableCalType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGVariableCalType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGSingleConditionType. The lazy setup depends on the two -1 sentinels, so it
		/// runs on whichever call comes first.
		/// </summary>
		public void PushEWCGSingleConditionType(RealStatePtr L, EWCGSingleConditionType val)
		{
			bool is_first;
			if (EWCGSingleConditionType_TypeID == -1)
			{
				EWCGSingleConditionType_TypeID = getTypeId(L, typeof(EWCGSingleConditionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGSingleConditionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGSingleConditionType));
					EWCGSingleConditionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The lookup target is the enum table found through EWCGSingleConditionType_EnumRef,
			// keyed by (int)val.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGSingleConditionType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGSingleConditionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGSingleConditionType ,value=" + val);
			}
			// The order matters: rawseti at -2 must find the table directly under the copied
			// userdata, so getref has to come before pushvalue.
			LuaAPI.lua_getref(L, EWCGSingleConditionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGSingleConditionType from index. A userdata is checked against
		/// EWCGSingleConditionType_TypeID before any of its bytes are read.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGSingleConditionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSingleConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSingleConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGSingleConditionType");
				}
				val = (EWCGSingleConditionType)tmp_val;
			}
			else
			{
				val = (EWCGSingleConditionType)objectCasters.GetCaster(typeof(EWCGSingleConditionType))(L, index, null);
			}
		}

		/// <summary>
		/// Replaces the packed int of the EWCGSingleConditionType userdata at index with val.
		/// </summary>
		public void UpdateEWCGSingleConditionType(RealStatePtr L, int index, EWCGSingleConditionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSingleConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSingleConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGSingleConditionType ,value=" + val);
				}
			}
			else
			{
				// Reached for every value that is not a userdata, plain numbers included.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGValueType, reusing the userdata stored under its integer value in the enum
		/// table when one exists.
		/// </summary>
		public void PushEWCGValueType(RealStatePtr L, EWCGValueType val)
		{
			bool is_first;
			if (EWCGValueType_TypeID == -1)
			{
				EWCGValueType_TypeID = getTypeId(L, typeof(EWCGValueType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGValueType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGValueType));
					// luaL_ref pops the table that LoadCSTable pushed, so after this block the
					// stack is as it was on entry.
					EWCGValueType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGValueType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGValueType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGValueType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGValueType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// A raw set skips the enum table's metamethods, so the integer key is stored directly
			// even if the table defines __newindex.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGValueType at index. With 6 packed in a matching userdata, val becomes
		/// (EWCGValueType)6.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGValueType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGValueType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGValueType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGValueType");
				}
				val = (EWCGValueType)tmp_val;
			}
			else
			{
				// A value that is not a userdata goes to the caster with a null target.
				val = (EWCGValueType)objectCasters.GetCaster(typeof(EWCGValueType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the int in an existing EWCGValueType userdata. The enum table is not touched.
		/// </summary>
		public void UpdateEWCGValueType(RealStatePtr L, int index, EWCGValueType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGValueType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGValueType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGValueType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGTarInfoType as cached userdata. Each distinct integer value gets one
		/// userdata, which later pushes of that value reuse.
		/// </summary>
		public void PushEWCGTarInfoType(RealStatePtr L, EWCGTarInfoType val)
		{
			bool is_first;
			if (EWCGTarInfoType_TypeID == -1)
			{
				EWCGTarInfoType_TypeID = getTypeId(L, typeof(EWCGTarInfoType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGTarInfoType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGTarInfoType));
					EWCGTarInfoType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The key is the int cast of val, so enum members with equal underlying values share
			// one entry.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGTarInfoType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGTarInfoType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				// String concatenation turns val into its enum name, or into its number when no
				// member matches.
				throw new System.Exception("pack fail fail for EWCGTarInfoType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGTarInfoType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGTarInfoType from index. The userdata branch leaves the stack unchanged.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGTarInfoType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTarInfoType_TypeID)
				{
					// Thrown for a userdata whose type id differs, before any byte is read.
					throw new System.Exception("invalid userdata for EWCGTarInfoType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGTarInfoType");
				}
				val = (EWCGTarInfoType)tmp_val;
			}
			else
			{
				val = (EWCGTarInfoType)objectCasters.GetCaster(typeof(EWCGTarInfoType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates the EWCGTarInfoType userdata at index in place. index is passed straight to the
		/// Lua API, so it may be absolute or relative to the top.
		/// </summary>
		public void UpdateEWCGTarInfoType(RealStatePtr L, int index, EWCGTarInfoType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTarInfoType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTarInfoType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGTarInfoType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGVariableType. On a cache miss the new userdata is left on top and also
		/// stored in the enum table under its integer value.
		/// </summary>
		public void PushEWCGVariableType(RealStatePtr L, EWCGVariableType val)
		{
			bool is_first;
			// Setup is guarded by the type-id sentinel, and the table reference is filled in
			// during the same pass.
			if (EWCGVariableType_TypeID == -1)
			{
				EWCGVariableType_TypeID = getTypeId(L, typeof(EWCGVariableType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGVariableType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGVariableType));
					EWCGVariableType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGVariableType_EnumRef) == 1)
			{
				return;
			}
			// Allocates a four-byte userdata tagged with EWCGVariableType_TypeID. That tag is what
			// Get and Update check.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGVariableType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGVariableType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGVariableType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGVariableType. A tagged userdata is unpacked, and everything else goes
		/// through objectCasters.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGVariableType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGVariableType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGVariableType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGVariableType");
				}
				// The unpacked int is cast to the enum without a range check, so any stored int
				// comes back, even one that names no member.
				val = (EWCGVariableType)tmp_val;
			}
			else
			{
				val = (EWCGVariableType)objectCasters.GetCaster(typeof(EWCGVariableType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into the EWCGVariableType userdata at index. A table or nil there throws,
		/// with its Lua type in the message.
		/// </summary>
		public void UpdateEWCGVariableType(RealStatePtr L, int index, EWCGVariableType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGVariableType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGVariableType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGVariableType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGSpecialVariableType, with a net change of one stack slot on both the
		/// cached path and the new path.
		/// </summary>
		public void PushEWCGSpecialVariableType(RealStatePtr L, EWCGSpecialVariableType val)
		{
			bool is_first;
			if (EWCGSpecialVariableType_TypeID == -1)
			{
				EWCGSpecialVariableType_TypeID = getTypeId(L, typeof(EWCGSpecialVariableType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGSpecialVariableType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGSpecialVariableType));
					EWCGSpecialVariableType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// On a hit the cached userdata is returned. For example, pushing the same member on
			// every pass of a loop allocates only on the first pass.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGSpecialVariableType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGSpecialVariableType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGSpecialVariableType ,value=" + val);
			}
			// From here to the pop the stack grows by two and shrinks by two, so the new userdata
			// stays on top.
			LuaAPI.lua_getref(L, EWCGSpecialVariableType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGSpecialVariableType at index. The first four bytes of a matching userdata
		/// hold its int value.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGSpecialVariableType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSpecialVariableType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSpecialVariableType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGSpecialVariableType");
				}
				val = (EWCGSpecialVariableType)tmp_val;
			}
			else
			{
				// A value that is not a userdata is handed to the caster for
				// EWCGSpecialVariableType.
				val = (EWCGSpecialVariableType)objectCasters.GetCaster(typeof(EWCGSpecialVariableType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes in place into the EWCGSpecialVariableType userdata at index.
		/// </summary>
		public void UpdateEWCGSpecialVariableType(RealStatePtr L, int index, EWCGSpecialVariableType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSpecialVariableType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSpecialVariableType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Packs val at offset 0, overwriting the four bytes that Push wrote there.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGSpecialVariableType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGTeamPropertyType, registering the type and the enum table on the first
		/// call.
		/// </summary>
		public void PushEWCGTeamPropertyType(RealStatePtr L, EWCGTeamPropertyType val)
		{
			bool is_first;
			if (EWCGTeamPropertyType_TypeID == -1)
			{
				EWCGTeamPropertyType_TypeID = getTypeId(L, typeof(EWCGTeamPropertyType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGTeamPropertyType_EnumRef == -1)
				{
					// Loads the Lua table for typeof(EWCGTeamPropertyType). That table serves as
					// both the enum table and the value cache.
					Utils.LoadCSTable(L, typeof(EWCGTeamPropertyType));
					EWCGTeamPropertyType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Integer keys in this table sit beside whatever LoadCSTable put there. The lookup
			// reads only the key (int)val.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGTeamPropertyType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGTeamPropertyType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGTeamPropertyType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGTeamPropertyType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGTeamPropertyType from index. A userdata with a different type id throws
		/// instead of being cast.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGTeamPropertyType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamPropertyType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamPropertyType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGTeamPropertyType");
				}
				val = (EWCGTeamPropertyType)tmp_val;
			}
			else
			{
				val = (EWCGTeamPropertyType)objectCasters.GetCaster(typeof(EWCGTeamPropertyType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into the EWCGTeamPropertyType userdata at index. Its type id stays unchanged.
		/// </summary>
		public void UpdateEWCGTeamPropertyType(RealStatePtr L, int index, EWCGTeamPropertyType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamPropertyType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamPropertyType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGTeamPropertyType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGTeamValueType. For example, a first push of 1 allocates and files
		/// table[1], and a second push of 1 finds it and returns before pushstruct.
		/// </summary>
		public void PushEWCGTeamValueType(RealStatePtr L, EWCGTeamValueType val)
		{
			bool is_first;
			if (EWCGTeamValueType_TypeID == -1)
			{
				EWCGTeamValueType_TypeID = getTypeId(L, typeof(EWCGTeamValueType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGTeamValueType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGTeamValueType));
					EWCGTeamValueType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGTeamValueType_EnumRef) == 1)
			{
				return;
			}
			// Reached only on a cache miss.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGTeamValueType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGTeamValueType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGTeamValueType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGTeamValueType at index, either by unpacking a matching userdata or through
		/// the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGTeamValueType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamValueType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamValueType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// Throws if UnPack reports that it could not read an int at offset 0.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGTeamValueType");
				}
				val = (EWCGTeamValueType)tmp_val;
			}
			else
			{
				val = (EWCGTeamValueType)objectCasters.GetCaster(typeof(EWCGTeamValueType))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the EWCGTeamValueType userdata at index. Throws for a wrong type id or for a
		/// value that is not a userdata.
		/// </summary>
		public void UpdateEWCGTeamValueType(RealStatePtr L, int index, EWCGTeamValueType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamValueType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamValueType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGTeamValueType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGUserState as a userdata shared by every push of the same integer value.
		/// </summary>
		public void PushEWCGUserState(RealStatePtr L, EWCGUserState val)
		{
			bool is_first;
			if (EWCGUserState_TypeID == -1)
			{
				EWCGUserState_TypeID = getTypeId(L, typeof(EWCGUserState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGUserState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGUserState));
					EWCGUserState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Only a return of 1 counts as a hit. Any other result falls through to building a new
			// userdata.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGUserState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGUserState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGUserState ,value=" + val);
			}
			// Pushes the enum table so that the new userdata can be stored in it under val.
			LuaAPI.lua_getref(L, EWCGUserState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGUserState at index. Both branches assign val, so the out parameter is
		/// always set when no exception is thrown.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGUserState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGUserState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGUserState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGUserState");
				}
				val = (EWCGUserState)tmp_val;
			}
			else
			{
				val = (EWCGUserState)objectCasters.GetCaster(typeof(EWCGUserState))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int of an EWCGUserState userdata in place.
		/// </summary>
		public void UpdateEWCGUserState(RealStatePtr L, int index, EWCGUserState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGUserState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGUserState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGUserState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGSceneType. The first call fetches the type id and, if still unset, a
		/// registry reference to the enum table.
		/// </summary>
		public void PushEWCGSceneType(RealStatePtr L, EWCGSceneType val)
		{
			bool is_first;
			if (EWCGSceneType_TypeID == -1)
			{
				EWCGSceneType_TypeID = getTypeId(L, typeof(EWCGSceneType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGSceneType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGSceneType));
					EWCGSceneType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// For example, with table[0] already set, pushing value 0 pushes that userdata and
			// returns here.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGSceneType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGSceneType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGSceneType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGSceneType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Drops the enum table, leaving the userdata as the only value this call added.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGSceneType at index. The userdata branch does not pop the slot.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGSceneType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSceneType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSceneType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGSceneType");
				}
				val = (EWCGSceneType)tmp_val;
			}
			else
			{
				// Lua values that are not userdata are converted by the caster registered for
				// EWCGSceneType.
				val = (EWCGSceneType)objectCasters.GetCaster(typeof(EWCGSceneType))(L, index, null);
			}
		}

		/// <summary>
		/// Stores val in the EWCGSceneType userdata at index. The slot must already hold one.
		/// </summary>
		public void UpdateEWCGSceneType(RealStatePtr L, int index, EWCGSceneType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSceneType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSceneType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGSceneType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGLSGameClientType, creating and caching a four-byte userdata only for
		/// values not seen before.
		/// </summary>
		public void PushEWCGLSGameClientType(RealStatePtr L, EWCGLSGameClientType val)
		{
			bool is_first;
			if (EWCGLSGameClientType_TypeID == -1)
			{
				EWCGLSGameClientType_TypeID = getTypeId(L, typeof(EWCGLSGameClientType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGLSGameClientType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGLSGameClientType));
					EWCGLSGameClientType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGLSGameClientType_EnumRef) == 1)
			{
				return;
			}
			// The tag passed here is the same id that Get and Update compare against.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGLSGameClientType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGLSGameClientType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGLSGameClientType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGLSGameClientType. A userdata of the right type yields its packed int, cast
		/// to the enum.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGLSGameClientType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A mismatched type id throws before touserdata is called.
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGLSGameClientType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGLSGameClientType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGLSGameClientType");
				}
				val = (EWCGLSGameClientType)tmp_val;
			}
			else
			{
				val = (EWCGLSGameClientType)objectCasters.GetCaster(typeof(EWCGLSGameClientType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val in place into the EWCGLSGameClientType userdata at index, leaving the stack
		/// height unchanged.
		/// </summary>
		public void UpdateEWCGLSGameClientType(RealStatePtr L, int index, EWCGLSGameClientType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGLSGameClientType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGLSGameClientType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGLSGameClientType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGSkillTriggerType. Setup, cache check, allocation and cache store run in
		/// that order.
		/// </summary>
		public void PushEWCGSkillTriggerType(RealStatePtr L, EWCGSkillTriggerType val)
		{
			bool is_first;
			if (EWCGSkillTriggerType_TypeID == -1)
			{
				EWCGSkillTriggerType_TypeID = getTypeId(L, typeof(EWCGSkillTriggerType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGSkillTriggerType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGSkillTriggerType));
					// The reference is stored in EWCGSkillTriggerType_EnumRef and reused on every
					// later push.
					EWCGSkillTriggerType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGSkillTriggerType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGSkillTriggerType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGSkillTriggerType ,value=" + val);
			}
			// The table is pushed above the new userdata, the userdata is copied and stored, and
			// then the table is popped.
			LuaAPI.lua_getref(L, EWCGSkillTriggerType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGSkillTriggerType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGSkillTriggerType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSkillTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSkillTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGSkillTriggerType");
				}
				val = (EWCGSkillTriggerType)tmp_val;
			}
			else
			{
				// The caster's result is unboxed straight to the enum.
				val = (EWCGSkillTriggerType)objectCasters.GetCaster(typeof(EWCGSkillTriggerType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an EWCGSkillTriggerType userdata in place.
		/// </summary>
		public void UpdateEWCGSkillTriggerType(RealStatePtr L, int index, EWCGSkillTriggerType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSkillTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSkillTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGSkillTriggerType ,value=" + val);
				}
			}
			else
			{
				// Thrown when index holds anything but a userdata.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGSortCondition, with one cached userdata per integer value.
		/// </summary>
		public void PushEWCGSortCondition(RealStatePtr L, EWCGSortCondition val)
		{
			bool is_first;
			if (EWCGSortCondition_TypeID == -1)
			{
				EWCGSortCondition_TypeID = getTypeId(L, typeof(EWCGSortCondition), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGSortCondition_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGSortCondition));
					EWCGSortCondition_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Looks up (int)val in the enum table. On a hit the cached userdata is already on the
			// stack.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGSortCondition_EnumRef) == 1)
			{
				return;
			}
			// On the miss path the method allocates, packs, and then stores under the same key the
			// lookup used.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGSortCondition_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGSortCondition ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGSortCondition_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGSortCondition at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGSortCondition val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSortCondition_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSortCondition");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// Reads the four bytes at offset 0 into tmp_val.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGSortCondition");
				}
				val = (EWCGSortCondition)tmp_val;
			}
			else
			{
				val = (EWCGSortCondition)objectCasters.GetCaster(typeof(EWCGSortCondition))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the packed int in the EWCGSortCondition userdata at index.
		/// </summary>
		public void UpdateEWCGSortCondition(RealStatePtr L, int index, EWCGSortCondition val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSortCondition_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSortCondition");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGSortCondition ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGUnitType. Repeated pushes of one value return the same userdata, so Lua
		/// code can compare two pushed values with ==.
		/// </summary>
		public void PushEWCGUnitType(RealStatePtr L, EWCGUnitType val)
		{
			bool is_first;
			if (EWCGUnitType_TypeID == -1)
			{
				EWCGUnitType_TypeID = getTypeId(L, typeof(EWCGUnitType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGUnitType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGUnitType));
					EWCGUnitType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGUnitType_EnumRef) == 1)
			{
				return;
			}
			// For example, pushing 9 for the first time allocates here, packs 9, and files the
			// userdata under table[9].
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGUnitType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGUnitType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGUnitType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGUnitType at index, by unpacking a matching userdata or through the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGUnitType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGUnitType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGUnitType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGUnitType");
				}
				val = (EWCGUnitType)tmp_val;
			}
			else
			{
				val = (EWCGUnitType)objectCasters.GetCaster(typeof(EWCGUnitType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an EWCGUnitType userdata in place. Throws for a mismatched type id.
		/// </summary>
		public void UpdateEWCGUnitType(RealStatePtr L, int index, EWCGUnitType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGUnitType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGUnitType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGUnitType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGTeamTriggerType, setting up its type id and enum-table reference on first
		/// use.
		/// </summary>
		public void PushEWCGTeamTriggerType(RealStatePtr L, EWCGTeamTriggerType val)
		{
			bool is_first;
			if (EWCGTeamTriggerType_TypeID == -1)
			{
				EWCGTeamTriggerType_TypeID = getTypeId(L, typeof(EWCGTeamTriggerType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGTeamTriggerType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGTeamTriggerType));
					EWCGTeamTriggerType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A hit returns the cached userdata. A miss continues with the stack as it was on
			// entry.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGTeamTriggerType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGTeamTriggerType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGTeamTriggerType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGTeamTriggerType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores the copied userdata under the key (int)val. rawseti pops the copy.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGTeamTriggerType at index, by unpacking a matching userdata or through the
		/// caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGTeamTriggerType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGTeamTriggerType");
				}
				val = (EWCGTeamTriggerType)tmp_val;
			}
			else
			{
				val = (EWCGTeamTriggerType)objectCasters.GetCaster(typeof(EWCGTeamTriggerType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into an EWCGTeamTriggerType userdata in place.
		/// </summary>
		public void UpdateEWCGTeamTriggerType(RealStatePtr L, int index, EWCGTeamTriggerType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGTeamTriggerType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGSpecialConditionType, leaving exactly one value on the stack.
		/// </summary>
		public void PushEWCGSpecialConditionType(RealStatePtr L, EWCGSpecialConditionType val)
		{
			bool is_first;
			if (EWCGSpecialConditionType_TypeID == -1)
			{
				EWCGSpecialConditionType_TypeID = getTypeId(L, typeof(EWCGSpecialConditionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGSpecialConditionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGSpecialConditionType));
					// The registry reference goes into EWCGSpecialConditionType_EnumRef, which
					// later lookups and stores use.
					EWCGSpecialConditionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGSpecialConditionType_EnumRef) == 1)
			{
				return;
			}
			// Only this path allocates a userdata.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGSpecialConditionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGSpecialConditionType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGSpecialConditionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGSpecialConditionType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGSpecialConditionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSpecialConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSpecialConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// An unpack failure throws rather than returning a default value.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGSpecialConditionType");
				}
				val = (EWCGSpecialConditionType)tmp_val;
			}
			else
			{
				val = (EWCGSpecialConditionType)objectCasters.GetCaster(typeof(EWCGSpecialConditionType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int of the EWCGSpecialConditionType userdata in place.
		/// </summary>
		public void UpdateEWCGSpecialConditionType(RealStatePtr L, int index, EWCGSpecialConditionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSpecialConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSpecialConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGSpecialConditionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGTeamBoolType as a cached, tagged four-byte userdata.
		/// </summary>
		public void PushEWCGTeamBoolType(RealStatePtr L, EWCGTeamBoolType val)
		{
			bool is_first;
			if (EWCGTeamBoolType_TypeID == -1)
			{
				EWCGTeamBoolType_TypeID = getTypeId(L, typeof(EWCGTeamBoolType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGTeamBoolType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGTeamBoolType));
					EWCGTeamBoolType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Looks up (int)val in the enum table registered above.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGTeamBoolType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGTeamBoolType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGTeamBoolType ,value=" + val);
			}
			// Pushes the enum table. pushvalue then copies the new userdata above it for rawseti.
			LuaAPI.lua_getref(L, EWCGTeamBoolType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGTeamBoolType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGTeamBoolType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamBoolType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamBoolType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGTeamBoolType");
				}
				val = (EWCGTeamBoolType)tmp_val;
			}
			else
			{
				val = (EWCGTeamBoolType)objectCasters.GetCaster(typeof(EWCGTeamBoolType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val in place into the EWCGTeamBoolType userdata at index.
		/// </summary>
		public void UpdateEWCGTeamBoolType(RealStatePtr L, int index, EWCGTeamBoolType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamBoolType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamBoolType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGTeamBoolType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGTeamState. For example, pushes of 2, 5 and 2 allocate two userdata, one
		/// for 2 and one for 5, and the third push returns the first.
		/// </summary>
		public void PushEWCGTeamState(RealStatePtr L, EWCGTeamState val)
		{
			bool is_first;
			if (EWCGTeamState_TypeID == -1)
			{
				EWCGTeamState_TypeID = getTypeId(L, typeof(EWCGTeamState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGTeamState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGTeamState));
					EWCGTeamState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// On a hit the cached userdata for (int)val is pushed.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGTeamState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGTeamState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGTeamState ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGTeamState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGTeamState at index. A userdata of the wrong type throws.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGTeamState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGTeamState");
				}
				val = (EWCGTeamState)tmp_val;
			}
			else
			{
				// A value that is not a userdata is converted through the caster.
				val = (EWCGTeamState)objectCasters.GetCaster(typeof(EWCGTeamState))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the packed int in an EWCGTeamState userdata.
		/// </summary>
		public void UpdateEWCGTeamState(RealStatePtr L, int index, EWCGTeamState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGTeamState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGTeamSurrenderState in the same order as the other enums here: setup, then
		/// lookup, then store.
		/// </summary>
		public void PushEWCGTeamSurrenderState(RealStatePtr L, EWCGTeamSurrenderState val)
		{
			bool is_first;
			if (EWCGTeamSurrenderState_TypeID == -1)
			{
				EWCGTeamSurrenderState_TypeID = getTypeId(L, typeof(EWCGTeamSurrenderState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGTeamSurrenderState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGTeamSurrenderState));
					// Pops the table that LoadCSTable pushed and keeps a registry reference to it.
					EWCGTeamSurrenderState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGTeamSurrenderState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGTeamSurrenderState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGTeamSurrenderState ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGTeamSurrenderState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Removes the enum table from the stack.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGTeamSurrenderState at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGTeamSurrenderState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamSurrenderState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamSurrenderState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGTeamSurrenderState");
				}
				val = (EWCGTeamSurrenderState)tmp_val;
			}
			else
			{
				val = (EWCGTeamSurrenderState)objectCasters.GetCaster(typeof(EWCGTeamSurrenderState))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into the EWCGTeamSurrenderState userdata at index.
		/// </summary>
		public void UpdateEWCGTeamSurrenderState(RealStatePtr L, int index, EWCGTeamSurrenderState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamSurrenderState_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamSurrenderState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGTeamSurrenderState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGTipType, reusing a cached userdata when one exists.
		/// </summary>
		public void PushEWCGTipType(RealStatePtr L, EWCGTipType val)
		{
			bool is_first;
			if (EWCGTipType_TypeID == -1)
			{
				EWCGTipType_TypeID = getTypeId(L, typeof(EWCGTipType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGTipType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGTipType));
					EWCGTipType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGTipType_EnumRef) == 1)
			{
				return;
			}
			// Allocates a new four-byte userdata tagged with EWCGTipType_TypeID.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGTipType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGTipType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGTipType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGTipType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGTipType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTipType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTipType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// Unpacks the int stored at offset 0.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGTipType");
				}
				val = (EWCGTipType)tmp_val;
			}
			else
			{
				val = (EWCGTipType)objectCasters.GetCaster(typeof(EWCGTipType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an EWCGTipType userdata in place. There is no caster fallback here.
		/// </summary>
		public void UpdateEWCGTipType(RealStatePtr L, int index, EWCGTipType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTipType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTipType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGTipType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGSkillTrackingMethod. The type id and enum table are set up once, and the
		/// table then serves as the cache for every later value.
		/// </summary>
		public void PushEWCGSkillTrackingMethod(RealStatePtr L, EWCGSkillTrackingMethod val)
		{
			bool is_first;
			if (EWCGSkillTrackingMethod_TypeID == -1)
			{
				EWCGSkillTrackingMethod_TypeID = getTypeId(L, typeof(EWCGSkillTrackingMethod), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGSkillTrackingMethod_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGSkillTrackingMethod));
					EWCGSkillTrackingMethod_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// For example, after a first push of 4, this lookup finds table[4] and the method
			// returns without allocating.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGSkillTrackingMethod_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGSkillTrackingMethod_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGSkillTrackingMethod ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGSkillTrackingMethod_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGSkillTrackingMethod at index. A matching userdata gives its packed int.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGSkillTrackingMethod val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSkillTrackingMethod_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSkillTrackingMethod");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGSkillTrackingMethod");
				}
				val = (EWCGSkillTrackingMethod)tmp_val;
			}
			else
			{
				val = (EWCGSkillTrackingMethod)objectCasters.GetCaster(typeof(EWCGSkillTrackingMethod))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val over the int in the EWCGSkillTrackingMethod userdata at index.
		/// </summary>
		public void UpdateEWCGSkillTrackingMethod(RealStatePtr L, int index, EWCGSkillTrackingMethod val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGSkillTrackingMethod_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGSkillTrackingMethod");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGSkillTrackingMethod ,value=" + val);
				}
			}
			else
			{
				// Values that are not userdata cannot be updated in place and end here.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGShopType as one shared userdata per integer value. Its cache is separate
		/// from EWCGShopGoodsStyle's, even for numerically equal values.
		/// </summary>
		public void PushEWCGShopType(RealStatePtr L, EWCGShopType val)
		{
			bool is_first;
			if (EWCGShopType_TypeID == -1)
			{
				EWCGShopType_TypeID = getTypeId(L, typeof(EWCGShopType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGShopType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGShopType));
					EWCGShopType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGShopType_EnumRef) == 1)
			{
				return;
			}
			// Reached only on the miss path. The buffer is tagged with EWCGShopType_TypeID.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGShopType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGShopType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGShopType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores the new userdata in the enum table under (int)val and pops the copy.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGShopType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGShopType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGShopType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGShopType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGShopType");
				}
				val = (EWCGShopType)tmp_val;
			}
			else
			{
				// Any other Lua type goes through the caster for EWCGShopType.
				val = (EWCGShopType)objectCasters.GetCaster(typeof(EWCGShopType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an EWCGShopType userdata in place.
		/// </summary>
		public void UpdateEWCGShopType(RealStatePtr L, int index, EWCGShopType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGShopType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGShopType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGShopType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGTeamConditionType: registration first, then lookup, then allocation and
		/// store on a miss.
		/// </summary>
		public void PushEWCGTeamConditionType(RealStatePtr L, EWCGTeamConditionType val)
		{
			bool is_first;
			if (EWCGTeamConditionType_TypeID == -1)
			{
				EWCGTeamConditionType_TypeID = getTypeId(L, typeof(EWCGTeamConditionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGTeamConditionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGTeamConditionType));
					// The ref replaces the -1 sentinel, so the check above skips this block from
					// then on.
					EWCGTeamConditionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGTeamConditionType_EnumRef) == 1)
			{
				return;
			}
			// Creates the userdata that the following lines pack and cache.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGTeamConditionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGTeamConditionType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGTeamConditionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGTeamConditionType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGTeamConditionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Type ids must match exactly, so a userdata from any other enum handled here is
				// rejected.
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGTeamConditionType");
				}
				val = (EWCGTeamConditionType)tmp_val;
			}
			else
			{
				val = (EWCGTeamConditionType)objectCasters.GetCaster(typeof(EWCGTeamConditionType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes in place into an EWCGTeamConditionType userdata.
		/// </summary>
		public void UpdateEWCGTeamConditionType(RealStatePtr L, int index, EWCGTeamConditionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGTeamConditionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGABActionType. On return, the top of the stack is the userdata for val,
		/// whether it was cached or new.
		/// </summary>
		public void PushEWCGABActionType(RealStatePtr L, EWCGABActionType val)
		{
			bool is_first;
			if (EWCGABActionType_TypeID == -1)
			{
				EWCGABActionType_TypeID = getTypeId(L, typeof(EWCGABActionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGABActionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGABActionType));
					EWCGABActionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A hit skips pushstruct, Pack and the cache store below.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGABActionType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGABActionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGABActionType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGABActionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGABActionType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGABActionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGABActionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGABActionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// UnPack fills tmp_val from offset 0.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGABActionType");
				}
				val = (EWCGABActionType)tmp_val;
			}
			else
			{
				val = (EWCGABActionType)objectCasters.GetCaster(typeof(EWCGABActionType))(L, index, null);
			}
		}

		/// <summary>
		/// Replaces the int of the EWCGABActionType userdata at index.
		/// </summary>
		public void UpdateEWCGABActionType(RealStatePtr L, int index, EWCGABActionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGABActionType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGABActionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGABActionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGABActionRes. For example, value 1 pushed on two separate calls gives the
		/// same userdata object both times.
		/// </summary>
		public void PushEWCGABActionRes(RealStatePtr L, EWCGABActionRes val)
		{
			bool is_first;
			if (EWCGABActionRes_TypeID == -1)
			{
				EWCGABActionRes_TypeID = getTypeId(L, typeof(EWCGABActionRes), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGABActionRes_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGABActionRes));
					// Keeps the registry reference to the enum table in EWCGABActionRes_EnumRef.
					EWCGABActionRes_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGABActionRes_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGABActionRes_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGABActionRes ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGABActionRes_EnumRef);
			// Duplicates the new userdata so rawseti can consume one copy while the other stays
			// for the caller.
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGABActionRes at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGABActionRes val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGABActionRes_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGABActionRes");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGABActionRes");
				}
				val = (EWCGABActionRes)tmp_val;
			}
			else
			{
				val = (EWCGABActionRes)objectCasters.GetCaster(typeof(EWCGABActionRes))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an EWCGABActionRes userdata in place.
		/// </summary>
		public void UpdateEWCGABActionRes(RealStatePtr L, int index, EWCGABActionRes val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGABActionRes_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGABActionRes");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGABActionRes ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGBuildingType with lazy registration and caching per value.
		/// </summary>
		public void PushEWCGBuildingType(RealStatePtr L, EWCGBuildingType val)
		{
			bool is_first;
			if (EWCGBuildingType_TypeID == -1)
			{
				EWCGBuildingType_TypeID = getTypeId(L, typeof(EWCGBuildingType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGBuildingType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGBuildingType));
					EWCGBuildingType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Looks up the value in the table referenced by EWCGBuildingType_EnumRef.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGBuildingType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGBuildingType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGBuildingType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGBuildingType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGBuildingType at index. Numbers and other values that are not userdata go
		/// through the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGBuildingType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBuildingType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBuildingType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGBuildingType");
				}
				val = (EWCGBuildingType)tmp_val;
			}
			else
			{
				val = (EWCGBuildingType)objectCasters.GetCaster(typeof(EWCGBuildingType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into the EWCGBuildingType userdata at index.
		/// </summary>
		public void UpdateEWCGBuildingType(RealStatePtr L, int index, EWCGBuildingType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGBuildingType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGBuildingType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGBuildingType ,value=" + val);
				}
			}
			else
			{
				// Thrown with the LuaTypes value of whatever sits at index.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGABTriggerType, with one allocation per distinct integer value.
		/// </summary>
		public void PushEWCGABTriggerType(RealStatePtr L, EWCGABTriggerType val)
		{
			bool is_first;
			if (EWCGABTriggerType_TypeID == -1)
			{
				EWCGABTriggerType_TypeID = getTypeId(L, typeof(EWCGABTriggerType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGABTriggerType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGABTriggerType));
					EWCGABTriggerType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGABTriggerType_EnumRef) == 1)
			{
				return;
			}
			// For example, on a miss for value 0, this allocates a userdata, Pack writes 0 into
			// it, and it is then filed under table[0].
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGABTriggerType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGABTriggerType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGABTriggerType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGABTriggerType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGABTriggerType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGABTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGABTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGABTriggerType");
				}
				val = (EWCGABTriggerType)tmp_val;
			}
			else
			{
				val = (EWCGABTriggerType)objectCasters.GetCaster(typeof(EWCGABTriggerType))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the int of the EWCGABTriggerType userdata.
		/// </summary>
		public void UpdateEWCGABTriggerType(RealStatePtr L, int index, EWCGABTriggerType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGABTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGABTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGABTriggerType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGTeamVariableType, creating the type id and enum-table reference on first
		/// use.
		/// </summary>
		public void PushEWCGTeamVariableType(RealStatePtr L, EWCGTeamVariableType val)
		{
			bool is_first;
			if (EWCGTeamVariableType_TypeID == -1)
			{
				EWCGTeamVariableType_TypeID = getTypeId(L, typeof(EWCGTeamVariableType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGTeamVariableType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGTeamVariableType));
					EWCGTeamVariableType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Returns early with the cached userdata on a hit.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGTeamVariableType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGTeamVariableType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGTeamVariableType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGTeamVariableType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			// Pops the enum table, so the call adds one slot to the stack in total.
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGTeamVariableType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGTeamVariableType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamVariableType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamVariableType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGTeamVariableType");
				}
				val = (EWCGTeamVariableType)tmp_val;
			}
			else
			{
				val = (EWCGTeamVariableType)objectCasters.GetCaster(typeof(EWCGTeamVariableType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an EWCGTeamVariableType userdata in place.
		/// </summary>
		public void UpdateEWCGTeamVariableType(RealStatePtr L, int index, EWCGTeamVariableType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTeamVariableType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTeamVariableType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGTeamVariableType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGABVariableType using its own id and table, separate from those of
		/// EWCGTeamVariableType.
		/// </summary>
		public void PushEWCGABVariableType(RealStatePtr L, EWCGABVariableType val)
		{
			bool is_first;
			if (EWCGABVariableType_TypeID == -1)
			{
				EWCGABVariableType_TypeID = getTypeId(L, typeof(EWCGABVariableType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGABVariableType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGABVariableType));
					EWCGABVariableType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGABVariableType_EnumRef) == 1)
			{
				return;
			}
			// Allocates a new tagged four-byte buffer.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGABVariableType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGABVariableType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGABVariableType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGABVariableType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGABVariableType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGABVariableType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGABVariableType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGABVariableType");
				}
				val = (EWCGABVariableType)tmp_val;
			}
			else
			{
				val = (EWCGABVariableType)objectCasters.GetCaster(typeof(EWCGABVariableType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into the EWCGABVariableType userdata at index.
		/// </summary>
		public void UpdateEWCGABVariableType(RealStatePtr L, int index, EWCGABVariableType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGABVariableType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGABVariableType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGABVariableType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGTutorialEffectDragWndType as a cached, tagged userdata.
		/// </summary>
		public void PushEWCGTutorialEffectDragWndType(RealStatePtr L, EWCGTutorialEffectDragWndType val)
		{
			bool is_first;
			if (EWCGTutorialEffectDragWndType_TypeID == -1)
			{
				EWCGTutorialEffectDragWndType_TypeID = getTypeId(L, typeof(EWCGTutorialEffectDragWndType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGTutorialEffectDragWndType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGTutorialEffectDragWndType));
					EWCGTutorialEffectDragWndType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// If the table has an entry for (int)val, that userdata is pushed and the method
			// returns.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGTutorialEffectDragWndType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGTutorialEffectDragWndType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGTutorialEffectDragWndType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGTutorialEffectDragWndType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGTutorialEffectDragWndType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGTutorialEffectDragWndType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTutorialEffectDragWndType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTutorialEffectDragWndType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGTutorialEffectDragWndType");
				}
				val = (EWCGTutorialEffectDragWndType)tmp_val;
			}
			else
			{
				val = (EWCGTutorialEffectDragWndType)objectCasters.GetCaster(typeof(EWCGTutorialEffectDragWndType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an EWCGTutorialEffectDragWndType userdata in place.
		/// </summary>
		public void UpdateEWCGTutorialEffectDragWndType(RealStatePtr L, int index, EWCGTutorialEffectDragWndType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGTutorialEffectDragWndType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGTutorialEffectDragWndType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGTutorialEffectDragWndType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGWndType. The cache key is the integer value, so table[3] holds the
		/// userdata for the member whose value is 3.
		/// </summary>
		public void PushEWCGWndType(RealStatePtr L, EWCGWndType val)
		{
			bool is_first;
			if (EWCGWndType_TypeID == -1)
			{
				EWCGWndType_TypeID = getTypeId(L, typeof(EWCGWndType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGWndType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGWndType));
					EWCGWndType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGWndType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGWndType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGWndType ,value=" + val);
			}
			// The same four-step store as in the other push methods: push table, copy userdata,
			// set, pop table.
			LuaAPI.lua_getref(L, EWCGWndType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGWndType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGWndType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGWndType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGWndType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGWndType");
				}
				val = (EWCGWndType)tmp_val;
			}
			else
			{
				val = (EWCGWndType)objectCasters.GetCaster(typeof(EWCGWndType))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an EWCGWndType userdata in place.
		/// </summary>
		public void UpdateEWCGWndType(RealStatePtr L, int index, EWCGWndType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGWndType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGWndType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGWndType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes an EWCGStorageSizeType with the same setup, lookup and store order as the others.
		/// </summary>
		public void PushEWCGStorageSizeType(RealStatePtr L, EWCGStorageSizeType val)
		{
			bool is_first;
			if (EWCGStorageSizeType_TypeID == -1)
			{
				EWCGStorageSizeType_TypeID = getTypeId(L, typeof(EWCGStorageSizeType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EWCGStorageSizeType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EWCGStorageSizeType));
					EWCGStorageSizeType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// On a hit the cached userdata is pushed and the method returns.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EWCGStorageSizeType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EWCGStorageSizeType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EWCGStorageSizeType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EWCGStorageSizeType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads an EWCGStorageSizeType at index.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EWCGStorageSizeType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGStorageSizeType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGStorageSizeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EWCGStorageSizeType");
				}
				val = (EWCGStorageSizeType)tmp_val;
			}
			else
			{
				val = (EWCGStorageSizeType)objectCasters.GetCaster(typeof(EWCGStorageSizeType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into the EWCGStorageSizeType userdata at index. Throws for any other type.
		/// </summary>
		public void UpdateEWCGStorageSizeType(RealStatePtr L, int index, EWCGStorageSizeType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EWCGStorageSizeType_TypeID)
				{
					throw new System.Exception("invalid userdata for EWCGStorageSizeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EWCGStorageSizeType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
