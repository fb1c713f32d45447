// Bridge methods that DelegateBridge.GetDelegateByType.cs binds but no generated part defined; same form as the
// generated ones (written from the delegate types there).
using System;
using XLua;
using System.Collections.Generic;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		public bool __Gen_Delegate_Imp107(SLGGame.GUIWndActivityExchangeItem p0)
		{
			// Every method in this class locks the same luaEnvLock object, so threads calling into
			// the one Lua state through any of these bridges take turns instead of interleaving
			// pushes and pops on its shared stack.
			object __gen_lock = luaEnv.luaEnvLock;
			// Enter comes before the try, so the finally runs Exit only once the lock is actually
			// held; Monitor would throw if Exit ran on a lock this thread never took.
			System.Threading.Monitor.Enter(__gen_lock);
			try
			{
				// rawL is the native Lua state, and every LuaDLL call below works on its single
				// stack, which is why the lock has to be taken first.
				IntPtr L = luaEnv.rawL;
				// Pushes the error handler reached through errorFuncRef and keeps its stack index,
				// which anchors every later step. Example: with 3 slots used on entry, the handler
				// lands at 4, the function at 5 and the argument at 6, and after the call the
				// result sits at 5.
				int __gen_error = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator __gen_translator = luaEnv.translator;
				// The callee has to go above the handler and below its arguments, because
				// lua_pcall takes the function from just beneath the nargs values it consumes.
				LuaDLL.Lua.lua_getref(L, luaReference);
				// How p0 looks on the Lua side is left entirely to the translator; this method
				// does no conversion of its own.
				__gen_translator.PushAny(L, p0);
				// One value pushed and one result asked for; Lua fills a missing return with nil
				// and drops any extras, so exactly one result slot exists after success. A runtime
				// error inside the function goes through the handler at __gen_error before a
				// nonzero status comes back.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 1, __gen_error);
				// On a nonzero status the error value sits where the result would be;
				// ThrowExceptionFromError gets the entry height (handler index minus 1) so the
				// stack can go back to where it stood before this call.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// pcall replaces the function and its argument with the result, so the result sits
				// one slot above the handler. The cast unboxes what GetObject returns and throws
				// if that is null or not a boxed bool.
				bool __gen_ret_val = (bool)__gen_translator.GetObject(L, __gen_error + 1, typeof(bool));
				// Setting the top to the entry height pops both the result and the handler;
				// without it, each call would leave two slots on the shared stack.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				// The value was copied into a C# local before settop, so clearing the stack does
				// not touch what is returned.
				return __gen_ret_val;
			}
			finally
			{
				// Runs on normal return and on any exception, including one raised for a Lua
				// error, so the lock is released whichever way the method exits.
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// The shape is the bool bridge above for GUIWndActivityExchangeItem, but no results are
		/// requested, so the only outcomes are the Lua function's side effects or an exception.
		/// </summary>
		public void __Gen_Delegate_Imp108(SLGGame.GUIWndActivityExchangeItem p0)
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
				// With nresults 0, Lua discards whatever the function returns, so after success
				// nothing from this call is left above the handler.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// Example: with the handler at 4 this is settop(3), which removes the handler, the
				// only slot this call still has on the stack.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// This bool bridge for GUIWndActivityItem takes one argument in and reads one Lua result
		/// back as bool, with the same push, call and reset order as the other bool bridges.
		/// </summary>
		public bool __Gen_Delegate_Imp109(SLGGame.GUIWndActivityItem p0)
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
				// The result index does not depend on the argument count: pcall always starts
				// results where the function was, and the function was always pushed right above
				// the handler.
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
		/// This void counterpart for GUIWndActivityItem pushes one value and expects nothing back.
		/// </summary>
		public void __Gen_Delegate_Imp110(SLGGame.GUIWndActivityItem p0)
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
				// nargs has to match the number of PushAny calls above; with one fewer, Lua would
				// treat the function slot as an argument and call whatever lies beneath it.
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
		/// Takes a GUIWndActivityRankingItem and an int, which reach the Lua function in parameter
		/// order as its first and second arguments.
		/// </summary>
		public void __Gen_Delegate_Imp111(SLGGame.GUIWndActivityRankingItem p0, int p1)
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
				// nargs 2 covers p0 and p1. With the handler at 4, the function is at 5 and the
				// arguments are at 6 and 7, and pcall consumes slots 5 through 7.
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 2, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// No result is requested, so handler index minus 1 is again the entry height and
				// this single reset clears the call.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// This single-argument bool bridge for GUIWndActivityRankingItem differs from the
		/// two-argument void bridge above: no int is passed, and one result is read back.
		/// </summary>
		public bool __Gen_Delegate_Imp112(SLGGame.GUIWndActivityRankingItem p0)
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
				// A Lua function that returns nothing yields nil here, and whether that survives
				// the bool cast is decided by how GetObject converts nil.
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
		/// This bool bridge for GUIWndActivityShopItem has the same locking, stack anchoring and
		/// single-result read as the bool bridges before it.
		/// </summary>
		public bool __Gen_Delegate_Imp113(SLGGame.GUIWndActivityShopItem p0)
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
				bool __gen_ret_val = (bool)__gen_translator.GetObject(L, __gen_error + 1, typeof(bool));
				// Reset after reading the result; doing it first would pop the slot GetObject
				// reads.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// This void bridge for GUIWndActivityShopItem has one argument and zero results.
		/// </summary>
		public void __Gen_Delegate_Imp114(SLGGame.GUIWndActivityShopItem p0)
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
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				// The exception leaves through the finally below, so a Lua error still releases
				// the environment lock.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Passes a GUIWndArenaRankGridItem and an int as two Lua arguments, in that order, and
		/// discards any result.
		/// </summary>
		public void __Gen_Delegate_Imp115(SLGGame.GUIWndArenaRankGridItem p0, int p1)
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
				// Swapping the two PushAny calls above would swap the parameters the Lua function
				// sees; nothing here checks types against the Lua side.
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
		/// This one-argument bool bridge for GUIWndArenaRankGridItem has its result slot at handler
		/// index plus 1.
		/// </summary>
		public bool __Gen_Delegate_Imp116(SLGGame.GUIWndArenaRankGridItem p0)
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
				// If the Lua function returns several values, only the first is kept, because
				// pcall was told to keep exactly one.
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
		/// Two arguments, a GUIWndArenaRecordGridItem then an int, and no result, with the same
		/// layout as the other two-argument void bridges.
		/// </summary>
		public void __Gen_Delegate_Imp117(SLGGame.GUIWndArenaRecordGridItem p0, int p1)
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
				// Monitor is reentrant for the owning thread, so if the Lua function calls back
				// into C# and that reaches another bridge on this thread, its Enter succeeds
				// instead of deadlocking.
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
		/// This bool bridge for GUIWndArenaRecordGridItem takes one value in and one bool out.
		/// </summary>
		public bool __Gen_Delegate_Imp118(SLGGame.GUIWndArenaRecordGridItem p0)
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
				// The lock stays held for the whole time the Lua function runs, so a long-running
				// function blocks every other thread waiting on luaEnvLock.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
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
		/// Forwards a GUIWndArenaRewardPreviewGridItem and an int to Lua as two arguments.
		/// </summary>
		public void __Gen_Delegate_Imp119(SLGGame.GUIWndArenaRewardPreviewGridItem p0, int p1)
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
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 2, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// Entry height restored; the two arguments and the function were already consumed
				// by pcall, so only the handler is removed here.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// This bool bridge for GUIWndArenaRewardPreviewGridItem pushes one argument and requests
		/// one result.
		/// </summary>
		public bool __Gen_Delegate_Imp120(SLGGame.GUIWndArenaRewardPreviewGridItem p0)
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
				// Conversion and unboxing happen while the lock is still held, and if either
				// throws, the finally still releases it, but the settop below is skipped.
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
		/// This bool bridge for GUIWndBookmarksViewObj follows the common one-in, one-bool-out
		/// sequence.
		/// </summary>
		public bool __Gen_Delegate_Imp121(SLGGame.GUIWndBookmarksViewObj p0)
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
				// Result at handler index plus 1; example: handler at 2 on an otherwise empty
				// stack means the function was at 3 and the result is read from 3.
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
		/// This void bridge for GUIWndBookmarksViewObj pushes one argument and reads no result.
		/// </summary>
		public void __Gen_Delegate_Imp122(SLGGame.GUIWndBookmarksViewObj p0)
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
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				// Keeps the stack balanced so the next bridge call computes its indices from the
				// same base.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Passes a GUIWndChatBlockPlayerItem and an int, in that order, to the referenced Lua
		/// function and ignores any return.
		/// </summary>
		public void __Gen_Delegate_Imp123(SLGGame.GUIWndChatBlockPlayerItem p0, int p1)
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
				// Two arguments and zero results; the int goes through the same PushAny path as
				// the object, with no type-specific push.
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
		/// This bool bridge for GUIWndChatBlockPlayerItem takes only the item and not the int.
		/// </summary>
		public bool __Gen_Delegate_Imp124(SLGGame.GUIWndChatBlockPlayerItem p0)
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
				// The bool result comes from the first Lua return value only.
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
		/// This bool bridge for GUIWndChatItem has one argument and one result.
		/// </summary>
		public bool __Gen_Delegate_Imp125(SLGGame.GUIWndChatItem p0)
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
				bool __gen_ret_val = (bool)__gen_translator.GetObject(L, __gen_error + 1, typeof(bool));
				// Popping back to handler index minus 1 also discards the nil pcall would have
				// supplied for a missing return.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// This void bridge for GUIWndChatItem runs the Lua function for its effects only.
		/// </summary>
		public void __Gen_Delegate_Imp126(SLGGame.GUIWndChatItem p0)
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
				// A status of 0 means success; any other status skips straight to the exception
				// path below.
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
		/// Two-argument void bridge: a GUIWndChatEmojiItem, then an int.
		/// </summary>
		public void __Gen_Delegate_Imp127(SLGGame.GUIWndChatEmojiItem p0, int p1)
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
				// The Lua function sees p0 as its first parameter and p1 as its second.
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
		/// This bool bridge for GUIWndChatEmojiItem reads one result back.
		/// </summary>
		public bool __Gen_Delegate_Imp128(SLGGame.GUIWndChatEmojiItem p0)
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
				// If the Lua result cannot be turned into a bool, the cast throws inside the try,
				// and the finally still releases the lock.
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
		/// This bool bridge for GuiWndApparatusUpgradeItem follows the shared lock, push, call,
		/// read and reset order.
		/// </summary>
		public bool __Gen_Delegate_Imp129(SLGGame.GuiWndApparatusUpgradeItem p0)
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
				// The result slot is computed from the handler index rather than from the stack
				// top.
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
		/// This void bridge for GuiWndApparatusUpgradeItem pushes one argument and requests no
		/// results.
		/// </summary>
		public void __Gen_Delegate_Imp130(SLGGame.GuiWndApparatusUpgradeItem p0)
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
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				// The error path passes the entry height, the same value used by the reset on the
				// success path.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// This bool bridge for GuiWndAstrologResearchUpgradeItem takes one argument and returns
		/// the first Lua result as bool.
		/// </summary>
		public bool __Gen_Delegate_Imp131(SLGGame.GuiWndAstrologResearchUpgradeItem p0)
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
				bool __gen_ret_val = (bool)__gen_translator.GetObject(L, __gen_error + 1, typeof(bool));
				// The reset comes after the read so that the result slot is still valid when
				// GetObject reads it.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// This void bridge for GuiWndAstrologResearchUpgradeItem has the same layout as the other
		/// one-argument void bridges.
		/// </summary>
		public void __Gen_Delegate_Imp132(SLGGame.GuiWndAstrologResearchUpgradeItem p0)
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
				// One value is consumed, and all returns are dropped because zero results were
				// requested.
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
		/// Passes a single BuildingBubble to Lua; there is no bool variant for this type here.
		/// </summary>
		public void __Gen_Delegate_Imp133(SLGGame.BuildingBubble p0)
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
				// With the handler at index h, the function is at h+1 and the bubble at h+2, and
				// pcall consumes both.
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
		/// Passes a single ResourcesPart to Lua and returns nothing.
		/// </summary>
		public void __Gen_Delegate_Imp134(SLGGame.ResourcesPart p0)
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
				// Lua errors are reported through the handler pushed earlier, not through this
				// method's own return value.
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
		/// This bool bridge for GuiWndBuildingLevelItem reads one Lua result as bool.
		/// </summary>
		public bool __Gen_Delegate_Imp135(SLGGame.GuiWndBuildingLevelItem p0)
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
				// Exactly one result was requested, so the read at handler index plus 1 cannot
				// land on a second return value.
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
		/// This void bridge for GuiWndBuildingLevelItem has one argument in and nothing back.
		/// </summary>
		public void __Gen_Delegate_Imp136(SLGGame.GuiWndBuildingLevelItem p0)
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
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				// On failure, the settop below is not reached; restoring the stack is left to
				// ThrowExceptionFromError through the entry height it receives.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Passes a CityBuildGuiWndBuildingShopItem and an int as two Lua arguments and discards
		/// any result.
		/// </summary>
		public void __Gen_Delegate_Imp137(SLGGame.CityBuildGuiWndBuildingShopItem p0, int p1)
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
				// Example: entry height 0, handler at 1, function at 2, item at 3, int at 4; pcall
				// with 2 arguments consumes slots 2 through 4.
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
		/// This one-argument bool bridge for CityBuildGuiWndBuildingShopItem does not pass the int.
		/// </summary>
		public bool __Gen_Delegate_Imp138(SLGGame.CityBuildGuiWndBuildingShopItem p0)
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
				// The first return value is read from handler index plus 1, which is 2 when the
				// handler sits at 1.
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
		/// Passes a BaseBuildingModel and then a CityBuildingView, so two different object types
		/// reach Lua in parameter order.
		/// </summary>
		public void __Gen_Delegate_Imp139(SLGGame.BaseBuildingModel p0, SLGGame.CityBuildingView p1)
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
				// Both objects go through PushAny; the translator decides how each is represented
				// on the Lua side.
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
		/// Passes a GuiWndApparatusInfoItem and an int as two arguments and ignores any result.
		/// </summary>
		public void __Gen_Delegate_Imp140(SLGGame.GuiWndApparatusInfoItem p0, int p1)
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
				// The argument count here must stay equal to the two PushAny calls above.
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
		/// This bool bridge for GuiWndApparatusInfoItem has one argument and one bool result.
		/// </summary>
		public bool __Gen_Delegate_Imp141(SLGGame.GuiWndApparatusInfoItem p0)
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
				// Unboxing to bool is strict: a boxed value of another type throws rather than
				// being converted.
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
		/// Passes a GuiWndBuildingInfoItem and an int to Lua; no bool variant for this type appears
		/// here.
		/// </summary>
		public void __Gen_Delegate_Imp142(SLGGame.GuiWndBuildingInfoItem p0, int p1)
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
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 2, 0, __gen_error);
				// Once this throws, the reset below is skipped, and the finally still releases the
				// lock.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Hands a whole Dictionary&lt;long, SLGGame.GuildMemberInfo&gt; to Lua as one argument;
		/// how its entries are reached from Lua depends on what the translator pushes for it.
		/// </summary>
		public void __Gen_Delegate_Imp285(System.Collections.Generic.Dictionary<long, SLGGame.GuildMemberInfo> p0)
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
				// One argument, the dictionary, and zero results.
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
		/// Same as the previous bridge for a dictionary of GuildMemberBasicInfo keyed by long.
		/// </summary>
		public void __Gen_Delegate_Imp286(System.Collections.Generic.Dictionary<long, SLGGame.GuildMemberBasicInfo> p0)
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
				// A null dictionary is passed on to PushAny as is; this method does not check it.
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
		/// Single-argument void bridge for a long-keyed dictionary of GuildCityInfo.
		/// </summary>
		public void __Gen_Delegate_Imp287(System.Collections.Generic.Dictionary<long, SLGGame.GuildCityInfo> p0)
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
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				// Handler index minus 1 is the entry height and is used on both the error path and
				// the success path.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Passes a List&lt;GC2GS.GC2GS_CityScience&gt; as the single Lua argument and reads
		/// nothing back.
		/// </summary>
		public void __Gen_Delegate_Imp288(System.Collections.Generic.List<GC2GS.GC2GS_CityScience> p0)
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
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				// Errors raised inside the Lua function come out as an exception from the next
				// line, not as a status this method returns.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Single-argument void bridge for a long-keyed dictionary of PubTask.
		/// </summary>
		public void __Gen_Delegate_Imp289(System.Collections.Generic.Dictionary<long, SLGGame.PubTask> p0)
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
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				// The dictionary is not touched by this method after PushAny; any changes come
				// only from the Lua function.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Passes an EWCGAppLoginPlatformType value to Lua; the enum goes through PushAny like the
		/// object arguments.
		/// </summary>
		public void __Gen_Delegate_Imp290(EWCGAppLoginPlatformType p0)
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
				int __gen_ret = LuaDLL.Lua.lua_pcall(L, 1, 0, __gen_error);
				// One argument and zero results, with the same reset as the other void bridges.
				if (__gen_ret != 0) luaEnv.ThrowExceptionFromError(__gen_error - 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}

		/// <summary>
		/// Three int arguments reach Lua in order p0, p1, p2; this is the only three-argument
		/// bridge here.
		/// </summary>
		public void __Gen_Delegate_Imp295(int p0, int p1, int p2)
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
				// nargs 3; with the handler at 4, the function is at 5, p0 to p2 are at 6 to 8,
				// and pcall consumes 5 through 8.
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
		/// Passes a single ApparatusItemModel and returns nothing.
		/// </summary>
		public void __Gen_Delegate_Imp296(SLGGame.ApparatusItemModel p0)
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
				// The model is the only argument, so nargs is 1.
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
		/// Passes an ApparatusItemModel, then a BaseBuildingModel, as the first and second Lua
		/// arguments.
		/// </summary>
		public void __Gen_Delegate_Imp297(SLGGame.ApparatusItemModel p0, SLGGame.BaseBuildingModel p1)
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
				// The order of the two arguments follows the PushAny calls above.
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
		/// Passes an int and a long, in that order, as two Lua arguments.
		/// </summary>
		public void __Gen_Delegate_Imp298(int p0, long p1)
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
				// Both numbers go through PushAny; their Lua form is set by the translator.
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
		/// Passes an EnumItemType value and an int, in that order.
		/// </summary>
		public void __Gen_Delegate_Imp299(SLGGame.RefData.EnumItemType p0, int p1)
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
				// Two arguments and zero results; the enum is pushed first.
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
		/// Passes two AstrologyItemModel values; the Lua function tells them apart only by
		/// position.
		/// </summary>
		public void __Gen_Delegate_Imp300(SLGGame.AstrologyItemModel p0, SLGGame.AstrologyItemModel p1)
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
				// Swapping the two pushes would reverse which model is first for the Lua function,
				// and the types alone cannot catch that.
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
		/// Passes two ScienceItemModel values, the first as p0 and the second as p1.
		/// </summary>
		public void __Gen_Delegate_Imp301(SLGGame.ScienceItemModel p0, SLGGame.ScienceItemModel p1)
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
				// Two values in, no results; the reset below clears the handler.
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
		/// Passes a single GuildInfo to Lua for its effects only.
		/// </summary>
		public void __Gen_Delegate_Imp302(SLGGame.GuildInfo p0)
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
				// One argument consumed, with any return values dropped.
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
		/// Single-argument void bridge for GuildInvitationInfo.
		/// </summary>
		public void __Gen_Delegate_Imp303(SLGGame.GuildInvitationInfo p0)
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
				// A Lua error goes through the handler and surfaces as an exception on the next
				// line.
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
		/// Single-argument void bridge for GuildApplyInfo.
		/// </summary>
		public void __Gen_Delegate_Imp304(SLGGame.GuildApplyInfo p0)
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
				// The result count of 0 lets the Lua function return anything without affecting
				// the stack afterwards.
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
		/// Takes a nullable int. Passed as object, an int? with no value boxes to a null reference
		/// and one with a value boxes to a plain int, so Lua gets either the translator's form of
		/// null or the number.
		/// </summary>
		public void __Gen_Delegate_Imp305(int? p0)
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
				// One argument, whether or not p0 has a value; nothing is read back.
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
		/// Passes a single GUIWndSubMemberSortTab and returns nothing.
		/// </summary>
		public void __Gen_Delegate_Imp306(SLGGame.GUIWndSubMemberSortTab p0)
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
				// One argument and zero results, with the stack reset after success.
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
		/// Passes a single HeroModule.DataHero to Lua.
		/// </summary>
		public void __Gen_Delegate_Imp307(SLGGame.HeroModule.DataHero p0)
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
				// The lock covers the whole Lua run, including any callbacks it makes into C# on
				// this thread.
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
		/// Single-argument void bridge for GUIWndHeroInfoTog.
		/// </summary>
		public void __Gen_Delegate_Imp308(SLGGame.GUIWndHeroInfoTog p0)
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
				// nargs 1 matches the single PushAny above.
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
		/// Passes a single ItemReward and reads nothing back.
		/// </summary>
		public void __Gen_Delegate_Imp309(SLGGame.ItemReward p0)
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
				// With the handler at h, the ItemReward sits at h+2 until pcall consumes it.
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
		/// Single-argument void bridge for GUIWndSubHeroArmyTab.
		/// </summary>
		public void __Gen_Delegate_Imp310(SLGGame.GUIWndSubHeroArmyTab p0)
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
				// Status 0 is success; the reset below then removes only the handler.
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
		/// Single-argument void bridge for GUIWndSubHeroCampTab.
		/// </summary>
		public void __Gen_Delegate_Imp311(SLGGame.GUIWndSubHeroCampTab p0)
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
				// Same one-in, zero-out call as the other tab bridges.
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
		/// Passes an EquipmentInfo and then an EnumEquipSlot value as two Lua arguments.
		/// </summary>
		public void __Gen_Delegate_Imp312(SLGGame.EquipmentInfo p0, SLGGame.RefData.EnumEquipSlot p1)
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
				// The enum is the second argument, so the Lua function receives it as its second
				// parameter.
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
		/// Single-argument void bridge for GUIWndSubHeroListTab.
		/// </summary>
		public void __Gen_Delegate_Imp313(SLGGame.GUIWndSubHeroListTab p0)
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
				// One value consumed and no results kept.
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
		/// Single-argument void bridge for GUIWndSubSkillItem.
		/// </summary>
		public void __Gen_Delegate_Imp314(SLGGame.GUIWndSubSkillItem p0)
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
				// A failure here skips the reset below, and the finally still releases the lock.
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
		/// Single-argument void bridge for GUIWndHeroSelectNewItem.
		/// </summary>
		public void __Gen_Delegate_Imp315(SLGGame.GUIWndHeroSelectNewItem p0)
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
				// One argument and zero results, with the stack brought back to the entry height
				// on success.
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
		/// Single-argument void bridge for GUIWndEquipInfoItem.
		/// </summary>
		public void __Gen_Delegate_Imp316(SLGGame.GUIWndEquipInfoItem p0)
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
				// nargs 1 and nresults 0, as in the other single-object void bridges.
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
		/// Single-argument void bridge for GUIWndRewardBoxItem.
		/// </summary>
		public void __Gen_Delegate_Imp317(SLGGame.GUIWndRewardBoxItem p0)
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
				// The handler index passed here is the one load_error_func returned for this call.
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
		/// System.Int32 is the same type as int; the number goes first and the ItemReward second.
		/// </summary>
		public void __Gen_Delegate_Imp318(System.Int32 p0, SLGGame.ItemReward p1)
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
				// Two arguments, number then reward, and no results.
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
		/// Passes a HeroRune, then an Int32, as the first and second Lua arguments.
		/// </summary>
		public void __Gen_Delegate_Imp319(SLGGame.RefData.HeroRune p0, System.Int32 p1)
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
				// The order matches the PushAny calls; the rune comes first.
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
		/// Passes an ItemReward and a bool flag, in that order; the bool goes through PushAny like
		/// the other arguments.
		/// </summary>
		public void __Gen_Delegate_Imp320(SLGGame.ItemReward p0, System.Boolean p1)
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
				// Two arguments consumed and no results requested, so the reset below leaves the
				// stack at its entry height.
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
