// Bridge methods that the hotfix hooks of SLGGame/WCGGGUIWndNoticeInfo.cs call but no generated part defined; same form as
// the generated ones (parameters as object, return type from the hooked method).
using GarvaFen;
using LitJson;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using XLua;
using SLGGame;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		public IEnumerator __Gen_Delegate_Imp1776(object p0, object p1)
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
				IEnumerator __gen_ret_val = (IEnumerator)__gen_translator.GetObject(L, __gen_error + 1, typeof(IEnumerator));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret_val;
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock);
			}
		}
    }
}
