// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (Global_Pending); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Pushes val onto the Lua stack as a 4-byte userdata tagged with AutoApplySchedule_TypeID.
		/// It keeps one userdata per integer value, so pushing the same value twice gives Lua the
		/// same object. Exactly one value is left on the stack, whether the cache hits or a new
		/// userdata is made.
		/// </summary>
		public void PushAutoApplySchedule(RealStatePtr L, AutoApplySchedule val)
		{
			bool is_first;
			// -1 marks the type as not yet resolved. The id lookup and the enum table reference
			// are made only on a call that finds it so, and then stay in the fields for later
			// calls on this translator.
			if (AutoApplySchedule_TypeID == -1)
			{
				AutoApplySchedule_TypeID = getTypeId(L, typeof(AutoApplySchedule), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (AutoApplySchedule_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(AutoApplySchedule));
					// luaL_ref pops the table that LoadCSTable left on the stack and stores it in
					// the registry. This brings the stack back to its entry height, and the table
					// is reached afterwards only through this integer reference.
					AutoApplySchedule_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The cache is keyed by the enum's integer value. With val cast to 2, a hit on key 2
			// leaves the stored userdata as the result, and the method returns without pushing
			// anything else.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, AutoApplySchedule_EnumRef) == 1)
			{
				return;
			}
			// Four bytes hold exactly the int that Pack writes at offset 0 and that Get and Update
			// later read or rewrite at the same offset.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, AutoApplySchedule_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for AutoApplySchedule ,value=" + val);
			}
			// Stack walk for a new userdata u: getref gives [u, table]; pushvalue copies u to give
			// [u, table, u]; rawseti stores table[val] = u and pops the copy; pop removes the
			// table, leaving only u. The -2 indexes are right only in this order.
			LuaAPI.lua_getref(L, AutoApplySchedule_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// C# picks this overload from the type of the out argument. A userdata must carry this
		/// enum's type id, and any other Lua value is handed to the caster registered for the type.
		/// </summary>
		public void Get(RealStatePtr L, int index, out AutoApplySchedule val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != AutoApplySchedule_TypeID)
				{
					throw new System.Exception("invalid userdata for AutoApplySchedule");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for AutoApplySchedule");
				}
				// The cast does no range check, so an unpacked int that names no member still
				// becomes an AutoApplySchedule value.
				val = (AutoApplySchedule)tmp_val;
			}
			else
			{
				// The caster's object result is unboxed straight to the enum, so a null or a box
				// of an unrelated type makes this cast throw.
				val = (AutoApplySchedule)objectCasters.GetCaster(typeof(AutoApplySchedule))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites the 4 bytes inside an existing userdata at index instead of pushing a new one.
		/// The enum table keeps that userdata under its old key, so if it came from the push cache,
		/// a later push of the old value returns it with the new contents.
		/// </summary>
		public void UpdateAutoApplySchedule(RealStatePtr L, int index, AutoApplySchedule val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != AutoApplySchedule_TypeID)
				{
					throw new System.Exception("invalid userdata for AutoApplySchedule");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for AutoApplySchedule ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Follows the same push pattern as the other enums here. The result is always a single
		/// value on top of the stack: either a cached userdata or a new one that is also added to
		/// the cache.
		/// </summary>
		public void PushEClientGSLoginType(RealStatePtr L, EClientGSLoginType val)
		{
			bool is_first;
			if (EClientGSLoginType_TypeID == -1)
			{
				// getTypeId is called with WARN level. The id it returns is what Get and Update
				// compare against before they touch the userdata's bytes.
				EClientGSLoginType_TypeID = getTypeId(L, typeof(EClientGSLoginType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EClientGSLoginType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EClientGSLoginType));
					EClientGSLoginType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Without this lookup every push would allocate a new userdata, and two pushes of the
			// same EClientGSLoginType would be different objects in Lua.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EClientGSLoginType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EClientGSLoginType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EClientGSLoginType ,value=" + val);
			}
			LuaAPI.lua_getref(L, EClientGSLoginType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Only the userdata branch checks the type id. Numbers and any other Lua values go through
		/// the caster for EClientGSLoginType instead.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EClientGSLoginType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EClientGSLoginType_TypeID)
				{
					throw new System.Exception("invalid userdata for EClientGSLoginType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EClientGSLoginType");
				}
				val = (EClientGSLoginType)tmp_val;
			}
			else
			{
				val = (EClientGSLoginType)objectCasters.GetCaster(typeof(EClientGSLoginType))(L, index, null);
			}
		}

		/// <summary>
		/// Accepts only a userdata whose type id matches. Any other Lua type ends in an exception
		/// that names that type, and nothing is pushed or popped.
		/// </summary>
		public void UpdateEClientGSLoginType(RealStatePtr L, int index, EClientGSLoginType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EClientGSLoginType_TypeID)
				{
					throw new System.Exception("invalid userdata for EClientGSLoginType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EClientGSLoginType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Resolves the type id and enum table lazily, then returns the per-value userdata from
		/// that table, or creates, fills and records a new one.
		/// </summary>
		public void PushAttackTargetType(RealStatePtr L, AttackTargetType val)
		{
			bool is_first;
			if (AttackTargetType_TypeID == -1)
			{
				AttackTargetType_TypeID = getTypeId(L, typeof(AttackTargetType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (AttackTargetType_EnumRef == -1)
				{
					// The table loaded here is the one the cache reads and writes. Each integer
					// key points to the userdata made for that value.
					Utils.LoadCSTable(L, typeof(AttackTargetType));
					AttackTargetType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, AttackTargetType_EnumRef) == 1)
			{
				return;
			}
			// xlua_pushstruct leaves the new userdata on top of the stack and returns the pointer
			// to its bytes, which Pack fills before the userdata is cached.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, AttackTargetType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for AttackTargetType ,value=" + val);
			}
			LuaAPI.lua_getref(L, AttackTargetType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// For example, pushing a value whose int is 7 sets table[7] to the new userdata, so
			// the next push of 7 stops at the cache check above.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out AttackTargetType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != AttackTargetType_TypeID)
				{
					throw new System.Exception("invalid userdata for AttackTargetType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// UnPack reads the int that Pack stored at offset 0. A failed read throws, so val
				// is never returned half-read.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for AttackTargetType");
				}
				val = (AttackTargetType)tmp_val;
			}
			else
			{
				val = (AttackTargetType)objectCasters.GetCaster(typeof(AttackTargetType))(L, index, null);
			}
		}

		/// <summary>
		/// Writes the new value in place with no copy made, so any Lua code holding the same
		/// userdata sees the change.
		/// </summary>
		public void UpdateAttackTargetType(RealStatePtr L, int index, AttackTargetType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != AttackTargetType_TypeID)
				{
					throw new System.Exception("invalid userdata for AttackTargetType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for AttackTargetType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes ERefrshStartRefer the same way. The enum table is loaded only on a call that also
		/// finds the type id still at -1.
		/// </summary>
		public void PushERefrshStartRefer(RealStatePtr L, ERefrshStartRefer val)
		{
			bool is_first;
			if (ERefrshStartRefer_TypeID == -1)
			{
				ERefrshStartRefer_TypeID = getTypeId(L, typeof(ERefrshStartRefer), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (ERefrshStartRefer_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(ERefrshStartRefer));
					ERefrshStartRefer_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, ERefrshStartRefer_EnumRef) == 1)
			{
				return;
			}
			// A Pack failure throws after the userdata is already on the stack but before it is
			// stored in the enum table, so that value is not cached.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, ERefrshStartRefer_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for ERefrshStartRefer ,value=" + val);
			}
			LuaAPI.lua_getref(L, ERefrshStartRefer_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the ERefrshStartRefer at index. A userdata made for another struct or enum type is
		/// rejected by the id check rather than reinterpreted.
		/// </summary>
		public void Get(RealStatePtr L, int index, out ERefrshStartRefer val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != ERefrshStartRefer_TypeID)
				{
					throw new System.Exception("invalid userdata for ERefrshStartRefer");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for ERefrshStartRefer");
				}
				val = (ERefrshStartRefer)tmp_val;
			}
			else
			{
				val = (ERefrshStartRefer)objectCasters.GetCaster(typeof(ERefrshStartRefer))(L, index, null);
			}
		}

		/// <summary>
		/// Updates an ERefrshStartRefer userdata in place by repacking the int into the same 4
		/// bytes that Push allocated.
		/// </summary>
		public void UpdateERefrshStartRefer(RealStatePtr L, int index, ERefrshStartRefer val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != ERefrshStartRefer_TypeID)
				{
					throw new System.Exception("invalid userdata for ERefrshStartRefer");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for ERefrshStartRefer ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
