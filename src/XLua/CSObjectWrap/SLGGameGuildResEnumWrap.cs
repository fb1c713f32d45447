/*
 * Makes the SLGGame.GuildResEnum enum usable from Lua through xLua. __Register fills the class
 * table of state L with its 28 named result values, such as Sussess, PermissionDenied and
 * GuildInviteFailByLevel, and with a __CastFrom function. __CastFrom converts a Lua number by
 * direct cast, or a string by testing it against the same 28 names in a fixed sequence. It then
 * pushes the one matching enum value, and any other input ends in a Lua error.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The wrapper holds no per-instance state; everything goes through its two static methods and
    /// the static delegate field.
    /// </summary>
    public class SLGGameGuildResEnumWrap 
    {
        
        
        
        public static void __Register(RealStatePtr L)
        {
            // The translator belongs to a Lua state, so it is looked up from L on each call rather
            // than cached in a field.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.GuildResEnum);
            // No instance methods, getters or setters are registered, because an enum value
            // carries none.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The count 29 is the 28 value entries below plus the __CastFrom function.
		    Utils.BeginClassRegister(type, L, null, 29, 0, 0);
			// Each value is stored under its member name exactly as spelled in the enum, so Lua
			// must use "Sussess" as written here.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Sussess", SLGGame.GuildResEnum.Sussess);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NoFoundPlayerGuild", SLGGame.GuildResEnum.NoFoundPlayerGuild);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PermissionDenied", SLGGame.GuildResEnum.PermissionDenied);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JoinedGuild", SLGGame.GuildResEnum.JoinedGuild);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RepeatGuildName", SLGGame.GuildResEnum.RepeatGuildName);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RepeatGuildCode", SLGGame.GuildResEnum.RepeatGuildCode);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "InviteExpire", SLGGame.GuildResEnum.InviteExpire);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "InvalidGuildName", SLGGame.GuildResEnum.InvalidGuildName);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "InvalidGuildCode", SLGGame.GuildResEnum.InvalidGuildCode);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NoEnoughDiamond", SLGGame.GuildResEnum.NoEnoughDiamond);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApplyedGuild", SLGGame.GuildResEnum.ApplyedGuild);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NotApplying", SLGGame.GuildResEnum.NotApplying);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NoFoundGuild", SLGGame.GuildResEnum.NoFoundGuild);
			// Invalid is registered like every other member, and __CastFrom also accepts it by
			// name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Invalid", SLGGame.GuildResEnum.Invalid);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildInfoUpdate", SLGGame.GuildResEnum.GuildInfoUpdate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildJobMax", SLGGame.GuildResEnum.GuildJobMax);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildMemberMax", SLGGame.GuildResEnum.GuildMemberMax);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NoFoundCity", SLGGame.GuildResEnum.NoFoundCity);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NoEnoughProsperity", SLGGame.GuildResEnum.NoEnoughProsperity);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QuitGuildPunishment", SLGGame.GuildResEnum.QuitGuildPunishment);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildDonateLimit", SLGGame.GuildResEnum.GuildDonateLimit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NoEnoughItem", SLGGame.GuildResEnum.NoEnoughItem);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NoFoundRefData", SLGGame.GuildResEnum.NoFoundRefData);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AbandonGuildCityLimit", SLGGame.GuildResEnum.AbandonGuildCityLimit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AbandonGuildCityNumberLimit", SLGGame.GuildResEnum.AbandonGuildCityNumberLimit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildApplyLimit", SLGGame.GuildResEnum.GuildApplyLimit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildAppliedLimit", SLGGame.GuildResEnum.GuildAppliedLimit);
			// These names stay in step with the string branches of __CastFrom. A name added here
			// alone could be read from the class table but could not be passed to __CastFrom as a
			// string.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildInviteFailByLevel", SLGGame.GuildResEnum.GuildInviteFailByLevel);
			
            
            // Registered in the class table so Lua code can convert a number or a name into this
            // enum type.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", _m_CastFrom);
            
			
            Utils.EndClassRegister(type, L, translator);
        }

        
        
        /// <summary>
        /// Held in a static field so the delegate stays referenced while native Lua code may still
        /// call it.
        /// </summary>
        static LuaCSFunction _m_CastFrom = new LuaCSFunction(__CastFrom);
		/// <summary>
		/// Marks the method as callable from native code, which ahead-of-time builds such as IL2CPP
		/// need for callbacks.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only the argument in stack slot 1 is examined, and further arguments are
                // ignored.
                LuaTypes lua_type = LuaAPI.lua_type(L, 1);
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
					// A number is cast without checking it against the named members. An integer
					// that matches no member still yields a GuildResEnum, because C# enum casts do
					// not check range.
					translator.PushSLGGameGuildResEnum(L, (SLGGame.GuildResEnum)LuaAPI.xlua_tointeger(L, 1));
				} 
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    // The names are tried one by one in registration order, and the first equal
                    // one wins. "GuildInviteFailByLevel", the last name, is reached only after 27
                    // failed comparisons.
                    if (LuaAPI.xlua_is_eq_str(L, 1, "Sussess"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.Sussess);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "NoFoundPlayerGuild"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.NoFoundPlayerGuild);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "PermissionDenied"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.PermissionDenied);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "JoinedGuild"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.JoinedGuild);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "RepeatGuildName"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.RepeatGuildName);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "RepeatGuildCode"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.RepeatGuildCode);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "InviteExpire"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.InviteExpire);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "InvalidGuildName"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.InvalidGuildName);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "InvalidGuildCode"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.InvalidGuildCode);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "NoEnoughDiamond"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.NoEnoughDiamond);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "ApplyedGuild"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.ApplyedGuild);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "NotApplying"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.NotApplying);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "NoFoundGuild"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.NoFoundGuild);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "Invalid"))
					{
						// Matched like any other name: the string "Invalid" yields the member
						// Invalid and does not take the error branch.
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.Invalid);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildInfoUpdate"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.GuildInfoUpdate);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildJobMax"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.GuildJobMax);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildMemberMax"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.GuildMemberMax);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "NoFoundCity"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.NoFoundCity);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "NoEnoughProsperity"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.NoEnoughProsperity);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "QuitGuildPunishment"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.QuitGuildPunishment);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildDonateLimit"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.GuildDonateLimit);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "NoEnoughItem"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.NoEnoughItem);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "NoFoundRefData"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.NoFoundRefData);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "AbandonGuildCityLimit"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.AbandonGuildCityLimit);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "AbandonGuildCityNumberLimit"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.AbandonGuildCityNumberLimit);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildApplyLimit"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.GuildApplyLimit);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildAppliedLimit"))
					{
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.GuildAppliedLimit);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildInviteFailByLevel"))
					{
						// This is the last name checked; only a string equal to none of the 28
						// names falls past it into the error branch.
						translator.PushSLGGameGuildResEnum(L, SLGGame.GuildResEnum.GuildInviteFailByLevel);
					}
					
					else
                    {
						// Raises a Lua error with this message, so the caller gets an error
						// instead of a value.
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.GuildResEnum!");
					}
					
				}
                else
                {
					// Reached for nil, booleans, tables, functions and any other argument that is
					// neither a number nor a string. The message includes the Lua type received.
					return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.GuildResEnum! Expect number or string, got + " + lua_type);
				}

				// Every branch that reaches this line pushed exactly one value, and this count
				// hands it back to Lua.
				return 1;
        }
		
		

    }
}
