// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (RVO); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Moves RVO.AgentMask values between C# and Lua as 4-byte userdata that hold the enum's
		/// int value. The push path resolves the type id and a registry reference to the enum's
		/// table on first use. It then keeps one userdata per int value in that table, so pushing
		/// the same value again returns the same Lua object. Get and Update accept only userdata
		/// tagged with RVOAgentMask_TypeID.
		/// </summary>
		public void PushRVOAgentMask(RealStatePtr L, RVO.AgentMask val)
		{
			bool is_first;
			if (RVOAgentMask_TypeID == -1)
			{
				RVOAgentMask_TypeID = getTypeId(L, typeof(RVO.AgentMask), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (RVOAgentMask_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(RVO.AgentMask));
					RVOAgentMask_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A return of 1 means the cached userdata for this value was found and already pushed,
			// so nothing new is created.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, RVOAgentMask_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, RVOAgentMask_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for RVO.AgentMask ,value=" + val);
			}
			// The stack goes from ud to ud, table, ud; rawseti stores table[val] = ud and pops the
			// copy, and the final pop leaves only the new userdata as the result.
			LuaAPI.lua_getref(L, RVOAgentMask_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out RVO.AgentMask val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != RVOAgentMask_TypeID)
				{
					throw new System.Exception("invalid userdata for RVO.AgentMask");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for RVO.AgentMask");
				}
				val = (RVO.AgentMask)tmp_val;
			}
			else
			{
				val = (RVO.AgentMask)objectCasters.GetCaster(typeof(RVO.AgentMask))(L, index, null);
			}
		}

		public void UpdateRVOAgentMask(RealStatePtr L, int index, RVO.AgentMask val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != RVOAgentMask_TypeID)
				{
					throw new System.Exception("invalid userdata for RVO.AgentMask");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for RVO.AgentMask ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
