// Push/Get/Update for the Unity value types that ObjectTranslator_AddInitializers registers but no
// generated part defined; same form as the generated enum pushers, the fields packed as floats.
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// Copies val into a new 8-byte userdata tagged with the cached Vector2 type id; Lua gets a
		/// value copy, so changing it in Lua leaves val untouched.
		/// </summary>
		public void PushUnityEngineVector2(RealStatePtr L, UnityEngine.Vector2 val)
		{
			// A value of -1 marks an id not yet looked up; getTypeId runs once per struct type,
			// and the cached id is reused by that type's Get and Update methods.
			if (UnityEngineVector2_TypeID == -1)
			{
				bool is_first;
				UnityEngineVector2_TypeID = getTypeId(L, typeof(UnityEngine.Vector2), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
			}
			// The buffer size is the field count times 4 bytes: two floats here, giving 8.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 8, UnityEngineVector2_TypeID);
			if (!PackUnityEngineVector2(buff, val))
			{
				throw new Exception("pack fail fail for UnityEngine.Vector2 ,value=" + val);
			}
		}

		/// <summary>
		/// Layout is x at offset 0 and y at offset 4; Get reads the same offsets, so packing and
		/// unpacking must change together.
		/// </summary>
		static bool PackUnityEngineVector2(RealStatePtr buff, UnityEngine.Vector2 val)
		{
			return CopyByValue.Pack(buff, 0, val.x) && CopyByValue.Pack(buff, 4, val.y);
		}

		/// <summary>
		/// Reads the value at the given stack index without popping it; a userdata must carry
		/// exactly this type id, and anything else goes to the caster.
		/// </summary>
		public void Get(RealStatePtr L, int index, out UnityEngine.Vector2 val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				// Compares against the cached id, so a userdata of another struct with the same
				// byte size is still rejected.
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineVector2_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Vector2");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				float[] f = new float[2];
				// Float i sits at offset 4 * i: i = 0 reads offset 0 and i = 1 reads offset 4,
				// matching what PackUnityEngineVector2 wrote.
				for (int i = 0; i < f.Length; i++)
				{
					if (!CopyByValue.UnPack(buff, 4 * i, out f[i]))
					{
						throw new Exception("unpack fail for UnityEngine.Vector2");
					}
				}
				val = new UnityEngine.Vector2(f[0], f[1]);
			}
			else
			{
				// Non-userdata input, for example a Lua table, is converted by the caster
				// registered for Vector2, and its boxed result is unboxed with a cast.
				val = (UnityEngine.Vector2)objectCasters.GetCaster(typeof(UnityEngine.Vector2))(L, index, null);
			}
		}

		/// <summary>
		/// Writes val into the memory of the userdata already at index, so all Lua references to it
		/// see the change; nothing is pushed or popped.
		/// </summary>
		public void UpdateUnityEngineVector2(RealStatePtr L, int index, UnityEngine.Vector2 val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineVector2_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Vector2");
				}
				// Reuses the packer from the push path, so an updated value has the same layout as
				// a freshly pushed one.
				if (!PackUnityEngineVector2(LuaAPI.lua_touserdata(L, index), val))
				{
					throw new Exception("pack fail for UnityEngine.Vector2 ,value=" + val);
				}
			}
			else
			{
				// A table, number or nil cannot be updated in place, so this throws and includes
				// the Lua type in the message.
				throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushUnityEngineVector3(RealStatePtr L, UnityEngine.Vector3 val)
		{
			if (UnityEngineVector3_TypeID == -1)
			{
				bool is_first;
				UnityEngineVector3_TypeID = getTypeId(L, typeof(UnityEngine.Vector3), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
			}
			// Three floats at 4 bytes each make the 12-byte buffer, with x, y and z at offsets 0,
			// 4 and 8.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 12, UnityEngineVector3_TypeID);
			if (!PackUnityEngineVector3(buff, val))
			{
				throw new Exception("pack fail fail for UnityEngine.Vector3 ,value=" + val);
			}
		}

		static bool PackUnityEngineVector3(RealStatePtr buff, UnityEngine.Vector3 val)
		{
			// The && chain stops at the first failed write, leaving later fields unwritten; the
			// caller then throws.
			return CopyByValue.Pack(buff, 0, val.x) && CopyByValue.Pack(buff, 4, val.y) && CopyByValue.Pack(buff, 8, val.z);
		}

		public void Get(RealStatePtr L, int index, out UnityEngine.Vector3 val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineVector3_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Vector3");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				// The array length must equal the number of fields the packer wrote; a larger one
				// would read past the 12-byte buffer.
				float[] f = new float[3];
				for (int i = 0; i < f.Length; i++)
				{
					if (!CopyByValue.UnPack(buff, 4 * i, out f[i]))
					{
						throw new Exception("unpack fail for UnityEngine.Vector3");
					}
				}
				val = new UnityEngine.Vector3(f[0], f[1], f[2]);
			}
			else
			{
				val = (UnityEngine.Vector3)objectCasters.GetCaster(typeof(UnityEngine.Vector3))(L, index, null);
			}
		}

		public void UpdateUnityEngineVector3(RealStatePtr L, int index, UnityEngine.Vector3 val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineVector3_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Vector3");
				}
				if (!PackUnityEngineVector3(LuaAPI.lua_touserdata(L, index), val))
				{
					throw new Exception("pack fail for UnityEngine.Vector3 ,value=" + val);
				}
			}
			else
			{
				throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushUnityEngineVector4(RealStatePtr L, UnityEngine.Vector4 val)
		{
			if (UnityEngineVector4_TypeID == -1)
			{
				bool is_first;
				UnityEngineVector4_TypeID = getTypeId(L, typeof(UnityEngine.Vector4), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
			}
			// Four floats, x, y, z and w, fill 16 bytes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 16, UnityEngineVector4_TypeID);
			if (!PackUnityEngineVector4(buff, val))
			{
				throw new Exception("pack fail fail for UnityEngine.Vector4 ,value=" + val);
			}
		}

		static bool PackUnityEngineVector4(RealStatePtr buff, UnityEngine.Vector4 val)
		{
			return CopyByValue.Pack(buff, 0, val.x) && CopyByValue.Pack(buff, 4, val.y) && CopyByValue.Pack(buff, 8, val.z) && CopyByValue.Pack(buff, 12, val.w);
		}

		/// <summary>
		/// Rebuilds the vector from offsets 0, 4, 8 and 12 in x, y, z, w order; a table goes
		/// through the Vector4 caster instead.
		/// </summary>
		public void Get(RealStatePtr L, int index, out UnityEngine.Vector4 val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineVector4_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Vector4");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				float[] f = new float[4];
				for (int i = 0; i < f.Length; i++)
				{
					if (!CopyByValue.UnPack(buff, 4 * i, out f[i]))
					{
						throw new Exception("unpack fail for UnityEngine.Vector4");
					}
				}
				val = new UnityEngine.Vector4(f[0], f[1], f[2], f[3]);
			}
			else
			{
				val = (UnityEngine.Vector4)objectCasters.GetCaster(typeof(UnityEngine.Vector4))(L, index, null);
			}
		}

		public void UpdateUnityEngineVector4(RealStatePtr L, int index, UnityEngine.Vector4 val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineVector4_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Vector4");
				}
				if (!PackUnityEngineVector4(LuaAPI.lua_touserdata(L, index), val))
				{
					throw new Exception("pack fail for UnityEngine.Vector4 ,value=" + val);
				}
			}
			else
			{
				throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushUnityEngineQuaternion(RealStatePtr L, UnityEngine.Quaternion val)
		{
			if (UnityEngineQuaternion_TypeID == -1)
			{
				bool is_first;
				UnityEngineQuaternion_TypeID = getTypeId(L, typeof(UnityEngine.Quaternion), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
			}
			// Quaternion uses the same 16-byte x, y, z, w layout as Vector4 but has its own type
			// id, so the two kinds of userdata are not interchangeable.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 16, UnityEngineQuaternion_TypeID);
			if (!PackUnityEngineQuaternion(buff, val))
			{
				throw new Exception("pack fail fail for UnityEngine.Quaternion ,value=" + val);
			}
		}

		static bool PackUnityEngineQuaternion(RealStatePtr buff, UnityEngine.Quaternion val)
		{
			return CopyByValue.Pack(buff, 0, val.x) && CopyByValue.Pack(buff, 4, val.y) && CopyByValue.Pack(buff, 8, val.z) && CopyByValue.Pack(buff, 12, val.w);
		}

		public void Get(RealStatePtr L, int index, out UnityEngine.Quaternion val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineQuaternion_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Quaternion");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				float[] f = new float[4];
				for (int i = 0; i < f.Length; i++)
				{
					if (!CopyByValue.UnPack(buff, 4 * i, out f[i]))
					{
						throw new Exception("unpack fail for UnityEngine.Quaternion");
					}
				}
				val = new UnityEngine.Quaternion(f[0], f[1], f[2], f[3]);
			}
			else
			{
				val = (UnityEngine.Quaternion)objectCasters.GetCaster(typeof(UnityEngine.Quaternion))(L, index, null);
			}
		}

		public void UpdateUnityEngineQuaternion(RealStatePtr L, int index, UnityEngine.Quaternion val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineQuaternion_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Quaternion");
				}
				if (!PackUnityEngineQuaternion(LuaAPI.lua_touserdata(L, index), val))
				{
					throw new Exception("pack fail for UnityEngine.Quaternion ,value=" + val);
				}
			}
			else
			{
				throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushUnityEngineColor(RealStatePtr L, UnityEngine.Color val)
		{
			if (UnityEngineColor_TypeID == -1)
			{
				bool is_first;
				// The Color id is cached in its own field and shared by every Push, Get and Update
				// for Color on this translator.
				UnityEngineColor_TypeID = getTypeId(L, typeof(UnityEngine.Color), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
			}
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 16, UnityEngineColor_TypeID);
			if (!PackUnityEngineColor(buff, val))
			{
				throw new Exception("pack fail fail for UnityEngine.Color ,value=" + val);
			}
		}

		static bool PackUnityEngineColor(RealStatePtr buff, UnityEngine.Color val)
		{
			// Packs r, g, b and a at offsets 0, 4, 8 and 12; Get passes f[0] to f[3] to the
			// constructor in the same order.
			return CopyByValue.Pack(buff, 0, val.r) && CopyByValue.Pack(buff, 4, val.g) && CopyByValue.Pack(buff, 8, val.b) && CopyByValue.Pack(buff, 12, val.a);
		}

		public void Get(RealStatePtr L, int index, out UnityEngine.Color val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineColor_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Color");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				float[] f = new float[4];
				for (int i = 0; i < f.Length; i++)
				{
					if (!CopyByValue.UnPack(buff, 4 * i, out f[i]))
					{
						throw new Exception("unpack fail for UnityEngine.Color");
					}
				}
				val = new UnityEngine.Color(f[0], f[1], f[2], f[3]);
			}
			else
			{
				val = (UnityEngine.Color)objectCasters.GetCaster(typeof(UnityEngine.Color))(L, index, null);
			}
		}

		public void UpdateUnityEngineColor(RealStatePtr L, int index, UnityEngine.Color val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineColor_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Color");
				}
				if (!PackUnityEngineColor(LuaAPI.lua_touserdata(L, index), val))
				{
					throw new Exception("pack fail for UnityEngine.Color ,value=" + val);
				}
			}
			else
			{
				throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushUnityEngineRay(RealStatePtr L, UnityEngine.Ray val)
		{
			if (UnityEngineRay_TypeID == -1)
			{
				bool is_first;
				UnityEngineRay_TypeID = getTypeId(L, typeof(UnityEngine.Ray), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
			}
			// Two Vector3 values of three floats each take 6 × 4 = 24 bytes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 24, UnityEngineRay_TypeID);
			if (!PackUnityEngineRay(buff, val))
			{
				throw new Exception("pack fail fail for UnityEngine.Ray ,value=" + val);
			}
		}

		static bool PackUnityEngineRay(RealStatePtr buff, UnityEngine.Ray val)
		{
			// Origin fills offsets 0 to 8 and direction fills offsets 12 to 20; Get rebuilds them
			// from f[0..2] and f[3..5].
			return CopyByValue.Pack(buff, 0, val.origin.x) && CopyByValue.Pack(buff, 4, val.origin.y) && CopyByValue.Pack(buff, 8, val.origin.z) && CopyByValue.Pack(buff, 12, val.direction.x) && CopyByValue.Pack(buff, 16, val.direction.y) && CopyByValue.Pack(buff, 20, val.direction.z);
		}

		public void Get(RealStatePtr L, int index, out UnityEngine.Ray val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineRay_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Ray");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				float[] f = new float[6];
				for (int i = 0; i < f.Length; i++)
				{
					if (!CopyByValue.UnPack(buff, 4 * i, out f[i]))
					{
						throw new Exception("unpack fail for UnityEngine.Ray");
					}
				}
				// The Ray constructor normalizes the direction it is given, so the result's
				// direction is a unit vector even if the stored floats are not.
				val = new UnityEngine.Ray(new UnityEngine.Vector3(f[0], f[1], f[2]), new UnityEngine.Vector3(f[3], f[4], f[5]));
			}
			else
			{
				val = (UnityEngine.Ray)objectCasters.GetCaster(typeof(UnityEngine.Ray))(L, index, null);
			}
		}

		public void UpdateUnityEngineRay(RealStatePtr L, int index, UnityEngine.Ray val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineRay_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Ray");
				}
				if (!PackUnityEngineRay(LuaAPI.lua_touserdata(L, index), val))
				{
					throw new Exception("pack fail for UnityEngine.Ray ,value=" + val);
				}
			}
			else
			{
				throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushUnityEngineBounds(RealStatePtr L, UnityEngine.Bounds val)
		{
			if (UnityEngineBounds_TypeID == -1)
			{
				bool is_first;
				UnityEngineBounds_TypeID = getTypeId(L, typeof(UnityEngine.Bounds), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
			}
			// Center and extents are stored as six floats in 24 bytes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 24, UnityEngineBounds_TypeID);
			if (!PackUnityEngineBounds(buff, val))
			{
				throw new Exception("pack fail fail for UnityEngine.Bounds ,value=" + val);
			}
		}

		static bool PackUnityEngineBounds(RealStatePtr buff, UnityEngine.Bounds val)
		{
			// Stores the extents, which are half the box size, not the size itself, so Get must
			// double them back.
			return CopyByValue.Pack(buff, 0, val.center.x) && CopyByValue.Pack(buff, 4, val.center.y) && CopyByValue.Pack(buff, 8, val.center.z) && CopyByValue.Pack(buff, 12, val.extents.x) && CopyByValue.Pack(buff, 16, val.extents.y) && CopyByValue.Pack(buff, 20, val.extents.z);
		}

		public void Get(RealStatePtr L, int index, out UnityEngine.Bounds val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineBounds_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Bounds");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				float[] f = new float[6];
				for (int i = 0; i < f.Length; i++)
				{
					if (!CopyByValue.UnPack(buff, 4 * i, out f[i]))
					{
						throw new Exception("unpack fail for UnityEngine.Bounds");
					}
				}
				// Bounds takes a size, so the stored extents are doubled: extents (1, 2, 3) become
				// size (2, 4, 6), and the new Bounds reports extents (1, 2, 3) again.
				val = new UnityEngine.Bounds(new UnityEngine.Vector3(f[0], f[1], f[2]), new UnityEngine.Vector3(f[3] * 2, f[4] * 2, f[5] * 2));
			}
			else
			{
				val = (UnityEngine.Bounds)objectCasters.GetCaster(typeof(UnityEngine.Bounds))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites center and extents in place with the same halved-size layout that Get expects.
		/// </summary>
		public void UpdateUnityEngineBounds(RealStatePtr L, int index, UnityEngine.Bounds val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineBounds_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Bounds");
				}
				if (!PackUnityEngineBounds(LuaAPI.lua_touserdata(L, index), val))
				{
					throw new Exception("pack fail for UnityEngine.Bounds ,value=" + val);
				}
			}
			else
			{
				throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

		public void PushUnityEngineRay2D(RealStatePtr L, UnityEngine.Ray2D val)
		{
			if (UnityEngineRay2D_TypeID == -1)
			{
				bool is_first;
				UnityEngineRay2D_TypeID = getTypeId(L, typeof(UnityEngine.Ray2D), out is_first, XLua.ObjectTranslator.LOGLEVEL.WARN);
			}
			// Origin and direction are two Vector2 values: four floats in 16 bytes.
			RealStatePtr buff = LuaAPI.xlua_pushstruct(L, 16, UnityEngineRay2D_TypeID);
			if (!PackUnityEngineRay2D(buff, val))
			{
				throw new Exception("pack fail fail for UnityEngine.Ray2D ,value=" + val);
			}
		}

		static bool PackUnityEngineRay2D(RealStatePtr buff, UnityEngine.Ray2D val)
		{
			// Origin takes offsets 0 and 4, and direction takes offsets 8 and 12.
			return CopyByValue.Pack(buff, 0, val.origin.x) && CopyByValue.Pack(buff, 4, val.origin.y) && CopyByValue.Pack(buff, 8, val.direction.x) && CopyByValue.Pack(buff, 12, val.direction.y);
		}

		public void Get(RealStatePtr L, int index, out UnityEngine.Ray2D val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineRay2D_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Ray2D");
				}
				RealStatePtr buff = LuaAPI.lua_touserdata(L, index);
				float[] f = new float[4];
				for (int i = 0; i < f.Length; i++)
				{
					if (!CopyByValue.UnPack(buff, 4 * i, out f[i]))
					{
						throw new Exception("unpack fail for UnityEngine.Ray2D");
					}
				}
				// Like Ray, the Ray2D constructor normalizes the direction, so a stored direction
				// (3, 4) comes back as (0.6, 0.8).
				val = new UnityEngine.Ray2D(new UnityEngine.Vector2(f[0], f[1]), new UnityEngine.Vector2(f[2], f[3]));
			}
			else
			{
				val = (UnityEngine.Ray2D)objectCasters.GetCaster(typeof(UnityEngine.Ray2D))(L, index, null);
			}
		}

		/// <summary>
		/// Rewrites origin and direction at offsets 0 to 12 of the existing 16-byte userdata, using
		/// the same packer as the push path.
		/// </summary>
		public void UpdateUnityEngineRay2D(RealStatePtr L, int index, UnityEngine.Ray2D val)
		{
			if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
			{
				if (LuaAPI.xlua_gettypeid(L, index) != UnityEngineRay2D_TypeID)
				{
					throw new Exception("invalid userdata for UnityEngine.Ray2D");
				}
				if (!PackUnityEngineRay2D(LuaAPI.lua_touserdata(L, index), val))
				{
					throw new Exception("pack fail for UnityEngine.Ray2D ,value=" + val);
				}
			}
			else
			{
				// Any non-userdata at index, including nil, throws here; no new value is created.
				throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
			}
		}

	}
}
