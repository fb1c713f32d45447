// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (SevenZip_Pending); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Converts two SevenZip enums, CommandLineParser.SwitchType and CoderPropID, to and from
		/// Lua, each with a Push, Get and Update trio backed by its own type id and enum table
		/// fields. Push resolves those fields and caches one userdata per integer. Get accepts that
		/// userdata, or any value the type's caster can turn into the enum. Update writes a new
		/// integer into a userdata already on the stack. The two trios touch separate fields.
		/// </summary>
		public void PushSevenZipCommandLineParserSwitchType(RealStatePtr L, SevenZip.CommandLineParser.SwitchType val)
		{
			bool is_first;
			// The type id and the enum table ref are fetched lazily: -1 means unset, and once
			// filled they are reused on every later call.
			if (SevenZipCommandLineParserSwitchType_TypeID == -1)
			{
				SevenZipCommandLineParserSwitchType_TypeID = getTypeId(L, typeof(SevenZip.CommandLineParser.SwitchType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SevenZipCommandLineParserSwitchType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SevenZip.CommandLineParser.SwitchType));
					// luaL_ref pops the table that LoadCSTable pushed and keeps it in the
					// registry, so this setup leaves the Lua stack as it was.
					SevenZipCommandLineParserSwitchType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SevenZipCommandLineParserSwitchType_EnumRef) == 1)
			{
				return;
			}
			// The 4-byte size matches the single int that Pack writes at offset 0, which here is
			// the enum's underlying value.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SevenZipCommandLineParserSwitchType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SevenZip.CommandLineParser.SwitchType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SevenZipCommandLineParserSwitchType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SevenZip.CommandLineParser.SwitchType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A userdata whose type id differs, such as one pushed for CoderPropID, is
				// rejected here rather than reinterpreted.
				if (LuaAPI.xlua_gettypeid(L, index) != SevenZipCommandLineParserSwitchType_TypeID)
				{
					throw new System.Exception("invalid userdata for SevenZip.CommandLineParser.SwitchType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SevenZip.CommandLineParser.SwitchType");
				}
				val = (SevenZip.CommandLineParser.SwitchType)tmp_val;
			}
			else
			{
				// Non-userdata arguments skip the id check entirely; the registered caster decides
				// what it accepts, and the object it returns is unboxed to SwitchType.
				val = (SevenZip.CommandLineParser.SwitchType)objectCasters.GetCaster(typeof(SevenZip.CommandLineParser.SwitchType))(L, index, null);
			}
		}

		public void UpdateSevenZipCommandLineParserSwitchType(RealStatePtr L, int index, SevenZip.CommandLineParser.SwitchType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SevenZipCommandLineParserSwitchType_TypeID)
				{
					throw new System.Exception("invalid userdata for SevenZip.CommandLineParser.SwitchType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Only the payload changes: the userdata keeps its type id and identity, so every
				// Lua reference to it, including the entry Push cached, reads the new value.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SevenZip.CommandLineParser.SwitchType ,value=" + val);
				}
			}
			else
			{
				// Any non-userdata slot, for example a plain number, cannot be updated in place
				// and is reported with its Lua type.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushSevenZipCoderPropID(RealStatePtr L, SevenZip.CoderPropID val)
		{
			bool is_first;
			if (SevenZipCoderPropID_TypeID == -1)
			{
				SevenZipCoderPropID_TypeID = getTypeId(L, typeof(SevenZip.CoderPropID), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SevenZipCoderPropID_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SevenZip.CoderPropID));
					SevenZipCoderPropID_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The cache lookup is keyed by (int)val: with value 5 it looks for an entry at integer
			// key 5 in the CoderPropID table.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SevenZipCoderPropID_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SevenZipCoderPropID_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SevenZip.CoderPropID ,value=" + val);
			}
			LuaAPI.lua_getref(L, SevenZipCoderPropID_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SevenZip.CoderPropID val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SevenZipCoderPropID_TypeID)
				{
					throw new System.Exception("invalid userdata for SevenZip.CoderPropID");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SevenZip.CoderPropID");
				}
				val = (SevenZip.CoderPropID)tmp_val;
			}
			else
			{
				val = (SevenZip.CoderPropID)objectCasters.GetCaster(typeof(SevenZip.CoderPropID))(L, index, null);
			}
		}

		public void UpdateSevenZipCoderPropID(RealStatePtr L, int index, SevenZip.CoderPropID val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SevenZipCoderPropID_TypeID)
				{
					throw new System.Exception("invalid userdata for SevenZip.CoderPropID");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SevenZip.CoderPropID ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
