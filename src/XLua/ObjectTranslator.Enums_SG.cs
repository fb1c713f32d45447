// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (SG); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Converts SG.PoolInflationType between C# and Lua, with the same caching as the other
		/// enum push methods. Push resolves SGPoolInflationType_TypeID and
		/// SGPoolInflationType_EnumRef once, then looks for a userdata already cached under the int
		/// value. Only on a miss does it create and cache a new one. Get unpacks matching userdata
		/// and sends any other Lua value to the registered caster. Update rewrites an existing
		/// userdata's int in place and rejects anything else.
		/// </summary>
		public void PushSGPoolInflationType(RealStatePtr L, SG.PoolInflationType val)
		{
			bool is_first;
			if (SGPoolInflationType_TypeID == -1)
			{
				SGPoolInflationType_TypeID = getTypeId(L, typeof(SG.PoolInflationType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SGPoolInflationType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SG.PoolInflationType));
					SGPoolInflationType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SGPoolInflationType_EnumRef) == 1)
			{
				return;
			}
			// The four bytes hold the int value, and the type id tagged here is the one Get and
			// Update compare against.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SGPoolInflationType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SG.PoolInflationType ,value=" + val);
			}
			// For val 2, the enum table gets key 2 mapped to this userdata; the pops leave the
			// userdata on top of the stack.
			LuaAPI.lua_getref(L, SGPoolInflationType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SG.PoolInflationType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SGPoolInflationType_TypeID)
				{
					throw new System.Exception("invalid userdata for SG.PoolInflationType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SG.PoolInflationType");
				}
				val = (SG.PoolInflationType)tmp_val;
			}
			else
			{
				// Non-userdata values, for example a Lua number, are converted by the caster
				// registered for this type.
				val = (SG.PoolInflationType)objectCasters.GetCaster(typeof(SG.PoolInflationType))(L, index, null);
			}
		}

		public void UpdateSGPoolInflationType(RealStatePtr L, int index, SG.PoolInflationType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SGPoolInflationType_TypeID)
				{
					throw new System.Exception("invalid userdata for SG.PoolInflationType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Packing into the existing buffer changes the value seen by every Lua reference
				// to that userdata, without creating a new object.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SG.PoolInflationType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
