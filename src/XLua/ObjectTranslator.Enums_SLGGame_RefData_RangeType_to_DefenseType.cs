using System;
using UnityEngine;
using SLGGame.RefData;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

#if UNITY_5_5_OR_NEWER || !XLUA_GENERAL
using UnityEngine.Profiling;
#endif

namespace XLua
{
	public partial class ObjectTranslator
	{
public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumRangeType val)
{
    LuaTypes type = LuaAPI.lua_type(L, index);
    if (type == LuaTypes.LUA_TUSERDATA)
    {
        if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumRangeType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumRangeType");
        IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal;
        if (!CopyByValue.UnPack(buff, 0, out csVal)) throw new Exception("unpack fail for SLGGame.RefData.EnumRangeType");
        val = (SLGGame.RefData.EnumRangeType)(sbyte)csVal;
    }
    else
    {
        val = (SLGGame.RefData.EnumRangeType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumRangeType))(L, index, null);
    }
}

public void UpdateSLGGameRefDataEnumRangeType(RealStatePtr L, int index, SLGGame.RefData.EnumRangeType val)
{
    if(LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
    {
        if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumRangeType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumRangeType");
     	IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal = (int)(sbyte)val;
        if (!CopyByValue.Pack(buff, 0, csVal)) throw new Exception("pack fail for SLGGame.RefData.EnumRangeType" + " ,value=" + val);	
    }
    else
    {
        throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
    }
}

public void PushSLGGameRefDataEnumRangePos(RealStatePtr L, SLGGame.RefData.EnumRangePos val)
{
bool notused;
    if(SLGGameRefDataEnumRangePos_TypeID == -1)
    {
        SLGGameRefDataEnumRangePos_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumRangePos), out notused);
		if (SLGGameRefDataEnumRangePos_EnumRef == -1)
		{
			Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumRangePos));
			SLGGameRefDataEnumRangePos_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
		}
    }
    if(LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumRangePos_EnumRef) == 1) return;

    IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumRangePos_TypeID);
    if (!CopyByValue.Pack(buff, 0, (int)(sbyte)val)) throw new Exception("pack fail fail for SLGGame.RefData.EnumRangePos" + " ,value=" + val);	

	LuaAPI.lua_getref(L, SLGGameRefDataEnumRangePos_EnumRef);
	LuaAPI.lua_pushvalue(L, -2);
	LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
	LuaAPI.lua_pop(L, 1);
}

public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumRangePos val)
{
    LuaTypes type = LuaAPI.lua_type(L, index);
    if (type == LuaTypes.LUA_TUSERDATA)
    {
        if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumRangePos_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumRangePos");
        IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal;
        if (!CopyByValue.UnPack(buff, 0, out csVal)) throw new Exception("unpack fail for SLGGame.RefData.EnumRangePos");
        val = (SLGGame.RefData.EnumRangePos)(sbyte)csVal;
    }
    else
    {
        val = (SLGGame.RefData.EnumRangePos)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumRangePos))(L, index, null);
    }
}

public void UpdateSLGGameRefDataEnumRangePos(RealStatePtr L, int index, SLGGame.RefData.EnumRangePos val)
{
    if(LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
    {
        if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumRangePos_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumRangePos");
     	IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal = (int)(sbyte)val;
        if (!CopyByValue.Pack(buff, 0, csVal)) throw new Exception("pack fail for SLGGame.RefData.EnumRangePos" + " ,value=" + val);	
    }
    else
    {
        throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
    }
}

public void PushSLGGameRefDataEnumBulletType(RealStatePtr L, SLGGame.RefData.EnumBulletType val)
{
bool notused;
    if(SLGGameRefDataEnumBulletType_TypeID == -1)
    {
        SLGGameRefDataEnumBulletType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBulletType), out notused);
		if (SLGGameRefDataEnumBulletType_EnumRef == -1)
		{
			Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBulletType));
			SLGGameRefDataEnumBulletType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
		}
    }
    if(LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumBulletType_EnumRef) == 1) return;

    IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumBulletType_TypeID);
    if (!CopyByValue.Pack(buff, 0, (int)(sbyte)val)) throw new Exception("pack fail fail for SLGGame.RefData.EnumBulletType" + " ,value=" + val);	

	LuaAPI.lua_getref(L, SLGGameRefDataEnumBulletType_EnumRef);
	LuaAPI.lua_pushvalue(L, -2);
	LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
	LuaAPI.lua_pop(L, 1);
}

