/*
 * Forwards C# delegate calls into one Lua function that this DelegateBridge refers to, and returns
 * the Lua result as a C# value where there is one. Every method follows the same order of steps.
 * It takes the shared Lua environment's lock and pushes the error handler named by errorFuncRef.
 * It then pushes the function named by luaReference, followed by the arguments from left to right.
 * Next it runs lua_pcall, throws if the call failed, converts at most one result, and truncates
 * the stack back to its earlier height. The methods share luaEnv's rawL state, translator and
 * luaEnvLock. They differ only in how each parameter type is pushed and how the result is read
 * back.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Threading;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

using XLua.LuaDLL;

namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
		
		/// <summary>
		/// Calls the Lua function with one SLGGame.GUIWndTaskBoxItem argument and keeps no result.
		/// The argument goes through the translator's Push, while the System.Object parameters
		/// further down go through PushAny instead.
		/// </summary>
		public void __Gen_Delegate_Imp321(SLGGame.GUIWndTaskBoxItem p0)
		{
			// All calls share luaEnv's single lock, so calls from any thread into the one Lua
			// state run one at a time. Monitor is reentrant, so the same thread can enter again
			// without deadlock. That happens when the Lua function calls back into C# and a second
			// delegate call follows from it.
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			// The finally block releases the lock on every exit, including the exception thrown
			// when lua_pcall reports an error.
			try
			{
				IntPtr L = luaEnv.rawL;
				// lua_pcall later takes __gen_error as its message-handler index, so this is the
				// stack slot of the handler pushed for errorFuncRef. Every other stack index in
				// the method is computed from this value.
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				// The function lands at __gen_error + 1, directly above the handler. It must be
				// pushed before its arguments, because lua_pcall expects the function just below
				// them.
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.Push(L, p0);
				// One argument and zero results are requested. For example, suppose 4 values were
				// on the stack beforehand. Then the handler is at 5, the function at 6 and the
				// argument at 7, and after the call only the handler at 5 is left.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				// A nonzero status means the Lua function raised an error. ThrowExceptionFromError
				// receives __gen_error - 1, the stack height from before the handler was pushed.
				// The exception it throws skips the settop below, but the finally block still
				// releases the lock.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// Truncating to __gen_error - 1 removes the handler and leaves the stack at the
				// height the caller found it. Without this step every call would leave one extra
				// slot behind.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Same call shape as the method above, for a SLGGame.GUIWndTaskListNewItem1 argument: one
		/// value pushed with Push, no result kept.
		/// </summary>
		public void __Gen_Delegate_Imp322(SLGGame.GUIWndTaskListNewItem1 p0)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.Push(L, p0);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Same one-argument, no-result call for a SLGGame.GUIWndTreasureQualityTog argument.
		/// </summary>
		public void __Gen_Delegate_Imp323(SLGGame.GUIWndTreasureQualityTog p0)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.Push(L, p0);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Same one-argument, no-result call for a SLGGame.GUIWndSubHegemonyAreaTab argument.
		/// </summary>
		public void __Gen_Delegate_Imp324(SLGGame.GUIWndSubHegemonyAreaTab p0)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				__gen_translator.Push(L, p0);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Both parameters are declared as System.Object, so PushAny has only the runtime value to
		/// choose each argument's Lua form from.
		/// </summary>
		public void __Gen_Delegate_Imp325(System.Object p0, System.Object p1)
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				// The push order fixes the parameter order in Lua: p0 becomes the Lua function's
				// first parameter and p1 its second.
				__gen_translator.PushAny(L, p0);
				__gen_translator.PushAny(L, p1);
				// The 2 must equal the number of values pushed after the function. If it were
				// larger, lua_pcall would take a slot below the function as the function to call.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 2, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Two objects followed by two booleans. Each bool becomes a Lua boolean through
		/// lua_pushboolean and keeps its place in the argument list.
		/// </summary>
		public void __Gen_Delegate_Imp326(System.Object p0, System.Object p1, System.Boolean p2, System.Boolean p3)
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
				LuaDLL.Lua.lua_pushboolean(L, p2);
				LuaDLL.Lua.lua_pushboolean(L, p3);
				// Four values were pushed after the function (two objects, two booleans), so nargs
				// is 4 and no result is kept.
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
		/// Same as the previous method with one more object argument, pushed after the two booleans
		/// as the fifth Lua parameter.
		/// </summary>
		public void __Gen_Delegate_Imp327(System.Object p0, System.Object p1, System.Boolean p2, System.Boolean p3, System.Object p4)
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
				LuaDLL.Lua.lua_pushboolean(L, p2);
				LuaDLL.Lua.lua_pushboolean(L, p3);
				__gen_translator.PushAny(L, p4);
				// Five values were pushed, so nargs is 5. With the stack at 4 beforehand, the
				// handler is at 5, the function at 6 and the arguments at 7 through 11; after the
				// call the top is 5.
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
		/// Returns the IEnumerator that the Lua function yields for one object argument. With one
		/// result requested, Lua leaves exactly one value: nil if the function returned nothing,
		/// and extra return values are dropped.
		/// </summary>
		public System.Collections.IEnumerator __Gen_Delegate_Imp328(System.Object p0)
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
				// Results replace the function and its arguments, starting at the function's old
				// slot, so the single result sits at __gen_error + 1.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// The value must be read before the settop below, which discards it. The cast
				// throws InvalidCastException if GetObject produces a non-null object of another
				// type; in that case the settop is skipped.
				System.Collections.IEnumerator __gen_ret_ = (System.Collections.IEnumerator)__gen_translator.GetObject(L, __gen_error + 1, typeof(System.Collections.IEnumerator));
				// This drops both the result and the handler; the converted value is already held
				// in __gen_ret_.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Four object arguments, all through PushAny, with no result kept; nargs below is
		/// therefore 4.
		/// </summary>
		public void __Gen_Delegate_Imp329(System.Object p0, System.Object p1, System.Object p2, System.Object p3)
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
		/// Two objects followed by a GarvaFen.DownloadErrorType value, with no result kept.
		/// </summary>
		public void __Gen_Delegate_Imp330(System.Object p0, System.Object p1, GarvaFen.DownloadErrorType p2)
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
				// The enum goes through its own push method rather than PushAny, so Lua receives
				// it in the form the translator registers for GarvaFen.DownloadErrorType.
				__gen_translator.PushGarvaFenDownloadErrorType(L, p2);
				// Three values follow the function (two objects and the enum), so nargs is 3.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 3, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Three object arguments and no result. Example: with an empty stack the handler is at 1,
		/// the function at 2 and the arguments at 3 to 5; settop(0) empties the stack again.
		/// </summary>
		public void __Gen_Delegate_Imp331(System.Object p0, System.Object p1, System.Object p2)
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
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 3, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Returns an Int32 read from the Lua result with xlua_tointeger.
		/// </summary>
		public System.Int32 __Gen_Delegate_Imp332(System.Object p0)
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
				// The integer is read from __gen_error + 1 before settop removes it.
				int __gen_ret_ = LuaDLL.Lua.xlua_tointeger(L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// An object and an Int32. The integer is pushed with xlua_pushinteger, so Lua receives a
		/// number rather than a boxed object.
		/// </summary>
		public void __Gen_Delegate_Imp333(System.Object p0, System.Int32 p1)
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
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 2, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Three objects, an Int64 and one more object, with no result kept. The Int64 uses
		/// lua_pushint64, an entry point separate from the xlua_pushinteger used for Int32
		/// parameters.
		/// </summary>
		public void __Gen_Delegate_Imp334(System.Object p0, System.Object p1, System.Object p2, System.Int64 p3, System.Object p4)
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
				LuaDLL.Lua.lua_pushint64(L, p3);
				__gen_translator.PushAny(L, p4);
				// Five values were pushed in parameter order, so the Int64 is the Lua function's
				// fourth parameter.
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
		/// An object and an Int64, with no result; the long goes through lua_pushint64.
		/// </summary>
		public void __Gen_Delegate_Imp335(System.Object p0, System.Int64 p1)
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
				LuaDLL.Lua.lua_pushint64(L, p1);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 2, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Returns a GarvaFen.ALWWWDownloadDealer for two objects, an Int64 and another object.
		/// </summary>
		public GarvaFen.ALWWWDownloadDealer __Gen_Delegate_Imp336(System.Object p0, System.Object p1, System.Int64 p2, System.Object p3)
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
				LuaDLL.Lua.lua_pushint64(L, p2);
				__gen_translator.PushAny(L, p3);
				// Four arguments and one result are requested, so after the call the dealer object
				// sits at __gen_error + 1.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 4, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// The result is converted with the exact target type and cast. It is read before
				// the stack is truncated below.
				GarvaFen.ALWWWDownloadDealer __gen_ret_ = (GarvaFen.ALWWWDownloadDealer)__gen_translator.GetObject(L, __gen_error + 1, typeof(GarvaFen.ALWWWDownloadDealer));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// An object, an Int32 and an Int64, each pushed by the call that matches its type, with no
		/// result kept.
		/// </summary>
		public void __Gen_Delegate_Imp337(System.Object p0, System.Int32 p1, System.Int64 p2)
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
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.lua_pushint64(L, p2);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 3, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Returns a GarvaFen.ALAssetBundleVersionInfo converted from the single Lua result of a
		/// two-object call.
		/// </summary>
		public GarvaFen.ALAssetBundleVersionInfo __Gen_Delegate_Imp338(System.Object p0, System.Object p1)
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
				GarvaFen.ALAssetBundleVersionInfo __gen_ret_ = (GarvaFen.ALAssetBundleVersionInfo)__gen_translator.GetObject(L, __gen_error + 1, typeof(GarvaFen.ALAssetBundleVersionInfo));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Returns a List of GarvaFen.ALAssetBundleVersionInfo. GetObject is given the full closed
		/// generic type, so the conversion targets that exact list type.
		/// </summary>
		public System.Collections.Generic.List<GarvaFen.ALAssetBundleVersionInfo> __Gen_Delegate_Imp339(System.Object p0)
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
				System.Collections.Generic.List<GarvaFen.ALAssetBundleVersionInfo> __gen_ret_ = (System.Collections.Generic.List<GarvaFen.ALAssetBundleVersionInfo>)__gen_translator.GetObject(L, __gen_error + 1, typeof(System.Collections.Generic.List<GarvaFen.ALAssetBundleVersionInfo>));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// An object, an Int64 and an object, with no result; the long sits in the middle of the
		/// three Lua parameters.
		/// </summary>
		public void __Gen_Delegate_Imp340(System.Object p0, System.Int64 p1, System.Object p2)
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
				LuaDLL.Lua.lua_pushint64(L, p1);
				__gen_translator.PushAny(L, p2);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 3, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// The widest call in this set: two objects, two booleans and two more objects, six values
		/// in all, so nargs is 6.
		/// </summary>
		public void __Gen_Delegate_Imp341(System.Object p0, System.Object p1, System.Boolean p2, System.Boolean p3, System.Object p4, System.Object p5)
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
				LuaDLL.Lua.lua_pushboolean(L, p2);
				LuaDLL.Lua.lua_pushboolean(L, p3);
				__gen_translator.PushAny(L, p4);
				__gen_translator.PushAny(L, p5);
				// Example: with 2 values on the stack beforehand, the handler is at 3, the
				// function at 4 and the arguments at 5 through 10. After the call the top is 3,
				// and settop(2) restores it.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 6, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Returns the Lua result as a string, read with lua_tostring.
		/// </summary>
		public System.String __Gen_Delegate_Imp342(System.Object p0, System.Object p1)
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
				// The string is read before settop below drops the slot that holds it.
				System.String __gen_ret_ = LuaDLL.Lua.lua_tostring(L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Returns a GarvaFen.ALLoadingAssetInfo converted from the single result of a two-object
		/// call.
		/// </summary>
		public GarvaFen.ALLoadingAssetInfo __Gen_Delegate_Imp343(System.Object p0, System.Object p1)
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
				GarvaFen.ALLoadingAssetInfo __gen_ret_ = (GarvaFen.ALLoadingAssetInfo)__gen_translator.GetObject(L, __gen_error + 1, typeof(GarvaFen.ALLoadingAssetInfo));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Three objects followed by one boolean, with no result kept.
		/// </summary>
		public void __Gen_Delegate_Imp344(System.Object p0, System.Object p1, System.Object p2, System.Boolean p3)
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
				LuaDLL.Lua.lua_pushboolean(L, p3);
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
		/// An object, two Int32 values, another object and a boolean. Five values are pushed in
		/// parameter order.
		/// </summary>
		public void __Gen_Delegate_Imp345(System.Object p0, System.Int32 p1, System.Int32 p2, System.Object p3, System.Boolean p4)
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
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				__gen_translator.PushAny(L, p3);
				LuaDLL.Lua.lua_pushboolean(L, p4);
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
		/// Returns a GarvaFen._AALBaseAssetBundleDealer converted from the result of a two-object
		/// call.
		/// </summary>
		public GarvaFen._AALBaseAssetBundleDealer __Gen_Delegate_Imp346(System.Object p0, System.Object p1)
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
				GarvaFen._AALBaseAssetBundleDealer __gen_ret_ = (GarvaFen._AALBaseAssetBundleDealer)__gen_translator.GetObject(L, __gen_error + 1, typeof(GarvaFen._AALBaseAssetBundleDealer));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Takes no parameters, so the translator is never fetched; only the function is pushed,
		/// and an Int64 is read back.
		/// </summary>
		public System.Int64 __Gen_Delegate_Imp347()
		{
			object __gen_lock = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				// Zero arguments and one result are requested. The function at __gen_error + 1 is
				// replaced by its result in the same slot.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 0, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// The long is read with lua_toint64 before the stack is truncated.
				System.Int64 __gen_ret_ = LuaDLL.Lua.lua_toint64(L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// An object and an Int64 go in, and an Int64 comes back, read from the slot the function
		/// held.
		/// </summary>
		public System.Int64 __Gen_Delegate_Imp348(System.Object p0, System.Int64 p1)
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
				LuaDLL.Lua.lua_pushint64(L, p1);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 2, 1, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				System.Int64 __gen_ret_ = LuaDLL.Lua.lua_toint64(L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// An object, two Int32 values and a Single. The Single is pushed with lua_pushnumber as a
		/// Lua number; it is the only floating-point parameter in this set.
		/// </summary>
		public void __Gen_Delegate_Imp349(System.Object p0, System.Int32 p1, System.Int32 p2, System.Single p3)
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
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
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
		/// Returns a UnityEngine.Object converted from the single result of a two-object call.
		/// </summary>
		public UnityEngine.Object __Gen_Delegate_Imp350(System.Object p0, System.Object p1)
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
				UnityEngine.Object __gen_ret_ = (UnityEngine.Object)__gen_translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.Object));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Same as the method above with a third object argument, so nargs is 3 and one result is
		/// read.
		/// </summary>
		public UnityEngine.Object __Gen_Delegate_Imp351(System.Object p0, System.Object p1, System.Object p2)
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
				UnityEngine.Object __gen_ret_ = (UnityEngine.Object)__gen_translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.Object));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Returns a UnityEngine.Object array. The target type passed to GetObject is the array
		/// type itself, not its element type.
		/// </summary>
		public UnityEngine.Object[] __Gen_Delegate_Imp352(System.Object p0)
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
				UnityEngine.Object[] __gen_ret_ = (UnityEngine.Object[])__gen_translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.Object[]));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
		
		/// <summary>
		/// Four objects and a boolean, with no result. It follows the same lock, push, call, check
		/// and truncate order as every method above.
		/// </summary>
		public void __Gen_Delegate_Imp353(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Boolean p4)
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
				LuaDLL.Lua.lua_pushboolean(L, p4);
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 5, 0, __gen_error);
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
