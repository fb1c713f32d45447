// Push/Get/Update for the enums that ObjectTranslator_AddInitializers registers but no generated part
// defined (Valkyrie_Pending); same form as the generated ObjectTranslator.Enums_SLGGame_RefData_*_to_*.
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Carries Valkyrie.VPaint.VPaintBlendMode and VPaintActionType values across the Lua
		/// boundary as small userdata holding one int. For each enum, Push fills a type id and an
		/// enum table ref on first use, then keeps one userdata per integer in that table. Get
		/// recovers the enum from such userdata or through the type's caster, and Update rewrites
		/// the int inside a userdata already on the stack. Get and Update compare userdata tags
		/// with the type id that Push obtained.
		/// </summary>
		public void PushValkyrieVPaintVPaintBlendMode(RealStatePtr L, Valkyrie.VPaint.VPaintBlendMode val)
		{
			bool is_first;
			// -1 means unresolved; this branch fills the type id, and the table ref too if it is
			// still -1.
			if (ValkyrieVPaintVPaintBlendMode_TypeID == -1)
			{
				ValkyrieVPaintVPaintBlendMode_TypeID = getTypeId(L, typeof(Valkyrie.VPaint.VPaintBlendMode), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (ValkyrieVPaintVPaintBlendMode_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(Valkyrie.VPaint.VPaintBlendMode));
					ValkyrieVPaintVPaintBlendMode_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Looks up the userdata stored under the integer key: with val equal to 2, a hit
			// returns the userdata cached at key 2 of the blend mode table.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, ValkyrieVPaintVPaintBlendMode_EnumRef) == 1)
			{
				return;
			}
			// Allocates exactly 4 bytes, enough for the int written by Pack; the userdata is
			// tagged so that Get can later verify its type.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, ValkyrieVPaintVPaintBlendMode_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for Valkyrie.VPaint.VPaintBlendMode ,value=" + val);
			}
			LuaAPI.lua_getref(L, ValkyrieVPaintVPaintBlendMode_EnumRef);
			// Duplicates the new userdata above the table so rawseti can consume the copy and
			// leave the original as the pushed result.
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out Valkyrie.VPaint.VPaintBlendMode val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != ValkyrieVPaintVPaintBlendMode_TypeID)
				{
					throw new System.Exception("invalid userdata for Valkyrie.VPaint.VPaintBlendMode");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for Valkyrie.VPaint.VPaintBlendMode");
				}
				val = (Valkyrie.VPaint.VPaintBlendMode)tmp_val;
			}
			else
			{
				// For non-userdata values the caster supplied by objectCasters does the
				// conversion, and its boxed result is unboxed to VPaintBlendMode.
				val = (Valkyrie.VPaint.VPaintBlendMode)objectCasters.GetCaster(typeof(Valkyrie.VPaint.VPaintBlendMode))(L, index, null);
			}
		}

		public void UpdateValkyrieVPaintVPaintBlendMode(RealStatePtr L, int index, Valkyrie.VPaint.VPaintBlendMode val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != ValkyrieVPaintVPaintBlendMode_TypeID)
				{
					throw new System.Exception("invalid userdata for Valkyrie.VPaint.VPaintBlendMode");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for Valkyrie.VPaint.VPaintBlendMode ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushValkyrieVPaintVPaintActionType(RealStatePtr L, Valkyrie.VPaint.VPaintActionType val)
		{
			bool is_first;
			if (ValkyrieVPaintVPaintActionType_TypeID == -1)
			{
				ValkyrieVPaintVPaintActionType_TypeID = getTypeId(L, typeof(Valkyrie.VPaint.VPaintActionType), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
				if (ValkyrieVPaintVPaintActionType_EnumRef == -1)
				{
					Utils.LoadCSTable(L, typeof(Valkyrie.VPaint.VPaintActionType));
					ValkyrieVPaintVPaintActionType_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
			}
			// Action types are looked up in the table held by their own ref field, not the blend
			// mode one; a miss makes a userdata tagged with the action type id.
			if (LuaAPI.xlua_tryget_cachedud(L, (int)val, ValkyrieVPaintVPaintActionType_EnumRef) == 1)
			{
				return;
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 4, ValkyrieVPaintVPaintActionType_TypeID);
			if (!CopyByValue.Pack(buff, 0, (int)val))
			{
				throw new System.Exception("pack fail fail for Valkyrie.VPaint.VPaintActionType ,value=" + val);
			}
			LuaAPI.lua_getref(L, ValkyrieVPaintVPaintActionType_EnumRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, (int)val);
			LuaAPI.lua_pop(L, 1);
		}

		public void Get(RealStatePtr L, int index, out Valkyrie.VPaint.VPaintActionType val)
		{
			LuaTypes type = LuaAPI.lua_type(L, index);
			if (type == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != ValkyrieVPaintVPaintActionType_TypeID)
				{
					throw new System.Exception("invalid userdata for Valkyrie.VPaint.VPaintActionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				int tmp_val;
				if (!CopyByValue.UnPack(buff, 0, out tmp_val))
				{
					throw new System.Exception("unpack fail for Valkyrie.VPaint.VPaintActionType");
				}
				// The int read from offset 0 is cast straight to VPaintActionType, with no check
				// that it names a declared member.
				val = (Valkyrie.VPaint.VPaintActionType)tmp_val;
			}
			else
			{
				val = (Valkyrie.VPaint.VPaintActionType)objectCasters.GetCaster(typeof(Valkyrie.VPaint.VPaintActionType))(L, index, null);
			}
		}

		public void UpdateValkyrieVPaintVPaintActionType(RealStatePtr L, int index, Valkyrie.VPaint.VPaintActionType val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != ValkyrieVPaintVPaintActionType_TypeID)
				{
					throw new System.Exception("invalid userdata for Valkyrie.VPaint.VPaintActionType");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// Pack writes the new int into the block returned by lua_touserdata, so the change
				// is made in place without pushing anything.
				if (!CopyByValue.Pack(buff, 0, (int)val))
				{
					throw new System.Exception("pack fail for Valkyrie.VPaint.VPaintActionType ,value=" + val);
				}
			}
			else
			{
				throw new System.Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}
	}
}