public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBulletType val)
{
    LuaTypes type = LuaAPI.lua_type(L, index);
    if (type == LuaTypes.LUA_TUSERDATA)
    {
        if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBulletType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumBulletType");
        IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal;
        if (!CopyByValue.UnPack(buff, 0, out csVal)) throw new Exception("unpack fail for SLGGame.RefData.EnumBulletType");
        val = (SLGGame.RefData.EnumBulletType)(sbyte)csVal;
    }
    else
    {
        val = (SLGGame.RefData.EnumBulletType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBulletType))(L, index, null);
    }
}

public void UpdateSLGGameRefDataEnumBulletType(RealStatePtr L, int index, SLGGame.RefData.EnumBulletType val)
{
    if(LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
    {
        if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBulletType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumBulletType");
     	IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal = (int)(sbyte)val;
        if (!CopyByValue.Pack(buff, 0, csVal)) throw new Exception("pack fail for SLGGame.RefData.EnumBulletType" + " ,value=" + val);	
    }
    else
    {
        throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
    }
}

public void PushSLGGameRefDataEnumBuffAdditionType(RealStatePtr L, SLGGame.RefData.EnumBuffAdditionType val)
{
bool notused;
    if(SLGGameRefDataEnumBuffAdditionType_TypeID == -1)
    {
        SLGGameRefDataEnumBuffAdditionType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBuffAdditionType), out notused);
		if (SLGGameRefDataEnumBuffAdditionType_EnumRef == -1)
		{
			Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBuffAdditionType));
			SLGGameRefDataEnumBuffAdditionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
		}
    }
    if(LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumBuffAdditionType_EnumRef) == 1) return;

    IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumBuffAdditionType_TypeID);
    if (!CopyByValue.Pack(buff, 0, (int)(sbyte)val)) throw new Exception("pack fail fail for SLGGame.RefData.EnumBuffAdditionType" + " ,value=" + val);	

	LuaAPI.lua_getref(L, SLGGameRefDataEnumBuffAdditionType_EnumRef);
	LuaAPI.lua_pushvalue(L, -2);
	LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
	LuaAPI.lua_pop(L, 1);
}

public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBuffAdditionType val)
{
    LuaTypes type = LuaAPI.lua_type(L, index);
    if (type == LuaTypes.LUA_TUSERDATA)
    {
        if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuffAdditionType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumBuffAdditionType");
        IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal;
        if (!CopyByValue.UnPack(buff, 0, out csVal)) throw new Exception("unpack fail for SLGGame.RefData.EnumBuffAdditionType");
        val = (SLGGame.RefData.EnumBuffAdditionType)(sbyte)csVal;
    }
    else
    {
        val = (SLGGame.RefData.EnumBuffAdditionType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBuffAdditionType))(L, index, null);
    }
}

public void UpdateSLGGameRefDataEnumBuffAdditionType(RealStatePtr L, int index, SLGGame.RefData.EnumBuffAdditionType val)
{
    if(LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
    {
        if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuffAdditionType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumBuffAdditionType");
     	IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal = (int)(sbyte)val;
        if (!CopyByValue.Pack(buff, 0, csVal)) throw new Exception("pack fail for SLGGame.RefData.EnumBuffAdditionType" + " ,value=" + val);	
    }
    else
    {
        throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
    }
}

public void PushSLGGameRefDataEnumBuffType(RealStatePtr L, SLGGame.RefData.EnumBuffType val)
{
bool notused;
    if(SLGGameRefDataEnumBuffType_TypeID == -1)
    {
        SLGGameRefDataEnumBuffType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBuffType), out notused);
		if (SLGGameRefDataEnumBuffType_EnumRef == -1)
		{
			Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBuffType));
			SLGGameRefDataEnumBuffType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
		}
    }
    if(LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumBuffType_EnumRef) == 1) return;

    IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumBuffType_TypeID);
    if (!CopyByValue.Pack(buff, 0, (int)(sbyte)val)) throw new Exception("pack fail fail for SLGGame.RefData.EnumBuffType" + " ,value=" + val);	

	LuaAPI.lua_getref(L, SLGGameRefDataEnumBuffType_EnumRef);
	LuaAPI.lua_pushvalue(L, -2);
	LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
	LuaAPI.lua_pop(L, 1);
}

public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBuffType val)
{
    LuaTypes type = LuaAPI.lua_type(L, index);
    if (type == LuaTypes.LUA_TUSERDATA)
    {
        if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuffType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumBuffType");
        IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal;
        if (!CopyByValue.UnPack(buff, 0, out csVal)) throw new Exception("unpack fail for SLGGame.RefData.EnumBuffType");
        val = (SLGGame.RefData.EnumBuffType)(sbyte)csVal;
    }
    else
    {
        val = (SLGGame.RefData.EnumBuffType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBuffType))(L, index, null);
    }
}

