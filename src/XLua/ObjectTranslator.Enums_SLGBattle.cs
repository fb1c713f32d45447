// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (SLGBattle); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		public void PushSLGBattleBattleActorState(RealStatePtr L, SLGBattle.BattleActorState val)
		{
			bool is_first;
			if (SLGBattleBattleActorState_TypeID == -1)
			{
				SLGBattleBattleActorState_TypeID = getTypeId(L, typeof(SLGBattle.BattleActorState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGBattleBattleActorState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGBattle.BattleActorState));
					SLGBattleBattleActorState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGBattleBattleActorState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGBattleBattleActorState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGBattle.BattleActorState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGBattleBattleActorState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGBattle.BattleActorState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleBattleActorState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.BattleActorState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGBattle.BattleActorState");
				}
				val = (SLGBattle.BattleActorState)tmp_val;
			}
			else
			{
				val = (SLGBattle.BattleActorState)objectCasters.GetCaster(typeof(SLGBattle.BattleActorState))(L, index, null);
			}
		}

		public void UpdateSLGBattleBattleActorState(RealStatePtr L, int index, SLGBattle.BattleActorState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleBattleActorState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.BattleActorState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGBattle.BattleActorState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGBattleCommandType(RealStatePtr L, SLGBattle.CommandType val)
		{
			bool is_first;
			if (SLGBattleCommandType_TypeID == -1)
			{
				SLGBattleCommandType_TypeID = getTypeId(L, typeof(SLGBattle.CommandType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGBattleCommandType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGBattle.CommandType));
					SLGBattleCommandType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGBattleCommandType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGBattleCommandType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGBattle.CommandType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGBattleCommandType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGBattle.CommandType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleCommandType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.CommandType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGBattle.CommandType");
				}
				val = (SLGBattle.CommandType)tmp_val;
			}
			else
			{
				val = (SLGBattle.CommandType)objectCasters.GetCaster(typeof(SLGBattle.CommandType))(L, index, null);
			}
		}

		public void UpdateSLGBattleCommandType(RealStatePtr L, int index, SLGBattle.CommandType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleCommandType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.CommandType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGBattle.CommandType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGBattleBattleActorType(RealStatePtr L, SLGBattle.BattleActorType val)
		{
			bool is_first;
			if (SLGBattleBattleActorType_TypeID == -1)
			{
				SLGBattleBattleActorType_TypeID = getTypeId(L, typeof(SLGBattle.BattleActorType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGBattleBattleActorType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGBattle.BattleActorType));
					SLGBattleBattleActorType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGBattleBattleActorType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGBattleBattleActorType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGBattle.BattleActorType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGBattleBattleActorType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGBattle.BattleActorType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleBattleActorType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.BattleActorType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGBattle.BattleActorType");
				}
				val = (SLGBattle.BattleActorType)tmp_val;
			}
			else
			{
				val = (SLGBattle.BattleActorType)objectCasters.GetCaster(typeof(SLGBattle.BattleActorType))(L, index, null);
			}
		}

		public void UpdateSLGBattleBattleActorType(RealStatePtr L, int index, SLGBattle.BattleActorType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleBattleActorType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.BattleActorType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGBattle.BattleActorType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGBattleEWCGSpecialHurtTipType(RealStatePtr L, SLGBattle.EWCGSpecialHurtTipType val)
		{
			bool is_first;
			if (SLGBattleEWCGSpecialHurtTipType_TypeID == -1)
			{
				SLGBattleEWCGSpecialHurtTipType_TypeID = getTypeId(L, typeof(SLGBattle.EWCGSpecialHurtTipType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGBattleEWCGSpecialHurtTipType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGBattle.EWCGSpecialHurtTipType));
					SLGBattleEWCGSpecialHurtTipType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGBattleEWCGSpecialHurtTipType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGBattleEWCGSpecialHurtTipType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGBattle.EWCGSpecialHurtTipType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGBattleEWCGSpecialHurtTipType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGBattle.EWCGSpecialHurtTipType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleEWCGSpecialHurtTipType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.EWCGSpecialHurtTipType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGBattle.EWCGSpecialHurtTipType");
				}
				val = (SLGBattle.EWCGSpecialHurtTipType)tmp_val;
			}
			else
			{
				val = (SLGBattle.EWCGSpecialHurtTipType)objectCasters.GetCaster(typeof(SLGBattle.EWCGSpecialHurtTipType))(L, index, null);
			}
		}

		public void UpdateSLGBattleEWCGSpecialHurtTipType(RealStatePtr L, int index, SLGBattle.EWCGSpecialHurtTipType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleEWCGSpecialHurtTipType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.EWCGSpecialHurtTipType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGBattle.EWCGSpecialHurtTipType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGBattleComp(RealStatePtr L, SLGBattle.Comp val)
		{
			bool is_first;
			if (SLGBattleComp_TypeID == -1)
			{
				SLGBattleComp_TypeID = getTypeId(L, typeof(SLGBattle.Comp), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGBattleComp_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGBattle.Comp));
					SLGBattleComp_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGBattleComp_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGBattleComp_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGBattle.Comp ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGBattleComp_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGBattle.Comp val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleComp_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.Comp");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGBattle.Comp");
				}
				val = (SLGBattle.Comp)tmp_val;
			}
			else
			{
				val = (SLGBattle.Comp)objectCasters.GetCaster(typeof(SLGBattle.Comp))(L, index, null);
			}
		}

		public void UpdateSLGBattleComp(RealStatePtr L, int index, SLGBattle.Comp val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleComp_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.Comp");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGBattle.Comp ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGBattleHeroSkillState(RealStatePtr L, SLGBattle.HeroSkillState val)
		{
			bool is_first;
			if (SLGBattleHeroSkillState_TypeID == -1)
			{
				SLGBattleHeroSkillState_TypeID = getTypeId(L, typeof(SLGBattle.HeroSkillState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGBattleHeroSkillState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGBattle.HeroSkillState));
					SLGBattleHeroSkillState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGBattleHeroSkillState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGBattleHeroSkillState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGBattle.HeroSkillState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGBattleHeroSkillState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGBattle.HeroSkillState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleHeroSkillState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.HeroSkillState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGBattle.HeroSkillState");
				}
				val = (SLGBattle.HeroSkillState)tmp_val;
			}
			else
			{
				val = (SLGBattle.HeroSkillState)objectCasters.GetCaster(typeof(SLGBattle.HeroSkillState))(L, index, null);
			}
		}

		public void UpdateSLGBattleHeroSkillState(RealStatePtr L, int index, SLGBattle.HeroSkillState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleHeroSkillState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.HeroSkillState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGBattle.HeroSkillState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGBattlePlayerSkillState(RealStatePtr L, SLGBattle.PlayerSkillState val)
		{
			bool is_first;
			if (SLGBattlePlayerSkillState_TypeID == -1)
			{
				SLGBattlePlayerSkillState_TypeID = getTypeId(L, typeof(SLGBattle.PlayerSkillState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGBattlePlayerSkillState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGBattle.PlayerSkillState));
					SLGBattlePlayerSkillState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGBattlePlayerSkillState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGBattlePlayerSkillState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGBattle.PlayerSkillState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGBattlePlayerSkillState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGBattle.PlayerSkillState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattlePlayerSkillState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.PlayerSkillState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGBattle.PlayerSkillState");
				}
				val = (SLGBattle.PlayerSkillState)tmp_val;
			}
			else
			{
				val = (SLGBattle.PlayerSkillState)objectCasters.GetCaster(typeof(SLGBattle.PlayerSkillState))(L, index, null);
			}
		}

		public void UpdateSLGBattlePlayerSkillState(RealStatePtr L, int index, SLGBattle.PlayerSkillState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattlePlayerSkillState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.PlayerSkillState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGBattle.PlayerSkillState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGBattleBattleProces(RealStatePtr L, SLGBattle.BattleProces val)
		{
			bool is_first;
			if (SLGBattleBattleProces_TypeID == -1)
			{
				SLGBattleBattleProces_TypeID = getTypeId(L, typeof(SLGBattle.BattleProces), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGBattleBattleProces_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGBattle.BattleProces));
					SLGBattleBattleProces_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGBattleBattleProces_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGBattleBattleProces_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGBattle.BattleProces ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGBattleBattleProces_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGBattle.BattleProces val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleBattleProces_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.BattleProces");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGBattle.BattleProces");
				}
				val = (SLGBattle.BattleProces)tmp_val;
			}
			else
			{
				val = (SLGBattle.BattleProces)objectCasters.GetCaster(typeof(SLGBattle.BattleProces))(L, index, null);
			}
		}

		public void UpdateSLGBattleBattleProces(RealStatePtr L, int index, SLGBattle.BattleProces val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleBattleProces_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.BattleProces");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGBattle.BattleProces ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGBattlePrepareState(RealStatePtr L, SLGBattle.PrepareState val)
		{
			bool is_first;
			if (SLGBattlePrepareState_TypeID == -1)
			{
				SLGBattlePrepareState_TypeID = getTypeId(L, typeof(SLGBattle.PrepareState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGBattlePrepareState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGBattle.PrepareState));
					SLGBattlePrepareState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGBattlePrepareState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGBattlePrepareState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGBattle.PrepareState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGBattlePrepareState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGBattle.PrepareState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattlePrepareState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.PrepareState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGBattle.PrepareState");
				}
				val = (SLGBattle.PrepareState)tmp_val;
			}
			else
			{
				val = (SLGBattle.PrepareState)objectCasters.GetCaster(typeof(SLGBattle.PrepareState))(L, index, null);
			}
		}

		public void UpdateSLGBattlePrepareState(RealStatePtr L, int index, SLGBattle.PrepareState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattlePrepareState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.PrepareState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGBattle.PrepareState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSLGBattleBattleState(RealStatePtr L, SLGBattle.BattleState val)
		{
			bool is_first;
			if (SLGBattleBattleState_TypeID == -1)
			{
				SLGBattleBattleState_TypeID = getTypeId(L, typeof(SLGBattle.BattleState), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGBattleBattleState_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGBattle.BattleState));
					SLGBattleBattleState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGBattleBattleState_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGBattleBattleState_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGBattle.BattleState ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGBattleBattleState_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGBattle.BattleState val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleBattleState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.BattleState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGBattle.BattleState");
				}
				val = (SLGBattle.BattleState)tmp_val;
			}
			else
			{
				val = (SLGBattle.BattleState)objectCasters.GetCaster(typeof(SLGBattle.BattleState))(L, index, null);
			}
		}

		public void UpdateSLGBattleBattleState(RealStatePtr L, int index, SLGBattle.BattleState val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBattleBattleState_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBattle.BattleState");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGBattle.BattleState ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
