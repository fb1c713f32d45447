// Bridge methods that the hotfix hooks of SLGGame/BaseBuildingModel.cs call but no generated part defined; same form as
// the generated ones (parameters as object, return type from the hooked method).
using GarvaFen;
using GC2GS;
using SLGGame.RefData;
using System;
using UnityEngine;
using XLua;
using SLGGame;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		/// <summary>
		/// Calls the referenced Lua function with two arguments and unboxes its one result as bool.
		/// It follows the same lock, push, protected call and stack reset steps as every method in
		/// this class.
		/// </summary>
		public bool __Gen_Delegate_Imp948(object p0, object p1)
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
				// The value sits at __gen_error + 1 because the one requested result takes the
				// place of the function that was pushed just above the error handler.
				bool __gen_ret_val = (bool)__gen_translator.GetObject(L, __gen_error + 1, typeof(bool));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Takes one argument and converts the one result to WCGGSpriteIndex.
		/// </summary>
		public WCGGSpriteIndex __Gen_Delegate_Imp1002(object p0)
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
				WCGGSpriteIndex __gen_ret_val = (WCGGSpriteIndex)__gen_translator.GetObject(L, __gen_error + 1, typeof(WCGGSpriteIndex));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Takes two arguments and returns one int, read from the same slot as in the other
		/// single-result methods.
		/// </summary>
		public int __Gen_Delegate_Imp1003(object p0, object p1)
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
				int __gen_ret_val = (int)__gen_translator.GetObject(L, __gen_error + 1, typeof(int));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Passes three arguments and expects nothing back, so no value is read from the stack
		/// after the call.
		/// </summary>
		public void __Gen_Delegate_Imp1004(object p0, object p1, object p2)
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
				// A result count of 0 makes Lua drop whatever the function returns, so after a
				// successful call the stack top is the error handler at __gen_error.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 3, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// Removing everything from the handler upward restores the caller's stack. Without
				// this step the handler would be left behind on every call.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				// Releasing in finally matters because ThrowExceptionFromError leaves the try
				// block by throwing. A lock still held at that point would block other threads
				// waiting on the same lock.
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Two-argument counterpart of the method above, with no return value.
		/// </summary>
		public void __Gen_Delegate_Imp1005(object p0, object p1)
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
				// Two arguments and zero results. On failure the pre-call top goes to the
				// exception path, as in the other methods.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 2, 0, __gen_error);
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
