/*
 * Moves eight game enum types between C# and a Lua state as small userdata blocks, each holding
 * the enum's integer value in four bytes at offset 0. Every enum gets the same group of members:
 * an Update method that overwrites the value inside an existing userdata, and, for all but the
 * first type, a Push method and a Get overload. Push fills two per-type fields on first use: a
 * type id, and a registry reference to the enum's Lua table. That table also caches one userdata
 * per integer value, so repeated pushes return the same object. Get and Update check a userdata's
 * type id against the Push-filled field before they read or write its bytes.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class ObjectTranslator
    {
        /// <summary>
        /// Overwrites, in place, the integer stored in the EnumMonsterRank userdata at the given
        /// stack index, so every Lua reference to that userdata sees the new value. No new value is
        /// pushed and the stack is left unchanged. Any non-userdata value, a userdata of another
        /// type, or a failed pack throws instead of converting.
        /// </summary>
        public void UpdateSLGGameRefDataEnumMonsterRank(System.IntPtr L, int index, SLGGame.RefData.EnumMonsterRank val)
        {
            // Only userdata can be changed in place; a number or string at this index has no
            // shared storage to write into, so it goes to the error branch below.
            if (LuaDLL.Lua.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
				// The type id stored with the userdata must match this enum's cached id, or the
				// four bytes could belong to a different struct or enum.
				if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumMonsterRank_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumMonsterRank");
				}
                // Writes the enum as an int at offset 0, the same layout that Get unpacks and that
                // Push creates with a four-byte block.
                if (!CopyByValue.Pack(LuaDLL.Lua.lua_touserdata(L, index), 0, (int)val))
                {
                    throw new System.Exception("pack fail for " + "SLGGame.RefData.EnumMonsterRank" + " ,value=" + val);
                }
            }
            else
            {
                // The message includes the numeric LuaTypes value of the rejected slot, which
                // helps tell a nil from a number or table.
                throw new System.Exception("try to update a data with lua type:"+ LuaDLL.Lua.lua_type(L, index));
            }
        }
        
        /// <summary>
        /// Pushes an EnumGrandMapTitleType onto the Lua stack as exactly one userdata, reusing the
        /// cached object for that integer value when one exists. For example, pushing value 2 twice
        /// creates one userdata, stores it at key 2 of the enum table, and on the second call
        /// returns that same object from the cache. Lua code therefore sees the same identity each
        /// time it compares that value. The id and table reference are fetched only on the first
        /// call, when the type id field is still -1.
        /// </summary>
        public void PushSLGGameRefDataEnumGrandMapTitleType(RealStatePtr L, SLGGame.RefData.EnumGrandMapTitleType val)
        {
			bool cached;
        	// The -1 sentinel means this enum has not been registered with this translator yet, so
        	// the lookup and table load run once and later calls skip straight to the cache.
        	if (SLGGameRefDataEnumGrandMapTitleType_TypeID == -1)
	        {
	            // getTypeId resolves the numeric type tag that pushstruct stamps on new userdata
	            // and that Get and Update compare against; WARN sets the log level used if the
	            // lookup has to report anything.
	            SLGGameRefDataEnumGrandMapTitleType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumGrandMapTitleType), out cached, ObjectTranslator.LOGLEVEL.WARN);
				// The enum table reference is created only inside the first-use branch, so it is
				// set on the same call that first fills the type id.
				if (SLGGameRefDataEnumGrandMapTitleType_EnumRef == -1) 
				{
					// LoadCSTable leaves the C# type's Lua table on top of the stack; the next
					// line consumes it.
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumGrandMapTitleType));
					// luaL_ref pops that table and stores it in the registry, returning an integer
					// handle that keeps it reachable for later lookups and cache writes.
					SLGGameRefDataEnumGrandMapTitleType_EnumRef = LuaDLL.Lua.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
	        }
	        
            // Looks up key (int)val in the enum table; a result of 1 means the cached userdata is
            // already on the stack, so nothing else may be pushed.
            if (LuaDLL.Lua.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumGrandMapTitleType_EnumRef) == 1)
            {
                return;
            }
            // Allocates a four-byte userdata tagged with this enum's type id and leaves it on top
            // of the stack; four bytes is the size of the int packed next.
            IntPtr buff = LuaDLL.Lua.xlua_pushstruct(L, 4, SLGGameRefDataEnumGrandMapTitleType_TypeID);
            // A failed pack throws while the new, unfilled userdata is still on the stack and not
            // yet stored in the cache table.
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new System.Exception("pack fail fail for " + "SLGGame.RefData.EnumGrandMapTitleType" + " ,value=" + val);
            }
            
            // Stack trace for the caching steps: [ud] after pushstruct, [ud, table] after getref,
            // [ud, table, ud] after pushvalue, then rawseti stores table[val] = ud and pops the
            // copy, giving [ud, table].
            LuaDLL.Lua.lua_getref(L, SLGGameRefDataEnumGrandMapTitleType_EnumRef);
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.xlua_rawseti(L, -2, (int)val);
            // Removing the table leaves only the new userdata, so a cache miss and a cache hit
            // both end with one value pushed.
            LuaDLL.Lua.lua_pop(L, 1);
        }
        /// <summary>
        /// Reads an EnumGrandMapTitleType from the given stack index without popping it. Userdata
        /// made by Push or changed by Update is unpacked directly from its four bytes. Any other
        /// Lua value, such as a plain number, is handed to the general caster registered for this
        /// enum type.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumGrandMapTitleType val)
        {
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, index);
            // The Lua type is read once and used to choose between the direct unpack path and the
            // general caster path.
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                // A userdata tagged with a different type id is rejected rather than
                // reinterpreted, because its bytes may not hold an int at offset 0.
                if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumGrandMapTitleType_TypeID)
                {
                    throw new System.Exception("invalid userdata for SLGGame.RefData.EnumGrandMapTitleType");
                }
                IntPtr buff = LuaDLL.Lua.lua_touserdata(L, index);
                int __gen_tmp;
                // UnPack reads the int written by Pack at offset 0; a false result throws, so val
                // is assigned only on success or in the caster branch.
                if (!CopyByValue.UnPack(buff, 0, out __gen_tmp))
                {
                    throw new System.Exception("unpack fail for " + "SLGGame.RefData.EnumGrandMapTitleType");
                }
                val = (SLGGame.RefData.EnumGrandMapTitleType)__gen_tmp;
            }
            else
            {
                // The caster returns an object that the cast unboxes to the enum; if it returned
                // null, the unboxing cast itself would throw.
                val = (SLGGame.RefData.EnumGrandMapTitleType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumGrandMapTitleType))(L, index, null);
            }
        }
        
        /// <summary>
        /// Same in-place write as the other Update methods, checked against the
        /// EnumGrandMapTitleType type id. The userdata must already exist, for example one created
        /// by PushSLGGameRefDataEnumGrandMapTitleType.
        /// </summary>
        public void UpdateSLGGameRefDataEnumGrandMapTitleType(System.IntPtr L, int index, SLGGame.RefData.EnumGrandMapTitleType val)
        {
            if (LuaDLL.Lua.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
				if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumGrandMapTitleType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumGrandMapTitleType");
				}
                if (!CopyByValue.Pack(LuaDLL.Lua.lua_touserdata(L, index), 0, (int)val))
                {
                    throw new System.Exception("pack fail for " + "SLGGame.RefData.EnumGrandMapTitleType" + " ,value=" + val);
                }
            }
            else
            {
                throw new System.Exception("try to update a data with lua type:"+ LuaDLL.Lua.lua_type(L, index));
            }
        }
        
        /// <summary>
        /// Pushes an EnumVisitAbility with the same first-use registration and per-value cache as
        /// the title-type Push above. A cached userdata for the same integer is returned unchanged
        /// instead of allocating a new block.
        /// </summary>
        public void PushSLGGameRefDataEnumVisitAbility(RealStatePtr L, SLGGame.RefData.EnumVisitAbility val)
        {
			bool cached;
        	if (SLGGameRefDataEnumVisitAbility_TypeID == -1)
	        {
	            SLGGameRefDataEnumVisitAbility_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumVisitAbility), out cached, ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumVisitAbility_EnumRef == -1) 
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumVisitAbility));
					SLGGameRefDataEnumVisitAbility_EnumRef = LuaDLL.Lua.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
	        }
	        
            // On a hit the cached userdata is already on the stack, so returning here keeps the
            // count of pushed values at one.
            if (LuaDLL.Lua.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumVisitAbility_EnumRef) == 1)
            {
                return;
            }
            IntPtr buff = LuaDLL.Lua.xlua_pushstruct(L, 4, SLGGameRefDataEnumVisitAbility_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new System.Exception("pack fail fail for " + "SLGGame.RefData.EnumVisitAbility" + " ,value=" + val);
            }
            
            // Records the new userdata under key (int)val so the next push of the same value takes
            // the cache branch above.
            LuaDLL.Lua.lua_getref(L, SLGGameRefDataEnumVisitAbility_EnumRef);
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.xlua_rawseti(L, -2, (int)val);
            LuaDLL.Lua.lua_pop(L, 1);
        }
        /// <summary>
        /// Userdata must carry the EnumVisitAbility type id and is unpacked from offset 0; any
        /// other Lua type goes through the registered caster.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumVisitAbility val)
        {
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumVisitAbility_TypeID)
                {
                    throw new System.Exception("invalid userdata for SLGGame.RefData.EnumVisitAbility");
                }
                IntPtr buff = LuaDLL.Lua.lua_touserdata(L, index);
                int __gen_tmp;
                if (!CopyByValue.UnPack(buff, 0, out __gen_tmp))
                {
                    throw new System.Exception("unpack fail for " + "SLGGame.RefData.EnumVisitAbility");
                }
                val = (SLGGame.RefData.EnumVisitAbility)__gen_tmp;
            }
            else
            {
                // Non-userdata input, such as a Lua number, is converted by the general caster for
                // this type and then unboxed.
                val = (SLGGame.RefData.EnumVisitAbility)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumVisitAbility))(L, index, null);
            }
        }
        
        /// <summary>
        /// Overwrites the int inside an existing EnumVisitAbility userdata. Because Push caches
        /// that userdata by value, changing it in place also changes what later cache hits for the
        /// old key return.
        /// </summary>
        public void UpdateSLGGameRefDataEnumVisitAbility(System.IntPtr L, int index, SLGGame.RefData.EnumVisitAbility val)
        {
            if (LuaDLL.Lua.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
				if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumVisitAbility_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumVisitAbility");
				}
                if (!CopyByValue.Pack(LuaDLL.Lua.lua_touserdata(L, index), 0, (int)val))
                {
                    throw new System.Exception("pack fail for " + "SLGGame.RefData.EnumVisitAbility" + " ,value=" + val);
                }
            }
            else
            {
                throw new System.Exception("try to update a data with lua type:"+ LuaDLL.Lua.lua_type(L, index));
            }
        }
        
        /// <summary>
        /// Pushes an EnumPubTaskQuality as one userdata: it fills the type id and enum table
        /// reference on first use, then returns the cached object for the value or creates and
        /// caches a new one.
        /// </summary>
        public void PushSLGGameRefDataEnumPubTaskQuality(RealStatePtr L, SLGGame.RefData.EnumPubTaskQuality val)
        {
			bool cached;
        	if (SLGGameRefDataEnumPubTaskQuality_TypeID == -1)
	        {
	            SLGGameRefDataEnumPubTaskQuality_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumPubTaskQuality), out cached, ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumPubTaskQuality_EnumRef == -1) 
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumPubTaskQuality));
					SLGGameRefDataEnumPubTaskQuality_EnumRef = LuaDLL.Lua.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
	        }
	        
            // The cache key is the enum's integer value, so two enum members that share one
            // integer also share one userdata.
            if (LuaDLL.Lua.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumPubTaskQuality_EnumRef) == 1)
            {
                return;
            }
            IntPtr buff = LuaDLL.Lua.xlua_pushstruct(L, 4, SLGGameRefDataEnumPubTaskQuality_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new System.Exception("pack fail fail for " + "SLGGame.RefData.EnumPubTaskQuality" + " ,value=" + val);
            }
            
            LuaDLL.Lua.lua_getref(L, SLGGameRefDataEnumPubTaskQuality_EnumRef);
            LuaDLL.Lua.lua_pushvalue(L, -2);
            // rawseti writes without calling metamethods on the enum table and pops the duplicated
            // userdata.
            LuaDLL.Lua.xlua_rawseti(L, -2, (int)val);
            LuaDLL.Lua.lua_pop(L, 1);
        }
        /// <summary>
        /// Reads an EnumPubTaskQuality: userdata with a matching type id is unpacked directly, and
        /// other values are converted by the type's caster.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumPubTaskQuality val)
        {
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumPubTaskQuality_TypeID)
                {
                    throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPubTaskQuality");
                }
                IntPtr buff = LuaDLL.Lua.lua_touserdata(L, index);
                int __gen_tmp;
                if (!CopyByValue.UnPack(buff, 0, out __gen_tmp))
                {
                    throw new System.Exception("unpack fail for " + "SLGGame.RefData.EnumPubTaskQuality");
                }
                val = (SLGGame.RefData.EnumPubTaskQuality)__gen_tmp;
            }
            else
            {
                // The caster is called with a null target, so it returns a fresh boxed value
                // instead of filling an existing object.
                val = (SLGGame.RefData.EnumPubTaskQuality)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumPubTaskQuality))(L, index, null);
            }
        }
        
        /// <summary>
        /// Writes a new EnumPubTaskQuality value into existing userdata at the index; only userdata
        /// with this type's id is accepted.
        /// </summary>
        public void UpdateSLGGameRefDataEnumPubTaskQuality(System.IntPtr L, int index, SLGGame.RefData.EnumPubTaskQuality val)
        {
            if (LuaDLL.Lua.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
				if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumPubTaskQuality_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPubTaskQuality");
				}
                if (!CopyByValue.Pack(LuaDLL.Lua.lua_touserdata(L, index), 0, (int)val))
                {
                    throw new System.Exception("pack fail for " + "SLGGame.RefData.EnumPubTaskQuality" + " ,value=" + val);
                }
            }
            else
            {
                throw new System.Exception("try to update a data with lua type:"+ LuaDLL.Lua.lua_type(L, index));
            }
        }
        
        /// <summary>
        /// Pushes an EnumPubTaskRequire, following the same order: register once, check the cache,
        /// allocate and pack on a miss, then store the new userdata in the enum table.
        /// </summary>
        public void PushSLGGameRefDataEnumPubTaskRequire(RealStatePtr L, SLGGame.RefData.EnumPubTaskRequire val)
        {
			bool cached;
        	if (SLGGameRefDataEnumPubTaskRequire_TypeID == -1)
	        {
	            SLGGameRefDataEnumPubTaskRequire_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumPubTaskRequire), out cached, ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumPubTaskRequire_EnumRef == -1) 
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumPubTaskRequire));
					// The registry handle is kept in a field, so it is reused by later pushes and
					// not released anywhere in these methods.
					SLGGameRefDataEnumPubTaskRequire_EnumRef = LuaDLL.Lua.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
	        }
	        
            // A return value of 1 means a hit; any other result falls through to allocate and pack
            // a new userdata.
            if (LuaDLL.Lua.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumPubTaskRequire_EnumRef) == 1)
            {
                return;
            }
            IntPtr buff = LuaDLL.Lua.xlua_pushstruct(L, 4, SLGGameRefDataEnumPubTaskRequire_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new System.Exception("pack fail fail for " + "SLGGame.RefData.EnumPubTaskRequire" + " ,value=" + val);
            }
            
            // Pushes the enum table above the new userdata so the steps below can store it at key
            // (int)val.
            LuaDLL.Lua.lua_getref(L, SLGGameRefDataEnumPubTaskRequire_EnumRef);
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.xlua_rawseti(L, -2, (int)val);
            LuaDLL.Lua.lua_pop(L, 1);
        }
        /// <summary>
        /// Reads an EnumPubTaskRequire from the given slot; the stack is unchanged on both the
        /// userdata path and the caster path.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumPubTaskRequire val)
        {
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumPubTaskRequire_TypeID)
                {
                    throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPubTaskRequire");
                }
                IntPtr buff = LuaDLL.Lua.lua_touserdata(L, index);
                int __gen_tmp;
                // A false result from UnPack raises an exception that names the enum type but not
                // the value.
                if (!CopyByValue.UnPack(buff, 0, out __gen_tmp))
                {
                    throw new System.Exception("unpack fail for " + "SLGGame.RefData.EnumPubTaskRequire");
                }
                val = (SLGGame.RefData.EnumPubTaskRequire)__gen_tmp;
            }
            else
            {
                val = (SLGGame.RefData.EnumPubTaskRequire)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumPubTaskRequire))(L, index, null);
            }
        }
        
        /// <summary>
        /// In-place update for EnumPubTaskRequire userdata; a mismatched type id or non-userdata
        /// slot throws before anything is written.
        /// </summary>
        public void UpdateSLGGameRefDataEnumPubTaskRequire(System.IntPtr L, int index, SLGGame.RefData.EnumPubTaskRequire val)
        {
            if (LuaDLL.Lua.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
				if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumPubTaskRequire_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumPubTaskRequire");
				}
                if (!CopyByValue.Pack(LuaDLL.Lua.lua_touserdata(L, index), 0, (int)val))
                {
                    throw new System.Exception("pack fail for " + "SLGGame.RefData.EnumPubTaskRequire" + " ,value=" + val);
                }
            }
            else
            {
                throw new System.Exception("try to update a data with lua type:"+ LuaDLL.Lua.lua_type(L, index));
            }
        }
        
        /// <summary>
        /// Pushes an EnumGuildGoalsType, creating the type id and table reference on first use and
        /// sharing one userdata per integer value afterward.
        /// </summary>
        public void PushSLGGameRefDataEnumGuildGoalsType(RealStatePtr L, SLGGame.RefData.EnumGuildGoalsType val)
        {
			bool cached;
        	if (SLGGameRefDataEnumGuildGoalsType_TypeID == -1)
	        {
	            SLGGameRefDataEnumGuildGoalsType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumGuildGoalsType), out cached, ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumGuildGoalsType_EnumRef == -1) 
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumGuildGoalsType));
					SLGGameRefDataEnumGuildGoalsType_EnumRef = LuaDLL.Lua.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
	        }
	        
            // Looks up the integer value in the enum table referenced by the field set during
            // first-use registration.
            if (LuaDLL.Lua.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumGuildGoalsType_EnumRef) == 1)
            {
                return;
            }
            IntPtr buff = LuaDLL.Lua.xlua_pushstruct(L, 4, SLGGameRefDataEnumGuildGoalsType_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new System.Exception("pack fail fail for " + "SLGGame.RefData.EnumGuildGoalsType" + " ,value=" + val);
            }
            
            LuaDLL.Lua.lua_getref(L, SLGGameRefDataEnumGuildGoalsType_EnumRef);
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.xlua_rawseti(L, -2, (int)val);
            LuaDLL.Lua.lua_pop(L, 1);
        }
        /// <summary>
        /// Gets an EnumGuildGoalsType: tagged userdata is unpacked as an int at offset 0, and any
        /// other Lua value goes through the caster and is unboxed.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumGuildGoalsType val)
        {
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumGuildGoalsType_TypeID)
                {
                    throw new System.Exception("invalid userdata for SLGGame.RefData.EnumGuildGoalsType");
                }
                IntPtr buff = LuaDLL.Lua.lua_touserdata(L, index);
                int __gen_tmp;
                if (!CopyByValue.UnPack(buff, 0, out __gen_tmp))
                {
                    throw new System.Exception("unpack fail for " + "SLGGame.RefData.EnumGuildGoalsType");
                }
                val = (SLGGame.RefData.EnumGuildGoalsType)__gen_tmp;
            }
            else
            {
                // The caster path handles Lua values that are not userdata, such as numbers.
                val = (SLGGame.RefData.EnumGuildGoalsType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumGuildGoalsType))(L, index, null);
            }
        }
        
        /// <summary>
        /// Replaces the stored int of an EnumGuildGoalsType userdata; the type id check keeps the
        /// write inside a block known to hold four bytes.
        /// </summary>
        public void UpdateSLGGameRefDataEnumGuildGoalsType(System.IntPtr L, int index, SLGGame.RefData.EnumGuildGoalsType val)
        {
            if (LuaDLL.Lua.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
				if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumGuildGoalsType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumGuildGoalsType");
				}
                if (!CopyByValue.Pack(LuaDLL.Lua.lua_touserdata(L, index), 0, (int)val))
                {
                    throw new System.Exception("pack fail for " + "SLGGame.RefData.EnumGuildGoalsType" + " ,value=" + val);
                }
            }
            else
            {
                throw new System.Exception("try to update a data with lua type:"+ LuaDLL.Lua.lua_type(L, index));
            }
        }
        
        /// <summary>
        /// Pushes an EnumMode by the same steps as the other Push methods, leaving exactly one
        /// userdata on top of the stack whether the cache hits or misses.
        /// </summary>
        public void PushSLGGameRefDataEnumMode(RealStatePtr L, SLGGame.RefData.EnumMode val)
        {
			bool cached;
        	if (SLGGameRefDataEnumMode_TypeID == -1)
	        {
	            SLGGameRefDataEnumMode_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumMode), out cached, ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumMode_EnumRef == -1) 
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumMode));
					SLGGameRefDataEnumMode_EnumRef = LuaDLL.Lua.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
	        }
	        
            // A cache hit skips allocation and packing, so pushing a value again creates no new
            // userdata.
            if (LuaDLL.Lua.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumMode_EnumRef) == 1)
            {
                return;
            }
            IntPtr buff = LuaDLL.Lua.xlua_pushstruct(L, 4, SLGGameRefDataEnumMode_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new System.Exception("pack fail fail for " + "SLGGame.RefData.EnumMode" + " ,value=" + val);
            }
            
            LuaDLL.Lua.lua_getref(L, SLGGameRefDataEnumMode_EnumRef);
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.xlua_rawseti(L, -2, (int)val);
            LuaDLL.Lua.lua_pop(L, 1);
        }
        /// <summary>
        /// Reads an EnumMode, unpacking directly when the slot holds a userdata with this enum's
        /// type id.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumMode val)
        {
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumMode_TypeID)
                {
                    throw new System.Exception("invalid userdata for SLGGame.RefData.EnumMode");
                }
                IntPtr buff = LuaDLL.Lua.lua_touserdata(L, index);
                int __gen_tmp;
                if (!CopyByValue.UnPack(buff, 0, out __gen_tmp))
                {
                    throw new System.Exception("unpack fail for " + "SLGGame.RefData.EnumMode");
                }
                val = (SLGGame.RefData.EnumMode)__gen_tmp;
            }
            else
            {
                val = (SLGGame.RefData.EnumMode)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumMode))(L, index, null);
            }
        }
        
        /// <summary>
        /// Overwrites the value inside an EnumMode userdata; the error message reports the value
        /// being written to help trace a failed pack.
        /// </summary>
        public void UpdateSLGGameRefDataEnumMode(System.IntPtr L, int index, SLGGame.RefData.EnumMode val)
        {
            if (LuaDLL.Lua.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
				if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumMode_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumMode");
				}
                if (!CopyByValue.Pack(LuaDLL.Lua.lua_touserdata(L, index), 0, (int)val))
                {
                    throw new System.Exception("pack fail for " + "SLGGame.RefData.EnumMode" + " ,value=" + val);
                }
            }
            else
            {
                throw new System.Exception("try to update a data with lua type:"+ LuaDLL.Lua.lua_type(L, index));
            }
        }
        
        /// <summary>
        /// Pushes an EnumSpeedUpType, registering the type on first call and storing each newly
        /// created userdata in the enum table under its integer value.
        /// </summary>
        public void PushSLGGameRefDataEnumSpeedUpType(RealStatePtr L, SLGGame.RefData.EnumSpeedUpType val)
        {
			bool cached;
        	if (SLGGameRefDataEnumSpeedUpType_TypeID == -1)
	        {
	            SLGGameRefDataEnumSpeedUpType_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumSpeedUpType), out cached, ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumSpeedUpType_EnumRef == -1) 
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumSpeedUpType));
					SLGGameRefDataEnumSpeedUpType_EnumRef = LuaDLL.Lua.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
	        }
	        
            // Checks the enum table for a userdata already made for this integer before allocating
            // a new four-byte block.
            if (LuaDLL.Lua.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumSpeedUpType_EnumRef) == 1)
            {
                return;
            }
            IntPtr buff = LuaDLL.Lua.xlua_pushstruct(L, 4, SLGGameRefDataEnumSpeedUpType_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new System.Exception("pack fail fail for " + "SLGGame.RefData.EnumSpeedUpType" + " ,value=" + val);
            }
            
            LuaDLL.Lua.lua_getref(L, SLGGameRefDataEnumSpeedUpType_EnumRef);
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.xlua_rawseti(L, -2, (int)val);
            LuaDLL.Lua.lua_pop(L, 1);
        }
        /// <summary>
        /// Converts the value at the index to EnumSpeedUpType: through UnPack for matching
        /// userdata, otherwise through the type's caster.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumSpeedUpType val)
        {
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumSpeedUpType_TypeID)
                {
                    throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSpeedUpType");
                }
                IntPtr buff = LuaDLL.Lua.lua_touserdata(L, index);
                int __gen_tmp;
                if (!CopyByValue.UnPack(buff, 0, out __gen_tmp))
                {
                    throw new System.Exception("unpack fail for " + "SLGGame.RefData.EnumSpeedUpType");
                }
                val = (SLGGame.RefData.EnumSpeedUpType)__gen_tmp;
            }
            else
            {
                val = (SLGGame.RefData.EnumSpeedUpType)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumSpeedUpType))(L, index, null);
            }
        }
        
        /// <summary>
        /// In-place write of an EnumSpeedUpType value, following the same checks and offset-0
        /// layout as the other Update methods.
        /// </summary>
        public void UpdateSLGGameRefDataEnumSpeedUpType(System.IntPtr L, int index, SLGGame.RefData.EnumSpeedUpType val)
        {
            if (LuaDLL.Lua.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
				if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumSpeedUpType_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumSpeedUpType");
				}
                if (!CopyByValue.Pack(LuaDLL.Lua.lua_touserdata(L, index), 0, (int)val))
                {
                    throw new System.Exception("pack fail for " + "SLGGame.RefData.EnumSpeedUpType" + " ,value=" + val);
                }
            }
            else
            {
                throw new System.Exception("try to update a data with lua type:"+ LuaDLL.Lua.lua_type(L, index));
            }
        }
        
        /// <summary>
        /// Pushes an EnumItemButton: first-use registration, then a cache lookup by integer value,
        /// then allocating, packing and caching a new userdata on a miss.
        /// </summary>
        public void PushSLGGameRefDataEnumItemButton(RealStatePtr L, SLGGame.RefData.EnumItemButton val)
        {
			bool cached;
        	if (SLGGameRefDataEnumItemButton_TypeID == -1)
	        {
	            SLGGameRefDataEnumItemButton_TypeID = getTypeId(L, typeof(SLGGame.RefData.EnumItemButton), out cached, ObjectTranslator.LOGLEVEL.WARN);
				if (SLGGameRefDataEnumItemButton_EnumRef == -1) 
				{
					Utils.LoadCSTable(L, typeof(SLGGame.RefData.EnumItemButton));
					SLGGameRefDataEnumItemButton_EnumRef = LuaDLL.Lua.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				}
	        }
	        
            // When this returns 1, the previously created userdata for the same value is the
            // single value pushed.
            if (LuaDLL.Lua.xlua_tryget_cachedud(L, (int)val, SLGGameRefDataEnumItemButton_EnumRef) == 1)
            {
                return;
            }
            IntPtr buff = LuaDLL.Lua.xlua_pushstruct(L, 4, SLGGameRefDataEnumItemButton_TypeID);
            if (!CopyByValue.Pack(buff, 0, (int)val))
            {
                throw new System.Exception("pack fail fail for " + "SLGGame.RefData.EnumItemButton" + " ,value=" + val);
            }
            
            // The userdata pushed by pushstruct sits just below the table; it is duplicated,
            // stored at key (int)val, and the table is popped so the userdata ends on top.
            LuaDLL.Lua.lua_getref(L, SLGGameRefDataEnumItemButton_EnumRef);
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.xlua_rawseti(L, -2, (int)val);
            LuaDLL.Lua.lua_pop(L, 1);
        }
        /// <summary>
        /// Reads an EnumItemButton without changing the stack; mismatched userdata throws instead
        /// of being cast.
        /// </summary>
        public void Get(RealStatePtr L, int index, out SLGGame.RefData.EnumItemButton val)
        {
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, index);
            if (lua_type == LuaTypes.LUA_TUSERDATA)
            {
                if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumItemButton_TypeID)
                {
                    throw new System.Exception("invalid userdata for SLGGame.RefData.EnumItemButton");
                }
                IntPtr buff = LuaDLL.Lua.lua_touserdata(L, index);
                int __gen_tmp;
                if (!CopyByValue.UnPack(buff, 0, out __gen_tmp))
                {
                    throw new System.Exception("unpack fail for " + "SLGGame.RefData.EnumItemButton");
                }
                val = (SLGGame.RefData.EnumItemButton)__gen_tmp;
            }
            else
            {
                // Values that are not userdata are converted by the caster registered for
                // EnumItemButton, then unboxed to the enum.
                val = (SLGGame.RefData.EnumItemButton)objectCasters.GetCaster(typeof(SLGGame.RefData.EnumItemButton))(L, index, null);
            }
        }
        
        /// <summary>
        /// Writes a new EnumItemButton value into existing userdata. The change is seen by every
        /// Lua reference to that object, including the cache entry under its original key.
        /// </summary>
        public void UpdateSLGGameRefDataEnumItemButton(System.IntPtr L, int index, SLGGame.RefData.EnumItemButton val)
        {
            if (LuaDLL.Lua.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
            {
				if (LuaDLL.Lua.xlua_gettypeid(L, index) != SLGGameRefDataEnumItemButton_TypeID)
				{
					throw new System.Exception("invalid userdata for SLGGame.RefData.EnumItemButton");
				}
                if (!CopyByValue.Pack(LuaDLL.Lua.lua_touserdata(L, index), 0, (int)val))
                {
                    throw new System.Exception("pack fail for " + "SLGGame.RefData.EnumItemButton" + " ,value=" + val);
                }
            }
            else
            {
                throw new System.Exception("try to update a data with lua type:"+ LuaDLL.Lua.lua_type(L, index));
            }
        }
    }
}
