/*
 * Converts nine game enum types between C# and a Lua state, storing each one as 4-byte userdata
 * whose payload is the enum value narrowed to sbyte and widened to int. A Push method looks up a
 * type id and an enum table reference the first time it is needed. It then reuses one userdata per
 * value by caching it in that table, keyed by the sbyte value. A Get overload reads the value back
 * from matching userdata, or uses the registered object caster for any other Lua value, and an
 * Update method overwrites the payload of an existing userdata in place. The per-type TypeID and
 * EnumRef fields, which start at -1, are shared state: in this code only Push assigns the TypeID
 * that Get and Update compare against.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Leaves exactly one new value on the Lua stack, whether it came from the cache or was
		/// just created.
		/// </summary>
		public void PushSLGGameRefDataEnumMoveType(RealStatePtr L, SLGGame.RefData.EnumMoveType val)
		{
			bool is_first;
			// -1 marks a type that has not been looked up yet, so the type-id lookup and table
			// load run only on the first push; later pushes go straight to the cache check.
			if (SLGGameRefDataEnumMoveType_TypeID == -1)
			{
				SLGGameRefDataEnumMoveType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumMoveType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				// luaL_ref pops the value LoadCSTable left on top and keeps it in the registry, so
				// the stack is back to its starting height afterwards.
				if (SLGGameRefDataEnumMoveType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumMoveType));
					SLGGameRefDataEnumMoveType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The enum table doubles as a cache keyed by the sbyte value. A return of 1 ends the
			// method with the cached userdata as the result, so repeated pushes of one value yield
			// the same Lua object and allocate nothing.
			if (LuaAPI.xlua_tryget_cachedud(L, ((sbyte)val), SLGGameRefDataEnumMoveType_EnumRef) == 1)
			{
				return;
			}
			// On a cache miss, a 4-byte userdata tagged with the type id is allocated. The (sbyte)
			// then (int) casts turn an underlying 3 into int 3 and -1 into int -1, so the sign is
			// kept.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumMoveType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumMoveType ,value=" + val);
			}
			// Stack trace: [ud], then getref gives [ud, t], pushvalue gives [ud, t, ud], rawseti
			// sets t[val]=ud and pops the copy to [ud, t], and pop leaves [ud]. The new object is
			// both cached and returned.
			LuaAPI.lua_getref(L, SLGGameRefDataEnumMoveType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, ((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads the value at index without removing it from the stack.
		/// </summary>
		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumMoveType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Userdata of any other registered type throws instead of having its payload
				// reinterpreted.
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMoveType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumMoveType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumMoveType");
				}
				// Narrowing to sbyte before the enum cast mirrors Push: packed int -1 becomes
				// sbyte -1, then the enum member with that value.
				val = ((SLGGame.RefData.EnumMoveType)(sbyte)tmp_val);
			}
			else
			{
				// Any non-userdata Lua value is converted by the caster registered for this enum
				// type, so the accepted inputs depend on that caster.
				val = ((SLGGame.RefData.EnumMoveType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumMoveType))(L, index, null));
			}
		}

		/// <summary>
		/// Rewrites the payload in place. Because Push shares one userdata per value through the
		/// enum table, updating a cached object changes what later cache hits for its old key
		/// return.
		/// </summary>
		public void UpdateSLGGameRefDataEnumMoveType(RealStatePtr L, int index, SLGGame.RefData.EnumMoveType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumMoveType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumMoveType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumMoveType ,value=" + val);
				}
			}
			else
			{
				// A non-userdata value has no buffer to write into, so it throws and reports the
				// Lua type found.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Same lazy registration and per-value cache as the move-type push, but with its own
		/// TypeID and EnumRef fields, so this enum keeps a separate cache table.
		/// </summary>
		public void PushSLGGameRefDataEnumHeroQuality(RealStatePtr L, SLGGame.RefData.EnumHeroQuality val)
		{
			bool is_first;
			if (SLGGameRefDataEnumHeroQuality_TypeID == -1)
			{
				SLGGameRefDataEnumHeroQuality_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumHeroQuality), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumHeroQuality_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumHeroQuality));
					SLGGameRefDataEnumHeroQuality_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Keys are sbyte values, so at most 256 distinct userdata can be cached for this type.
			if (LuaAPI.xlua_tryget_cachedud(L, ((sbyte)val), SLGGameRefDataEnumHeroQuality_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumHeroQuality_TypeID);
			// Pack writes the int at offset 0 of the 4-byte buffer; a false return throws before
			// anything is stored in the enum table.
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumHeroQuality ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRefDataEnumHeroQuality_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, ((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Rejects userdata whose type id differs, including userdata pushed for another enum in
		/// this file.
		/// </summary>
		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumHeroQuality val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumHeroQuality_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumHeroQuality");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// The int is read from offset 0, the same offset that Push and Update write.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumHeroQuality");
				}
				val = ((SLGGame.RefData.EnumHeroQuality)(sbyte)tmp_val);
			}
			else
			{
				val = ((SLGGame.RefData.EnumHeroQuality)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumHeroQuality))(L, index, null));
			}
		}

		/// <summary>
		/// The index must already hold userdata made for this enum. The type-id check stops the
		/// same-sized payload of a different enum from being overwritten.
		/// </summary>
		public void UpdateSLGGameRefDataEnumHeroQuality(RealStatePtr L, int index, SLGGame.RefData.EnumHeroQuality val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumHeroQuality_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumHeroQuality");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumHeroQuality ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// On every path that does not throw, the caller gains one stack slot holding the userdata
		/// for val.
		/// </summary>
		public void PushSLGGameRefDataEnumPushType(RealStatePtr L, SLGGame.RefData.EnumPushType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumPushType_TypeID == -1)
			{
				// The id stored here is the one that later Get and Update calls for this enum
				// compare against.
				SLGGameRefDataEnumPushType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumPushType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumPushType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumPushType));
					SLGGameRefDataEnumPushType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, ((sbyte)val), SLGGameRefDataEnumPushType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumPushType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumPushType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRefDataEnumPushType_EnumRef);
			// rawseti consumes this copy, so the original userdata stays below the table for the
			// final pop to expose.
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, ((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumPushType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumPushType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPushType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumPushType");
				}
				val = ((SLGGame.RefData.EnumPushType)(sbyte)tmp_val);
			}
			else
			{
				// Only reached for non-userdata values; userdata of this type never goes through
				// the caster.
				val = ((SLGGame.RefData.EnumPushType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumPushType))(L, index, null));
			}
		}

		public void UpdateSLGGameRefDataEnumPushType(RealStatePtr L, int index, SLGGame.RefData.EnumPushType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumPushType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPushType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Only the 4-byte payload changes; the userdata's type id and its slot in the enum
				// table stay as they were.
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumPushType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes a lag-enum value using the same type-id, cache-table and pack sequence, with this
		/// enum's own fields.
		/// </summary>
		public void PushSLGGameRefDataEnumPushLag(RealStatePtr L, SLGGame.RefData.EnumPushLag val)
		{
			bool is_first;
			if (SLGGameRefDataEnumPushLag_TypeID == -1)
			{
				SLGGameRefDataEnumPushLag_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumPushLag), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumPushLag_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumPushLag));
					SLGGameRefDataEnumPushLag_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A value of 0 is an ordinary key here, looked up and cached like any other.
			if (LuaAPI.xlua_tryget_cachedud(L, ((sbyte)val), SLGGameRefDataEnumPushLag_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumPushLag_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumPushLag ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRefDataEnumPushLag_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, ((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumPushLag val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumPushLag_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPushLag");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumPushLag");
				}
				// Worked example: tmp_val 5 becomes (sbyte)5 and then enum member 5. An int above
				// 127 would wrap through the sbyte cast, so 200 would become -56.
				val = ((SLGGame.RefData.EnumPushLag)(sbyte)tmp_val);
			}
			else
			{
				val = ((SLGGame.RefData.EnumPushLag)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumPushLag))(L, index, null));
			}
		}

		public void UpdateSLGGameRefDataEnumPushLag(RealStatePtr L, int index, SLGGame.RefData.EnumPushLag val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumPushLag_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPushLag");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumPushLag ,value=" + val);
				}
			}
			else
			{
				// Userdata of the right type is required; the value is not converted.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Same per-type pattern for UI-type values, with a separate registry table and type id.
		/// </summary>
		public void PushSLGGameRefDataEnumUIType(RealStatePtr L, SLGGame.RefData.EnumUIType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumUIType_TypeID == -1)
			{
				SLGGameRefDataEnumUIType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumUIType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumUIType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumUIType));
					SLGGameRefDataEnumUIType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, ((sbyte)val), SLGGameRefDataEnumUIType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumUIType_TypeID);
			// The int comes from an sbyte, so Pack receives a value in -128..127 here.
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumUIType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRefDataEnumUIType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, ((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumUIType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumUIType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumUIType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumUIType");
				}
				val = ((SLGGame.RefData.EnumUIType)(sbyte)tmp_val);
			}
			else
			{
				// The caster's result is unboxed straight to the enum, with no sbyte narrowing on
				// this path.
				val = ((SLGGame.RefData.EnumUIType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumUIType))(L, index, null));
			}
		}

		public void UpdateSLGGameRefDataEnumUIType(RealStatePtr L, int index, SLGGame.RefData.EnumUIType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumUIType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumUIType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Writes through the existing pointer, so every Lua reference to this userdata
				// sees the new value.
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumUIType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes building-type values; the first call for this type also loads its enum table into
		/// the registry.
		/// </summary>
		public void PushSLGGameRefDataEnumBuildingType(RealStatePtr L, SLGGame.RefData.EnumBuildingType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumBuildingType_TypeID == -1)
			{
				SLGGameRefDataEnumBuildingType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBuildingType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumBuildingType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBuildingType));
					SLGGameRefDataEnumBuildingType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, ((sbyte)val), SLGGameRefDataEnumBuildingType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumBuildingType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumBuildingType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRefDataEnumBuildingType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// rawseti uses the same sbyte key that xlua_tryget_cachedud reads, so a value pushed
			// once is found on the next push.
			LuaAPI.xlua_rawseti(L, -2, ((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBuildingType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuildingType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBuildingType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumBuildingType");
				}
				// Value is rebuilt from the low 8 bits of the stored int, matching how Push stored
				// it.
				val = ((SLGGame.RefData.EnumBuildingType)(sbyte)tmp_val);
			}
			else
			{
				val = ((SLGGame.RefData.EnumBuildingType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBuildingType))(L, index, null));
			}
		}

		public void UpdateSLGGameRefDataEnumBuildingType(RealStatePtr L, int index, SLGGame.RefData.EnumBuildingType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuildingType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBuildingType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Pack returning false throws with the value in the message; the buffer contents
				// are then whatever Pack left.
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumBuildingType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Model-type push: it checks the cache first and creates and caches new userdata only on a
		/// miss.
		/// </summary>
		public void PushSLGGameRefDataEnumModelType(RealStatePtr L, SLGGame.RefData.EnumModelType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumModelType_TypeID == -1)
			{
				SLGGameRefDataEnumModelType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumModelType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumModelType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumModelType));
					SLGGameRefDataEnumModelType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, ((sbyte)val), SLGGameRefDataEnumModelType_EnumRef) == 1)
			{
				return;
			}
			// A 4-byte block is enough because the payload is one int; the type id keeps it apart
			// from other enums of the same size.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumModelType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumModelType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRefDataEnumModelType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, ((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumModelType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumModelType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumModelType");
				}
				// The pointer refers to memory owned by the Lua userdata, valid while that value
				// is reachable in Lua.
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumModelType");
				}
				val = ((SLGGame.RefData.EnumModelType)(sbyte)tmp_val);
			}
			else
			{
				val = ((SLGGame.RefData.EnumModelType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumModelType))(L, index, null));
			}
		}

		public void UpdateSLGGameRefDataEnumModelType(RealStatePtr L, int index, SLGGame.RefData.EnumModelType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumModelType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumModelType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Same in-place write as the other Update methods; the type-id check has already
				// passed at this point.
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumModelType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Require-type push, following the same lazy registration and value cache.
		/// </summary>
		public void PushSLGGameRefDataEnumRequireType(RealStatePtr L, SLGGame.RefData.EnumRequireType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumRequireType_TypeID == -1)
			{
				SLGGameRefDataEnumRequireType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumRequireType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumRequireType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumRequireType));
					SLGGameRefDataEnumRequireType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A cache hit returns before any allocation, leaving the cached object as the result.
			if (LuaAPI.xlua_tryget_cachedud(L, ((sbyte)val), SLGGameRefDataEnumRequireType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumRequireType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumRequireType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRefDataEnumRequireType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, ((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumRequireType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumRequireType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumRequireType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumRequireType");
				}
				// Unpacked ints from -128 to 127 map back unchanged to the enum.
				val = ((SLGGame.RefData.EnumRequireType)(sbyte)tmp_val);
			}
			else
			{
				val = ((SLGGame.RefData.EnumRequireType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumRequireType))(L, index, null));
			}
		}

		public void UpdateSLGGameRefDataEnumRequireType(RealStatePtr L, int index, SLGGame.RefData.EnumRequireType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumRequireType_TypeID)
				{
					// Mismatched userdata throws before its buffer is touched.
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumRequireType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
				{
					throw new System.Exception("pack fail for SLGGame.RefData.EnumRequireType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Pushes build-attribute values, with the TypeID and EnumRef fields for this enum set up
		/// on first use.
		/// </summary>
		public void PushSLGGameRefDataEnumBuildAttributeType(RealStatePtr L, SLGGame.RefData.EnumBuildAttributeType val)
		{
			bool is_first;
			if (SLGGameRefDataEnumBuildAttributeType_TypeID == -1)
			{
				SLGGameRefDataEnumBuildAttributeType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumBuildAttributeType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumBuildAttributeType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumBuildAttributeType));
					SLGGameRefDataEnumBuildAttributeType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, ((sbyte)val), SLGGameRefDataEnumBuildAttributeType_EnumRef) == 1)
			{
				return;
			}
			// Allocation uses the type id just resolved, so Get for this enum accepts the result.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGGameRefDataEnumBuildAttributeType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)((sbyte)val)))
			{
				throw new System.Exception("pack fail fail for SLGGame.RefData.EnumBuildAttributeType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGGameRefDataEnumBuildAttributeType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, ((sbyte)val));
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Returns through val. Userdata is unpacked directly, and other values are converted by
		/// the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumBuildAttributeType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGGameRefDataEnumBuildAttributeType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumBuildAttributeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGGame.RefData.EnumBuildAttributeType");
				}
				val = ((SLGGame.RefData.EnumBuildAttributeType)(sbyte)tmp_val);
			}
			else
			{
				// The caster handles every Lua type other than userdata for this enum.
				val = ((SLGGame.RefData.EnumBuildAttributeType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumBuildAttributeType))(L, index, null));
			}
		}
	}
}
