// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (Unity_Pending); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Exposes Unity.Networking.BackgroundDownloadPolicy and BackgroundDownloadStatus to Lua
		/// through the same three steps for each. Push turns a value into a cached 4-byte userdata,
		/// Get turns a Lua value back into the enum, and Update overwrites the integer inside an
		/// existing userdata. Push is where each enum's type id and table ref are first resolved,
		/// and every later Push, Get and Update relies on those two fields.
		/// </summary>
		public void PushUnityNetworkingBackgroundDownloadPolicy(RealStatePtr L, Unity.Networking.BackgroundDownloadPolicy val)
		{
			bool is_first;
			// This runs only on the first push for this enum; the result of getTypeId is stored,
			// so later calls go straight to the cache lookup.
			if (UnityNetworkingBackgroundDownloadPolicy_TypeID == -1)
			{
				UnityNetworkingBackgroundDownloadPolicy_TypeID = getTypeId(L, typeof(Unity.Networking.BackgroundDownloadPolicy), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (UnityNetworkingBackgroundDownloadPolicy_EnumRef == -1)
				{
					// LoadCSTable pushes the Lua table for BackgroundDownloadPolicy; luaL_ref then
					// pops it into the registry, and the returned integer is the only handle kept.
					Utils.LoadCSTable(L, typeof(Unity.Networking.BackgroundDownloadPolicy));
					UnityNetworkingBackgroundDownloadPolicy_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UnityNetworkingBackgroundDownloadPolicy_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, UnityNetworkingBackgroundDownloadPolicy_TypeID);
			// Pack stores (int)val at byte 0 of the fresh block; the message includes val, which
			// formats as the enum name or, for an undefined value, as its number.
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for Unity.Networking.BackgroundDownloadPolicy ,value=" + val);
			}
			LuaAPI.lua_getref(L, UnityNetworkingBackgroundDownloadPolicy_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out Unity.Networking.BackgroundDownloadPolicy val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata is accepted only when its tag equals this enum's type id; any other
				// userdata is an error.
				if (LuaAPI.xlua_gettypeid(L, index) != UnityNetworkingBackgroundDownloadPolicy_TypeID)
				{
					throw new System.Exception("invalid userdata for Unity.Networking.BackgroundDownloadPolicy");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for Unity.Networking.BackgroundDownloadPolicy");
				}
				val = (Unity.Networking.BackgroundDownloadPolicy)tmp_val;
			}
			else
			{
				// A Lua value that is not userdata, such as an integer, is passed to the caster
				// registered for BackgroundDownloadPolicy.
				val = (Unity.Networking.BackgroundDownloadPolicy)objectCasters.GetCaster(typeof(Unity.Networking.BackgroundDownloadPolicy))(L, index, null);
			}
		}

		public void UpdateUnityNetworkingBackgroundDownloadPolicy(RealStatePtr L, int index, Unity.Networking.BackgroundDownloadPolicy val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityNetworkingBackgroundDownloadPolicy_TypeID)
				{
					throw new System.Exception("invalid userdata for Unity.Networking.BackgroundDownloadPolicy");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for Unity.Networking.BackgroundDownloadPolicy ,value=" + val);
				}
			}
			else
			{
				// The message reports the actual Lua type of the slot, for example LUA_TNUMBER,
				// since only userdata carries bytes that can be rewritten.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushUnityNetworkingBackgroundDownloadStatus(RealStatePtr L, Unity.Networking.BackgroundDownloadStatus val)
		{
			bool is_first;
			// The first-use setup matches the one for the policy enum but fills its own id and ref
			// fields, so resolving one enum does nothing for the other.
			if (UnityNetworkingBackgroundDownloadStatus_TypeID == -1)
			{
				UnityNetworkingBackgroundDownloadStatus_TypeID = getTypeId(L, typeof(Unity.Networking.BackgroundDownloadStatus), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (UnityNetworkingBackgroundDownloadStatus_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(Unity.Networking.BackgroundDownloadStatus));
					UnityNetworkingBackgroundDownloadStatus_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UnityNetworkingBackgroundDownloadStatus_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, UnityNetworkingBackgroundDownloadStatus_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for Unity.Networking.BackgroundDownloadStatus ,value=" + val);
			}
			LuaAPI.lua_getref(L, UnityNetworkingBackgroundDownloadStatus_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores the userdata in the status table under its integer, so a later push of the
			// same status returns this object from the cache.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out Unity.Networking.BackgroundDownloadStatus val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityNetworkingBackgroundDownloadStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for Unity.Networking.BackgroundDownloadStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for Unity.Networking.BackgroundDownloadStatus");
				}
				// The unpacked int is cast without a range check, so a number outside the declared
				// members still becomes a BackgroundDownloadStatus.
				val = (Unity.Networking.BackgroundDownloadStatus)tmp_val;
			}
			else
			{
				val = (Unity.Networking.BackgroundDownloadStatus)objectCasters.GetCaster(typeof(Unity.Networking.BackgroundDownloadStatus))(L, index, null);
			}
		}

		public void UpdateUnityNetworkingBackgroundDownloadStatus(RealStatePtr L, int index, Unity.Networking.BackgroundDownloadStatus val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityNetworkingBackgroundDownloadStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for Unity.Networking.BackgroundDownloadStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for Unity.Networking.BackgroundDownloadStatus ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
