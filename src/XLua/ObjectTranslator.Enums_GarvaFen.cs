// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (GarvaFen); same form as the generated ObjectTranslator.2-8.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		public void PushGarvaFenALGUIListLayoutStyle(RealStatePtr L, GarvaFen.ALGUIListLayoutStyle val)
		{
			bool is_first;
			if (GarvaFenALGUIListLayoutStyle_TypeID == -1)
			{
				GarvaFenALGUIListLayoutStyle_TypeID = getTypeId(L, typeof(GarvaFen.ALGUIListLayoutStyle), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALGUIListLayoutStyle_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALGUIListLayoutStyle));
					GarvaFenALGUIListLayoutStyle_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALGUIListLayoutStyle_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALGUIListLayoutStyle_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALGUIListLayoutStyle ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenALGUIListLayoutStyle_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out GarvaFen.ALGUIListLayoutStyle val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUIListLayoutStyle_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUIListLayoutStyle");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALGUIListLayoutStyle");
				}
				val = (GarvaFen.ALGUIListLayoutStyle)tmp_val;
			}
			else
			{
				val = (GarvaFen.ALGUIListLayoutStyle)objectCasters.GetCaster(typeof(GarvaFen.ALGUIListLayoutStyle))(L, index, null);
			}
		}

		public void UpdateGarvaFenALGUIListLayoutStyle(RealStatePtr L, int index, GarvaFen.ALGUIListLayoutStyle val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUIListLayoutStyle_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUIListLayoutStyle");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALGUIListLayoutStyle ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushGarvaFenALCharacterActionStateType(RealStatePtr L, GarvaFen.ALCharacterActionStateType val)
		{
			bool is_first;
			if (GarvaFenALCharacterActionStateType_TypeID == -1)
			{
				GarvaFenALCharacterActionStateType_TypeID = getTypeId(L, typeof(GarvaFen.ALCharacterActionStateType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALCharacterActionStateType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALCharacterActionStateType));
					GarvaFenALCharacterActionStateType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALCharacterActionStateType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALCharacterActionStateType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALCharacterActionStateType ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenALCharacterActionStateType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out GarvaFen.ALCharacterActionStateType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALCharacterActionStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALCharacterActionStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALCharacterActionStateType");
				}
				val = (GarvaFen.ALCharacterActionStateType)tmp_val;
			}
			else
			{
				val = (GarvaFen.ALCharacterActionStateType)objectCasters.GetCaster(typeof(GarvaFen.ALCharacterActionStateType))(L, index, null);
			}
		}

		public void UpdateGarvaFenALCharacterActionStateType(RealStatePtr L, int index, GarvaFen.ALCharacterActionStateType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALCharacterActionStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALCharacterActionStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALCharacterActionStateType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushGarvaFenALCharacterMoveStateType(RealStatePtr L, GarvaFen.ALCharacterMoveStateType val)
		{
			bool is_first;
			if (GarvaFenALCharacterMoveStateType_TypeID == -1)
			{
				GarvaFenALCharacterMoveStateType_TypeID = getTypeId(L, typeof(GarvaFen.ALCharacterMoveStateType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALCharacterMoveStateType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALCharacterMoveStateType));
					GarvaFenALCharacterMoveStateType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALCharacterMoveStateType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALCharacterMoveStateType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALCharacterMoveStateType ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenALCharacterMoveStateType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out GarvaFen.ALCharacterMoveStateType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALCharacterMoveStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALCharacterMoveStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALCharacterMoveStateType");
				}
				val = (GarvaFen.ALCharacterMoveStateType)tmp_val;
			}
			else
			{
				val = (GarvaFen.ALCharacterMoveStateType)objectCasters.GetCaster(typeof(GarvaFen.ALCharacterMoveStateType))(L, index, null);
			}
		}

		public void UpdateGarvaFenALCharacterMoveStateType(RealStatePtr L, int index, GarvaFen.ALCharacterMoveStateType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALCharacterMoveStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALCharacterMoveStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALCharacterMoveStateType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushGarvaFenALCharacterJumpStateType(RealStatePtr L, GarvaFen.ALCharacterJumpStateType val)
		{
			bool is_first;
			if (GarvaFenALCharacterJumpStateType_TypeID == -1)
			{
				GarvaFenALCharacterJumpStateType_TypeID = getTypeId(L, typeof(GarvaFen.ALCharacterJumpStateType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALCharacterJumpStateType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALCharacterJumpStateType));
					GarvaFenALCharacterJumpStateType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALCharacterJumpStateType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALCharacterJumpStateType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALCharacterJumpStateType ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenALCharacterJumpStateType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out GarvaFen.ALCharacterJumpStateType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALCharacterJumpStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALCharacterJumpStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALCharacterJumpStateType");
				}
				val = (GarvaFen.ALCharacterJumpStateType)tmp_val;
			}
			else
			{
				val = (GarvaFen.ALCharacterJumpStateType)objectCasters.GetCaster(typeof(GarvaFen.ALCharacterJumpStateType))(L, index, null);
			}
		}

		public void UpdateGarvaFenALCharacterJumpStateType(RealStatePtr L, int index, GarvaFen.ALCharacterJumpStateType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALCharacterJumpStateType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALCharacterJumpStateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALCharacterJumpStateType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushGarvaFenALGUILengthType(RealStatePtr L, GarvaFen.ALGUILengthType val)
		{
			bool is_first;
			if (GarvaFenALGUILengthType_TypeID == -1)
			{
				GarvaFenALGUILengthType_TypeID = getTypeId(L, typeof(GarvaFen.ALGUILengthType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALGUILengthType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALGUILengthType));
					GarvaFenALGUILengthType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALGUILengthType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALGUILengthType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALGUILengthType ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenALGUILengthType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out GarvaFen.ALGUILengthType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUILengthType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUILengthType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALGUILengthType");
				}
				val = (GarvaFen.ALGUILengthType)tmp_val;
			}
			else
			{
				val = (GarvaFen.ALGUILengthType)objectCasters.GetCaster(typeof(GarvaFen.ALGUILengthType))(L, index, null);
			}
		}

		public void UpdateGarvaFenALGUILengthType(RealStatePtr L, int index, GarvaFen.ALGUILengthType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUILengthType_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUILengthType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALGUILengthType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushGarvaFenALGUIBaseMouseStat(RealStatePtr L, GarvaFen.ALGUIBaseMouseStat val)
		{
			bool is_first;
			if (GarvaFenALGUIBaseMouseStat_TypeID == -1)
			{
				GarvaFenALGUIBaseMouseStat_TypeID = getTypeId(L, typeof(GarvaFen.ALGUIBaseMouseStat), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GarvaFenALGUIBaseMouseStat_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(GarvaFen.ALGUIBaseMouseStat));
					GarvaFenALGUIBaseMouseStat_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GarvaFenALGUIBaseMouseStat_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GarvaFenALGUIBaseMouseStat_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GarvaFen.ALGUIBaseMouseStat ,value=" + val);
			}
			LuaAPI.lua_getref(L, GarvaFenALGUIBaseMouseStat_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out GarvaFen.ALGUIBaseMouseStat val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUIBaseMouseStat_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUIBaseMouseStat");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GarvaFen.ALGUIBaseMouseStat");
				}
				val = (GarvaFen.ALGUIBaseMouseStat)tmp_val;
			}
			else
			{
				val = (GarvaFen.ALGUIBaseMouseStat)objectCasters.GetCaster(typeof(GarvaFen.ALGUIBaseMouseStat))(L, index, null);
			}
		}

		public void UpdateGarvaFenALGUIBaseMouseStat(RealStatePtr L, int index, GarvaFen.ALGUIBaseMouseStat val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GarvaFenALGUIBaseMouseStat_TypeID)
				{
					throw new System.Exception("invalid userdata for GarvaFen.ALGUIBaseMouseStat");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GarvaFen.ALGUIBaseMouseStat ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