public void UpdateSLGGameRefDataEnumBuffType(RealStatePtr L, int index, SLGGame.RefData.EnumBuffType val)
{
    if(LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
    {
        if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuffType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumBuffType");
     	IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal = (int)(sbyte)val;
        if (!CopyByValue.Pack(buff, 0, csVal)) throw new Exception("pack fail for SLGGame.RefData.EnumBuffType" + " ,value=" + val);	
    }
    else
    {
        throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
    }
}

public void PushSLGGameRefDataEnumBuffSuperpositionRule(RealStatePtr L, SLGGame.RefData.EnumBuffSuperpositionRule val)
{
bool notused;
    if(SLGGameRefDataEnumBuffSuperpositionRule_TypeID == -1)
    {
        SLGGameRefDataEnumBuffSuperpositionRule_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBuffSuperpositionRule), out notused);
		if (SLGGameRefDataEnumBuffSuperpositionRule_EnumRef == -1)
		{
			Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBuffSuperpositionRule));
			SLGGameRefDataEnumBuffSuperpositionRule_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
		}
    }
    if(LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumBuffSuperpositionRule_EnumRef) == 1) return;

    IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumBuffSuperpositionRule_TypeID);
    if (!CopyByValue.Pack(buff, 0, (int)(sbyte)val)) throw new Exception("pack fail fail for SLGGame.RefData.EnumBuffSuperpositionRule" + " ,value=" + val);	

	LuaAPI.lua_getref(L, SLGGameRefDataEnumBuffSuperpositionRule_EnumRef);
	LuaAPI.lua_pushvalue(L, -2);
	LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
	LuaAPI.lua_pop(L, 1);
}

public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBuffSuperpositionRule val)
{
    LuaTypes type = LuaAPI.lua_type(L, index);
    if (type == LuaTypes.LUA_TUSERDATA)
    {
        if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuffSuperpositionRule_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumBuffSuperpositionRule");
        IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal;
        if (!CopyByValue.UnPack(buff, 0, out csVal)) throw new Exception("unpack fail for SLGGame.RefData.EnumBuffSuperpositionRule");
        val = (SLGGame.RefData.EnumBuffSuperpositionRule)(sbyte)csVal;
    }
    else
    {
        val = (SLGGame.RefData.EnumBuffSuperpositionRule)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBuffSuperpositionRule))(L, index, null);
    }
}

public void UpdateSLGGameRefDataEnumBuffSuperpositionRule(RealStatePtr L, int index, SLGGame.RefData.EnumBuffSuperpositionRule val)
{
    if(LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
    {
        if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuffSuperpositionRule_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumBuffSuperpositionRule");
     	IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal = (int)(sbyte)val;
        if (!CopyByValue.Pack(buff, 0, csVal)) throw new Exception("pack fail for SLGGame.RefData.EnumBuffSuperpositionRule" + " ,value=" + val);	
    }
    else
    {
        throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
    }
}

public void PushSLGGameRefDataEnumShieldValueType(RealStatePtr L, SLGGame.RefData.EnumShieldValueType val)
{
bool notused;
    if(SLGGameRefDataEnumShieldValueType_TypeID == -1)
    {
        SLGGameRefDataEnumShieldValueType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumShieldValueType), out notused);
		if (SLGGameRefDataEnumShieldValueType_EnumRef == -1)
		{
			Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumShieldValueType));
			SLGGameRefDataEnumShieldValueType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
		}
    }
    if(LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumShieldValueType_EnumRef) == 1) return;

    IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumShieldValueType_TypeID);
    if (!CopyByValue.Pack(buff, 0, (int)(sbyte)val)) throw new Exception("pack fail fail for SLGGame.RefData.EnumShieldValueType" + " ,value=" + val);	

	LuaAPI.lua_getref(L, SLGGameRefDataEnumShieldValueType_EnumRef);
	LuaAPI.lua_pushvalue(L, -2);
	LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
	LuaAPI.lua_pop(L, 1);
}

public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumShieldValueType val)
{
    LuaTypes type = LuaAPI.lua_type(L, index);
    if (type == LuaTypes.LUA_TUSERDATA)
    {
        if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumShieldValueType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumShieldValueType");
        IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal;
        if (!CopyByValue.UnPack(buff, 0, out csVal)) throw new Exception("unpack fail for SLGGame.RefData.EnumShieldValueType");
        val = (SLGGame.RefData.EnumShieldValueType)(sbyte)csVal;
    }
    else
    {
        val = (SLGGame.RefData.EnumShieldValueType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumShieldValueType))(L, index, null);
    }
}

