// Bridge methods that the hotfix hooks of SLGGame/GUIWndGuildDailyGoalsRewardDonateFlag.cs call but no generated part defined; same form as
// the generated ones (parameters as object, return type from the hooked method).
using System;
using System.Collections.Generic;
using GarvaFen;
using GarvaFen.Utility;
using DG.Tweening;
using XLua;
using SLGGame.RefData;
using FixedPointMath;
using Spine;
using Entitas;
using UnityEngine;
using UnityEngine.UI;
using Skeleton = Spine.Skeleton;
using LitJson;
using SLGGame;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		public void __Gen_Delegate_Imp528(object p0, object p1, object p2)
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
    }
}
