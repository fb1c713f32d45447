// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (SLGGame); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		public void PushSLGGameESLGActorState(RealStatePtr L, SLGGame.ESLGActorState val)
		{
			bool is_first;
			if (SLGGameESLGActorState_TypeID == -1)
			{
				SLGGameESLGActorState_TypeID = getTypeId(L, typeof(SLGGame.ESLGActorState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameESLGActorState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ESLGActorState));
					SLGGameESLGActorState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameESLGActorState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameESLGActorState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ESLGActorState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameESLGActorState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ESLGActorState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameESLGActorState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ESLGActorState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ESLGActorState");
				}
				val = (SLGGame.ESLGActorState)tmp_val;
			}
			else
			{
				val = (SLGGame.ESLGActorState)objectCasters.GetCaster(typeof(SLGGame.ESLGActorState))(L, index, null);
			}
		}

		public void UpdateSLGGameESLGActorState(RealStatePtr L, int index, SLGGame.ESLGActorState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameESLGActorState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ESLGActorState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ESLGActorState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameActor2DAnimState(RealStatePtr L, SLGGame.Actor2DAnimState val)
		{
			bool is_first;
			if (SLGGameActor2DAnimState_TypeID == -1)
			{
				SLGGameActor2DAnimState_TypeID = getTypeId(L, typeof(SLGGame.Actor2DAnimState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameActor2DAnimState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.Actor2DAnimState));
					SLGGameActor2DAnimState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameActor2DAnimState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameActor2DAnimState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.Actor2DAnimState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameActor2DAnimState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.Actor2DAnimState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameActor2DAnimState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.Actor2DAnimState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.Actor2DAnimState");
				}
				val = (SLGGame.Actor2DAnimState)tmp_val;
			}
			else
			{
				val = (SLGGame.Actor2DAnimState)objectCasters.GetCaster(typeof(SLGGame.Actor2DAnimState))(L, index, null);
			}
		}

		public void UpdateSLGGameActor2DAnimState(RealStatePtr L, int index, SLGGame.Actor2DAnimState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameActor2DAnimState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.Actor2DAnimState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.Actor2DAnimState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameStatisticsType(RealStatePtr L, SLGGame.StatisticsType val)
		{
			bool is_first;
			if (SLGGameStatisticsType_TypeID == -1)
			{
				SLGGameStatisticsType_TypeID = getTypeId(L, typeof(SLGGame.StatisticsType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameStatisticsType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.StatisticsType));
					SLGGameStatisticsType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameStatisticsType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameStatisticsType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.StatisticsType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameStatisticsType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.StatisticsType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameStatisticsType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.StatisticsType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.StatisticsType");
				}
				val = (SLGGame.StatisticsType)tmp_val;
			}
			else
			{
				val = (SLGGame.StatisticsType)objectCasters.GetCaster(typeof(SLGGame.StatisticsType))(L, index, null);
			}
		}

		public void UpdateSLGGameStatisticsType(RealStatePtr L, int index, SLGGame.StatisticsType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameStatisticsType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.StatisticsType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.StatisticsType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSLGGUIStageType(RealStatePtr L, SLGGame.SLGGUIStageType val)
		{
			bool is_first;
			if (SLGGameSLGGUIStageType_TypeID == -1)
			{
				SLGGameSLGGUIStageType_TypeID = getTypeId(L, typeof(SLGGame.SLGGUIStageType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSLGGUIStageType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SLGGUIStageType));
					SLGGameSLGGUIStageType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSLGGUIStageType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSLGGUIStageType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SLGGUIStageType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSLGGUIStageType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SLGGUIStageType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGGUIStageType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGGUIStageType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SLGGUIStageType");
				}
				val = (SLGGame.SLGGUIStageType)tmp_val;
			}
			else
			{
				val = (SLGGame.SLGGUIStageType)objectCasters.GetCaster(typeof(SLGGame.SLGGUIStageType))(L, index, null);
			}
		}

		public void UpdateSLGGameSLGGUIStageType(RealStatePtr L, int index, SLGGame.SLGGUIStageType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGGUIStageType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGGUIStageType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SLGGUIStageType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSLGSceneType(RealStatePtr L, SLGGame.SLGSceneType val)
		{
			bool is_first;
			if (SLGGameSLGSceneType_TypeID == -1)
			{
				SLGGameSLGSceneType_TypeID = getTypeId(L, typeof(SLGGame.SLGSceneType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSLGSceneType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SLGSceneType));
					SLGGameSLGSceneType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSLGSceneType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSLGSceneType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SLGSceneType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSLGSceneType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SLGSceneType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGSceneType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGSceneType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SLGSceneType");
				}
				val = (SLGGame.SLGSceneType)tmp_val;
			}
			else
			{
				val = (SLGGame.SLGSceneType)objectCasters.GetCaster(typeof(SLGGame.SLGSceneType))(L, index, null);
			}
		}

		public void UpdateSLGGameSLGSceneType(RealStatePtr L, int index, SLGGame.SLGSceneType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGSceneType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGSceneType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SLGSceneType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameESLGAnimDirection(RealStatePtr L, SLGGame.ESLGAnimDirection val)
		{
			bool is_first;
			if (SLGGameESLGAnimDirection_TypeID == -1)
			{
				SLGGameESLGAnimDirection_TypeID = getTypeId(L, typeof(SLGGame.ESLGAnimDirection), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameESLGAnimDirection_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ESLGAnimDirection));
					SLGGameESLGAnimDirection_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameESLGAnimDirection_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameESLGAnimDirection_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ESLGAnimDirection ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameESLGAnimDirection_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ESLGAnimDirection val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameESLGAnimDirection_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ESLGAnimDirection");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ESLGAnimDirection");
				}
				val = (SLGGame.ESLGAnimDirection)tmp_val;
			}
			else
			{
				val = (SLGGame.ESLGAnimDirection)objectCasters.GetCaster(typeof(SLGGame.ESLGAnimDirection))(L, index, null);
			}
		}

		public void UpdateSLGGameESLGAnimDirection(RealStatePtr L, int index, SLGGame.ESLGAnimDirection val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameESLGAnimDirection_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ESLGAnimDirection");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ESLGAnimDirection ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameESLGLayer(RealStatePtr L, SLGGame.ESLGLayer val)
		{
			bool is_first;
			if (SLGGameESLGLayer_TypeID == -1)
			{
				SLGGameESLGLayer_TypeID = getTypeId(L, typeof(SLGGame.ESLGLayer), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameESLGLayer_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ESLGLayer));
					SLGGameESLGLayer_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameESLGLayer_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameESLGLayer_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ESLGLayer ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameESLGLayer_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ESLGLayer val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameESLGLayer_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ESLGLayer");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ESLGLayer");
				}
				val = (SLGGame.ESLGLayer)tmp_val;
			}
			else
			{
				val = (SLGGame.ESLGLayer)objectCasters.GetCaster(typeof(SLGGame.ESLGLayer))(L, index, null);
			}
		}

		public void UpdateSLGGameESLGLayer(RealStatePtr L, int index, SLGGame.ESLGLayer val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameESLGLayer_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ESLGLayer");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ESLGLayer ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSlgMsgType(RealStatePtr L, SLGGame.SlgMsgType val)
		{
			bool is_first;
			if (SLGGameSlgMsgType_TypeID == -1)
			{
				SLGGameSlgMsgType_TypeID = getTypeId(L, typeof(SLGGame.SlgMsgType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSlgMsgType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SlgMsgType));
					SLGGameSlgMsgType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSlgMsgType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSlgMsgType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SlgMsgType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSlgMsgType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SlgMsgType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSlgMsgType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SlgMsgType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SlgMsgType");
				}
				val = (SLGGame.SlgMsgType)tmp_val;
			}
			else
			{
				val = (SLGGame.SlgMsgType)objectCasters.GetCaster(typeof(SLGGame.SlgMsgType))(L, index, null);
			}
		}

		public void UpdateSLGGameSlgMsgType(RealStatePtr L, int index, SLGGame.SlgMsgType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSlgMsgType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SlgMsgType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SlgMsgType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSLGTutorialConditionType(RealStatePtr L, SLGGame.SLGTutorialConditionType val)
		{
			bool is_first;
			if (SLGGameSLGTutorialConditionType_TypeID == -1)
			{
				SLGGameSLGTutorialConditionType_TypeID = getTypeId(L, typeof(SLGGame.SLGTutorialConditionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSLGTutorialConditionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SLGTutorialConditionType));
					SLGGameSLGTutorialConditionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSLGTutorialConditionType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSLGTutorialConditionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SLGTutorialConditionType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSLGTutorialConditionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SLGTutorialConditionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SLGTutorialConditionType");
				}
				val = (SLGGame.SLGTutorialConditionType)tmp_val;
			}
			else
			{
				val = (SLGGame.SLGTutorialConditionType)objectCasters.GetCaster(typeof(SLGGame.SLGTutorialConditionType))(L, index, null);
			}
		}

		public void UpdateSLGGameSLGTutorialConditionType(RealStatePtr L, int index, SLGGame.SLGTutorialConditionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SLGTutorialConditionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSLGTutorialConditionCommonType(RealStatePtr L, SLGGame.SLGTutorialConditionCommonType val)
		{
			bool is_first;
			if (SLGGameSLGTutorialConditionCommonType_TypeID == -1)
			{
				SLGGameSLGTutorialConditionCommonType_TypeID = getTypeId(L, typeof(SLGGame.SLGTutorialConditionCommonType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSLGTutorialConditionCommonType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SLGTutorialConditionCommonType));
					SLGGameSLGTutorialConditionCommonType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSLGTutorialConditionCommonType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSLGTutorialConditionCommonType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SLGTutorialConditionCommonType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSLGTutorialConditionCommonType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SLGTutorialConditionCommonType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialConditionCommonType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialConditionCommonType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SLGTutorialConditionCommonType");
				}
				val = (SLGGame.SLGTutorialConditionCommonType)tmp_val;
			}
			else
			{
				val = (SLGGame.SLGTutorialConditionCommonType)objectCasters.GetCaster(typeof(SLGGame.SLGTutorialConditionCommonType))(L, index, null);
			}
		}

		public void UpdateSLGGameSLGTutorialConditionCommonType(RealStatePtr L, int index, SLGGame.SLGTutorialConditionCommonType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialConditionCommonType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialConditionCommonType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SLGTutorialConditionCommonType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSLGTutorialStepConditionType(RealStatePtr L, SLGGame.SLGTutorialStepConditionType val)
		{
			bool is_first;
			if (SLGGameSLGTutorialStepConditionType_TypeID == -1)
			{
				SLGGameSLGTutorialStepConditionType_TypeID = getTypeId(L, typeof(SLGGame.SLGTutorialStepConditionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSLGTutorialStepConditionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SLGTutorialStepConditionType));
					SLGGameSLGTutorialStepConditionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSLGTutorialStepConditionType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSLGTutorialStepConditionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SLGTutorialStepConditionType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSLGTutorialStepConditionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SLGTutorialStepConditionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialStepConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialStepConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SLGTutorialStepConditionType");
				}
				val = (SLGGame.SLGTutorialStepConditionType)tmp_val;
			}
			else
			{
				val = (SLGGame.SLGTutorialStepConditionType)objectCasters.GetCaster(typeof(SLGGame.SLGTutorialStepConditionType))(L, index, null);
			}
		}

		public void UpdateSLGGameSLGTutorialStepConditionType(RealStatePtr L, int index, SLGGame.SLGTutorialStepConditionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialStepConditionType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialStepConditionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SLGTutorialStepConditionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSLGTutorialStepConditionCommonType(RealStatePtr L, SLGGame.SLGTutorialStepConditionCommonType val)
		{
			bool is_first;
			if (SLGGameSLGTutorialStepConditionCommonType_TypeID == -1)
			{
				SLGGameSLGTutorialStepConditionCommonType_TypeID = getTypeId(L, typeof(SLGGame.SLGTutorialStepConditionCommonType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSLGTutorialStepConditionCommonType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SLGTutorialStepConditionCommonType));
					SLGGameSLGTutorialStepConditionCommonType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSLGTutorialStepConditionCommonType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSLGTutorialStepConditionCommonType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SLGTutorialStepConditionCommonType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSLGTutorialStepConditionCommonType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SLGTutorialStepConditionCommonType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialStepConditionCommonType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialStepConditionCommonType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SLGTutorialStepConditionCommonType");
				}
				val = (SLGGame.SLGTutorialStepConditionCommonType)tmp_val;
			}
			else
			{
				val = (SLGGame.SLGTutorialStepConditionCommonType)objectCasters.GetCaster(typeof(SLGGame.SLGTutorialStepConditionCommonType))(L, index, null);
			}
		}

		public void UpdateSLGGameSLGTutorialStepConditionCommonType(RealStatePtr L, int index, SLGGame.SLGTutorialStepConditionCommonType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialStepConditionCommonType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialStepConditionCommonType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SLGTutorialStepConditionCommonType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSLGTutorialEffectType(RealStatePtr L, SLGGame.SLGTutorialEffectType val)
		{
			bool is_first;
			if (SLGGameSLGTutorialEffectType_TypeID == -1)
			{
				SLGGameSLGTutorialEffectType_TypeID = getTypeId(L, typeof(SLGGame.SLGTutorialEffectType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSLGTutorialEffectType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SLGTutorialEffectType));
					SLGGameSLGTutorialEffectType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSLGTutorialEffectType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSLGTutorialEffectType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SLGTutorialEffectType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSLGTutorialEffectType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SLGTutorialEffectType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialEffectType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialEffectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SLGTutorialEffectType");
				}
				val = (SLGGame.SLGTutorialEffectType)tmp_val;
			}
			else
			{
				val = (SLGGame.SLGTutorialEffectType)objectCasters.GetCaster(typeof(SLGGame.SLGTutorialEffectType))(L, index, null);
			}
		}

		public void UpdateSLGGameSLGTutorialEffectType(RealStatePtr L, int index, SLGGame.SLGTutorialEffectType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialEffectType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialEffectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SLGTutorialEffectType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSLGTutorialEffectSpecialType(RealStatePtr L, SLGGame.SLGTutorialEffectSpecialType val)
		{
			bool is_first;
			if (SLGGameSLGTutorialEffectSpecialType_TypeID == -1)
			{
				SLGGameSLGTutorialEffectSpecialType_TypeID = getTypeId(L, typeof(SLGGame.SLGTutorialEffectSpecialType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSLGTutorialEffectSpecialType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SLGTutorialEffectSpecialType));
					SLGGameSLGTutorialEffectSpecialType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSLGTutorialEffectSpecialType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSLGTutorialEffectSpecialType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SLGTutorialEffectSpecialType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSLGTutorialEffectSpecialType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SLGTutorialEffectSpecialType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialEffectSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialEffectSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SLGTutorialEffectSpecialType");
				}
				val = (SLGGame.SLGTutorialEffectSpecialType)tmp_val;
			}
			else
			{
				val = (SLGGame.SLGTutorialEffectSpecialType)objectCasters.GetCaster(typeof(SLGGame.SLGTutorialEffectSpecialType))(L, index, null);
			}
		}

		public void UpdateSLGGameSLGTutorialEffectSpecialType(RealStatePtr L, int index, SLGGame.SLGTutorialEffectSpecialType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialEffectSpecialType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialEffectSpecialType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SLGTutorialEffectSpecialType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameInvadeType(RealStatePtr L, SLGGame.InvadeType val)
		{
			bool is_first;
			if (SLGGameInvadeType_TypeID == -1)
			{
				SLGGameInvadeType_TypeID = getTypeId(L, typeof(SLGGame.InvadeType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameInvadeType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.InvadeType));
					SLGGameInvadeType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameInvadeType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameInvadeType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.InvadeType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameInvadeType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.InvadeType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameInvadeType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.InvadeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.InvadeType");
				}
				val = (SLGGame.InvadeType)tmp_val;
			}
			else
			{
				val = (SLGGame.InvadeType)objectCasters.GetCaster(typeof(SLGGame.InvadeType))(L, index, null);
			}
		}

		public void UpdateSLGGameInvadeType(RealStatePtr L, int index, SLGGame.InvadeType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameInvadeType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.InvadeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.InvadeType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameWorldCityBattleType(RealStatePtr L, SLGGame.WorldCityBattleType val)
		{
			bool is_first;
			if (SLGGameWorldCityBattleType_TypeID == -1)
			{
				SLGGameWorldCityBattleType_TypeID = getTypeId(L, typeof(SLGGame.WorldCityBattleType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameWorldCityBattleType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.WorldCityBattleType));
					SLGGameWorldCityBattleType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameWorldCityBattleType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameWorldCityBattleType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.WorldCityBattleType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameWorldCityBattleType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.WorldCityBattleType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWorldCityBattleType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WorldCityBattleType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.WorldCityBattleType");
				}
				val = (SLGGame.WorldCityBattleType)tmp_val;
			}
			else
			{
				val = (SLGGame.WorldCityBattleType)objectCasters.GetCaster(typeof(SLGGame.WorldCityBattleType))(L, index, null);
			}
		}

		public void UpdateSLGGameWorldCityBattleType(RealStatePtr L, int index, SLGGame.WorldCityBattleType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWorldCityBattleType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WorldCityBattleType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.WorldCityBattleType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameRealSimulateType(RealStatePtr L, SLGGame.RealSimulateType val)
		{
			bool is_first;
			if (SLGGameRealSimulateType_TypeID == -1)
			{
				SLGGameRealSimulateType_TypeID = getTypeId(L, typeof(SLGGame.RealSimulateType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRealSimulateType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RealSimulateType));
					SLGGameRealSimulateType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRealSimulateType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRealSimulateType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.RealSimulateType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRealSimulateType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RealSimulateType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRealSimulateType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RealSimulateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RealSimulateType");
				}
				val = (SLGGame.RealSimulateType)tmp_val;
			}
			else
			{
				val = (SLGGame.RealSimulateType)objectCasters.GetCaster(typeof(SLGGame.RealSimulateType))(L, index, null);
			}
		}

		public void UpdateSLGGameRealSimulateType(RealStatePtr L, int index, SLGGame.RealSimulateType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRealSimulateType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RealSimulateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.RealSimulateType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGamePlayerSettingType(RealStatePtr L, SLGGame.PlayerSettingType val)
		{
			bool is_first;
			if (SLGGamePlayerSettingType_TypeID == -1)
			{
				SLGGamePlayerSettingType_TypeID = getTypeId(L, typeof(SLGGame.PlayerSettingType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGamePlayerSettingType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.PlayerSettingType));
					SLGGamePlayerSettingType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGamePlayerSettingType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGamePlayerSettingType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.PlayerSettingType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGamePlayerSettingType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.PlayerSettingType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePlayerSettingType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PlayerSettingType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.PlayerSettingType");
				}
				val = (SLGGame.PlayerSettingType)tmp_val;
			}
			else
			{
				val = (SLGGame.PlayerSettingType)objectCasters.GetCaster(typeof(SLGGame.PlayerSettingType))(L, index, null);
			}
		}

		public void UpdateSLGGamePlayerSettingType(RealStatePtr L, int index, SLGGame.PlayerSettingType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePlayerSettingType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PlayerSettingType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.PlayerSettingType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameMainUILayout(RealStatePtr L, SLGGame.MainUILayout val)
		{
			bool is_first;
			if (SLGGameMainUILayout_TypeID == -1)
			{
				SLGGameMainUILayout_TypeID = getTypeId(L, typeof(SLGGame.MainUILayout), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameMainUILayout_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.MainUILayout));
					SLGGameMainUILayout_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameMainUILayout_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameMainUILayout_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.MainUILayout ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameMainUILayout_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.MainUILayout val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMainUILayout_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MainUILayout");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.MainUILayout");
				}
				val = (SLGGame.MainUILayout)tmp_val;
			}
			else
			{
				val = (SLGGame.MainUILayout)objectCasters.GetCaster(typeof(SLGGame.MainUILayout))(L, index, null);
			}
		}

		public void UpdateSLGGameMainUILayout(RealStatePtr L, int index, SLGGame.MainUILayout val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMainUILayout_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MainUILayout");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.MainUILayout ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameShareReportSourceType(RealStatePtr L, SLGGame.ShareReportSourceType val)
		{
			bool is_first;
			if (SLGGameShareReportSourceType_TypeID == -1)
			{
				SLGGameShareReportSourceType_TypeID = getTypeId(L, typeof(SLGGame.ShareReportSourceType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameShareReportSourceType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ShareReportSourceType));
					SLGGameShareReportSourceType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameShareReportSourceType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameShareReportSourceType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ShareReportSourceType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameShareReportSourceType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ShareReportSourceType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameShareReportSourceType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ShareReportSourceType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ShareReportSourceType");
				}
				val = (SLGGame.ShareReportSourceType)tmp_val;
			}
			else
			{
				val = (SLGGame.ShareReportSourceType)objectCasters.GetCaster(typeof(SLGGame.ShareReportSourceType))(L, index, null);
			}
		}

		public void UpdateSLGGameShareReportSourceType(RealStatePtr L, int index, SLGGame.ShareReportSourceType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameShareReportSourceType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ShareReportSourceType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ShareReportSourceType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameGuildCheckState(RealStatePtr L, SLGGame.GuildCheckState val)
		{
			bool is_first;
			if (SLGGameGuildCheckState_TypeID == -1)
			{
				SLGGameGuildCheckState_TypeID = getTypeId(L, typeof(SLGGame.GuildCheckState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameGuildCheckState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.GuildCheckState));
					SLGGameGuildCheckState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameGuildCheckState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameGuildCheckState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.GuildCheckState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameGuildCheckState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.GuildCheckState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildCheckState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildCheckState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.GuildCheckState");
				}
				val = (SLGGame.GuildCheckState)tmp_val;
			}
			else
			{
				val = (SLGGame.GuildCheckState)objectCasters.GetCaster(typeof(SLGGame.GuildCheckState))(L, index, null);
			}
		}

		public void UpdateSLGGameGuildCheckState(RealStatePtr L, int index, SLGGame.GuildCheckState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildCheckState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildCheckState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.GuildCheckState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameBookmarksType(RealStatePtr L, SLGGame.BookmarksType val)
		{
			bool is_first;
			if (SLGGameBookmarksType_TypeID == -1)
			{
				SLGGameBookmarksType_TypeID = getTypeId(L, typeof(SLGGame.BookmarksType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameBookmarksType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.BookmarksType));
					SLGGameBookmarksType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameBookmarksType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameBookmarksType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.BookmarksType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameBookmarksType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.BookmarksType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBookmarksType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BookmarksType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.BookmarksType");
				}
				val = (SLGGame.BookmarksType)tmp_val;
			}
			else
			{
				val = (SLGGame.BookmarksType)objectCasters.GetCaster(typeof(SLGGame.BookmarksType))(L, index, null);
			}
		}

		public void UpdateSLGGameBookmarksType(RealStatePtr L, int index, SLGGame.BookmarksType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBookmarksType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BookmarksType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.BookmarksType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameStrengthClientType(RealStatePtr L, SLGGame.StrengthClientType val)
		{
			bool is_first;
			if (SLGGameStrengthClientType_TypeID == -1)
			{
				SLGGameStrengthClientType_TypeID = getTypeId(L, typeof(SLGGame.StrengthClientType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameStrengthClientType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.StrengthClientType));
					SLGGameStrengthClientType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameStrengthClientType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameStrengthClientType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.StrengthClientType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameStrengthClientType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.StrengthClientType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameStrengthClientType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.StrengthClientType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.StrengthClientType");
				}
				val = (SLGGame.StrengthClientType)tmp_val;
			}
			else
			{
				val = (SLGGame.StrengthClientType)objectCasters.GetCaster(typeof(SLGGame.StrengthClientType))(L, index, null);
			}
		}

		public void UpdateSLGGameStrengthClientType(RealStatePtr L, int index, SLGGame.StrengthClientType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameStrengthClientType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.StrengthClientType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.StrengthClientType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameStrengthType(RealStatePtr L, SLGGame.StrengthType val)
		{
			bool is_first;
			if (SLGGameStrengthType_TypeID == -1)
			{
				SLGGameStrengthType_TypeID = getTypeId(L, typeof(SLGGame.StrengthType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameStrengthType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.StrengthType));
					SLGGameStrengthType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameStrengthType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameStrengthType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.StrengthType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameStrengthType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.StrengthType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameStrengthType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.StrengthType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.StrengthType");
				}
				val = (SLGGame.StrengthType)tmp_val;
			}
			else
			{
				val = (SLGGame.StrengthType)objectCasters.GetCaster(typeof(SLGGame.StrengthType))(L, index, null);
			}
		}

		public void UpdateSLGGameStrengthType(RealStatePtr L, int index, SLGGame.StrengthType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameStrengthType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.StrengthType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.StrengthType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameChatChannel(RealStatePtr L, SLGGame.ChatChannel val)
		{
			bool is_first;
			if (SLGGameChatChannel_TypeID == -1)
			{
				SLGGameChatChannel_TypeID = getTypeId(L, typeof(SLGGame.ChatChannel), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameChatChannel_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ChatChannel));
					SLGGameChatChannel_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameChatChannel_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameChatChannel_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ChatChannel ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameChatChannel_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ChatChannel val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameChatChannel_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ChatChannel");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ChatChannel");
				}
				val = (SLGGame.ChatChannel)tmp_val;
			}
			else
			{
				val = (SLGGame.ChatChannel)objectCasters.GetCaster(typeof(SLGGame.ChatChannel))(L, index, null);
			}
		}

		public void UpdateSLGGameChatChannel(RealStatePtr L, int index, SLGGame.ChatChannel val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameChatChannel_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ChatChannel");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ChatChannel ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameChatType(RealStatePtr L, SLGGame.ChatType val)
		{
			bool is_first;
			if (SLGGameChatType_TypeID == -1)
			{
				SLGGameChatType_TypeID = getTypeId(L, typeof(SLGGame.ChatType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameChatType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ChatType));
					SLGGameChatType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameChatType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameChatType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ChatType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameChatType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ChatType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameChatType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ChatType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ChatType");
				}
				val = (SLGGame.ChatType)tmp_val;
			}
			else
			{
				val = (SLGGame.ChatType)objectCasters.GetCaster(typeof(SLGGame.ChatType))(L, index, null);
			}
		}

		public void UpdateSLGGameChatType(RealStatePtr L, int index, SLGGame.ChatType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameChatType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ChatType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ChatType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameChatClickType(RealStatePtr L, SLGGame.ChatClickType val)
		{
			bool is_first;
			if (SLGGameChatClickType_TypeID == -1)
			{
				SLGGameChatClickType_TypeID = getTypeId(L, typeof(SLGGame.ChatClickType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameChatClickType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ChatClickType));
					SLGGameChatClickType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameChatClickType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameChatClickType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ChatClickType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameChatClickType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ChatClickType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameChatClickType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ChatClickType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ChatClickType");
				}
				val = (SLGGame.ChatClickType)tmp_val;
			}
			else
			{
				val = (SLGGame.ChatClickType)objectCasters.GetCaster(typeof(SLGGame.ChatClickType))(L, index, null);
			}
		}

		public void UpdateSLGGameChatClickType(RealStatePtr L, int index, SLGGame.ChatClickType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameChatClickType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ChatClickType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ChatClickType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameReportAttackType(RealStatePtr L, SLGGame.ReportAttackType val)
		{
			bool is_first;
			if (SLGGameReportAttackType_TypeID == -1)
			{
				SLGGameReportAttackType_TypeID = getTypeId(L, typeof(SLGGame.ReportAttackType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameReportAttackType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ReportAttackType));
					SLGGameReportAttackType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameReportAttackType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameReportAttackType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ReportAttackType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameReportAttackType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ReportAttackType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameReportAttackType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ReportAttackType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ReportAttackType");
				}
				val = (SLGGame.ReportAttackType)tmp_val;
			}
			else
			{
				val = (SLGGame.ReportAttackType)objectCasters.GetCaster(typeof(SLGGame.ReportAttackType))(L, index, null);
			}
		}

		public void UpdateSLGGameReportAttackType(RealStatePtr L, int index, SLGGame.ReportAttackType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameReportAttackType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ReportAttackType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ReportAttackType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameCityMapUnlockState(RealStatePtr L, SLGGame.CityMapUnlockState val)
		{
			bool is_first;
			if (SLGGameCityMapUnlockState_TypeID == -1)
			{
				SLGGameCityMapUnlockState_TypeID = getTypeId(L, typeof(SLGGame.CityMapUnlockState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameCityMapUnlockState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.CityMapUnlockState));
					SLGGameCityMapUnlockState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameCityMapUnlockState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameCityMapUnlockState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.CityMapUnlockState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameCityMapUnlockState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.CityMapUnlockState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCityMapUnlockState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CityMapUnlockState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.CityMapUnlockState");
				}
				val = (SLGGame.CityMapUnlockState)tmp_val;
			}
			else
			{
				val = (SLGGame.CityMapUnlockState)objectCasters.GetCaster(typeof(SLGGame.CityMapUnlockState))(L, index, null);
			}
		}

		public void UpdateSLGGameCityMapUnlockState(RealStatePtr L, int index, SLGGame.CityMapUnlockState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCityMapUnlockState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CityMapUnlockState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.CityMapUnlockState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameArmyBuildingState(RealStatePtr L, SLGGame.ArmyBuildingState val)
		{
			bool is_first;
			if (SLGGameArmyBuildingState_TypeID == -1)
			{
				SLGGameArmyBuildingState_TypeID = getTypeId(L, typeof(SLGGame.ArmyBuildingState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameArmyBuildingState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ArmyBuildingState));
					SLGGameArmyBuildingState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameArmyBuildingState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameArmyBuildingState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ArmyBuildingState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameArmyBuildingState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ArmyBuildingState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameArmyBuildingState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ArmyBuildingState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ArmyBuildingState");
				}
				val = (SLGGame.ArmyBuildingState)tmp_val;
			}
			else
			{
				val = (SLGGame.ArmyBuildingState)objectCasters.GetCaster(typeof(SLGGame.ArmyBuildingState))(L, index, null);
			}
		}

		public void UpdateSLGGameArmyBuildingState(RealStatePtr L, int index, SLGGame.ArmyBuildingState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameArmyBuildingState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ArmyBuildingState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ArmyBuildingState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameCityBuildingState(RealStatePtr L, SLGGame.CityBuildingState val)
		{
			bool is_first;
			if (SLGGameCityBuildingState_TypeID == -1)
			{
				SLGGameCityBuildingState_TypeID = getTypeId(L, typeof(SLGGame.CityBuildingState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameCityBuildingState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.CityBuildingState));
					SLGGameCityBuildingState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameCityBuildingState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameCityBuildingState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.CityBuildingState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameCityBuildingState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.CityBuildingState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCityBuildingState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CityBuildingState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.CityBuildingState");
				}
				val = (SLGGame.CityBuildingState)tmp_val;
			}
			else
			{
				val = (SLGGame.CityBuildingState)objectCasters.GetCaster(typeof(SLGGame.CityBuildingState))(L, index, null);
			}
		}

		public void UpdateSLGGameCityBuildingState(RealStatePtr L, int index, SLGGame.CityBuildingState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCityBuildingState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CityBuildingState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.CityBuildingState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameCityBuildingMapType(RealStatePtr L, SLGGame.CityBuildingMapType val)
		{
			bool is_first;
			if (SLGGameCityBuildingMapType_TypeID == -1)
			{
				SLGGameCityBuildingMapType_TypeID = getTypeId(L, typeof(SLGGame.CityBuildingMapType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameCityBuildingMapType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.CityBuildingMapType));
					SLGGameCityBuildingMapType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameCityBuildingMapType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameCityBuildingMapType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.CityBuildingMapType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameCityBuildingMapType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.CityBuildingMapType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCityBuildingMapType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CityBuildingMapType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.CityBuildingMapType");
				}
				val = (SLGGame.CityBuildingMapType)tmp_val;
			}
			else
			{
				val = (SLGGame.CityBuildingMapType)objectCasters.GetCaster(typeof(SLGGame.CityBuildingMapType))(L, index, null);
			}
		}

		public void UpdateSLGGameCityBuildingMapType(RealStatePtr L, int index, SLGGame.CityBuildingMapType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCityBuildingMapType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CityBuildingMapType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.CityBuildingMapType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameCityBuildingType(RealStatePtr L, SLGGame.CityBuildingType val)
		{
			bool is_first;
			if (SLGGameCityBuildingType_TypeID == -1)
			{
				SLGGameCityBuildingType_TypeID = getTypeId(L, typeof(SLGGame.CityBuildingType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameCityBuildingType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.CityBuildingType));
					SLGGameCityBuildingType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameCityBuildingType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameCityBuildingType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.CityBuildingType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameCityBuildingType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.CityBuildingType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCityBuildingType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CityBuildingType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.CityBuildingType");
				}
				val = (SLGGame.CityBuildingType)tmp_val;
			}
			else
			{
				val = (SLGGame.CityBuildingType)objectCasters.GetCaster(typeof(SLGGame.CityBuildingType))(L, index, null);
			}
		}

		public void UpdateSLGGameCityBuildingType(RealStatePtr L, int index, SLGGame.CityBuildingType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCityBuildingType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CityBuildingType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.CityBuildingType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameItemType(RealStatePtr L, SLGGame.ItemType val)
		{
			bool is_first;
			if (SLGGameItemType_TypeID == -1)
			{
				SLGGameItemType_TypeID = getTypeId(L, typeof(SLGGame.ItemType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameItemType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ItemType));
					SLGGameItemType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameItemType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameItemType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ItemType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameItemType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ItemType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameItemType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ItemType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ItemType");
				}
				val = (SLGGame.ItemType)tmp_val;
			}
			else
			{
				val = (SLGGame.ItemType)objectCasters.GetCaster(typeof(SLGGame.ItemType))(L, index, null);
			}
		}

		public void UpdateSLGGameItemType(RealStatePtr L, int index, SLGGame.ItemType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameItemType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ItemType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ItemType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameBuildingUnlockType(RealStatePtr L, SLGGame.BuildingUnlockType val)
		{
			bool is_first;
			if (SLGGameBuildingUnlockType_TypeID == -1)
			{
				SLGGameBuildingUnlockType_TypeID = getTypeId(L, typeof(SLGGame.BuildingUnlockType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameBuildingUnlockType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.BuildingUnlockType));
					SLGGameBuildingUnlockType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameBuildingUnlockType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameBuildingUnlockType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.BuildingUnlockType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameBuildingUnlockType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.BuildingUnlockType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBuildingUnlockType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BuildingUnlockType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.BuildingUnlockType");
				}
				val = (SLGGame.BuildingUnlockType)tmp_val;
			}
			else
			{
				val = (SLGGame.BuildingUnlockType)objectCasters.GetCaster(typeof(SLGGame.BuildingUnlockType))(L, index, null);
			}
		}

		public void UpdateSLGGameBuildingUnlockType(RealStatePtr L, int index, SLGGame.BuildingUnlockType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBuildingUnlockType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BuildingUnlockType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.BuildingUnlockType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameActorPropertyType(RealStatePtr L, SLGGame.ActorPropertyType val)
		{
			bool is_first;
			if (SLGGameActorPropertyType_TypeID == -1)
			{
				SLGGameActorPropertyType_TypeID = getTypeId(L, typeof(SLGGame.ActorPropertyType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameActorPropertyType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ActorPropertyType));
					SLGGameActorPropertyType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameActorPropertyType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameActorPropertyType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ActorPropertyType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameActorPropertyType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ActorPropertyType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameActorPropertyType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ActorPropertyType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ActorPropertyType");
				}
				val = (SLGGame.ActorPropertyType)tmp_val;
			}
			else
			{
				val = (SLGGame.ActorPropertyType)objectCasters.GetCaster(typeof(SLGGame.ActorPropertyType))(L, index, null);
			}
		}

		public void UpdateSLGGameActorPropertyType(RealStatePtr L, int index, SLGGame.ActorPropertyType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameActorPropertyType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ActorPropertyType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ActorPropertyType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameTimerTypeEnum(RealStatePtr L, SLGGame.TimerTypeEnum val)
		{
			bool is_first;
			if (SLGGameTimerTypeEnum_TypeID == -1)
			{
				SLGGameTimerTypeEnum_TypeID = getTypeId(L, typeof(SLGGame.TimerTypeEnum), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameTimerTypeEnum_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.TimerTypeEnum));
					SLGGameTimerTypeEnum_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameTimerTypeEnum_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameTimerTypeEnum_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.TimerTypeEnum ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameTimerTypeEnum_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.TimerTypeEnum val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameTimerTypeEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.TimerTypeEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.TimerTypeEnum");
				}
				val = (SLGGame.TimerTypeEnum)tmp_val;
			}
			else
			{
				val = (SLGGame.TimerTypeEnum)objectCasters.GetCaster(typeof(SLGGame.TimerTypeEnum))(L, index, null);
			}
		}

		public void UpdateSLGGameTimerTypeEnum(RealStatePtr L, int index, SLGGame.TimerTypeEnum val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameTimerTypeEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.TimerTypeEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.TimerTypeEnum ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameBuildingBehavior(RealStatePtr L, SLGGame.BuildingBehavior val)
		{
			bool is_first;
			if (SLGGameBuildingBehavior_TypeID == -1)
			{
				SLGGameBuildingBehavior_TypeID = getTypeId(L, typeof(SLGGame.BuildingBehavior), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameBuildingBehavior_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.BuildingBehavior));
					SLGGameBuildingBehavior_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameBuildingBehavior_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameBuildingBehavior_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.BuildingBehavior ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameBuildingBehavior_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.BuildingBehavior val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBuildingBehavior_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BuildingBehavior");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.BuildingBehavior");
				}
				val = (SLGGame.BuildingBehavior)tmp_val;
			}
			else
			{
				val = (SLGGame.BuildingBehavior)objectCasters.GetCaster(typeof(SLGGame.BuildingBehavior))(L, index, null);
			}
		}

		public void UpdateSLGGameBuildingBehavior(RealStatePtr L, int index, SLGGame.BuildingBehavior val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBuildingBehavior_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BuildingBehavior");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.BuildingBehavior ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameActivationStatus(RealStatePtr L, SLGGame.ActivationStatus val)
		{
			bool is_first;
			if (SLGGameActivationStatus_TypeID == -1)
			{
				SLGGameActivationStatus_TypeID = getTypeId(L, typeof(SLGGame.ActivationStatus), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameActivationStatus_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ActivationStatus));
					SLGGameActivationStatus_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameActivationStatus_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameActivationStatus_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ActivationStatus ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameActivationStatus_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ActivationStatus val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameActivationStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ActivationStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ActivationStatus");
				}
				val = (SLGGame.ActivationStatus)tmp_val;
			}
			else
			{
				val = (SLGGame.ActivationStatus)objectCasters.GetCaster(typeof(SLGGame.ActivationStatus))(L, index, null);
			}
		}

		public void UpdateSLGGameActivationStatus(RealStatePtr L, int index, SLGGame.ActivationStatus val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameActivationStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ActivationStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ActivationStatus ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameMarchFightResultEnum(RealStatePtr L, SLGGame.MarchFightResultEnum val)
		{
			bool is_first;
			if (SLGGameMarchFightResultEnum_TypeID == -1)
			{
				SLGGameMarchFightResultEnum_TypeID = getTypeId(L, typeof(SLGGame.MarchFightResultEnum), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameMarchFightResultEnum_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.MarchFightResultEnum));
					SLGGameMarchFightResultEnum_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameMarchFightResultEnum_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameMarchFightResultEnum_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.MarchFightResultEnum ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameMarchFightResultEnum_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.MarchFightResultEnum val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMarchFightResultEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MarchFightResultEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.MarchFightResultEnum");
				}
				val = (SLGGame.MarchFightResultEnum)tmp_val;
			}
			else
			{
				val = (SLGGame.MarchFightResultEnum)objectCasters.GetCaster(typeof(SLGGame.MarchFightResultEnum))(L, index, null);
			}
		}

		public void UpdateSLGGameMarchFightResultEnum(RealStatePtr L, int index, SLGGame.MarchFightResultEnum val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMarchFightResultEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MarchFightResultEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.MarchFightResultEnum ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameMarchingStatus(RealStatePtr L, SLGGame.MarchingStatus val)
		{
			bool is_first;
			if (SLGGameMarchingStatus_TypeID == -1)
			{
				SLGGameMarchingStatus_TypeID = getTypeId(L, typeof(SLGGame.MarchingStatus), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameMarchingStatus_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.MarchingStatus));
					SLGGameMarchingStatus_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameMarchingStatus_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameMarchingStatus_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.MarchingStatus ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameMarchingStatus_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.MarchingStatus val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMarchingStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MarchingStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.MarchingStatus");
				}
				val = (SLGGame.MarchingStatus)tmp_val;
			}
			else
			{
				val = (SLGGame.MarchingStatus)objectCasters.GetCaster(typeof(SLGGame.MarchingStatus))(L, index, null);
			}
		}

		public void UpdateSLGGameMarchingStatus(RealStatePtr L, int index, SLGGame.MarchingStatus val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMarchingStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MarchingStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.MarchingStatus ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameMarchTypeEnum(RealStatePtr L, SLGGame.MarchTypeEnum val)
		{
			bool is_first;
			if (SLGGameMarchTypeEnum_TypeID == -1)
			{
				SLGGameMarchTypeEnum_TypeID = getTypeId(L, typeof(SLGGame.MarchTypeEnum), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameMarchTypeEnum_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.MarchTypeEnum));
					SLGGameMarchTypeEnum_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameMarchTypeEnum_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameMarchTypeEnum_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.MarchTypeEnum ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameMarchTypeEnum_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.MarchTypeEnum val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMarchTypeEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MarchTypeEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.MarchTypeEnum");
				}
				val = (SLGGame.MarchTypeEnum)tmp_val;
			}
			else
			{
				val = (SLGGame.MarchTypeEnum)objectCasters.GetCaster(typeof(SLGGame.MarchTypeEnum))(L, index, null);
			}
		}

		public void UpdateSLGGameMarchTypeEnum(RealStatePtr L, int index, SLGGame.MarchTypeEnum val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMarchTypeEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MarchTypeEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.MarchTypeEnum ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameHeroType(RealStatePtr L, SLGGame.HeroType val)
		{
			bool is_first;
			if (SLGGameHeroType_TypeID == -1)
			{
				SLGGameHeroType_TypeID = getTypeId(L, typeof(SLGGame.HeroType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameHeroType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.HeroType));
					SLGGameHeroType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameHeroType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameHeroType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.HeroType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameHeroType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.HeroType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.HeroType");
				}
				val = (SLGGame.HeroType)tmp_val;
			}
			else
			{
				val = (SLGGame.HeroType)objectCasters.GetCaster(typeof(SLGGame.HeroType))(L, index, null);
			}
		}

		public void UpdateSLGGameHeroType(RealStatePtr L, int index, SLGGame.HeroType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.HeroType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameCounterTypeEnum(RealStatePtr L, SLGGame.CounterTypeEnum val)
		{
			bool is_first;
			if (SLGGameCounterTypeEnum_TypeID == -1)
			{
				SLGGameCounterTypeEnum_TypeID = getTypeId(L, typeof(SLGGame.CounterTypeEnum), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameCounterTypeEnum_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.CounterTypeEnum));
					SLGGameCounterTypeEnum_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameCounterTypeEnum_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameCounterTypeEnum_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.CounterTypeEnum ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameCounterTypeEnum_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.CounterTypeEnum val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCounterTypeEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CounterTypeEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.CounterTypeEnum");
				}
				val = (SLGGame.CounterTypeEnum)tmp_val;
			}
			else
			{
				val = (SLGGame.CounterTypeEnum)objectCasters.GetCaster(typeof(SLGGame.CounterTypeEnum))(L, index, null);
			}
		}

		public void UpdateSLGGameCounterTypeEnum(RealStatePtr L, int index, SLGGame.CounterTypeEnum val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCounterTypeEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CounterTypeEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.CounterTypeEnum ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameMapClickType(RealStatePtr L, SLGGame.MapClickType val)
		{
			bool is_first;
			if (SLGGameMapClickType_TypeID == -1)
			{
				SLGGameMapClickType_TypeID = getTypeId(L, typeof(SLGGame.MapClickType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameMapClickType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.MapClickType));
					SLGGameMapClickType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameMapClickType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameMapClickType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.MapClickType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameMapClickType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.MapClickType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMapClickType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MapClickType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.MapClickType");
				}
				val = (SLGGame.MapClickType)tmp_val;
			}
			else
			{
				val = (SLGGame.MapClickType)objectCasters.GetCaster(typeof(SLGGame.MapClickType))(L, index, null);
			}
		}

		public void UpdateSLGGameMapClickType(RealStatePtr L, int index, SLGGame.MapClickType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMapClickType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MapClickType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.MapClickType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameCreateNameType(RealStatePtr L, SLGGame.CreateNameType val)
		{
			bool is_first;
			if (SLGGameCreateNameType_TypeID == -1)
			{
				SLGGameCreateNameType_TypeID = getTypeId(L, typeof(SLGGame.CreateNameType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameCreateNameType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.CreateNameType));
					SLGGameCreateNameType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameCreateNameType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameCreateNameType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.CreateNameType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameCreateNameType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.CreateNameType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCreateNameType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CreateNameType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.CreateNameType");
				}
				val = (SLGGame.CreateNameType)tmp_val;
			}
			else
			{
				val = (SLGGame.CreateNameType)objectCasters.GetCaster(typeof(SLGGame.CreateNameType))(L, index, null);
			}
		}

		public void UpdateSLGGameCreateNameType(RealStatePtr L, int index, SLGGame.CreateNameType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCreateNameType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CreateNameType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.CreateNameType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameNoneGuildTogType(RealStatePtr L, SLGGame.NoneGuildTogType val)
		{
			bool is_first;
			if (SLGGameNoneGuildTogType_TypeID == -1)
			{
				SLGGameNoneGuildTogType_TypeID = getTypeId(L, typeof(SLGGame.NoneGuildTogType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameNoneGuildTogType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.NoneGuildTogType));
					SLGGameNoneGuildTogType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameNoneGuildTogType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameNoneGuildTogType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.NoneGuildTogType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameNoneGuildTogType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.NoneGuildTogType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameNoneGuildTogType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.NoneGuildTogType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.NoneGuildTogType");
				}
				val = (SLGGame.NoneGuildTogType)tmp_val;
			}
			else
			{
				val = (SLGGame.NoneGuildTogType)objectCasters.GetCaster(typeof(SLGGame.NoneGuildTogType))(L, index, null);
			}
		}

		public void UpdateSLGGameNoneGuildTogType(RealStatePtr L, int index, SLGGame.NoneGuildTogType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameNoneGuildTogType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.NoneGuildTogType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.NoneGuildTogType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameGuildTogType(RealStatePtr L, SLGGame.GuildTogType val)
		{
			bool is_first;
			if (SLGGameGuildTogType_TypeID == -1)
			{
				SLGGameGuildTogType_TypeID = getTypeId(L, typeof(SLGGame.GuildTogType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameGuildTogType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.GuildTogType));
					SLGGameGuildTogType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameGuildTogType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameGuildTogType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.GuildTogType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameGuildTogType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.GuildTogType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildTogType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildTogType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.GuildTogType");
				}
				val = (SLGGame.GuildTogType)tmp_val;
			}
			else
			{
				val = (SLGGame.GuildTogType)objectCasters.GetCaster(typeof(SLGGame.GuildTogType))(L, index, null);
			}
		}

		public void UpdateSLGGameGuildTogType(RealStatePtr L, int index, SLGGame.GuildTogType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildTogType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildTogType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.GuildTogType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameGuildApplyState(RealStatePtr L, SLGGame.GuildApplyState val)
		{
			bool is_first;
			if (SLGGameGuildApplyState_TypeID == -1)
			{
				SLGGameGuildApplyState_TypeID = getTypeId(L, typeof(SLGGame.GuildApplyState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameGuildApplyState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.GuildApplyState));
					SLGGameGuildApplyState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameGuildApplyState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameGuildApplyState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.GuildApplyState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameGuildApplyState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.GuildApplyState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildApplyState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildApplyState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.GuildApplyState");
				}
				val = (SLGGame.GuildApplyState)tmp_val;
			}
			else
			{
				val = (SLGGame.GuildApplyState)objectCasters.GetCaster(typeof(SLGGame.GuildApplyState))(L, index, null);
			}
		}

		public void UpdateSLGGameGuildApplyState(RealStatePtr L, int index, SLGGame.GuildApplyState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildApplyState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildApplyState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.GuildApplyState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameGuildApplyMode(RealStatePtr L, SLGGame.GuildApplyMode val)
		{
			bool is_first;
			if (SLGGameGuildApplyMode_TypeID == -1)
			{
				SLGGameGuildApplyMode_TypeID = getTypeId(L, typeof(SLGGame.GuildApplyMode), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameGuildApplyMode_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.GuildApplyMode));
					SLGGameGuildApplyMode_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameGuildApplyMode_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameGuildApplyMode_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.GuildApplyMode ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameGuildApplyMode_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.GuildApplyMode val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildApplyMode_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildApplyMode");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.GuildApplyMode");
				}
				val = (SLGGame.GuildApplyMode)tmp_val;
			}
			else
			{
				val = (SLGGame.GuildApplyMode)objectCasters.GetCaster(typeof(SLGGame.GuildApplyMode))(L, index, null);
			}
		}

		public void UpdateSLGGameGuildApplyMode(RealStatePtr L, int index, SLGGame.GuildApplyMode val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildApplyMode_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildApplyMode");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.GuildApplyMode ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameGuildJob(RealStatePtr L, SLGGame.GuildJob val)
		{
			bool is_first;
			if (SLGGameGuildJob_TypeID == -1)
			{
				SLGGameGuildJob_TypeID = getTypeId(L, typeof(SLGGame.GuildJob), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameGuildJob_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.GuildJob));
					SLGGameGuildJob_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameGuildJob_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameGuildJob_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.GuildJob ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameGuildJob_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.GuildJob val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildJob_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildJob");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.GuildJob");
				}
				val = (SLGGame.GuildJob)tmp_val;
			}
			else
			{
				val = (SLGGame.GuildJob)objectCasters.GetCaster(typeof(SLGGame.GuildJob))(L, index, null);
			}
		}

		public void UpdateSLGGameGuildJob(RealStatePtr L, int index, SLGGame.GuildJob val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildJob_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildJob");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.GuildJob ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameGuildResEnum(RealStatePtr L, SLGGame.GuildResEnum val)
		{
			bool is_first;
			if (SLGGameGuildResEnum_TypeID == -1)
			{
				SLGGameGuildResEnum_TypeID = getTypeId(L, typeof(SLGGame.GuildResEnum), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameGuildResEnum_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.GuildResEnum));
					SLGGameGuildResEnum_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameGuildResEnum_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameGuildResEnum_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.GuildResEnum ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameGuildResEnum_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.GuildResEnum val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildResEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildResEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.GuildResEnum");
				}
				val = (SLGGame.GuildResEnum)tmp_val;
			}
			else
			{
				val = (SLGGame.GuildResEnum)objectCasters.GetCaster(typeof(SLGGame.GuildResEnum))(L, index, null);
			}
		}

		public void UpdateSLGGameGuildResEnum(RealStatePtr L, int index, SLGGame.GuildResEnum val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildResEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildResEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.GuildResEnum ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameCheckNameResEnum(RealStatePtr L, SLGGame.CheckNameResEnum val)
		{
			bool is_first;
			if (SLGGameCheckNameResEnum_TypeID == -1)
			{
				SLGGameCheckNameResEnum_TypeID = getTypeId(L, typeof(SLGGame.CheckNameResEnum), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameCheckNameResEnum_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.CheckNameResEnum));
					SLGGameCheckNameResEnum_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameCheckNameResEnum_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameCheckNameResEnum_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.CheckNameResEnum ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameCheckNameResEnum_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.CheckNameResEnum val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCheckNameResEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CheckNameResEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.CheckNameResEnum");
				}
				val = (SLGGame.CheckNameResEnum)tmp_val;
			}
			else
			{
				val = (SLGGame.CheckNameResEnum)objectCasters.GetCaster(typeof(SLGGame.CheckNameResEnum))(L, index, null);
			}
		}

		public void UpdateSLGGameCheckNameResEnum(RealStatePtr L, int index, SLGGame.CheckNameResEnum val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCheckNameResEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CheckNameResEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.CheckNameResEnum ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameAcceleratedConstruction(RealStatePtr L, SLGGame.AcceleratedConstruction val)
		{
			bool is_first;
			if (SLGGameAcceleratedConstruction_TypeID == -1)
			{
				SLGGameAcceleratedConstruction_TypeID = getTypeId(L, typeof(SLGGame.AcceleratedConstruction), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameAcceleratedConstruction_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.AcceleratedConstruction));
					SLGGameAcceleratedConstruction_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameAcceleratedConstruction_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameAcceleratedConstruction_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.AcceleratedConstruction ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameAcceleratedConstruction_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.AcceleratedConstruction val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameAcceleratedConstruction_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.AcceleratedConstruction");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.AcceleratedConstruction");
				}
				val = (SLGGame.AcceleratedConstruction)tmp_val;
			}
			else
			{
				val = (SLGGame.AcceleratedConstruction)objectCasters.GetCaster(typeof(SLGGame.AcceleratedConstruction))(L, index, null);
			}
		}

		public void UpdateSLGGameAcceleratedConstruction(RealStatePtr L, int index, SLGGame.AcceleratedConstruction val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameAcceleratedConstruction_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.AcceleratedConstruction");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.AcceleratedConstruction ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameBattleFightType(RealStatePtr L, SLGGame.BattleFightType val)
		{
			bool is_first;
			if (SLGGameBattleFightType_TypeID == -1)
			{
				SLGGameBattleFightType_TypeID = getTypeId(L, typeof(SLGGame.BattleFightType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameBattleFightType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.BattleFightType));
					SLGGameBattleFightType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameBattleFightType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameBattleFightType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.BattleFightType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameBattleFightType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.BattleFightType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBattleFightType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BattleFightType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.BattleFightType");
				}
				val = (SLGGame.BattleFightType)tmp_val;
			}
			else
			{
				val = (SLGGame.BattleFightType)objectCasters.GetCaster(typeof(SLGGame.BattleFightType))(L, index, null);
			}
		}

		public void UpdateSLGGameBattleFightType(RealStatePtr L, int index, SLGGame.BattleFightType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBattleFightType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BattleFightType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.BattleFightType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameViewMarchingType(RealStatePtr L, SLGGame.ViewMarchingType val)
		{
			bool is_first;
			if (SLGGameViewMarchingType_TypeID == -1)
			{
				SLGGameViewMarchingType_TypeID = getTypeId(L, typeof(SLGGame.ViewMarchingType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameViewMarchingType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ViewMarchingType));
					SLGGameViewMarchingType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameViewMarchingType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameViewMarchingType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ViewMarchingType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameViewMarchingType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ViewMarchingType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameViewMarchingType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ViewMarchingType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ViewMarchingType");
				}
				val = (SLGGame.ViewMarchingType)tmp_val;
			}
			else
			{
				val = (SLGGame.ViewMarchingType)objectCasters.GetCaster(typeof(SLGGame.ViewMarchingType))(L, index, null);
			}
		}

		public void UpdateSLGGameViewMarchingType(RealStatePtr L, int index, SLGGame.ViewMarchingType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameViewMarchingType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ViewMarchingType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ViewMarchingType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameWorldShieldType(RealStatePtr L, SLGGame.WorldShieldType val)
		{
			bool is_first;
			if (SLGGameWorldShieldType_TypeID == -1)
			{
				SLGGameWorldShieldType_TypeID = getTypeId(L, typeof(SLGGame.WorldShieldType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameWorldShieldType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.WorldShieldType));
					SLGGameWorldShieldType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameWorldShieldType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameWorldShieldType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.WorldShieldType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameWorldShieldType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.WorldShieldType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWorldShieldType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WorldShieldType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.WorldShieldType");
				}
				val = (SLGGame.WorldShieldType)tmp_val;
			}
			else
			{
				val = (SLGGame.WorldShieldType)objectCasters.GetCaster(typeof(SLGGame.WorldShieldType))(L, index, null);
			}
		}

		public void UpdateSLGGameWorldShieldType(RealStatePtr L, int index, SLGGame.WorldShieldType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWorldShieldType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WorldShieldType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.WorldShieldType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameEffectParseType(RealStatePtr L, SLGGame.EffectParseType val)
		{
			bool is_first;
			if (SLGGameEffectParseType_TypeID == -1)
			{
				SLGGameEffectParseType_TypeID = getTypeId(L, typeof(SLGGame.EffectParseType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameEffectParseType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.EffectParseType));
					SLGGameEffectParseType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameEffectParseType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameEffectParseType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.EffectParseType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameEffectParseType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.EffectParseType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameEffectParseType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.EffectParseType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.EffectParseType");
				}
				val = (SLGGame.EffectParseType)tmp_val;
			}
			else
			{
				val = (SLGGame.EffectParseType)objectCasters.GetCaster(typeof(SLGGame.EffectParseType))(L, index, null);
			}
		}

		public void UpdateSLGGameEffectParseType(RealStatePtr L, int index, SLGGame.EffectParseType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameEffectParseType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.EffectParseType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.EffectParseType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameTeamEditType(RealStatePtr L, SLGGame.TeamEditType val)
		{
			bool is_first;
			if (SLGGameTeamEditType_TypeID == -1)
			{
				SLGGameTeamEditType_TypeID = getTypeId(L, typeof(SLGGame.TeamEditType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameTeamEditType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.TeamEditType));
					SLGGameTeamEditType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameTeamEditType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameTeamEditType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.TeamEditType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameTeamEditType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.TeamEditType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameTeamEditType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.TeamEditType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.TeamEditType");
				}
				val = (SLGGame.TeamEditType)tmp_val;
			}
			else
			{
				val = (SLGGame.TeamEditType)objectCasters.GetCaster(typeof(SLGGame.TeamEditType))(L, index, null);
			}
		}

		public void UpdateSLGGameTeamEditType(RealStatePtr L, int index, SLGGame.TeamEditType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameTeamEditType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.TeamEditType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.TeamEditType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameDailyRefreshValueType(RealStatePtr L, SLGGame.DailyRefreshValueType val)
		{
			bool is_first;
			if (SLGGameDailyRefreshValueType_TypeID == -1)
			{
				SLGGameDailyRefreshValueType_TypeID = getTypeId(L, typeof(SLGGame.DailyRefreshValueType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameDailyRefreshValueType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.DailyRefreshValueType));
					SLGGameDailyRefreshValueType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameDailyRefreshValueType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameDailyRefreshValueType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.DailyRefreshValueType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameDailyRefreshValueType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.DailyRefreshValueType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameDailyRefreshValueType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.DailyRefreshValueType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.DailyRefreshValueType");
				}
				val = (SLGGame.DailyRefreshValueType)tmp_val;
			}
			else
			{
				val = (SLGGame.DailyRefreshValueType)objectCasters.GetCaster(typeof(SLGGame.DailyRefreshValueType))(L, index, null);
			}
		}

		public void UpdateSLGGameDailyRefreshValueType(RealStatePtr L, int index, SLGGame.DailyRefreshValueType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameDailyRefreshValueType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.DailyRefreshValueType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.DailyRefreshValueType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSpecialActorType(RealStatePtr L, SLGGame.SpecialActorType val)
		{
			bool is_first;
			if (SLGGameSpecialActorType_TypeID == -1)
			{
				SLGGameSpecialActorType_TypeID = getTypeId(L, typeof(SLGGame.SpecialActorType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSpecialActorType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SpecialActorType));
					SLGGameSpecialActorType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSpecialActorType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSpecialActorType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SpecialActorType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSpecialActorType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SpecialActorType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSpecialActorType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SpecialActorType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SpecialActorType");
				}
				val = (SLGGame.SpecialActorType)tmp_val;
			}
			else
			{
				val = (SLGGame.SpecialActorType)objectCasters.GetCaster(typeof(SLGGame.SpecialActorType))(L, index, null);
			}
		}

		public void UpdateSLGGameSpecialActorType(RealStatePtr L, int index, SLGGame.SpecialActorType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSpecialActorType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SpecialActorType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SpecialActorType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGamePubTaskStatusType(RealStatePtr L, SLGGame.PubTaskStatusType val)
		{
			bool is_first;
			if (SLGGamePubTaskStatusType_TypeID == -1)
			{
				SLGGamePubTaskStatusType_TypeID = getTypeId(L, typeof(SLGGame.PubTaskStatusType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGamePubTaskStatusType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.PubTaskStatusType));
					SLGGamePubTaskStatusType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGamePubTaskStatusType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGamePubTaskStatusType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.PubTaskStatusType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGamePubTaskStatusType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.PubTaskStatusType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePubTaskStatusType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PubTaskStatusType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.PubTaskStatusType");
				}
				val = (SLGGame.PubTaskStatusType)tmp_val;
			}
			else
			{
				val = (SLGGame.PubTaskStatusType)objectCasters.GetCaster(typeof(SLGGame.PubTaskStatusType))(L, index, null);
			}
		}

		public void UpdateSLGGamePubTaskStatusType(RealStatePtr L, int index, SLGGame.PubTaskStatusType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePubTaskStatusType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PubTaskStatusType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.PubTaskStatusType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameTaskStatusType(RealStatePtr L, SLGGame.TaskStatusType val)
		{
			bool is_first;
			if (SLGGameTaskStatusType_TypeID == -1)
			{
				SLGGameTaskStatusType_TypeID = getTypeId(L, typeof(SLGGame.TaskStatusType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameTaskStatusType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.TaskStatusType));
					SLGGameTaskStatusType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameTaskStatusType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameTaskStatusType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.TaskStatusType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameTaskStatusType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.TaskStatusType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameTaskStatusType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.TaskStatusType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.TaskStatusType");
				}
				val = (SLGGame.TaskStatusType)tmp_val;
			}
			else
			{
				val = (SLGGame.TaskStatusType)objectCasters.GetCaster(typeof(SLGGame.TaskStatusType))(L, index, null);
			}
		}

		public void UpdateSLGGameTaskStatusType(RealStatePtr L, int index, SLGGame.TaskStatusType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameTaskStatusType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.TaskStatusType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.TaskStatusType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameRewardBoxState(RealStatePtr L, SLGGame.RewardBoxState val)
		{
			bool is_first;
			if (SLGGameRewardBoxState_TypeID == -1)
			{
				SLGGameRewardBoxState_TypeID = getTypeId(L, typeof(SLGGame.RewardBoxState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRewardBoxState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RewardBoxState));
					SLGGameRewardBoxState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRewardBoxState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRewardBoxState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.RewardBoxState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRewardBoxState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RewardBoxState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRewardBoxState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RewardBoxState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RewardBoxState");
				}
				val = (SLGGame.RewardBoxState)tmp_val;
			}
			else
			{
				val = (SLGGame.RewardBoxState)objectCasters.GetCaster(typeof(SLGGame.RewardBoxState))(L, index, null);
			}
		}

		public void UpdateSLGGameRewardBoxState(RealStatePtr L, int index, SLGGame.RewardBoxState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRewardBoxState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RewardBoxState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.RewardBoxState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSLGTutorialTriggerType(RealStatePtr L, SLGGame.SLGTutorialTriggerType val)
		{
			bool is_first;
			if (SLGGameSLGTutorialTriggerType_TypeID == -1)
			{
				SLGGameSLGTutorialTriggerType_TypeID = getTypeId(L, typeof(SLGGame.SLGTutorialTriggerType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSLGTutorialTriggerType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SLGTutorialTriggerType));
					SLGGameSLGTutorialTriggerType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSLGTutorialTriggerType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSLGTutorialTriggerType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SLGTutorialTriggerType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSLGTutorialTriggerType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SLGTutorialTriggerType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SLGTutorialTriggerType");
				}
				val = (SLGGame.SLGTutorialTriggerType)tmp_val;
			}
			else
			{
				val = (SLGGame.SLGTutorialTriggerType)objectCasters.GetCaster(typeof(SLGGame.SLGTutorialTriggerType))(L, index, null);
			}
		}

		public void UpdateSLGGameSLGTutorialTriggerType(RealStatePtr L, int index, SLGGame.SLGTutorialTriggerType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialTriggerType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialTriggerType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SLGTutorialTriggerType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSLGUIViewType(RealStatePtr L, SLGGame.SLGUIViewType val)
		{
			bool is_first;
			if (SLGGameSLGUIViewType_TypeID == -1)
			{
				SLGGameSLGUIViewType_TypeID = getTypeId(L, typeof(SLGGame.SLGUIViewType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSLGUIViewType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SLGUIViewType));
					SLGGameSLGUIViewType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSLGUIViewType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSLGUIViewType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SLGUIViewType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSLGUIViewType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SLGUIViewType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGUIViewType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGUIViewType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SLGUIViewType");
				}
				val = (SLGGame.SLGUIViewType)tmp_val;
			}
			else
			{
				val = (SLGGame.SLGUIViewType)objectCasters.GetCaster(typeof(SLGGame.SLGUIViewType))(L, index, null);
			}
		}

		public void UpdateSLGGameSLGUIViewType(RealStatePtr L, int index, SLGGame.SLGUIViewType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGUIViewType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGUIViewType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SLGUIViewType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSLGLockFuncType(RealStatePtr L, SLGGame.SLGLockFuncType val)
		{
			bool is_first;
			if (SLGGameSLGLockFuncType_TypeID == -1)
			{
				SLGGameSLGLockFuncType_TypeID = getTypeId(L, typeof(SLGGame.SLGLockFuncType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSLGLockFuncType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SLGLockFuncType));
					SLGGameSLGLockFuncType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSLGLockFuncType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSLGLockFuncType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SLGLockFuncType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSLGLockFuncType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SLGLockFuncType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGLockFuncType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGLockFuncType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SLGLockFuncType");
				}
				val = (SLGGame.SLGLockFuncType)tmp_val;
			}
			else
			{
				val = (SLGGame.SLGLockFuncType)objectCasters.GetCaster(typeof(SLGGame.SLGLockFuncType))(L, index, null);
			}
		}

		public void UpdateSLGGameSLGLockFuncType(RealStatePtr L, int index, SLGGame.SLGLockFuncType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGLockFuncType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGLockFuncType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SLGLockFuncType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSLGTutorialNoticeRectType(RealStatePtr L, SLGGame.SLGTutorialNoticeRectType val)
		{
			bool is_first;
			if (SLGGameSLGTutorialNoticeRectType_TypeID == -1)
			{
				SLGGameSLGTutorialNoticeRectType_TypeID = getTypeId(L, typeof(SLGGame.SLGTutorialNoticeRectType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSLGTutorialNoticeRectType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SLGTutorialNoticeRectType));
					SLGGameSLGTutorialNoticeRectType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSLGTutorialNoticeRectType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSLGTutorialNoticeRectType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SLGTutorialNoticeRectType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSLGTutorialNoticeRectType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SLGTutorialNoticeRectType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialNoticeRectType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialNoticeRectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SLGTutorialNoticeRectType");
				}
				val = (SLGGame.SLGTutorialNoticeRectType)tmp_val;
			}
			else
			{
				val = (SLGGame.SLGTutorialNoticeRectType)objectCasters.GetCaster(typeof(SLGGame.SLGTutorialNoticeRectType))(L, index, null);
			}
		}

		public void UpdateSLGGameSLGTutorialNoticeRectType(RealStatePtr L, int index, SLGGame.SLGTutorialNoticeRectType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSLGTutorialNoticeRectType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SLGTutorialNoticeRectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SLGTutorialNoticeRectType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameRankSystemType(RealStatePtr L, SLGGame.RankSystemType val)
		{
			bool is_first;
			if (SLGGameRankSystemType_TypeID == -1)
			{
				SLGGameRankSystemType_TypeID = getTypeId(L, typeof(SLGGame.RankSystemType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRankSystemType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RankSystemType));
					SLGGameRankSystemType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRankSystemType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRankSystemType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.RankSystemType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRankSystemType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RankSystemType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRankSystemType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RankSystemType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RankSystemType");
				}
				val = (SLGGame.RankSystemType)tmp_val;
			}
			else
			{
				val = (SLGGame.RankSystemType)objectCasters.GetCaster(typeof(SLGGame.RankSystemType))(L, index, null);
			}
		}

		public void UpdateSLGGameRankSystemType(RealStatePtr L, int index, SLGGame.RankSystemType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRankSystemType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RankSystemType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.RankSystemType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameLeaderBoardType(RealStatePtr L, SLGGame.LeaderBoardType val)
		{
			bool is_first;
			if (SLGGameLeaderBoardType_TypeID == -1)
			{
				SLGGameLeaderBoardType_TypeID = getTypeId(L, typeof(SLGGame.LeaderBoardType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameLeaderBoardType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.LeaderBoardType));
					SLGGameLeaderBoardType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameLeaderBoardType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameLeaderBoardType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.LeaderBoardType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameLeaderBoardType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.LeaderBoardType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameLeaderBoardType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.LeaderBoardType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.LeaderBoardType");
				}
				val = (SLGGame.LeaderBoardType)tmp_val;
			}
			else
			{
				val = (SLGGame.LeaderBoardType)objectCasters.GetCaster(typeof(SLGGame.LeaderBoardType))(L, index, null);
			}
		}

		public void UpdateSLGGameLeaderBoardType(RealStatePtr L, int index, SLGGame.LeaderBoardType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameLeaderBoardType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.LeaderBoardType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.LeaderBoardType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameHorseRaceLampType(RealStatePtr L, SLGGame.HorseRaceLampType val)
		{
			bool is_first;
			if (SLGGameHorseRaceLampType_TypeID == -1)
			{
				SLGGameHorseRaceLampType_TypeID = getTypeId(L, typeof(SLGGame.HorseRaceLampType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameHorseRaceLampType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.HorseRaceLampType));
					SLGGameHorseRaceLampType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameHorseRaceLampType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameHorseRaceLampType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.HorseRaceLampType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameHorseRaceLampType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.HorseRaceLampType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHorseRaceLampType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HorseRaceLampType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.HorseRaceLampType");
				}
				val = (SLGGame.HorseRaceLampType)tmp_val;
			}
			else
			{
				val = (SLGGame.HorseRaceLampType)objectCasters.GetCaster(typeof(SLGGame.HorseRaceLampType))(L, index, null);
			}
		}

		public void UpdateSLGGameHorseRaceLampType(RealStatePtr L, int index, SLGGame.HorseRaceLampType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHorseRaceLampType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HorseRaceLampType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.HorseRaceLampType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameActivityRes(RealStatePtr L, SLGGame.ActivityRes val)
		{
			bool is_first;
			if (SLGGameActivityRes_TypeID == -1)
			{
				SLGGameActivityRes_TypeID = getTypeId(L, typeof(SLGGame.ActivityRes), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameActivityRes_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ActivityRes));
					SLGGameActivityRes_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameActivityRes_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameActivityRes_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ActivityRes ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameActivityRes_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ActivityRes val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameActivityRes_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ActivityRes");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ActivityRes");
				}
				val = (SLGGame.ActivityRes)tmp_val;
			}
			else
			{
				val = (SLGGame.ActivityRes)objectCasters.GetCaster(typeof(SLGGame.ActivityRes))(L, index, null);
			}
		}

		public void UpdateSLGGameActivityRes(RealStatePtr L, int index, SLGGame.ActivityRes val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameActivityRes_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ActivityRes");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ActivityRes ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameActorExhibitionType(RealStatePtr L, SLGGame.ActorExhibitionType val)
		{
			bool is_first;
			if (SLGGameActorExhibitionType_TypeID == -1)
			{
				SLGGameActorExhibitionType_TypeID = getTypeId(L, typeof(SLGGame.ActorExhibitionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameActorExhibitionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ActorExhibitionType));
					SLGGameActorExhibitionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameActorExhibitionType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameActorExhibitionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ActorExhibitionType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameActorExhibitionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ActorExhibitionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameActorExhibitionType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ActorExhibitionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ActorExhibitionType");
				}
				val = (SLGGame.ActorExhibitionType)tmp_val;
			}
			else
			{
				val = (SLGGame.ActorExhibitionType)objectCasters.GetCaster(typeof(SLGGame.ActorExhibitionType))(L, index, null);
			}
		}

		public void UpdateSLGGameActorExhibitionType(RealStatePtr L, int index, SLGGame.ActorExhibitionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameActorExhibitionType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ActorExhibitionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ActorExhibitionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameDrawTimesType(RealStatePtr L, SLGGame.DrawTimesType val)
		{
			bool is_first;
			if (SLGGameDrawTimesType_TypeID == -1)
			{
				SLGGameDrawTimesType_TypeID = getTypeId(L, typeof(SLGGame.DrawTimesType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameDrawTimesType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.DrawTimesType));
					SLGGameDrawTimesType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameDrawTimesType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameDrawTimesType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.DrawTimesType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameDrawTimesType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.DrawTimesType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameDrawTimesType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.DrawTimesType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.DrawTimesType");
				}
				val = (SLGGame.DrawTimesType)tmp_val;
			}
			else
			{
				val = (SLGGame.DrawTimesType)objectCasters.GetCaster(typeof(SLGGame.DrawTimesType))(L, index, null);
			}
		}

		public void UpdateSLGGameDrawTimesType(RealStatePtr L, int index, SLGGame.DrawTimesType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameDrawTimesType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.DrawTimesType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.DrawTimesType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameBattleEffectType(RealStatePtr L, SLGGame.BattleEffectType val)
		{
			bool is_first;
			if (SLGGameBattleEffectType_TypeID == -1)
			{
				SLGGameBattleEffectType_TypeID = getTypeId(L, typeof(SLGGame.BattleEffectType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameBattleEffectType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.BattleEffectType));
					SLGGameBattleEffectType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameBattleEffectType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameBattleEffectType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.BattleEffectType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameBattleEffectType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.BattleEffectType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBattleEffectType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BattleEffectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.BattleEffectType");
				}
				val = (SLGGame.BattleEffectType)tmp_val;
			}
			else
			{
				val = (SLGGame.BattleEffectType)objectCasters.GetCaster(typeof(SLGGame.BattleEffectType))(L, index, null);
			}
		}

		public void UpdateSLGGameBattleEffectType(RealStatePtr L, int index, SLGGame.BattleEffectType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBattleEffectType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BattleEffectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.BattleEffectType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameAdvanceSelect(RealStatePtr L, SLGGame.AdvanceSelect val)
		{
			bool is_first;
			if (SLGGameAdvanceSelect_TypeID == -1)
			{
				SLGGameAdvanceSelect_TypeID = getTypeId(L, typeof(SLGGame.AdvanceSelect), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameAdvanceSelect_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.AdvanceSelect));
					SLGGameAdvanceSelect_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameAdvanceSelect_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameAdvanceSelect_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.AdvanceSelect ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameAdvanceSelect_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.AdvanceSelect val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameAdvanceSelect_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.AdvanceSelect");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.AdvanceSelect");
				}
				val = (SLGGame.AdvanceSelect)tmp_val;
			}
			else
			{
				val = (SLGGame.AdvanceSelect)objectCasters.GetCaster(typeof(SLGGame.AdvanceSelect))(L, index, null);
			}
		}

		public void UpdateSLGGameAdvanceSelect(RealStatePtr L, int index, SLGGame.AdvanceSelect val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameAdvanceSelect_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.AdvanceSelect");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.AdvanceSelect ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameMailMainType(RealStatePtr L, SLGGame.MailMainType val)
		{
			bool is_first;
			if (SLGGameMailMainType_TypeID == -1)
			{
				SLGGameMailMainType_TypeID = getTypeId(L, typeof(SLGGame.MailMainType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameMailMainType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.MailMainType));
					SLGGameMailMainType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameMailMainType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameMailMainType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.MailMainType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameMailMainType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.MailMainType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMailMainType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MailMainType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.MailMainType");
				}
				val = (SLGGame.MailMainType)tmp_val;
			}
			else
			{
				val = (SLGGame.MailMainType)objectCasters.GetCaster(typeof(SLGGame.MailMainType))(L, index, null);
			}
		}

		public void UpdateSLGGameMailMainType(RealStatePtr L, int index, SLGGame.MailMainType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMailMainType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MailMainType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.MailMainType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameMailSpecType(RealStatePtr L, SLGGame.MailSpecType val)
		{
			bool is_first;
			if (SLGGameMailSpecType_TypeID == -1)
			{
				SLGGameMailSpecType_TypeID = getTypeId(L, typeof(SLGGame.MailSpecType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameMailSpecType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.MailSpecType));
					SLGGameMailSpecType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameMailSpecType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameMailSpecType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.MailSpecType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameMailSpecType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.MailSpecType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMailSpecType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MailSpecType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.MailSpecType");
				}
				val = (SLGGame.MailSpecType)tmp_val;
			}
			else
			{
				val = (SLGGame.MailSpecType)objectCasters.GetCaster(typeof(SLGGame.MailSpecType))(L, index, null);
			}
		}

		public void UpdateSLGGameMailSpecType(RealStatePtr L, int index, SLGGame.MailSpecType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMailSpecType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MailSpecType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.MailSpecType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameMailMultiType(RealStatePtr L, SLGGame.MailMultiType val)
		{
			bool is_first;
			if (SLGGameMailMultiType_TypeID == -1)
			{
				SLGGameMailMultiType_TypeID = getTypeId(L, typeof(SLGGame.MailMultiType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameMailMultiType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.MailMultiType));
					SLGGameMailMultiType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameMailMultiType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameMailMultiType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.MailMultiType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameMailMultiType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.MailMultiType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMailMultiType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MailMultiType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.MailMultiType");
				}
				val = (SLGGame.MailMultiType)tmp_val;
			}
			else
			{
				val = (SLGGame.MailMultiType)objectCasters.GetCaster(typeof(SLGGame.MailMultiType))(L, index, null);
			}
		}

		public void UpdateSLGGameMailMultiType(RealStatePtr L, int index, SLGGame.MailMultiType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMailMultiType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MailMultiType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.MailMultiType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameMailBattleResult(RealStatePtr L, SLGGame.MailBattleResult val)
		{
			bool is_first;
			if (SLGGameMailBattleResult_TypeID == -1)
			{
				SLGGameMailBattleResult_TypeID = getTypeId(L, typeof(SLGGame.MailBattleResult), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameMailBattleResult_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.MailBattleResult));
					SLGGameMailBattleResult_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameMailBattleResult_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameMailBattleResult_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.MailBattleResult ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameMailBattleResult_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.MailBattleResult val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMailBattleResult_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MailBattleResult");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.MailBattleResult");
				}
				val = (SLGGame.MailBattleResult)tmp_val;
			}
			else
			{
				val = (SLGGame.MailBattleResult)objectCasters.GetCaster(typeof(SLGGame.MailBattleResult))(L, index, null);
			}
		}

		public void UpdateSLGGameMailBattleResult(RealStatePtr L, int index, SLGGame.MailBattleResult val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMailBattleResult_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MailBattleResult");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.MailBattleResult ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSysMailSubType(RealStatePtr L, SLGGame.SysMailSubType val)
		{
			bool is_first;
			if (SLGGameSysMailSubType_TypeID == -1)
			{
				SLGGameSysMailSubType_TypeID = getTypeId(L, typeof(SLGGame.SysMailSubType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSysMailSubType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SysMailSubType));
					SLGGameSysMailSubType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSysMailSubType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSysMailSubType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SysMailSubType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSysMailSubType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SysMailSubType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSysMailSubType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SysMailSubType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SysMailSubType");
				}
				val = (SLGGame.SysMailSubType)tmp_val;
			}
			else
			{
				val = (SLGGame.SysMailSubType)objectCasters.GetCaster(typeof(SLGGame.SysMailSubType))(L, index, null);
			}
		}

		public void UpdateSLGGameSysMailSubType(RealStatePtr L, int index, SLGGame.SysMailSubType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSysMailSubType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SysMailSubType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SysMailSubType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameLetterSubType(RealStatePtr L, SLGGame.LetterSubType val)
		{
			bool is_first;
			if (SLGGameLetterSubType_TypeID == -1)
			{
				SLGGameLetterSubType_TypeID = getTypeId(L, typeof(SLGGame.LetterSubType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameLetterSubType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.LetterSubType));
					SLGGameLetterSubType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameLetterSubType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameLetterSubType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.LetterSubType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameLetterSubType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.LetterSubType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameLetterSubType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.LetterSubType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.LetterSubType");
				}
				val = (SLGGame.LetterSubType)tmp_val;
			}
			else
			{
				val = (SLGGame.LetterSubType)objectCasters.GetCaster(typeof(SLGGame.LetterSubType))(L, index, null);
			}
		}

		public void UpdateSLGGameLetterSubType(RealStatePtr L, int index, SLGGame.LetterSubType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameLetterSubType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.LetterSubType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.LetterSubType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameBuffValueType(RealStatePtr L, SLGGame.BuffValueType val)
		{
			bool is_first;
			if (SLGGameBuffValueType_TypeID == -1)
			{
				SLGGameBuffValueType_TypeID = getTypeId(L, typeof(SLGGame.BuffValueType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameBuffValueType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.BuffValueType));
					SLGGameBuffValueType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameBuffValueType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameBuffValueType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.BuffValueType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameBuffValueType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.BuffValueType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBuffValueType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BuffValueType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.BuffValueType");
				}
				val = (SLGGame.BuffValueType)tmp_val;
			}
			else
			{
				val = (SLGGame.BuffValueType)objectCasters.GetCaster(typeof(SLGGame.BuffValueType))(L, index, null);
			}
		}

		public void UpdateSLGGameBuffValueType(RealStatePtr L, int index, SLGGame.BuffValueType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBuffValueType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BuffValueType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.BuffValueType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGamePlayerAccountEnum(RealStatePtr L, SLGGame.PlayerAccountEnum val)
		{
			bool is_first;
			if (SLGGamePlayerAccountEnum_TypeID == -1)
			{
				SLGGamePlayerAccountEnum_TypeID = getTypeId(L, typeof(SLGGame.PlayerAccountEnum), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGamePlayerAccountEnum_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.PlayerAccountEnum));
					SLGGamePlayerAccountEnum_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGamePlayerAccountEnum_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGamePlayerAccountEnum_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.PlayerAccountEnum ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGamePlayerAccountEnum_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.PlayerAccountEnum val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePlayerAccountEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PlayerAccountEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.PlayerAccountEnum");
				}
				val = (SLGGame.PlayerAccountEnum)tmp_val;
			}
			else
			{
				val = (SLGGame.PlayerAccountEnum)objectCasters.GetCaster(typeof(SLGGame.PlayerAccountEnum))(L, index, null);
			}
		}

		public void UpdateSLGGamePlayerAccountEnum(RealStatePtr L, int index, SLGGame.PlayerAccountEnum val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePlayerAccountEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PlayerAccountEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.PlayerAccountEnum ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameHeroSortType(RealStatePtr L, SLGGame.HeroSortType val)
		{
			bool is_first;
			if (SLGGameHeroSortType_TypeID == -1)
			{
				SLGGameHeroSortType_TypeID = getTypeId(L, typeof(SLGGame.HeroSortType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameHeroSortType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.HeroSortType));
					SLGGameHeroSortType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameHeroSortType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameHeroSortType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.HeroSortType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameHeroSortType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.HeroSortType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroSortType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroSortType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.HeroSortType");
				}
				val = (SLGGame.HeroSortType)tmp_val;
			}
			else
			{
				val = (SLGGame.HeroSortType)objectCasters.GetCaster(typeof(SLGGame.HeroSortType))(L, index, null);
			}
		}

		public void UpdateSLGGameHeroSortType(RealStatePtr L, int index, SLGGame.HeroSortType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroSortType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroSortType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.HeroSortType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameHeroStateSortType(RealStatePtr L, SLGGame.HeroStateSortType val)
		{
			bool is_first;
			if (SLGGameHeroStateSortType_TypeID == -1)
			{
				SLGGameHeroStateSortType_TypeID = getTypeId(L, typeof(SLGGame.HeroStateSortType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameHeroStateSortType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.HeroStateSortType));
					SLGGameHeroStateSortType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameHeroStateSortType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameHeroStateSortType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.HeroStateSortType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameHeroStateSortType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.HeroStateSortType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroStateSortType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroStateSortType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.HeroStateSortType");
				}
				val = (SLGGame.HeroStateSortType)tmp_val;
			}
			else
			{
				val = (SLGGame.HeroStateSortType)objectCasters.GetCaster(typeof(SLGGame.HeroStateSortType))(L, index, null);
			}
		}

		public void UpdateSLGGameHeroStateSortType(RealStatePtr L, int index, SLGGame.HeroStateSortType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroStateSortType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroStateSortType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.HeroStateSortType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameHeroSelectType(RealStatePtr L, SLGGame.HeroSelectType val)
		{
			bool is_first;
			if (SLGGameHeroSelectType_TypeID == -1)
			{
				SLGGameHeroSelectType_TypeID = getTypeId(L, typeof(SLGGame.HeroSelectType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameHeroSelectType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.HeroSelectType));
					SLGGameHeroSelectType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameHeroSelectType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameHeroSelectType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.HeroSelectType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameHeroSelectType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.HeroSelectType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroSelectType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroSelectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.HeroSelectType");
				}
				val = (SLGGame.HeroSelectType)tmp_val;
			}
			else
			{
				val = (SLGGame.HeroSelectType)objectCasters.GetCaster(typeof(SLGGame.HeroSelectType))(L, index, null);
			}
		}

		public void UpdateSLGGameHeroSelectType(RealStatePtr L, int index, SLGGame.HeroSelectType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroSelectType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroSelectType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.HeroSelectType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameTeamType(RealStatePtr L, SLGGame.TeamType val)
		{
			bool is_first;
			if (SLGGameTeamType_TypeID == -1)
			{
				SLGGameTeamType_TypeID = getTypeId(L, typeof(SLGGame.TeamType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameTeamType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.TeamType));
					SLGGameTeamType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameTeamType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameTeamType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.TeamType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameTeamType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.TeamType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameTeamType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.TeamType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.TeamType");
				}
				val = (SLGGame.TeamType)tmp_val;
			}
			else
			{
				val = (SLGGame.TeamType)objectCasters.GetCaster(typeof(SLGGame.TeamType))(L, index, null);
			}
		}

		public void UpdateSLGGameTeamType(RealStatePtr L, int index, SLGGame.TeamType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameTeamType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.TeamType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.TeamType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameCityHegemonyState(RealStatePtr L, SLGGame.CityHegemonyState val)
		{
			bool is_first;
			if (SLGGameCityHegemonyState_TypeID == -1)
			{
				SLGGameCityHegemonyState_TypeID = getTypeId(L, typeof(SLGGame.CityHegemonyState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameCityHegemonyState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.CityHegemonyState));
					SLGGameCityHegemonyState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameCityHegemonyState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameCityHegemonyState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.CityHegemonyState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameCityHegemonyState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.CityHegemonyState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCityHegemonyState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CityHegemonyState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.CityHegemonyState");
				}
				val = (SLGGame.CityHegemonyState)tmp_val;
			}
			else
			{
				val = (SLGGame.CityHegemonyState)objectCasters.GetCaster(typeof(SLGGame.CityHegemonyState))(L, index, null);
			}
		}

		public void UpdateSLGGameCityHegemonyState(RealStatePtr L, int index, SLGGame.CityHegemonyState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameCityHegemonyState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.CityHegemonyState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.CityHegemonyState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGamePHPEnumLoginOperationType(RealStatePtr L, SLGGame.PHPEnumLoginOperationType val)
		{
			bool is_first;
			if (SLGGamePHPEnumLoginOperationType_TypeID == -1)
			{
				SLGGamePHPEnumLoginOperationType_TypeID = getTypeId(L, typeof(SLGGame.PHPEnumLoginOperationType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGamePHPEnumLoginOperationType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.PHPEnumLoginOperationType));
					SLGGamePHPEnumLoginOperationType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGamePHPEnumLoginOperationType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGamePHPEnumLoginOperationType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.PHPEnumLoginOperationType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGamePHPEnumLoginOperationType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.PHPEnumLoginOperationType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePHPEnumLoginOperationType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PHPEnumLoginOperationType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.PHPEnumLoginOperationType");
				}
				val = (SLGGame.PHPEnumLoginOperationType)tmp_val;
			}
			else
			{
				val = (SLGGame.PHPEnumLoginOperationType)objectCasters.GetCaster(typeof(SLGGame.PHPEnumLoginOperationType))(L, index, null);
			}
		}

		public void UpdateSLGGamePHPEnumLoginOperationType(RealStatePtr L, int index, SLGGame.PHPEnumLoginOperationType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePHPEnumLoginOperationType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PHPEnumLoginOperationType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.PHPEnumLoginOperationType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameLoginStageError(RealStatePtr L, SLGGame.LoginStageError val)
		{
			bool is_first;
			if (SLGGameLoginStageError_TypeID == -1)
			{
				SLGGameLoginStageError_TypeID = getTypeId(L, typeof(SLGGame.LoginStageError), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameLoginStageError_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.LoginStageError));
					SLGGameLoginStageError_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameLoginStageError_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameLoginStageError_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.LoginStageError ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameLoginStageError_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.LoginStageError val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameLoginStageError_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.LoginStageError");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.LoginStageError");
				}
				val = (SLGGame.LoginStageError)tmp_val;
			}
			else
			{
				val = (SLGGame.LoginStageError)objectCasters.GetCaster(typeof(SLGGame.LoginStageError))(L, index, null);
			}
		}

		public void UpdateSLGGameLoginStageError(RealStatePtr L, int index, SLGGame.LoginStageError val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameLoginStageError_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.LoginStageError");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.LoginStageError ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameMarchingPathType(RealStatePtr L, SLGGame.MarchingPathType val)
		{
			bool is_first;
			if (SLGGameMarchingPathType_TypeID == -1)
			{
				SLGGameMarchingPathType_TypeID = getTypeId(L, typeof(SLGGame.MarchingPathType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameMarchingPathType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.MarchingPathType));
					SLGGameMarchingPathType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameMarchingPathType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameMarchingPathType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.MarchingPathType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameMarchingPathType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.MarchingPathType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMarchingPathType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MarchingPathType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.MarchingPathType");
				}
				val = (SLGGame.MarchingPathType)tmp_val;
			}
			else
			{
				val = (SLGGame.MarchingPathType)objectCasters.GetCaster(typeof(SLGGame.MarchingPathType))(L, index, null);
			}
		}

		public void UpdateSLGGameMarchingPathType(RealStatePtr L, int index, SLGGame.MarchingPathType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameMarchingPathType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.MarchingPathType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.MarchingPathType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGamePosShareType(RealStatePtr L, SLGGame.PosShareType val)
		{
			bool is_first;
			if (SLGGamePosShareType_TypeID == -1)
			{
				SLGGamePosShareType_TypeID = getTypeId(L, typeof(SLGGame.PosShareType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGamePosShareType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.PosShareType));
					SLGGamePosShareType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGamePosShareType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGamePosShareType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.PosShareType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGamePosShareType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.PosShareType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePosShareType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PosShareType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.PosShareType");
				}
				val = (SLGGame.PosShareType)tmp_val;
			}
			else
			{
				val = (SLGGame.PosShareType)objectCasters.GetCaster(typeof(SLGGame.PosShareType))(L, index, null);
			}
		}

		public void UpdateSLGGamePosShareType(RealStatePtr L, int index, SLGGame.PosShareType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePosShareType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PosShareType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.PosShareType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameBuildingPropertyType(RealStatePtr L, SLGGame.BuildingPropertyType val)
		{
			bool is_first;
			if (SLGGameBuildingPropertyType_TypeID == -1)
			{
				SLGGameBuildingPropertyType_TypeID = getTypeId(L, typeof(SLGGame.BuildingPropertyType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameBuildingPropertyType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.BuildingPropertyType));
					SLGGameBuildingPropertyType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameBuildingPropertyType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameBuildingPropertyType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.BuildingPropertyType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameBuildingPropertyType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.BuildingPropertyType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBuildingPropertyType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BuildingPropertyType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.BuildingPropertyType");
				}
				val = (SLGGame.BuildingPropertyType)tmp_val;
			}
			else
			{
				val = (SLGGame.BuildingPropertyType)objectCasters.GetCaster(typeof(SLGGame.BuildingPropertyType))(L, index, null);
			}
		}

		public void UpdateSLGGameBuildingPropertyType(RealStatePtr L, int index, SLGGame.BuildingPropertyType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBuildingPropertyType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BuildingPropertyType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.BuildingPropertyType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameBuildingBubbleType(RealStatePtr L, SLGGame.BuildingBubbleType val)
		{
			bool is_first;
			if (SLGGameBuildingBubbleType_TypeID == -1)
			{
				SLGGameBuildingBubbleType_TypeID = getTypeId(L, typeof(SLGGame.BuildingBubbleType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameBuildingBubbleType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.BuildingBubbleType));
					SLGGameBuildingBubbleType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameBuildingBubbleType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameBuildingBubbleType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.BuildingBubbleType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameBuildingBubbleType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.BuildingBubbleType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBuildingBubbleType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BuildingBubbleType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.BuildingBubbleType");
				}
				val = (SLGGame.BuildingBubbleType)tmp_val;
			}
			else
			{
				val = (SLGGame.BuildingBubbleType)objectCasters.GetCaster(typeof(SLGGame.BuildingBubbleType))(L, index, null);
			}
		}

		public void UpdateSLGGameBuildingBubbleType(RealStatePtr L, int index, SLGGame.BuildingBubbleType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameBuildingBubbleType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.BuildingBubbleType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.BuildingBubbleType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameWallItemType(RealStatePtr L, SLGGame.WallItemType val)
		{
			bool is_first;
			if (SLGGameWallItemType_TypeID == -1)
			{
				SLGGameWallItemType_TypeID = getTypeId(L, typeof(SLGGame.WallItemType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameWallItemType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.WallItemType));
					SLGGameWallItemType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameWallItemType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameWallItemType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.WallItemType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameWallItemType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.WallItemType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWallItemType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WallItemType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.WallItemType");
				}
				val = (SLGGame.WallItemType)tmp_val;
			}
			else
			{
				val = (SLGGame.WallItemType)objectCasters.GetCaster(typeof(SLGGame.WallItemType))(L, index, null);
			}
		}

		public void UpdateSLGGameWallItemType(RealStatePtr L, int index, SLGGame.WallItemType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWallItemType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WallItemType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.WallItemType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameEArmsType(RealStatePtr L, SLGGame.EArmsType val)
		{
			bool is_first;
			if (SLGGameEArmsType_TypeID == -1)
			{
				SLGGameEArmsType_TypeID = getTypeId(L, typeof(SLGGame.EArmsType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameEArmsType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.EArmsType));
					SLGGameEArmsType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameEArmsType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameEArmsType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.EArmsType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameEArmsType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.EArmsType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameEArmsType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.EArmsType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.EArmsType");
				}
				val = (SLGGame.EArmsType)tmp_val;
			}
			else
			{
				val = (SLGGame.EArmsType)objectCasters.GetCaster(typeof(SLGGame.EArmsType))(L, index, null);
			}
		}

		public void UpdateSLGGameEArmsType(RealStatePtr L, int index, SLGGame.EArmsType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameEArmsType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.EArmsType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.EArmsType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameSpeedWinType(RealStatePtr L, SLGGame.SpeedWinType val)
		{
			bool is_first;
			if (SLGGameSpeedWinType_TypeID == -1)
			{
				SLGGameSpeedWinType_TypeID = getTypeId(L, typeof(SLGGame.SpeedWinType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameSpeedWinType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.SpeedWinType));
					SLGGameSpeedWinType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameSpeedWinType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameSpeedWinType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.SpeedWinType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameSpeedWinType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.SpeedWinType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSpeedWinType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SpeedWinType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.SpeedWinType");
				}
				val = (SLGGame.SpeedWinType)tmp_val;
			}
			else
			{
				val = (SLGGame.SpeedWinType)objectCasters.GetCaster(typeof(SLGGame.SpeedWinType))(L, index, null);
			}
		}

		public void UpdateSLGGameSpeedWinType(RealStatePtr L, int index, SLGGame.SpeedWinType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameSpeedWinType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.SpeedWinType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.SpeedWinType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGamePriceExchangeType(RealStatePtr L, SLGGame.PriceExchangeType val)
		{
			bool is_first;
			if (SLGGamePriceExchangeType_TypeID == -1)
			{
				SLGGamePriceExchangeType_TypeID = getTypeId(L, typeof(SLGGame.PriceExchangeType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGamePriceExchangeType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.PriceExchangeType));
					SLGGamePriceExchangeType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGamePriceExchangeType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGamePriceExchangeType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.PriceExchangeType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGamePriceExchangeType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.PriceExchangeType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePriceExchangeType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PriceExchangeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.PriceExchangeType");
				}
				val = (SLGGame.PriceExchangeType)tmp_val;
			}
			else
			{
				val = (SLGGame.PriceExchangeType)objectCasters.GetCaster(typeof(SLGGame.PriceExchangeType))(L, index, null);
			}
		}

		public void UpdateSLGGamePriceExchangeType(RealStatePtr L, int index, SLGGame.PriceExchangeType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePriceExchangeType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PriceExchangeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.PriceExchangeType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameGuildGiftEnum(RealStatePtr L, SLGGame.GuildGiftEnum val)
		{
			bool is_first;
			if (SLGGameGuildGiftEnum_TypeID == -1)
			{
				SLGGameGuildGiftEnum_TypeID = getTypeId(L, typeof(SLGGame.GuildGiftEnum), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameGuildGiftEnum_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.GuildGiftEnum));
					SLGGameGuildGiftEnum_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameGuildGiftEnum_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameGuildGiftEnum_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.GuildGiftEnum ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameGuildGiftEnum_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.GuildGiftEnum val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildGiftEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildGiftEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.GuildGiftEnum");
				}
				val = (SLGGame.GuildGiftEnum)tmp_val;
			}
			else
			{
				val = (SLGGame.GuildGiftEnum)objectCasters.GetCaster(typeof(SLGGame.GuildGiftEnum))(L, index, null);
			}
		}

		public void UpdateSLGGameGuildGiftEnum(RealStatePtr L, int index, SLGGame.GuildGiftEnum val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildGiftEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildGiftEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.GuildGiftEnum ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameGuildGiftState(RealStatePtr L, SLGGame.GuildGiftState val)
		{
			bool is_first;
			if (SLGGameGuildGiftState_TypeID == -1)
			{
				SLGGameGuildGiftState_TypeID = getTypeId(L, typeof(SLGGame.GuildGiftState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameGuildGiftState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.GuildGiftState));
					SLGGameGuildGiftState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameGuildGiftState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameGuildGiftState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.GuildGiftState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameGuildGiftState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.GuildGiftState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildGiftState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildGiftState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.GuildGiftState");
				}
				val = (SLGGame.GuildGiftState)tmp_val;
			}
			else
			{
				val = (SLGGame.GuildGiftState)objectCasters.GetCaster(typeof(SLGGame.GuildGiftState))(L, index, null);
			}
		}

		public void UpdateSLGGameGuildGiftState(RealStatePtr L, int index, SLGGame.GuildGiftState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildGiftState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildGiftState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.GuildGiftState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameGoalsStatus(RealStatePtr L, SLGGame.GoalsStatus val)
		{
			bool is_first;
			if (SLGGameGoalsStatus_TypeID == -1)
			{
				SLGGameGoalsStatus_TypeID = getTypeId(L, typeof(SLGGame.GoalsStatus), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameGoalsStatus_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.GoalsStatus));
					SLGGameGoalsStatus_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameGoalsStatus_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameGoalsStatus_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.GoalsStatus ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameGoalsStatus_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.GoalsStatus val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGoalsStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GoalsStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.GoalsStatus");
				}
				val = (SLGGame.GoalsStatus)tmp_val;
			}
			else
			{
				val = (SLGGame.GoalsStatus)objectCasters.GetCaster(typeof(SLGGame.GoalsStatus))(L, index, null);
			}
		}

		public void UpdateSLGGameGoalsStatus(RealStatePtr L, int index, SLGGame.GoalsStatus val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGoalsStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GoalsStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.GoalsStatus ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameGuildDonateType(RealStatePtr L, SLGGame.GuildDonateType val)
		{
			bool is_first;
			if (SLGGameGuildDonateType_TypeID == -1)
			{
				SLGGameGuildDonateType_TypeID = getTypeId(L, typeof(SLGGame.GuildDonateType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameGuildDonateType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.GuildDonateType));
					SLGGameGuildDonateType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameGuildDonateType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameGuildDonateType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.GuildDonateType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameGuildDonateType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.GuildDonateType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildDonateType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildDonateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.GuildDonateType");
				}
				val = (SLGGame.GuildDonateType)tmp_val;
			}
			else
			{
				val = (SLGGame.GuildDonateType)objectCasters.GetCaster(typeof(SLGGame.GuildDonateType))(L, index, null);
			}
		}

		public void UpdateSLGGameGuildDonateType(RealStatePtr L, int index, SLGGame.GuildDonateType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildDonateType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildDonateType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.GuildDonateType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameGuildMemberSortType(RealStatePtr L, SLGGame.GuildMemberSortType val)
		{
			bool is_first;
			if (SLGGameGuildMemberSortType_TypeID == -1)
			{
				SLGGameGuildMemberSortType_TypeID = getTypeId(L, typeof(SLGGame.GuildMemberSortType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameGuildMemberSortType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.GuildMemberSortType));
					SLGGameGuildMemberSortType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameGuildMemberSortType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameGuildMemberSortType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.GuildMemberSortType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameGuildMemberSortType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.GuildMemberSortType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildMemberSortType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildMemberSortType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.GuildMemberSortType");
				}
				val = (SLGGame.GuildMemberSortType)tmp_val;
			}
			else
			{
				val = (SLGGame.GuildMemberSortType)objectCasters.GetCaster(typeof(SLGGame.GuildMemberSortType))(L, index, null);
			}
		}

		public void UpdateSLGGameGuildMemberSortType(RealStatePtr L, int index, SLGGame.GuildMemberSortType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameGuildMemberSortType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.GuildMemberSortType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.GuildMemberSortType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameEquipUsageType(RealStatePtr L, SLGGame.EquipUsageType val)
		{
			bool is_first;
			if (SLGGameEquipUsageType_TypeID == -1)
			{
				SLGGameEquipUsageType_TypeID = getTypeId(L, typeof(SLGGame.EquipUsageType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameEquipUsageType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.EquipUsageType));
					SLGGameEquipUsageType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameEquipUsageType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameEquipUsageType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.EquipUsageType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameEquipUsageType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.EquipUsageType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameEquipUsageType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.EquipUsageType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.EquipUsageType");
				}
				val = (SLGGame.EquipUsageType)tmp_val;
			}
			else
			{
				val = (SLGGame.EquipUsageType)objectCasters.GetCaster(typeof(SLGGame.EquipUsageType))(L, index, null);
			}
		}

		public void UpdateSLGGameEquipUsageType(RealStatePtr L, int index, SLGGame.EquipUsageType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameEquipUsageType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.EquipUsageType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.EquipUsageType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameHeroFateNumType(RealStatePtr L, SLGGame.HeroFateNumType val)
		{
			bool is_first;
			if (SLGGameHeroFateNumType_TypeID == -1)
			{
				SLGGameHeroFateNumType_TypeID = getTypeId(L, typeof(SLGGame.HeroFateNumType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameHeroFateNumType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.HeroFateNumType));
					SLGGameHeroFateNumType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameHeroFateNumType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameHeroFateNumType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.HeroFateNumType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameHeroFateNumType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.HeroFateNumType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroFateNumType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroFateNumType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.HeroFateNumType");
				}
				val = (SLGGame.HeroFateNumType)tmp_val;
			}
			else
			{
				val = (SLGGame.HeroFateNumType)objectCasters.GetCaster(typeof(SLGGame.HeroFateNumType))(L, index, null);
			}
		}

		public void UpdateSLGGameHeroFateNumType(RealStatePtr L, int index, SLGGame.HeroFateNumType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroFateNumType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroFateNumType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.HeroFateNumType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameHeroInfoTogType(RealStatePtr L, SLGGame.HeroInfoTogType val)
		{
			bool is_first;
			if (SLGGameHeroInfoTogType_TypeID == -1)
			{
				SLGGameHeroInfoTogType_TypeID = getTypeId(L, typeof(SLGGame.HeroInfoTogType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameHeroInfoTogType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.HeroInfoTogType));
					SLGGameHeroInfoTogType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameHeroInfoTogType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameHeroInfoTogType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.HeroInfoTogType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameHeroInfoTogType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.HeroInfoTogType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroInfoTogType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroInfoTogType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.HeroInfoTogType");
				}
				val = (SLGGame.HeroInfoTogType)tmp_val;
			}
			else
			{
				val = (SLGGame.HeroInfoTogType)objectCasters.GetCaster(typeof(SLGGame.HeroInfoTogType))(L, index, null);
			}
		}

		public void UpdateSLGGameHeroInfoTogType(RealStatePtr L, int index, SLGGame.HeroInfoTogType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroInfoTogType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroInfoTogType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.HeroInfoTogType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameItemTogType(RealStatePtr L, SLGGame.ItemTogType val)
		{
			bool is_first;
			if (SLGGameItemTogType_TypeID == -1)
			{
				SLGGameItemTogType_TypeID = getTypeId(L, typeof(SLGGame.ItemTogType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameItemTogType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ItemTogType));
					SLGGameItemTogType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameItemTogType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameItemTogType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ItemTogType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameItemTogType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ItemTogType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameItemTogType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ItemTogType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ItemTogType");
				}
				val = (SLGGame.ItemTogType)tmp_val;
			}
			else
			{
				val = (SLGGame.ItemTogType)objectCasters.GetCaster(typeof(SLGGame.ItemTogType))(L, index, null);
			}
		}

		public void UpdateSLGGameItemTogType(RealStatePtr L, int index, SLGGame.ItemTogType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameItemTogType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ItemTogType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ItemTogType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameWorldMapMenuType(RealStatePtr L, SLGGame.WorldMapMenuType val)
		{
			bool is_first;
			if (SLGGameWorldMapMenuType_TypeID == -1)
			{
				SLGGameWorldMapMenuType_TypeID = getTypeId(L, typeof(SLGGame.WorldMapMenuType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameWorldMapMenuType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.WorldMapMenuType));
					SLGGameWorldMapMenuType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameWorldMapMenuType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameWorldMapMenuType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.WorldMapMenuType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameWorldMapMenuType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.WorldMapMenuType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWorldMapMenuType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WorldMapMenuType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.WorldMapMenuType");
				}
				val = (SLGGame.WorldMapMenuType)tmp_val;
			}
			else
			{
				val = (SLGGame.WorldMapMenuType)objectCasters.GetCaster(typeof(SLGGame.WorldMapMenuType))(L, index, null);
			}
		}

		public void UpdateSLGGameWorldMapMenuType(RealStatePtr L, int index, SLGGame.WorldMapMenuType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWorldMapMenuType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WorldMapMenuType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.WorldMapMenuType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameEWCGNoticeContentType(RealStatePtr L, SLGGame.EWCGNoticeContentType val)
		{
			bool is_first;
			if (SLGGameEWCGNoticeContentType_TypeID == -1)
			{
				SLGGameEWCGNoticeContentType_TypeID = getTypeId(L, typeof(SLGGame.EWCGNoticeContentType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameEWCGNoticeContentType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.EWCGNoticeContentType));
					SLGGameEWCGNoticeContentType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameEWCGNoticeContentType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameEWCGNoticeContentType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.EWCGNoticeContentType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameEWCGNoticeContentType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.EWCGNoticeContentType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameEWCGNoticeContentType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.EWCGNoticeContentType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.EWCGNoticeContentType");
				}
				val = (SLGGame.EWCGNoticeContentType)tmp_val;
			}
			else
			{
				val = (SLGGame.EWCGNoticeContentType)objectCasters.GetCaster(typeof(SLGGame.EWCGNoticeContentType))(L, index, null);
			}
		}

		public void UpdateSLGGameEWCGNoticeContentType(RealStatePtr L, int index, SLGGame.EWCGNoticeContentType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameEWCGNoticeContentType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.EWCGNoticeContentType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.EWCGNoticeContentType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameRechargeGiftBagListWndTabType(RealStatePtr L, SLGGame.RechargeGiftBagListWndTabType val)
		{
			bool is_first;
			if (SLGGameRechargeGiftBagListWndTabType_TypeID == -1)
			{
				SLGGameRechargeGiftBagListWndTabType_TypeID = getTypeId(L, typeof(SLGGame.RechargeGiftBagListWndTabType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRechargeGiftBagListWndTabType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RechargeGiftBagListWndTabType));
					SLGGameRechargeGiftBagListWndTabType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRechargeGiftBagListWndTabType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRechargeGiftBagListWndTabType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.RechargeGiftBagListWndTabType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRechargeGiftBagListWndTabType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RechargeGiftBagListWndTabType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRechargeGiftBagListWndTabType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RechargeGiftBagListWndTabType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RechargeGiftBagListWndTabType");
				}
				val = (SLGGame.RechargeGiftBagListWndTabType)tmp_val;
			}
			else
			{
				val = (SLGGame.RechargeGiftBagListWndTabType)objectCasters.GetCaster(typeof(SLGGame.RechargeGiftBagListWndTabType))(L, index, null);
			}
		}

		public void UpdateSLGGameRechargeGiftBagListWndTabType(RealStatePtr L, int index, SLGGame.RechargeGiftBagListWndTabType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRechargeGiftBagListWndTabType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RechargeGiftBagListWndTabType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.RechargeGiftBagListWndTabType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameRecycleType(RealStatePtr L, SLGGame.RecycleType val)
		{
			bool is_first;
			if (SLGGameRecycleType_TypeID == -1)
			{
				SLGGameRecycleType_TypeID = getTypeId(L, typeof(SLGGame.RecycleType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRecycleType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RecycleType));
					SLGGameRecycleType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRecycleType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRecycleType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.RecycleType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRecycleType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RecycleType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRecycleType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RecycleType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RecycleType");
				}
				val = (SLGGame.RecycleType)tmp_val;
			}
			else
			{
				val = (SLGGame.RecycleType)objectCasters.GetCaster(typeof(SLGGame.RecycleType))(L, index, null);
			}
		}

		public void UpdateSLGGameRecycleType(RealStatePtr L, int index, SLGGame.RecycleType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRecycleType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RecycleType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.RecycleType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameUGUISide(RealStatePtr L, SLGGame.UGUISide val)
		{
			bool is_first;
			if (SLGGameUGUISide_TypeID == -1)
			{
				SLGGameUGUISide_TypeID = getTypeId(L, typeof(SLGGame.UGUISide), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameUGUISide_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.UGUISide));
					SLGGameUGUISide_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameUGUISide_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameUGUISide_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.UGUISide ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameUGUISide_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.UGUISide val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameUGUISide_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.UGUISide");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.UGUISide");
				}
				val = (SLGGame.UGUISide)tmp_val;
			}
			else
			{
				val = (SLGGame.UGUISide)objectCasters.GetCaster(typeof(SLGGame.UGUISide))(L, index, null);
			}
		}

		public void UpdateSLGGameUGUISide(RealStatePtr L, int index, SLGGame.UGUISide val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameUGUISide_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.UGUISide");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.UGUISide ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameArtifactViewType(RealStatePtr L, SLGGame.ArtifactViewType val)
		{
			bool is_first;
			if (SLGGameArtifactViewType_TypeID == -1)
			{
				SLGGameArtifactViewType_TypeID = getTypeId(L, typeof(SLGGame.ArtifactViewType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameArtifactViewType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ArtifactViewType));
					SLGGameArtifactViewType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameArtifactViewType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameArtifactViewType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ArtifactViewType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameArtifactViewType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ArtifactViewType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameArtifactViewType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ArtifactViewType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ArtifactViewType");
				}
				val = (SLGGame.ArtifactViewType)tmp_val;
			}
			else
			{
				val = (SLGGame.ArtifactViewType)objectCasters.GetCaster(typeof(SLGGame.ArtifactViewType))(L, index, null);
			}
		}

		public void UpdateSLGGameArtifactViewType(RealStatePtr L, int index, SLGGame.ArtifactViewType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameArtifactViewType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ArtifactViewType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ArtifactViewType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameRadarSearchType(RealStatePtr L, SLGGame.RadarSearchType val)
		{
			bool is_first;
			if (SLGGameRadarSearchType_TypeID == -1)
			{
				SLGGameRadarSearchType_TypeID = getTypeId(L, typeof(SLGGame.RadarSearchType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRadarSearchType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RadarSearchType));
					SLGGameRadarSearchType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRadarSearchType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRadarSearchType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.RadarSearchType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRadarSearchType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RadarSearchType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRadarSearchType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RadarSearchType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RadarSearchType");
				}
				val = (SLGGame.RadarSearchType)tmp_val;
			}
			else
			{
				val = (SLGGame.RadarSearchType)objectCasters.GetCaster(typeof(SLGGame.RadarSearchType))(L, index, null);
			}
		}

		public void UpdateSLGGameRadarSearchType(RealStatePtr L, int index, SLGGame.RadarSearchType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRadarSearchType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RadarSearchType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.RadarSearchType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameRadarSortType(RealStatePtr L, SLGGame.RadarSortType val)
		{
			bool is_first;
			if (SLGGameRadarSortType_TypeID == -1)
			{
				SLGGameRadarSortType_TypeID = getTypeId(L, typeof(SLGGame.RadarSortType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRadarSortType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RadarSortType));
					SLGGameRadarSortType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRadarSortType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRadarSortType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.RadarSortType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRadarSortType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RadarSortType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRadarSortType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RadarSortType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RadarSortType");
				}
				val = (SLGGame.RadarSortType)tmp_val;
			}
			else
			{
				val = (SLGGame.RadarSortType)objectCasters.GetCaster(typeof(SLGGame.RadarSortType))(L, index, null);
			}
		}

		public void UpdateSLGGameRadarSortType(RealStatePtr L, int index, SLGGame.RadarSortType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRadarSortType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RadarSortType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.RadarSortType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameRadarShowRuleType(RealStatePtr L, SLGGame.RadarShowRuleType val)
		{
			bool is_first;
			if (SLGGameRadarShowRuleType_TypeID == -1)
			{
				SLGGameRadarShowRuleType_TypeID = getTypeId(L, typeof(SLGGame.RadarShowRuleType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRadarShowRuleType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RadarShowRuleType));
					SLGGameRadarShowRuleType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameRadarShowRuleType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRadarShowRuleType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.RadarShowRuleType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRadarShowRuleType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RadarShowRuleType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRadarShowRuleType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RadarShowRuleType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RadarShowRuleType");
				}
				val = (SLGGame.RadarShowRuleType)tmp_val;
			}
			else
			{
				val = (SLGGame.RadarShowRuleType)objectCasters.GetCaster(typeof(SLGGame.RadarShowRuleType))(L, index, null);
			}
		}

		public void UpdateSLGGameRadarShowRuleType(RealStatePtr L, int index, SLGGame.RadarShowRuleType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRadarShowRuleType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RadarShowRuleType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.RadarShowRuleType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameWorldMapMenuResType(RealStatePtr L, SLGGame.WorldMapMenuResType val)
		{
			bool is_first;
			if (SLGGameWorldMapMenuResType_TypeID == -1)
			{
				SLGGameWorldMapMenuResType_TypeID = getTypeId(L, typeof(SLGGame.WorldMapMenuResType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameWorldMapMenuResType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.WorldMapMenuResType));
					SLGGameWorldMapMenuResType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameWorldMapMenuResType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameWorldMapMenuResType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.WorldMapMenuResType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameWorldMapMenuResType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.WorldMapMenuResType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWorldMapMenuResType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WorldMapMenuResType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.WorldMapMenuResType");
				}
				val = (SLGGame.WorldMapMenuResType)tmp_val;
			}
			else
			{
				val = (SLGGame.WorldMapMenuResType)objectCasters.GetCaster(typeof(SLGGame.WorldMapMenuResType))(L, index, null);
			}
		}

		public void UpdateSLGGameWorldMapMenuResType(RealStatePtr L, int index, SLGGame.WorldMapMenuResType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWorldMapMenuResType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WorldMapMenuResType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.WorldMapMenuResType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameWorldMapResState(RealStatePtr L, SLGGame.WorldMapResState val)
		{
			bool is_first;
			if (SLGGameWorldMapResState_TypeID == -1)
			{
				SLGGameWorldMapResState_TypeID = getTypeId(L, typeof(SLGGame.WorldMapResState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameWorldMapResState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.WorldMapResState));
					SLGGameWorldMapResState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameWorldMapResState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameWorldMapResState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.WorldMapResState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameWorldMapResState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.WorldMapResState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWorldMapResState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WorldMapResState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.WorldMapResState");
				}
				val = (SLGGame.WorldMapResState)tmp_val;
			}
			else
			{
				val = (SLGGame.WorldMapResState)objectCasters.GetCaster(typeof(SLGGame.WorldMapResState))(L, index, null);
			}
		}

		public void UpdateSLGGameWorldMapResState(RealStatePtr L, int index, SLGGame.WorldMapResState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWorldMapResState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WorldMapResState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.WorldMapResState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGamePlayerCityRelation(RealStatePtr L, SLGGame.PlayerCityRelation val)
		{
			bool is_first;
			if (SLGGamePlayerCityRelation_TypeID == -1)
			{
				SLGGamePlayerCityRelation_TypeID = getTypeId(L, typeof(SLGGame.PlayerCityRelation), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGamePlayerCityRelation_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.PlayerCityRelation));
					SLGGamePlayerCityRelation_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGamePlayerCityRelation_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGamePlayerCityRelation_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.PlayerCityRelation ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGamePlayerCityRelation_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.PlayerCityRelation val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePlayerCityRelation_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PlayerCityRelation");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.PlayerCityRelation");
				}
				val = (SLGGame.PlayerCityRelation)tmp_val;
			}
			else
			{
				val = (SLGGame.PlayerCityRelation)objectCasters.GetCaster(typeof(SLGGame.PlayerCityRelation))(L, index, null);
			}
		}

		public void UpdateSLGGamePlayerCityRelation(RealStatePtr L, int index, SLGGame.PlayerCityRelation val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGamePlayerCityRelation_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.PlayerCityRelation");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.PlayerCityRelation ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameWorldCityState(RealStatePtr L, SLGGame.WorldCityState val)
		{
			bool is_first;
			if (SLGGameWorldCityState_TypeID == -1)
			{
				SLGGameWorldCityState_TypeID = getTypeId(L, typeof(SLGGame.WorldCityState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameWorldCityState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.WorldCityState));
					SLGGameWorldCityState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameWorldCityState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameWorldCityState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.WorldCityState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameWorldCityState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.WorldCityState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWorldCityState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WorldCityState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.WorldCityState");
				}
				val = (SLGGame.WorldCityState)tmp_val;
			}
			else
			{
				val = (SLGGame.WorldCityState)objectCasters.GetCaster(typeof(SLGGame.WorldCityState))(L, index, null);
			}
		}

		public void UpdateSLGGameWorldCityState(RealStatePtr L, int index, SLGGame.WorldCityState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameWorldCityState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.WorldCityState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.WorldCityState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameUEWCGUISceneLoginViewEnum(RealStatePtr L, SLGGame.UEWCGUISceneLoginViewEnum val)
		{
			bool is_first;
			if (SLGGameUEWCGUISceneLoginViewEnum_TypeID == -1)
			{
				SLGGameUEWCGUISceneLoginViewEnum_TypeID = getTypeId(L, typeof(SLGGame.UEWCGUISceneLoginViewEnum), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameUEWCGUISceneLoginViewEnum_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.UEWCGUISceneLoginViewEnum));
					SLGGameUEWCGUISceneLoginViewEnum_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameUEWCGUISceneLoginViewEnum_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameUEWCGUISceneLoginViewEnum_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.UEWCGUISceneLoginViewEnum ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameUEWCGUISceneLoginViewEnum_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.UEWCGUISceneLoginViewEnum val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameUEWCGUISceneLoginViewEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.UEWCGUISceneLoginViewEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.UEWCGUISceneLoginViewEnum");
				}
				val = (SLGGame.UEWCGUISceneLoginViewEnum)tmp_val;
			}
			else
			{
				val = (SLGGame.UEWCGUISceneLoginViewEnum)objectCasters.GetCaster(typeof(SLGGame.UEWCGUISceneLoginViewEnum))(L, index, null);
			}
		}

		public void UpdateSLGGameUEWCGUISceneLoginViewEnum(RealStatePtr L, int index, SLGGame.UEWCGUISceneLoginViewEnum val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameUEWCGUISceneLoginViewEnum_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.UEWCGUISceneLoginViewEnum");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.UEWCGUISceneLoginViewEnum ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameHeroListTabType(RealStatePtr L, SLGGame.HeroListTabType val)
		{
			bool is_first;
			if (SLGGameHeroListTabType_TypeID == -1)
			{
				SLGGameHeroListTabType_TypeID = getTypeId(L, typeof(SLGGame.HeroListTabType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameHeroListTabType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.HeroListTabType));
					SLGGameHeroListTabType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameHeroListTabType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameHeroListTabType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.HeroListTabType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameHeroListTabType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.HeroListTabType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroListTabType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroListTabType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.HeroListTabType");
				}
				val = (SLGGame.HeroListTabType)tmp_val;
			}
			else
			{
				val = (SLGGame.HeroListTabType)objectCasters.GetCaster(typeof(SLGGame.HeroListTabType))(L, index, null);
			}
		}

		public void UpdateSLGGameHeroListTabType(RealStatePtr L, int index, SLGGame.HeroListTabType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameHeroListTabType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.HeroListTabType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.HeroListTabType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameShortcutEntryItmeType(RealStatePtr L, SLGGame.ShortcutEntryItmeType val)
		{
			bool is_first;
			if (SLGGameShortcutEntryItmeType_TypeID == -1)
			{
				SLGGameShortcutEntryItmeType_TypeID = getTypeId(L, typeof(SLGGame.ShortcutEntryItmeType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameShortcutEntryItmeType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.ShortcutEntryItmeType));
					SLGGameShortcutEntryItmeType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameShortcutEntryItmeType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameShortcutEntryItmeType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.ShortcutEntryItmeType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameShortcutEntryItmeType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.ShortcutEntryItmeType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameShortcutEntryItmeType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ShortcutEntryItmeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.ShortcutEntryItmeType");
				}
				val = (SLGGame.ShortcutEntryItmeType)tmp_val;
			}
			else
			{
				val = (SLGGame.ShortcutEntryItmeType)objectCasters.GetCaster(typeof(SLGGame.ShortcutEntryItmeType))(L, index, null);
			}
		}

		public void UpdateSLGGameShortcutEntryItmeType(RealStatePtr L, int index, SLGGame.ShortcutEntryItmeType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameShortcutEntryItmeType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.ShortcutEntryItmeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.ShortcutEntryItmeType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGGameQueueType(RealStatePtr L, SLGGame.QueueType val)
		{
			bool is_first;
			if (SLGGameQueueType_TypeID == -1)
			{
				SLGGameQueueType_TypeID = getTypeId(L, typeof(SLGGame.QueueType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameQueueType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.QueueType));
					SLGGameQueueType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGGameQueueType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameQueueType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGGame.QueueType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameQueueType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.QueueType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameQueueType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.QueueType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.QueueType");
				}
				val = (SLGGame.QueueType)tmp_val;
			}
			else
			{
				val = (SLGGame.QueueType)objectCasters.GetCaster(typeof(SLGGame.QueueType))(L, index, null);
			}
		}

		public void UpdateSLGGameQueueType(RealStatePtr L, int index, SLGGame.QueueType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameQueueType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.QueueType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGGame.QueueType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
