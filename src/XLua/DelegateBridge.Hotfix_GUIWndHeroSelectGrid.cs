// Bridge methods that the hotfix hooks of SLGGame/GUIWndHeroSelectGrid.cs call but no generated part defined; same form as
// the generated ones (parameters as object, return type from the hooked method).
using XLua;
using GarvaFen;
using System;
using System.Collections.Generic;
using SLGGame;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		/// <summary>
		/// Calls the Lua function with three arguments and expects no return value, so it runs the
		/// Lua code only for its effects and gives nothing back to the hook.
		/// </summary>
		public void __Gen_Delegate_Imp518(object p0, object p1, object p2)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				// Pushed before the function so pcall can send Lua errors to it; its index is also
				// the reference point for restoring the stack afterwards.
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				__gen_translator.PushAny(L, p2);
				// Zero requested results: on success pcall leaves only the handler at errFunc, so
				// nothing needs to be read. Example: handler at 4, function at 5, arguments at 6
				// to 8, then top 4.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 3, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// Removes the handler, which on this path is the only thing left from the call.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				// Released in finally so an exception from ThrowExceptionFromError or the
				// translator still frees the environment lock.
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Five arguments, pushed in parameter order so Lua receives them as its first to fifth
		/// parameters.
		/// </summary>
		public void __Gen_Delegate_Imp1135(object p0, object p1, object p2, object p3, object p4)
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
				__gen_translator.PushAny(L, p4);
				// The 5 passed to pcall must match the number of pushes above; a different count
				// would make pcall take the wrong stack slots as arguments.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 5, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Two-argument call whose single result is converted to GUIWndHeroSelectItem by the
		/// translator before the stack is reset.
		/// </summary>
		public GUIWndHeroSelectItem __Gen_Delegate_Imp1907(object p0, object p1)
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
				// Reads the result at errFunc + 1, the slot the function occupied before pcall
				// replaced it; with the handler at 4 that is slot 5.
				GUIWndHeroSelectItem __gen_ret_val = (GUIWndHeroSelectItem)__gen_translator.GetObject(L, __gen_error + 1, typeof(GUIWndHeroSelectItem));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Same five-argument, no-result shape as Imp1135 above.
		/// </summary>
		public void __Gen_Delegate_Imp1908(object p0, object p1, object p2, object p3, object p4)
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
				__gen_translator.PushAny(L, p4);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 5, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Four-argument call with no result; Imp1910 below has the identical body.
		/// </summary>
		public void __Gen_Delegate_Imp1909(object p0, object p1, object p2, object p3)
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
				// Four arguments and 0 results; with the handler at 4 the function is at 5 and the
				// arguments at 6 to 9, all consumed by the call.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 4, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		public void __Gen_Delegate_Imp1910(object p0, object p1, object p2, object p3)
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
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 4, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Three-argument call that returns the Lua result to the hook as a float.
		/// </summary>
		public float __Gen_Delegate_Imp1911(object p0, object p1, object p2)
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
				// The result comes back from GetObject as an object and is unboxed to float, so
				// this cast needs a boxed float from the translator.
				float __gen_ret_val = (float)__gen_translator.GetObject(L, __gen_error + 1, typeof(float));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Six-argument call with no result.
		/// </summary>
		public void __Gen_Delegate_Imp1912(object p0, object p1, object p2, object p3, object p4, object p5)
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
				__gen_translator.PushAny(L, p4);
				__gen_translator.PushAny(L, p5);
				// pcall gets 6 arguments and 0 results; after success the stack again ends at the
				// handler, which the settop below pops.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 6, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
    }
}
