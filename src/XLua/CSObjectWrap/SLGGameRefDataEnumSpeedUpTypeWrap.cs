/*
 * Binds SLGGame.RefData.EnumSpeedUpType into Lua via xLua. __Register writes the eight members and
 * a __CastFrom function into the type's class table, so Lua can read constants such as Build
 * directly. __CastFrom converts either an integer or an exact member name into the enum, pushes it
 * through the Lua state's ObjectTranslator and returns it. Other input raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumSpeedUpTypeWrap
    {
        /// <summary>
        /// This field caches one delegate across all registrations, and the static reference keeps
        /// it alive for as long as Lua may call it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public SLGGameRefDataEnumSpeedUpTypeWrap()
        {
			
        }
        
        public static void __Register(IntPtr L)
        {
			// The translator found for L is used to box and push the enum constants below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumSpeedUpType), L, translator, 0, 0, 0, 0, -1);
			// No indexers or instance accessors are supplied, matching the zero counts passed on
			// the line before.
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumSpeedUpType), L, translator, null, null, null, null, null);

			// The count 9 is eight constants plus __CastFrom; it must be updated together with the
			// member list.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumSpeedUpType), L, null, 9, 0, 0);
			// Index -4 reaches the class table under the three helper tables that
			// BeginClassRegister pushed.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumSpeedUpType.None);
			Utils.RegisterObject(L, translator, -4, "General", SLGGame.RefData.EnumSpeedUpType.General);
			Utils.RegisterObject(L, translator, -4, "Build", SLGGame.RefData.EnumSpeedUpType.Build);
			Utils.RegisterObject(L, translator, -4, "Research", SLGGame.RefData.EnumSpeedUpType.Research);
			Utils.RegisterObject(L, translator, -4, "Conscription", SLGGame.RefData.EnumSpeedUpType.Conscription);
			Utils.RegisterObject(L, translator, -4, "Treatment", SLGGame.RefData.EnumSpeedUpType.Treatment);
			Utils.RegisterObject(L, translator, -4, "Astrology", SLGGame.RefData.EnumSpeedUpType.Astrology);
			Utils.RegisterObject(L, translator, -4, "ArmyApparatus", SLGGame.RefData.EnumSpeedUpType.ArmyApparatus);
			
			// The delegate is built lazily, so a second __Register call reuses the existing
			// instance.
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_m_CastFrom);
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumSpeedUpType), L, translator);
        }

		/// <summary>
		/// Lua reaches this through __CastFrom(x). It inspects argument 1 only and leaves one
		/// result on the stack.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Numbers are cut to sbyte before the cast, so 264 becomes 8 and 128 becomes -128.
				// Unnamed values are not rejected.
				translator.PushSLGGameRefDataEnumSpeedUpType(L, (SLGGame.RefData.EnumSpeedUpType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Strings must equal a member name exactly, case included, and the checks stop at
			    // the first match.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
			    {
			    	translator.PushSLGGameRefDataEnumSpeedUpType(L, SLGGame.RefData.EnumSpeedUpType.None);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "General"))
			    {
			    	translator.PushSLGGameRefDataEnumSpeedUpType(L, SLGGame.RefData.EnumSpeedUpType.General);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Build"))
			    {
			    	translator.PushSLGGameRefDataEnumSpeedUpType(L, SLGGame.RefData.EnumSpeedUpType.Build);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Research"))
			    {
			    	translator.PushSLGGameRefDataEnumSpeedUpType(L, SLGGame.RefData.EnumSpeedUpType.Research);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Conscription"))
			    {
			    	translator.PushSLGGameRefDataEnumSpeedUpType(L, SLGGame.RefData.EnumSpeedUpType.Conscription);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Treatment"))
			    {
			    	translator.PushSLGGameRefDataEnumSpeedUpType(L, SLGGame.RefData.EnumSpeedUpType.Treatment);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Astrology"))
			    {
			    	translator.PushSLGGameRefDataEnumSpeedUpType(L, SLGGame.RefData.EnumSpeedUpType.Astrology);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ArmyApparatus"))
			    {
			    	translator.PushSLGGameRefDataEnumSpeedUpType(L, SLGGame.RefData.EnumSpeedUpType.ArmyApparatus);
			    }
			    else
			    {
			    	// The error is raised inside Lua for unknown names such as "build", and no
			    	// value is pushed.
			    	return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumSpeedUpType!");
			    }
			}
			else
			{
				// This branch catches nil, tables, booleans and calls made without an argument.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumSpeedUpType! Expect number or string, got + " + lua_type);
			}
			
			
			// One return value, the enum pushed above.
			return 1;
        }
        
        
    }
}
