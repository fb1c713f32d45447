// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (UnityEngine_Pending); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Bridges UnityEngine.PlayMode and UnityEngine.UI.GraphicRaycaster.BlockingObjects values
		/// to Lua as userdata that hold the enum's integer in 4 bytes. Each enum has its own pair
		/// of lazily filled fields, a type id and a registry reference to its enum table; Push sets
		/// them, and Get and Update then compare against the id. Pushing reuses a cached userdata
		/// per integer. Reading goes through the userdata bytes or the type's caster, and updating
		/// rewrites the bytes of a userdata already on the stack.
		/// </summary>
		public void PushUnityEnginePlayMode(RealStatePtr L, UnityEngine.PlayMode val)
		{
			bool is_first;
			if (UnityEnginePlayMode_TypeID == -1)
			{
				UnityEnginePlayMode_TypeID = getTypeId(L, typeof(UnityEngine.PlayMode), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (UnityEnginePlayMode_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(UnityEngine.PlayMode));
					UnityEnginePlayMode_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// When this returns 1, the cached userdata is the result and the method ends without
			// allocating anything.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UnityEnginePlayMode_EnumRef) == 1)
			{
				return;
			}
			// xlua_pushstruct allocates and pushes a userdata tagged with PlayMode's type id and
			// returns a pointer to its 4 data bytes for Pack to fill.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, UnityEnginePlayMode_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for UnityEngine.PlayMode ,value=" + val);
			}
			LuaAPI.lua_getref(L, UnityEnginePlayMode_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// rawseti sets T[(int)val] without metamethods and pops the copied userdata, so the
			// next push of the same value hits the cache above.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out UnityEngine.PlayMode val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata of another type, for instance a BlockingObjects value, throws here
				// instead of being read as a PlayMode.
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEnginePlayMode_TypeID)
				{
					throw new System.Exception("invalid userdata for UnityEngine.PlayMode");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for UnityEngine.PlayMode");
				}
				val = (UnityEngine.PlayMode)tmp_val;
			}
			else
			{
				val = (UnityEngine.PlayMode)objectCasters.GetCaster(typeof(UnityEngine.PlayMode))(L, index, null);
			}
		}

		public void UpdateUnityEnginePlayMode(RealStatePtr L, int index, UnityEngine.PlayMode val)
		{
			// Update needs the target to already be a userdata at index; it cannot change the
			// value of a number or of any other Lua type.
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEnginePlayMode_TypeID)
				{
					throw new System.Exception("invalid userdata for UnityEngine.PlayMode");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for UnityEngine.PlayMode ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushUnityEngineUIGraphicRaycasterBlockingObjects(RealStatePtr L, UnityEngine.UI.GraphicRaycaster.BlockingObjects val)
		{
			bool is_first;
			if (UnityEngineUIGraphicRaycasterBlockingObjects_TypeID == -1)
			{
				UnityEngineUIGraphicRaycasterBlockingObjects_TypeID = getTypeId(L, typeof(UnityEngine.UI.GraphicRaycaster.BlockingObjects), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (UnityEngineUIGraphicRaycasterBlockingObjects_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(UnityEngine.UI.GraphicRaycaster.BlockingObjects));
					UnityEngineUIGraphicRaycasterBlockingObjects_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// On a cache hit, a BlockingObjects value pushed before comes back as the identical
			// userdata, so == between two pushes of the same value is true in Lua.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UnityEngineUIGraphicRaycasterBlockingObjects_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, UnityEngineUIGraphicRaycasterBlockingObjects_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for UnityEngine.UI.GraphicRaycaster.BlockingObjects ,value=" + val);
			}
			// T is fetched again through the registry ref so the new userdata can be stored under
			// its integer key; the table is then popped and only the userdata stays pushed.
			LuaAPI.lua_getref(L, UnityEngineUIGraphicRaycasterBlockingObjects_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out UnityEngine.UI.GraphicRaycaster.BlockingObjects val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineUIGraphicRaycasterBlockingObjects_TypeID)
				{
					throw new System.Exception("invalid userdata for UnityEngine.UI.GraphicRaycaster.BlockingObjects");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for UnityEngine.UI.GraphicRaycaster.BlockingObjects");
				}
				val = (UnityEngine.UI.GraphicRaycaster.BlockingObjects)tmp_val;
			}
			else
			{
				// Anything that is not userdata falls back to the caster; its object result is
				// cast to BlockingObjects, which unboxes it.
				val = (UnityEngine.UI.GraphicRaycaster.BlockingObjects)objectCasters.GetCaster(typeof(UnityEngine.UI.GraphicRaycaster.BlockingObjects))(L, index, null);
			}
		}

		public void UpdateUnityEngineUIGraphicRaycasterBlockingObjects(RealStatePtr L, int index, UnityEngine.UI.GraphicRaycaster.BlockingObjects val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineUIGraphicRaycasterBlockingObjects_TypeID)
				{
					throw new System.Exception("invalid userdata for UnityEngine.UI.GraphicRaycaster.BlockingObjects");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Overwrites the stored integer in place; the type id check just above ensures the
				// bytes belong to a BlockingObjects userdata.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for UnityEngine.UI.GraphicRaycaster.BlockingObjects ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
