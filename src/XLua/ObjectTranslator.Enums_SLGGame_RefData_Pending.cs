// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (SLGGame.RefData_Pending); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Moves SLGGame.RefData.EnumWordColor values between C# and the Lua stack as 4-byte
		/// userdata tagged with one type id. Push resolves that id and a table held in the registry
		/// on first use, then hands out one shared userdata per integer value. Get reads such
		/// userdata back or falls back to the type's caster, and Update rewrites the integer inside
		/// an existing userdata. Get and Update check against the type id field that Push fills in.
		/// </summary>
		public void PushSLGGameRefDataEnumWordColor(RealStatePtr L, SLGGame.RefData.EnumWordColor val)
		{
			bool is_first;
			if (SLGGameRefDataEnumWordColor_TypeID == -1)
			{
				SLGGameRefDataEnumWordColor_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumWordColor), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumWordColor_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumWordColor));
					SLGGameRefDataEnumWordColor_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A result of 1 means a userdata cached under this integer was found and left on the
			// stack as the result, so pushing value 3 twice gives the same Lua object both times.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumWordColor_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumWordColor_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumWordColor ,value=" + val);
			}
			// Stack after pushstruct is [ud]; getref gives [ud, T]; pushvalue gives [ud, T, ud];
			// rawseti stores T[val] = ud and pops the copy, giving [ud, T]; the final pop leaves
			// only [ud] as the result.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumWordColor_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumWordColor val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumWordColor_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumWordColor");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumWordColor");
				}
				val = (SLGGame.RefData.EnumWordColor)tmp_val;
			}
			else
			{
				val = (SLGGame.RefData.EnumWordColor)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumWordColor))(L, index, null);
			}
		}

		public void UpdateSLGGameRefDataEnumWordColor(RealStatePtr L, int index, SLGGame.RefData.EnumWordColor val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumWordColor_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumWordColor");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumWordColor ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
