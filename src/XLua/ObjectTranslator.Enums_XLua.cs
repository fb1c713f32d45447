// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (XLua); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Converts eight XLua enums between C# and Lua: GenFlag, OptimizeFlag, HotfixFlag,
		/// LuaTypes, LuaGCOptions, LuaThreadStatus, TemplateEngine.TokenType and LazyMemberTypes.
		/// Every enum gets a Push that lazily resolves its type id and registry table and keeps one
		/// userdata per integer value. Its Get reads the int back from a userdata carrying that id
		/// or defers to the type's caster, and its Update overwrites the int inside such a
		/// userdata. Each enum owns its own id and ref fields, and Get and Update depend on the id
		/// that Push stores.
		/// </summary>
		public void PushXLuaGenFlag(RealStatePtr L, GenFlag val)
		{
			bool is_first;
			// -1 means the id was never fetched; once it is set, later pushes of GenFlag go
			// directly to the cache lookup.
			if (XLuaGenFlag_TypeID == -1)
			{
				XLuaGenFlag_TypeID = getTypeId(L, typeof(GenFlag), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (XLuaGenFlag_EnumRef == -1)
				{
					// Pushes GenFlag's Lua table, which luaL_ref pops and pins in the registry;
					// that table is also where pushed values are cached by integer.
					Utils.LoadCSTable(L, typeof(GenFlag));
					XLuaGenFlag_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A combined value is cached under its combined integer: members worth 1 and 4
			// together push as key 5, a userdata distinct from those pushed for 1 or 4 alone.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, XLuaGenFlag_EnumRef) == 1)
			{
				return;
			}
			// Builds the 4-byte userdata tagged with GenFlag's id; the caching steps that follow
			// leave it as the only value added to the stack.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, XLuaGenFlag_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for GenFlag ,value=" + val);
			}
			LuaAPI.lua_getref(L, XLuaGenFlag_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out GenFlag val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Only userdata tagged with GenFlag's id may be unpacked; any other tag throws
				// before the bytes are read.
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaGenFlag_TypeID)
				{
					throw new System.Exception("invalid userdata for GenFlag");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for GenFlag");
				}
				val = (GenFlag)tmp_val;
			}
			else
			{
				// Non-userdata input, such as a Lua integer, is converted by the caster registered
				// for GenFlag and unboxed from its object result.
				val = (GenFlag)objectCasters.GetCaster(typeof(GenFlag))(L, index, null);
			}
		}

		public void UpdateXLuaGenFlag(RealStatePtr L, int index, GenFlag val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaGenFlag_TypeID)
				{
					throw new System.Exception("invalid userdata for GenFlag");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// The int is replaced inside the existing block; Update pushes and pops nothing.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for GenFlag ,value=" + val);
				}
			}
			else
			{
				// Raised for every non-userdata slot, with its LuaTypes value in the message, e.g.
				// LUA_TNUMBER for a plain number.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushXLuaOptimizeFlag(RealStatePtr L, OptimizeFlag val)
		{
			bool is_first;
			if (XLuaOptimizeFlag_TypeID == -1)
			{
				// The first push of an OptimizeFlag fetches its type id, and the table ref is set
				// up only inside this branch as well.
				XLuaOptimizeFlag_TypeID = getTypeId(L, typeof(OptimizeFlag), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (XLuaOptimizeFlag_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(OptimizeFlag));
					XLuaOptimizeFlag_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, XLuaOptimizeFlag_EnumRef) == 1)
			{
				return;
			}
			// 4 is the byte size of the int payload that Pack writes at offset 0 and that UnPack
			// reads back in Get.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, XLuaOptimizeFlag_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for OptimizeFlag ,value=" + val);
			}
			// The stack goes from [ud] to [ud, T] to [ud, T, ud]; rawseti then stores T[val] = ud
			// and pops the copy, and lua_pop drops T, leaving [ud].
			LuaAPI.lua_getref(L, XLuaOptimizeFlag_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out OptimizeFlag val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaOptimizeFlag_TypeID)
				{
					throw new System.Exception("invalid userdata for OptimizeFlag");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// UnPack reads the int from the same offset 0 that Push and Update write; a
				// failure throws rather than returning a default.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for OptimizeFlag");
				}
				val = (OptimizeFlag)tmp_val;
			}
			else
			{
				val = (OptimizeFlag)objectCasters.GetCaster(typeof(OptimizeFlag))(L, index, null);
			}
		}

		public void UpdateXLuaOptimizeFlag(RealStatePtr L, int index, OptimizeFlag val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaOptimizeFlag_TypeID)
				{
					throw new System.Exception("invalid userdata for OptimizeFlag");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Rewriting in place means every Lua reference to this userdata, including the one
				// Push cached for the old integer, now reads the new OptimizeFlag.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for OptimizeFlag ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushXLuaHotfixFlag(RealStatePtr L, HotfixFlag val)
		{
			bool is_first;
			if (XLuaHotfixFlag_TypeID == -1)
			{
				XLuaHotfixFlag_TypeID = getTypeId(L, typeof(HotfixFlag), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (XLuaHotfixFlag_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(HotfixFlag));
					XLuaHotfixFlag_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A cache hit leaves the stored HotfixFlag userdata as the result and returns before
			// anything is allocated.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, XLuaHotfixFlag_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, XLuaHotfixFlag_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for HotfixFlag ,value=" + val);
			}
			LuaAPI.lua_getref(L, XLuaHotfixFlag_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// rawseti writes the table without metamethods under key (int)val and pops the
			// duplicated userdata.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out HotfixFlag val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// A tag mismatch throws, so a userdata pushed for another enum, such as
				// OptimizeFlag, cannot be read as a HotfixFlag.
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaHotfixFlag_TypeID)
				{
					throw new System.Exception("invalid userdata for HotfixFlag");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for HotfixFlag");
				}
				val = (HotfixFlag)tmp_val;
			}
			else
			{
				// The caster's object result is unboxed to HotfixFlag; the type's caster, not this
				// method, decides which Lua values are accepted.
				val = (HotfixFlag)objectCasters.GetCaster(typeof(HotfixFlag))(L, index, null);
			}
		}

		public void UpdateXLuaHotfixFlag(RealStatePtr L, int index, HotfixFlag val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaHotfixFlag_TypeID)
				{
					throw new System.Exception("invalid userdata for HotfixFlag");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for HotfixFlag ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushXLuaLuaTypes(RealStatePtr L, LuaTypes val)
		{
			bool is_first;
			if (XLuaLuaTypes_TypeID == -1)
			{
				// LuaTypes is the same enum that lua_type returns in these methods, yet it is
				// pushed like any other enum: as a cached 4-byte userdata.
				XLuaLuaTypes_TypeID = getTypeId(L, typeof(LuaTypes), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (XLuaLuaTypes_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(LuaTypes));
					XLuaLuaTypes_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// The cache is keyed by the LuaTypes integer, so pushing LUA_TUSERDATA twice, for
			// example, yields one shared userdata.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, XLuaLuaTypes_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, XLuaLuaTypes_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for LuaTypes ,value=" + val);
			}
			LuaAPI.lua_getref(L, XLuaLuaTypes_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out LuaTypes val)
		{
			// Here lua_type classifies the argument slot itself; the LuaTypes value being decoded
			// is separate and comes from the userdata bytes or from the caster.
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaLuaTypes_TypeID)
				{
					throw new System.Exception("invalid userdata for LuaTypes");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for LuaTypes");
				}
				val = (LuaTypes)tmp_val;
			}
			else
			{
				val = (LuaTypes)objectCasters.GetCaster(typeof(LuaTypes))(L, index, null);
			}
		}

		public void UpdateXLuaLuaTypes(RealStatePtr L, int index, LuaTypes val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaLuaTypes_TypeID)
				{
					throw new System.Exception("invalid userdata for LuaTypes");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for LuaTypes ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushXLuaLuaGCOptions(RealStatePtr L, LuaGCOptions val)
		{
			bool is_first;
			if (XLuaLuaGCOptions_TypeID == -1)
			{
				// LuaGCOptions keeps its own id and ref fields, so its first push resolves them
				// even if other enums here have already been pushed.
				XLuaLuaGCOptions_TypeID = getTypeId(L, typeof(LuaGCOptions), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (XLuaLuaGCOptions_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(LuaGCOptions));
					XLuaLuaGCOptions_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, XLuaLuaGCOptions_EnumRef) == 1)
			{
				return;
			}
			// A new userdata is allocated and tagged only on a cache miss; the pointer returned
			// addresses its 4 payload bytes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, XLuaLuaGCOptions_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for LuaGCOptions ,value=" + val);
			}
			LuaAPI.lua_getref(L, XLuaLuaGCOptions_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// After this store, the next push of the same LuaGCOptions integer is answered by the
			// cache lookup above.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out LuaGCOptions val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaLuaGCOptions_TypeID)
				{
					throw new System.Exception("invalid userdata for LuaGCOptions");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for LuaGCOptions");
				}
				val = (LuaGCOptions)tmp_val;
			}
			else
			{
				// Non-userdata arguments are converted by the caster for LuaGCOptions and then
				// unboxed.
				val = (LuaGCOptions)objectCasters.GetCaster(typeof(LuaGCOptions))(L, index, null);
			}
		}

		public void UpdateXLuaLuaGCOptions(RealStatePtr L, int index, LuaGCOptions val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaLuaGCOptions_TypeID)
				{
					throw new System.Exception("invalid userdata for LuaGCOptions");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// The type id check above ensures these bytes belong to a LuaGCOptions userdata
				// before they are overwritten.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for LuaGCOptions ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushXLuaLuaThreadStatus(RealStatePtr L, LuaThreadStatus val)
		{
			bool is_first;
			if (XLuaLuaThreadStatus_TypeID == -1)
			{
				// getTypeId runs on the first LuaThreadStatus push only; the id it returns tags
				// every userdata built below.
				XLuaLuaThreadStatus_TypeID = getTypeId(L, typeof(LuaThreadStatus), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (XLuaLuaThreadStatus_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(LuaThreadStatus));
					XLuaLuaThreadStatus_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// A hit returns the cached userdata for this status integer; a miss falls through to
			// build, tag and cache a new one.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, XLuaLuaThreadStatus_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, XLuaLuaThreadStatus_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for LuaThreadStatus ,value=" + val);
			}
			LuaAPI.lua_getref(L, XLuaLuaThreadStatus_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out LuaThreadStatus val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaLuaThreadStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for LuaThreadStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for LuaThreadStatus");
				}
				val = (LuaThreadStatus)tmp_val;
			}
			else
			{
				val = (LuaThreadStatus)objectCasters.GetCaster(typeof(LuaThreadStatus))(L, index, null);
			}
		}

		public void UpdateXLuaLuaThreadStatus(RealStatePtr L, int index, LuaThreadStatus val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaLuaThreadStatus_TypeID)
				{
					throw new System.Exception("invalid userdata for LuaThreadStatus");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Pack replaces the stored status in place; the slot at index still holds the same
				// userdata afterwards.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for LuaThreadStatus ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushXLuaTemplateEngineTokenType(RealStatePtr L, XLua.TemplateEngine.TokenType val)
		{
			bool is_first;
			if (XLuaTemplateEngineTokenType_TypeID == -1)
			{
				// The type id and table ref for XLua.TemplateEngine.TokenType are fetched here on
				// first use and kept in their own fields for all later conversions.
				XLuaTemplateEngineTokenType_TypeID = getTypeId(L, typeof(XLua.TemplateEngine.TokenType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (XLuaTemplateEngineTokenType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(XLua.TemplateEngine.TokenType));
					XLuaTemplateEngineTokenType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Token types are looked up by integer in the table behind
			// XLuaTemplateEngineTokenType_EnumRef, and a miss builds a fresh userdata tagged with
			// the TokenType id.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, XLuaTemplateEngineTokenType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, XLuaTemplateEngineTokenType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for XLua.TemplateEngine.TokenType ,value=" + val);
			}
			LuaAPI.lua_getref(L, XLuaTemplateEngineTokenType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Caches the new TokenType userdata under its integer; the pop that follows removes
			// the table, so exactly one value stays pushed.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out XLua.TemplateEngine.TokenType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				// Only userdata tagged as TokenType passes; any other userdata throws here.
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaTemplateEngineTokenType_TypeID)
				{
					throw new System.Exception("invalid userdata for XLua.TemplateEngine.TokenType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for XLua.TemplateEngine.TokenType");
				}
				val = (XLua.TemplateEngine.TokenType)tmp_val;
			}
			else
			{
				// Values such as a Lua number reach the TokenType caster, whose object result is
				// unboxed.
				val = (XLua.TemplateEngine.TokenType)objectCasters.GetCaster(typeof(XLua.TemplateEngine.TokenType))(L, index, null);
			}
		}

		public void UpdateXLuaTemplateEngineTokenType(RealStatePtr L, int index, XLua.TemplateEngine.TokenType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaTemplateEngineTokenType_TypeID)
				{
					throw new System.Exception("invalid userdata for XLua.TemplateEngine.TokenType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for XLua.TemplateEngine.TokenType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushXLuaLazyMemberTypes(RealStatePtr L, LazyMemberTypes val)
		{
			bool is_first;
			if (XLuaLazyMemberTypes_TypeID == -1)
			{
				// The last enum here, LazyMemberTypes, follows the same lazy setup: the id first,
				// then the registry table if its ref is still -1.
				XLuaLazyMemberTypes_TypeID = getTypeId(L, typeof(LazyMemberTypes), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (XLuaLazyMemberTypes_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(LazyMemberTypes));
					XLuaLazyMemberTypes_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// With LazyMemberTypes value 0, for instance, the cache lookup uses integer key 0 in
			// the LazyMemberTypes table.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, XLuaLazyMemberTypes_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, XLuaLazyMemberTypes_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for LazyMemberTypes ,value=" + val);
			}
			LuaAPI.lua_getref(L, XLuaLazyMemberTypes_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			// Stores T[val] = ud with rawseti, which pops the copy; lua_pop then removes T and
			// leaves the new userdata on top.
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out LazyMemberTypes val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaLazyMemberTypes_TypeID)
				{
					throw new System.Exception("invalid userdata for LazyMemberTypes");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				// UnPack reads the int at offset 0; a false result is turned into an exception
				// rather than a default value.
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for LazyMemberTypes");
				}
				val = (LazyMemberTypes)tmp_val;
			}
			else
			{
				// Anything other than userdata is handed to the LazyMemberTypes caster and unboxed
				// from the object it returns.
				val = (LazyMemberTypes)objectCasters.GetCaster(typeof(LazyMemberTypes))(L, index, null);
			}
		}

		public void UpdateXLuaLazyMemberTypes(RealStatePtr L, int index, LazyMemberTypes val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != XLuaLazyMemberTypes_TypeID)
				{
					throw new System.Exception("invalid userdata for LazyMemberTypes");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Writes the new integer into the tagged block in place; Update leaves the Lua
				// stack as it found it.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for LazyMemberTypes ,value=" + val);
				}
			}
			else
			{
				// A non-userdata slot holds no bytes to rewrite, so Update throws and names the
				// slot's Lua type.
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
