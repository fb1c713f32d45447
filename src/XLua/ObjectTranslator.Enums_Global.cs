// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (Global); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Pushes val onto the Lua stack as a 4-byte userdata tagged with the enum's type id, with
		/// one shared userdata per integer value. Every call leaves exactly one value on top of the
		/// stack: either the cached userdata or a freshly made one.
		/// </summary>
		public void PushGUISceneType(RealStatePtr L, GUISceneType val)
		{
			bool is_first;
			// -1 marks the type id as not yet looked up, so the id lookup and the registry
			// reference happen only on the first push of this enum. Later calls go straight to the
			// cache lookup.
			if (GUISceneType_TypeID == -1)
			{
				GUISceneType_TypeID = getTypeId(L, typeof(GUISceneType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (GUISceneType_EnumRef == -1)
				{
					// LoadCSTable pushes the enum's Lua table and luaL_ref pops it into the
					// registry. The stack is back to its starting height and the ref is kept for
					// every later push.
					Utils.LoadCSTable(L, typeof(GUISceneType));
					GUISceneType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The enum table doubles as the cache, keyed by the integer value. On a hit the cached
			// userdata is left on the stack and the method returns at once. Example: the second
			// push of value 3 finds the entry at key 3 and allocates nothing.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, GUISceneType_EnumRef) == 1)
			{
				return;
			}
			// Four bytes hold the int that the enum is packed as. The new userdata stays on the
			// stack and becomes the value the caller receives.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, GUISceneType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GUISceneType ,value=" + val);
			}
			// Stack here is userdata, table. Pushing a copy and raw-setting at key val stores
			// table[val] = userdata and pops the copy; popping the table then leaves only the
			// userdata. Example: the first push of 3 sets table[3] and nets one value on the
			// stack.
			LuaAPI.lua_getref(L, GUISceneType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// A userdata is read straight from its 4-byte buffer. Any other Lua value goes to the
		/// caster registered for the enum type, which decides what it accepts and how it fails.
		/// </summary>
		public void Get(RealStatePtr L, int index, out GUISceneType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Only a userdata whose type id equals the stored id is accepted; a userdata of
				// any other type throws even if its block is also four bytes. The stored id is
				// filled by the Push method on first use, so the comparison relies on that having
				// happened.
				if (LuaAPI.xlua_gettypeid(L, index) != GUISceneType_TypeID)
				{
					throw new System.Exception("invalid userdata for GUISceneType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GUISceneType");
				}
				// The cast does not check that tmp_val names a defined member, so any int
				// round-trips unchanged.
				val = (GUISceneType)tmp_val;
			}
			else
			{
				val = (GUISceneType)objectCasters.GetCaster(typeof(GUISceneType))(L, index, null);
			}
		}

		/// <summary>
		/// Changes the int inside an existing userdata at index rather than pushing a new one. A
		/// slot holding anything but a userdata throws, and so does a userdata of another type.
		/// </summary>
		public void UpdateGUISceneType(RealStatePtr L, int index, GUISceneType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != GUISceneType_TypeID)
				{
					throw new System.Exception("invalid userdata for GUISceneType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Pushed userdata are shared per value through the cache. Writing into one that
				// came from the cache therefore changes that shared object for every Lua reference
				// to it.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GUISceneType ,value=" + val);
				}
			}
			else
			{
				// The message carries the LuaTypes value found at index, so a nil or number slot
				// is reported by its type.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Trace of the first calls: pushing 0 does both lazy lookups, misses the cache and creates
		/// a userdata stored at key 0. Pushing 0 again returns that same object, while pushing 1
		/// creates a second one at key 1.
		/// </summary>
		public void PushSLGEffectRangeType(RealStatePtr L, SLGEffectRangeType val)
		{
			bool is_first;
			if (SLGEffectRangeType_TypeID == -1)
			{
				SLGEffectRangeType_TypeID = getTypeId(L, typeof(SLGEffectRangeType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				// The ref check sits inside the type-id branch, so the registry ref is taken
				// together with the id lookup and at most once.
				if (SLGEffectRangeType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGEffectRangeType));
					SLGEffectRangeType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The key passed is the cast int, so members that share a number also share one cached
			// userdata.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGEffectRangeType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGEffectRangeType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGEffectRangeType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGEffectRangeType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// val is assigned on every path that returns normally; every failure path throws, so the
		/// caller never gets a partly read value.
		/// </summary>
		public void Get(RealStatePtr L, int index, out SLGEffectRangeType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGEffectRangeType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGEffectRangeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// UnPack reads four bytes at offset 0, the same offset Pack writes at in the Push
				// and Update methods, which keeps the three methods in agreement on layout.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGEffectRangeType");
				}
				val = (SLGEffectRangeType)tmp_val;
			}
			else
			{
				// The caster is called with null as its last argument, and the cast then unboxes
				// whatever object it returns into the enum type.
				val = (SLGEffectRangeType)objectCasters.GetCaster(typeof(SLGEffectRangeType))(L, index, null);
			}
		}

		/// <summary>
		/// Never allocates. The target slot must already hold a userdata of this enum, typically
		/// one produced earlier by the matching Push method.
		/// </summary>
		public void UpdateSLGEffectRangeType(RealStatePtr L, int index, SLGEffectRangeType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGEffectRangeType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGEffectRangeType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGEffectRangeType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Each enum in this class keeps its own pair of type id and enum ref fields, so one enum's
		/// cache never serves another enum's values.
		/// </summary>
		public void PushSLGBuildingAreaColorType(RealStatePtr L, SLGBuildingAreaColorType val)
		{
			bool is_first;
			if (SLGBuildingAreaColorType_TypeID == -1)
			{
				SLGBuildingAreaColorType_TypeID = getTypeId(L, typeof(SLGBuildingAreaColorType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGBuildingAreaColorType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGBuildingAreaColorType));
					SLGBuildingAreaColorType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A miss leaves the stack as it was, so the code below starts from the caller's stack
			// height.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGBuildingAreaColorType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGBuildingAreaColorType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGBuildingAreaColorType ,value=" + val);
			}
			// lua_getref pushes the registry-held enum table back onto the stack; the new userdata
			// is now at -2 and the table at -1.
			LuaAPI.lua_getref(L, SLGBuildingAreaColorType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// The userdata branch works on the raw block returned by lua_touserdata. No metamethods
		/// are involved in reading the value.
		/// </summary>
		public void Get(RealStatePtr L, int index, out SLGBuildingAreaColorType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBuildingAreaColorType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBuildingAreaColorType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGBuildingAreaColorType");
				}
				val = (SLGBuildingAreaColorType)tmp_val;
			}
			else
			{
				// Non-userdata input reaches the caster for this exact enum type; the lookup is by
				// typeof, not by the value's Lua type.
				val = (SLGBuildingAreaColorType)objectCasters.GetCaster(typeof(SLGBuildingAreaColorType))(L, index, null);
			}
		}

		/// <summary>
		/// The written value is packed with the same (int) cast as Push, so Get reads it back
		/// unchanged.
		/// </summary>
		public void UpdateSLGBuildingAreaColorType(RealStatePtr L, int index, SLGBuildingAreaColorType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGBuildingAreaColorType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGBuildingAreaColorType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGBuildingAreaColorType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// The type id is fetched at WARN log level, the level passed to getTypeId for this lookup.
		/// </summary>
		public void PushMapObjectElement(RealStatePtr L, MapObjectElement val)
		{
			bool is_first;
			if (MapObjectElement_TypeID == -1)
			{
				MapObjectElement_TypeID = getTypeId(L, typeof(MapObjectElement), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (MapObjectElement_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(MapObjectElement));
					MapObjectElement_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// On a hit the table lookup happens with no allocation, which makes repeated pushes of
			// the same member cheap after the first.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, MapObjectElement_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, MapObjectElement_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for MapObjectElement ,value=" + val);
			}
			LuaAPI.lua_getref(L, MapObjectElement_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// The raw set writes into the table directly, without invoking metamethods, and pops
			// the userdata copy it stores.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// A userdata is accepted only if its type id matches this enum's. A number or string goes
		/// through the caster path instead.
		/// </summary>
		public void Get(RealStatePtr L, int index, out MapObjectElement val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != MapObjectElement_TypeID)
				{
					throw new System.Exception("invalid userdata for MapObjectElement");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for MapObjectElement");
				}
				val = (MapObjectElement)tmp_val;
			}
			else
			{
				val = (MapObjectElement)objectCasters.GetCaster(typeof(MapObjectElement))(L, index, null);
			}
		}

		/// <summary>
		/// Only the four bytes at offset 0 are rewritten; the userdata's type id and identity stay
		/// the same.
		/// </summary>
		public void UpdateMapObjectElement(RealStatePtr L, int index, MapObjectElement val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != MapObjectElement_TypeID)
				{
					throw new System.Exception("invalid userdata for MapObjectElement");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for MapObjectElement ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Keys follow the underlying int: a member with value -1 is cached at integer key -1, and
		/// one with value 7 at key 7.
		/// </summary>
		public void PushMapElement(RealStatePtr L, MapElement val)
		{
			bool is_first;
			if (MapElement_TypeID == -1)
			{
				MapElement_TypeID = getTypeId(L, typeof(MapElement), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (MapElement_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(MapElement));
					MapElement_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Before this check the stack holds only what the caller had; after a hit it holds one
			// extra value, the cached userdata.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, MapElement_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, MapElement_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for MapElement ,value=" + val);
			}
			// Storing the userdata before popping the table is what makes the next push of the
			// same value hit the cache.
			LuaAPI.lua_getref(L, MapElement_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// The out parameter is set from either the unpacked int or the caster's result, never from
		/// both.
		/// </summary>
		public void Get(RealStatePtr L, int index, out MapElement val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != MapElement_TypeID)
				{
					throw new System.Exception("invalid userdata for MapElement");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for MapElement");
				}
				val = (MapElement)tmp_val;
			}
			else
			{
				val = (MapElement)objectCasters.GetCaster(typeof(MapElement))(L, index, null);
			}
		}

		/// <summary>
		/// A userdata of a different enum that happens to hold the same number still throws,
		/// because the type id check runs before any write.
		/// </summary>
		public void UpdateMapElement(RealStatePtr L, int index, MapElement val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != MapElement_TypeID)
				{
					throw new System.Exception("invalid userdata for MapElement");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for MapElement ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Lazy setup depends on the id field: once it is no longer -1, the lookup branch,
		/// including the ref creation, is skipped for good.
		/// </summary>
		public void PushMapElementLevel(RealStatePtr L, MapElementLevel val)
		{
			bool is_first;
			if (MapElementLevel_TypeID == -1)
			{
				MapElementLevel_TypeID = getTypeId(L, typeof(MapElementLevel), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (MapElementLevel_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(MapElementLevel));
					MapElementLevel_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, MapElementLevel_EnumRef) == 1)
			{
				return;
			}
			// The size 4 passed here must match the four bytes Pack writes at offset 0 and UnPack
			// reads.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, MapElementLevel_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for MapElementLevel ,value=" + val);
			}
			LuaAPI.lua_getref(L, MapElementLevel_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// When the id field still holds -1, this check can only pass for a userdata tagged -1.
		/// Pushing a value of this enum first fills the field.
		/// </summary>
		public void Get(RealStatePtr L, int index, out MapElementLevel val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != MapElementLevel_TypeID)
				{
					throw new System.Exception("invalid userdata for MapElementLevel");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for MapElementLevel");
				}
				val = (MapElementLevel)tmp_val;
			}
			else
			{
				val = (MapElementLevel)objectCasters.GetCaster(typeof(MapElementLevel))(L, index, null);
			}
		}

		/// <summary>
		/// The update works in place on the buffer at index, so nothing is pushed or popped and the
		/// stack height is unchanged.
		/// </summary>
		public void UpdateMapElementLevel(RealStatePtr L, int index, MapElementLevel val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != MapElementLevel_TypeID)
				{
					throw new System.Exception("invalid userdata for MapElementLevel");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for MapElementLevel ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// The first call leaves the registry holding the enum table. Every later call of this
		/// method reuses that table both as the cache and as the store target.
		/// </summary>
		public void PushEffectGistType(RealStatePtr L, EffectGistType val)
		{
			bool is_first;
			if (EffectGistType_TypeID == -1)
			{
				EffectGistType_TypeID = getTypeId(L, typeof(EffectGistType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (EffectGistType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(EffectGistType));
					EffectGistType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, EffectGistType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, EffectGistType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for EffectGistType ,value=" + val);
			}
			// Stack trace for a miss on value 2: [ud], then [ud, table], then [ud, table, ud],
			// then rawseti at 2 gives [ud, table], and the pop gives [ud].
			LuaAPI.lua_getref(L, EffectGistType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// The userdata branch returns exactly the int stored by Pack, cast back to the enum.
		/// </summary>
		public void Get(RealStatePtr L, int index, out EffectGistType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EffectGistType_TypeID)
				{
					throw new System.Exception("invalid userdata for EffectGistType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for EffectGistType");
				}
				val = (EffectGistType)tmp_val;
			}
			else
			{
				val = (EffectGistType)objectCasters.GetCaster(typeof(EffectGistType))(L, index, null);
			}
		}

		/// <summary>
		/// Throws rather than converting a non-userdata. A plain number at index cannot be updated
		/// and must be replaced on the Lua side instead.
		/// </summary>
		public void UpdateEffectGistType(RealStatePtr L, int index, EffectGistType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != EffectGistType_TypeID)
				{
					throw new System.Exception("invalid userdata for EffectGistType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for EffectGistType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Each distinct integer pushed adds one entry to the enum table. The entries remain there,
		/// since nothing here ever removes them.
		/// </summary>
		public void PushHealTarget(RealStatePtr L, HealTarget val)
		{
			bool is_first;
			if (HealTarget_TypeID == -1)
			{
				HealTarget_TypeID = getTypeId(L, typeof(HealTarget), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (HealTarget_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(HealTarget));
					HealTarget_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The cache test returns 1 on a hit; any other result falls through to allocation.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, HealTarget_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, HealTarget_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for HealTarget ,value=" + val);
			}
			LuaAPI.lua_getref(L, HealTarget_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// The type id comparison guards the cast below, so the four bytes read are known to come
		/// from a userdata tagged as this enum.
		/// </summary>
		public void Get(RealStatePtr L, int index, out HealTarget val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != HealTarget_TypeID)
				{
					throw new System.Exception("invalid userdata for HealTarget");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for HealTarget");
				}
				val = (HealTarget)tmp_val;
			}
			else
			{
				val = (HealTarget)objectCasters.GetCaster(typeof(HealTarget))(L, index, null);
			}
		}

		/// <summary>
		/// Pack writes the new int over the old one at offset 0; a failed Pack throws after the
		/// type check has already passed.
		/// </summary>
		public void UpdateHealTarget(RealStatePtr L, int index, HealTarget val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != HealTarget_TypeID)
				{
					throw new System.Exception("invalid userdata for HealTarget");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for HealTarget ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Identical push values always come back as the same userdata, so Lua code holding two
		/// pushes of one member holds one object.
		/// </summary>
		public void PushWCGPropertyType(RealStatePtr L, WCGPropertyType val)
		{
			bool is_first;
			if (WCGPropertyType_TypeID == -1)
			{
				WCGPropertyType_TypeID = getTypeId(L, typeof(WCGPropertyType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (WCGPropertyType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(WCGPropertyType));
					WCGPropertyType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, WCGPropertyType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, WCGPropertyType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for WCGPropertyType ,value=" + val);
			}
			LuaAPI.lua_getref(L, WCGPropertyType_EnumRef);
			// The copy is needed because the raw set consumes the value it stores; without it, the
			// userdata returned to the caller would be popped.
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// The caster path handles every Lua type except userdata, including nil; its result
		/// decides the value or the error.
		/// </summary>
		public void Get(RealStatePtr L, int index, out WCGPropertyType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != WCGPropertyType_TypeID)
				{
					throw new System.Exception("invalid userdata for WCGPropertyType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for WCGPropertyType");
				}
				val = (WCGPropertyType)tmp_val;
			}
			else
			{
				val = (WCGPropertyType)objectCasters.GetCaster(typeof(WCGPropertyType))(L, index, null);
			}
		}

		/// <summary>
		/// The index may hold a userdata created by the Push method or one made elsewhere with the
		/// same type id; both are accepted.
		/// </summary>
		public void UpdateWCGPropertyType(RealStatePtr L, int index, WCGPropertyType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != WCGPropertyType_TypeID)
				{
					throw new System.Exception("invalid userdata for WCGPropertyType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for WCGPropertyType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Example: pushing values 0, 1, 0 allocates two userdata and returns the first one again
		/// on the third call.
		/// </summary>
		public void PushItemQuality(RealStatePtr L, ItemQuality val)
		{
			bool is_first;
			if (ItemQuality_TypeID == -1)
			{
				ItemQuality_TypeID = getTypeId(L, typeof(ItemQuality), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (ItemQuality_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(ItemQuality));
					ItemQuality_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, ItemQuality_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, ItemQuality_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for ItemQuality ,value=" + val);
			}
			// The table is fetched again from the registry each time instead of being kept on the
			// stack, so the method never leaves it behind.
			LuaAPI.lua_getref(L, ItemQuality_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Reads four bytes at offset 0 of the userdata's block and casts them to the enum.
		/// </summary>
		public void Get(RealStatePtr L, int index, out ItemQuality val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != ItemQuality_TypeID)
				{
					throw new System.Exception("invalid userdata for ItemQuality");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for ItemQuality");
				}
				val = (ItemQuality)tmp_val;
			}
			else
			{
				val = (ItemQuality)objectCasters.GetCaster(typeof(ItemQuality))(L, index, null);
			}
		}

		/// <summary>
		/// Writes into the existing buffer, so Lua code that already holds this userdata sees the
		/// new value without any further push.
		/// </summary>
		public void UpdateItemQuality(RealStatePtr L, int index, ItemQuality val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != ItemQuality_TypeID)
				{
					throw new System.Exception("invalid userdata for ItemQuality");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for ItemQuality ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// The enum table is loaded through LoadCSTable, the same table Lua code sees for this C#
		/// type, and that table doubles as the push cache.
		/// </summary>
		public void PushTutorialMoveMaskElementType(RealStatePtr L, TutorialMoveMaskElementType val)
		{
			bool is_first;
			if (TutorialMoveMaskElementType_TypeID == -1)
			{
				TutorialMoveMaskElementType_TypeID = getTypeId(L, typeof(TutorialMoveMaskElementType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (TutorialMoveMaskElementType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(TutorialMoveMaskElementType));
					TutorialMoveMaskElementType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The cached entry is looked up by the int value alone, so the enum's Lua table serves
			// as both the type table and the cache.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, TutorialMoveMaskElementType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, TutorialMoveMaskElementType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for TutorialMoveMaskElementType ,value=" + val);
			}
			LuaAPI.lua_getref(L, TutorialMoveMaskElementType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// An unpack failure throws with the enum's name in the message, which tells this reader
		/// apart from the others in the class.
		/// </summary>
		public void Get(RealStatePtr L, int index, out TutorialMoveMaskElementType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != TutorialMoveMaskElementType_TypeID)
				{
					throw new System.Exception("invalid userdata for TutorialMoveMaskElementType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for TutorialMoveMaskElementType");
				}
				val = (TutorialMoveMaskElementType)tmp_val;
			}
			else
			{
				val = (TutorialMoveMaskElementType)objectCasters.GetCaster(typeof(TutorialMoveMaskElementType))(L, index, null);
			}
		}

		/// <summary>
		/// The slot at index must be a userdata of exactly this enum; the check against the id
		/// field comes before the buffer is touched.
		/// </summary>
		public void UpdateTutorialMoveMaskElementType(RealStatePtr L, int index, TutorialMoveMaskElementType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != TutorialMoveMaskElementType_TypeID)
				{
					throw new System.Exception("invalid userdata for TutorialMoveMaskElementType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for TutorialMoveMaskElementType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// The first push of any value does the type id lookup and loads the enum table before the
		/// cache check, so even that first call's lookup runs against a valid table ref.
		/// </summary>
		public void PushSLGStageType(RealStatePtr L, SLGStageType val)
		{
			bool is_first;
			if (SLGStageType_TypeID == -1)
			{
				SLGStageType_TypeID = getTypeId(L, typeof(SLGStageType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGStageType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGStageType));
					SLGStageType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGStageType_EnumRef) == 1)
			{
				return;
			}
			// A new userdata is created only on a cache miss, and it is then stored so later
			// pushes of the same value reuse it.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGStageType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGStageType ,value=" + val);
			}
			LuaAPI.lua_getref(L, SLGStageType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// Userdata and non-userdata inputs take separate paths; only the userdata path checks the
		/// type id.
		/// </summary>
		public void Get(RealStatePtr L, int index, out SLGStageType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGStageType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGStageType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGStageType");
				}
				val = (SLGStageType)tmp_val;
			}
			else
			{
				val = (SLGStageType)objectCasters.GetCaster(typeof(SLGStageType))(L, index, null);
			}
		}

		/// <summary>
		/// Leaves the stack as it found it and returns nothing; success is shown only by the
		/// absence of an exception.
		/// </summary>
		public void UpdateSLGStageType(RealStatePtr L, int index, SLGStageType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGStageType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGStageType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGStageType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Uses its own type id and ref fields, separate from the GUISceneType pair, even though
		/// both enums are pushed the same way.
		/// </summary>
		public void PushSLGUISceneType(RealStatePtr L, SLGUISceneType val)
		{
			bool is_first;
			if (SLGUISceneType_TypeID == -1)
			{
				SLGUISceneType_TypeID = getTypeId(L, typeof(SLGUISceneType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (SLGUISceneType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(SLGUISceneType));
					SLGUISceneType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, SLGUISceneType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, SLGUISceneType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for SLGUISceneType ,value=" + val);
			}
			// After this pop the stack holds only the new userdata, matching the cache-hit path's
			// result of one value.
			LuaAPI.lua_getref(L, SLGUISceneType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// The stored id must already be filled for userdata input to pass. Otherwise every
		/// userdata, even one of this enum made elsewhere, throws.
		/// </summary>
		public void Get(RealStatePtr L, int index, out SLGUISceneType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGUISceneType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGUISceneType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for SLGUISceneType");
				}
				val = (SLGUISceneType)tmp_val;
			}
			else
			{
				val = (SLGUISceneType)objectCasters.GetCaster(typeof(SLGUISceneType))(L, index, null);
			}
		}

		/// <summary>
		/// Throws when the slot is not a userdata, reporting the Lua type found there.
		/// </summary>
		public void UpdateSLGUISceneType(RealStatePtr L, int index, SLGUISceneType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != SLGUISceneType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGUISceneType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for SLGUISceneType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		/// <summary>
		/// Same lazy id and ref setup, then one cached userdata per integer value, for this enum.
		/// </summary>
		public void PushMivitoPurchaseEvent(RealStatePtr L, MivitoPurchaseEvent val)
		{
			bool is_first;
			if (MivitoPurchaseEvent_TypeID == -1)
			{
				MivitoPurchaseEvent_TypeID = getTypeId(L, typeof(MivitoPurchaseEvent), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (MivitoPurchaseEvent_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(MivitoPurchaseEvent));
					MivitoPurchaseEvent_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Example: a value pushed once earlier is returned from the table at its int key; no
			// buffer is packed on that path.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, MivitoPurchaseEvent_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, MivitoPurchaseEvent_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for MivitoPurchaseEvent ,value=" + val);
			}
			LuaAPI.lua_getref(L, MivitoPurchaseEvent_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// The caster result is unboxed by the cast; the caster alone decides how a non-userdata
		/// value becomes this enum.
		/// </summary>
		public void Get(RealStatePtr L, int index, out MivitoPurchaseEvent val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != MivitoPurchaseEvent_TypeID)
				{
					throw new System.Exception("invalid userdata for MivitoPurchaseEvent");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for MivitoPurchaseEvent");
				}
				val = (MivitoPurchaseEvent)tmp_val;
			}
			else
			{
				val = (MivitoPurchaseEvent)objectCasters.GetCaster(typeof(MivitoPurchaseEvent))(L, index, null);
			}
		}

		/// <summary>
		/// Changes only the four bytes of an existing userdata of this enum. Any other Lua type at
		/// index throws with that type named in the message.
		/// </summary>
		public void UpdateMivitoPurchaseEvent(RealStatePtr L, int index, MivitoPurchaseEvent val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != MivitoPurchaseEvent_TypeID)
				{
					throw new System.Exception("invalid userdata for MivitoPurchaseEvent");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for MivitoPurchaseEvent ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