public void UpdateSLGGameRefDataEnumShieldValueType(RealStatePtr L, int index, SLGGame.RefData.EnumShieldValueType val)
{
    if(LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
    {
        if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumShieldValueType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumShieldValueType");
     	IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal = (int)(sbyte)val;
        if (!CopyByValue.Pack(buff, 0, csVal)) throw new Exception("pack fail for SLGGame.RefData.EnumShieldValueType" + " ,value=" + val);	
    }
    else
    {
        throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
    }
}

public void PushSLGGameRefDataEnumParryType(RealStatePtr L, SLGGame.RefData.EnumParryType val)
{
bool notused;
    if(SLGGameRefDataEnumParryType_TypeID == -1)
    {
        SLGGameRefDataEnumParryType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumParryType), out notused);
		if (SLGGameRefDataEnumParryType_EnumRef == -1)
		{
			Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumParryType));
			SLGGameRefDataEnumParryType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
		}
    }
    if(LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumParryType_EnumRef) == 1) return;

    IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumParryType_TypeID);
    if (!CopyByValue.Pack(buff, 0, (int)(sbyte)val)) throw new Exception("pack fail fail for SLGGame.RefData.EnumParryType" + " ,value=" + val);	

	LuaAPI.lua_getref(L, SLGGameRefDataEnumParryType_EnumRef);
	LuaAPI.lua_pushvalue(L, -2);
	LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
	LuaAPI.lua_pop(L, 1);
}

public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumParryType val)
{
    LuaTypes type = LuaAPI.lua_type(L, index);
    if (type == LuaTypes.LUA_TUSERDATA)
    {
        if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumParryType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumParryType");
        IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal;
        if (!CopyByValue.UnPack(buff, 0, out csVal)) throw new Exception("unpack fail for SLGGame.RefData.EnumParryType");
        val = (SLGGame.RefData.EnumParryType)(sbyte)csVal;
    }
    else
    {
        val = (SLGGame.RefData.EnumParryType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumParryType))(L, index, null);
    }
}

public void UpdateSLGGameRefDataEnumParryType(RealStatePtr L, int index, SLGGame.RefData.EnumParryType val)
{
    if(LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
    {
        if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumParryType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumParryType");
     	IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal = (int)(sbyte)val;
        if (!CopyByValue.Pack(buff, 0, csVal)) throw new Exception("pack fail for SLGGame.RefData.EnumParryType" + " ,value=" + val);	
    }
    else
    {
        throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
    }
}

public void PushSLGGameRefDataEnumDefenseType(RealStatePtr L, SLGGame.RefData.EnumDefenseType val)
{
bool notused;
    if(SLGGameRefDataEnumDefenseType_TypeID == -1)
    {
        SLGGameRefDataEnumDefenseType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumDefenseType), out notused);
		if (SLGGameRefDataEnumDefenseType_EnumRef == -1)
		{
			Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumDefenseType));
			SLGGameRefDataEnumDefenseType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
		}
    }
    if(LuaAPI.xlua_tryget_cachedud(L, (sbyte)val, SLGGameRefDataEnumDefenseType_EnumRef) == 1) return;

    IntPtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumDefenseType_TypeID);
    if (!CopyByValue.Pack(buff, 0, (int)(sbyte)val)) throw new Exception("pack fail fail for SLGGame.RefData.EnumDefenseType" + " ,value=" + val);	

	LuaAPI.lua_getref(L, SLGGameRefDataEnumDefenseType_EnumRef);
	LuaAPI.lua_pushvalue(L, -2);
	LuaAPI.xlua_rawseti(L, -2, (sbyte)val);
	LuaAPI.lua_pop(L, 1);
}

public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumDefenseType val)
{
    LuaTypes type = LuaAPI.lua_type(L, index);
    if (type == LuaTypes.LUA_TUSERDATA)
    {
        if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumDefenseType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumDefenseType");
        IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal;
        if (!CopyByValue.UnPack(buff, 0, out csVal)) throw new Exception("unpack fail for SLGGame.RefData.EnumDefenseType");
        val = (SLGGame.RefData.EnumDefenseType)(sbyte)csVal;
    }
    else
    {
        val = (SLGGame.RefData.EnumDefenseType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumDefenseType))(L, index, null);
    }
}

public void UpdateSLGGameRefDataEnumDefenseType(RealStatePtr L, int index, SLGGame.RefData.EnumDefenseType val)
{
    if(LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
    {
        if(LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumDefenseType_TypeID) throw new Exception("invalid userdata for SLGGame.RefData.EnumDefenseType");
     	IntPtr buff = LuaAPI.lua_touserdata(L, index);
        int csVal = (int)(sbyte)val;
        if (!CopyByValue.Pack(buff, 0, csVal)) throw new Exception("pack fail for SLGGame.RefData.EnumDefenseType" + " ,value=" + val);	
    }
    else
    {
        throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
    }
}

	}
}
