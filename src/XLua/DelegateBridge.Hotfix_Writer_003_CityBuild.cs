// Bridge methods that the hotfix hooks of SLGGame/Writer_003_CityBuild.cs call but no generated part defined; same form as
// the generated ones (parameters as object, return type from the hooked method).
using XLua;
using System;
using System.Collections.Generic;
using GC2GS;
using GC2GS.p003_BldgOp;
using SLGGame;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		/// <summary>
		/// Three arguments go to the Lua function, and the single value it returns is converted to
		/// GC2GS_003_001_AddNewBldg and handed back to the calling hook.
		/// </summary>
		public GC2GS_003_001_AddNewBldg __Gen_Delegate_Imp1371(object p0, object p1, object p2)
		{
			// All bridges on this environment take the same lock, so only one thread drives the
			// shared Lua stack at a time while this call runs.
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				// errFunc is the stack index of the pushed handler, and the rest of the method
				// counts from it: if 2 slots were in use, errFunc is 3.
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				// Arguments follow the function on the stack: with errFunc 3 the function is at 4
				// and p0 to p2 at 5 to 7.
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				__gen_translator.PushAny(L, p2);
				// 3 arguments and 1 result; errFunc tells pcall where the handler is.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 3, 1, __gen_error);
				// On failure the error leaves through ThrowExceptionFromError with errFunc - 1,
				// here 2, as the stack height to return to, and the remaining lines are skipped.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// With errFunc 3 the result is read from slot 4, where the function was before the
				// call.
				GC2GS_003_001_AddNewBldg __gen_ret_val = (GC2GS_003_001_AddNewBldg)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_001_AddNewBldg));
				// Setting the top to 2 pops both handler and result in one step.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				// Frees the lock on every exit, including the exception thrown above on a Lua
				// error.
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Two-argument form of the same call; the Lua return value is converted to
		/// GC2GS_003_002_UpgradeBldg.
		/// </summary>
		public GC2GS_003_002_UpgradeBldg __Gen_Delegate_Imp1372(object p0, object p1)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				// 2 arguments and 1 result: if the handler is at 3, the function at 4 and the
				// arguments at 5 and 6 collapse into one value at 4.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 2, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_002_UpgradeBldg __gen_ret_val = (GC2GS_003_002_UpgradeBldg)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_002_UpgradeBldg));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Three arguments in, one GC2GS_003_003_MoveBldg out, by the same stack steps as Imp1371.
		/// </summary>
		public GC2GS_003_003_MoveBldg __Gen_Delegate_Imp1373(object p0, object p1, object p2)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				__gen_translator.PushAny(L, p2);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 3, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_003_MoveBldg __gen_ret_val = (GC2GS_003_003_MoveBldg)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_003_MoveBldg));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Four arguments; with the handler at 3 they occupy slots 5 to 8 and the result again
		/// lands in slot 4.
		/// </summary>
		public GC2GS_003_004_SpeedUpBldg __Gen_Delegate_Imp1374(object p0, object p1, object p2, object p3)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				__gen_translator.PushAny(L, p2);
				__gen_translator.PushAny(L, p3);
				// The argument count passed here must equal the four pushes above.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 4, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_004_SpeedUpBldg __gen_ret_val = (GC2GS_003_004_SpeedUpBldg)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_004_SpeedUpBldg));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Single-argument call; the Lua return value is converted to GC2GS_003_005_CancelBldgUp.
		/// </summary>
		public GC2GS_003_005_CancelBldgUp __Gen_Delegate_Imp1375(object p0)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				// With the handler at 3, the function sits at 4 and p0 at 5; pcall consumes both.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_005_CancelBldgUp __gen_ret_val = (GC2GS_003_005_CancelBldgUp)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_005_CancelBldgUp));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Four arguments, converted result of type GC2GS_003_006_Recruit; shaped like Imp1374.
		/// </summary>
		public GC2GS_003_006_Recruit __Gen_Delegate_Imp1376(object p0, object p1, object p2, object p3)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				__gen_translator.PushAny(L, p2);
				__gen_translator.PushAny(L, p3);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 4, 1, __gen_error);
				// Any nonzero status from pcall, not one particular error code, sends the call
				// down the exception path.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_006_Recruit __gen_ret_val = (GC2GS_003_006_Recruit)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_006_Recruit));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// One argument in, a GC2GS_003_007_CancelRecruit out.
		/// </summary>
		public GC2GS_003_007_CancelRecruit __Gen_Delegate_Imp1377(object p0)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_007_CancelRecruit __gen_ret_val = (GC2GS_003_007_CancelRecruit)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_007_CancelRecruit));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Four-argument call returning GC2GS_003_008_SpeedRecruit from the Lua function.
		/// </summary>
		public GC2GS_003_008_SpeedRecruit __Gen_Delegate_Imp1378(object p0, object p1, object p2, object p3)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				__gen_translator.PushAny(L, p2);
				__gen_translator.PushAny(L, p3);
				// 4 matches the four PushAny calls above; the 1 asks for exactly one value back.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 4, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_008_SpeedRecruit __gen_ret_val = (GC2GS_003_008_SpeedRecruit)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_008_SpeedRecruit));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Two arguments, result converted to GC2GS_003_016_Cure.
		/// </summary>
		public GC2GS_003_016_Cure __Gen_Delegate_Imp1379(object p0, object p1)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 2, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_016_Cure __gen_ret_val = (GC2GS_003_016_Cure)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_016_Cure));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Takes no parameters, so only the Lua function is pushed before pcall; the result is
		/// converted to GC2GS_003_017_CancelCure.
		/// </summary>
		public GC2GS_003_017_CancelCure __Gen_Delegate_Imp1380()
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				// 0 arguments and 1 result: with the handler at 3, the function at 4 is replaced
				// by its result in that same slot.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 0, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_017_CancelCure __gen_ret_val = (GC2GS_003_017_CancelCure)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_017_CancelCure));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Three arguments, converted result of type GC2GS_003_018_SpeedCure.
		/// </summary>
		public GC2GS_003_018_SpeedCure __Gen_Delegate_Imp1381(object p0, object p1, object p2)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				__gen_translator.PushAny(L, p2);
				// Because exactly one result is requested, Lua pads a missing return value with
				// nil and drops any extra ones.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 3, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_018_SpeedCure __gen_ret_val = (GC2GS_003_018_SpeedCure)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_018_SpeedCure));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// One argument; the result becomes a GC2GS_003_019_RemoveBldg.
		/// </summary>
		public GC2GS_003_019_RemoveBldg __Gen_Delegate_Imp1382(object p0)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// The result is read before settop, because popping first would discard the slot
				// holding it.
				GC2GS_003_019_RemoveBldg __gen_ret_val = (GC2GS_003_019_RemoveBldg)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_019_RemoveBldg));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Two-argument call returning GC2GS_003_011_GainRs.
		/// </summary>
		public GC2GS_003_011_GainRs __Gen_Delegate_Imp1383(object p0, object p1)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 2, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_011_GainRs __gen_ret_val = (GC2GS_003_011_GainRs)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_011_GainRs));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Two arguments; the Lua value is converted to GC2GS_003_012_UpApparatus.
		/// </summary>
		public GC2GS_003_012_UpApparatus __Gen_Delegate_Imp1384(object p0, object p1)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				// Two arguments and one result, with the same errFunc-based layout as the other
				// bridges here.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 2, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_012_UpApparatus __gen_ret_val = (GC2GS_003_012_UpApparatus)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_012_UpApparatus));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Four-argument call; returns a GC2GS_003_013_SpeedApparatus.
		/// </summary>
		public GC2GS_003_013_SpeedApparatus __Gen_Delegate_Imp1385(object p0, object p1, object p2, object p3)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				__gen_translator.PushAny(L, p2);
				__gen_translator.PushAny(L, p3);
				// The four arguments leave the stack four slots taller before pcall, and the call
				// consumes all of them.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 4, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_013_SpeedApparatus __gen_ret_val = (GC2GS_003_013_SpeedApparatus)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_013_SpeedApparatus));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// One argument, result converted to GC2GS_003_014_CancelUpApparatus.
		/// </summary>
		public GC2GS_003_014_CancelUpApparatus __Gen_Delegate_Imp1386(object p0)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				// 1 argument and 1 result; the result replaces the function at errFunc + 1.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				GC2GS_003_014_CancelUpApparatus __gen_ret_val = (GC2GS_003_014_CancelUpApparatus)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_014_CancelUpApparatus));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Parameterless like Imp1380; the Lua function's result is converted to
		/// GC2GS_003_015_ApparatusInfos.
		/// </summary>
		public GC2GS_003_015_ApparatusInfos __Gen_Delegate_Imp1387()
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				// No arguments are pushed, so pcall's count is 0, but one result is still
				// requested.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 0, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// Read from errFunc + 1 even though no arguments were pushed, since the result
				// takes the function's slot.
				GC2GS_003_015_ApparatusInfos __gen_ret_val = (GC2GS_003_015_ApparatusInfos)__gen_translator.GetObject(L, __gen_error + 1, typeof(GC2GS_003_015_ApparatusInfos));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				// Setting the top to errFunc - 1 restores the caller's stack height before the
				// value is returned.
				return __gen_ret_val;
			}
			finally
			{
				// The finally block also releases the lock on the exception path.
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
    }
}
