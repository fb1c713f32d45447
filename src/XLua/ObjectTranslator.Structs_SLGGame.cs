// Push/Get/Update for SLGGame.DLMapPos, which ObjectTranslator_AddInitializers registers but no
// generated part defined; same form as ObjectTranslator.Structs_UnityEngine, the two ints packed.
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Copies val into a new 8-byte userdata tagged with the DLMapPos type id, so Lua holds a
		/// value copy and not a reference to a C# object.
		/// </summary>
		public void PushSLGGameDLMapPos(RealStatePtr L, SLGGame.DLMapPos val)
		{
			// A value of -1 means the type id has not been looked up yet; it is fetched once and
			// cached for later pushes, gets and updates.
			if (SLGGameDLMapPos_TypeID == -1)
			{
				bool is_first;
				SLGGameDLMapPos_TypeID = getTypeId(L, typeof(SLGGame.DLMapPos), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 8, SLGGameDLMapPos_TypeID);
			if (!PackSLGGameDLMapPos(buff, val))
			{
				throw new Exception("pack fail fail for SLGGame.DLMapPos ,value=" + val);
			}
		}

		/// <summary>
		/// Layout shared by the push and update paths: x is a 4-byte int at offset 0 and z is at
		/// offset 4, filling the 8 bytes.
		/// </summary>
		static bool PackSLGGameDLMapPos(RealStatePtr buff, SLGGame.DLMapPos val)
		{
			return CopyByValue.Pack(buff, 0, val.x) && CopyByValue.Pack(buff, 4, val.z);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.DLMapPos val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata tagged with another type id is refused rather than read as two ints.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameDLMapPos_TypeID)
				{
					throw new Exception("invalid userdata for SLGGame.DLMapPos");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int x, z;
				// Reads back the same offsets the packer wrote, so the layout must change in both
				// places together.
				if (!CopyByValue.UnPack(buff, 0, out x) || !CopyByValue.UnPack(buff, 4, out z))
				{
					throw new Exception("unpack fail for SLGGame.DLMapPos");
				}
				val = new SLGGame.DLMapPos(x, z);
			}
			else
			{
				// Any non-userdata value, such as a table, is handed to the caster registered for
				// DLMapPos.
				val = (SLGGame.DLMapPos)objectCasters.GetCaster(typeof(SLGGame.DLMapPos))(L, index, null);
			}
		}

		/// <summary>
		/// Overwrites the bytes of the userdata already at index, so every Lua reference to it sees
		/// the new x and z.
		/// </summary>
		public void UpdateSLGGameDLMapPos(RealStatePtr L, int index, SLGGame.DLMapPos val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameDLMapPos_TypeID)
				{
					throw new Exception("invalid userdata for SLGGame.DLMapPos");
				}
				if (!PackSLGGameDLMapPos(LuaAPI.lua_touserdata(L, index), val))
				{
					throw new Exception("pack fail for SLGGame.DLMapPos ,value=" + val);
				}
			}
			else
			{
				throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
