using LuaAPI = XLua.LuaDLL.Lua;
using System.Collections.Generic;
using TrueSync;
using SLGGame;
using SLGGame.RefData;
using System.Collections.Generic;
using USCSProto;
using Facebook.Unity;
using Firebase;
using Firebase.Analytics;
using Firebase.Extensions;
using Firebase.Unity.Editor;
using UnityEngine.Serialization;
using TMPro;
using DG.Tweening;
using System.Security.Cryptography;
using Spine.Unity;
using DG.Tweening.Plugins.Core;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using DG.Tweening.Core.Easing;
using DG.Tweening.Plugins;
using USCSProto;
using DG.Tweening.Core;
using Firebase.Messaging;
using FixedPointMath;
using DradaTec.PathFinding;
using GameMono.Service;
using System.Xml.Schema;
using LitJson;
using LitJson;
using DG.Tweening.Core.Enums;
using NorleRiaApp.Common.Models;
using FairyGUI;
using fastJSON;
using XLua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        public US2FS.US2FS_MailDataRecord __Gen_Delegate_Imp572(object p0)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            US2FS.US2FS_MailDataRecord __gen_ret = (US2FS.US2FS_MailDataRecord)translator.GetObject(L, errFunc + 1, typeof(US2FS.US2FS_MailDataRecord));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public US2FS.US2FS_TeamServerData __Gen_Delegate_Imp573(object p0)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            US2FS.US2FS_TeamServerData __gen_ret = (US2FS.US2FS_TeamServerData)translator.GetObject(L, errFunc + 1, typeof(US2FS.US2FS_TeamServerData));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public US2FS.US2FS_HeroServerData __Gen_Delegate_Imp574(object p0)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            US2FS.US2FS_HeroServerData __gen_ret = (US2FS.US2FS_HeroServerData)translator.GetObject(L, errFunc + 1, typeof(US2FS.US2FS_HeroServerData));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp575(object p0, ref System.Collections.Generic.List<SLGBattle.ActorCreateInfo> p1, SLGGame.RefData.LevelDoc p2)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            translator.Push(L, p2);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            p1 = (System.Collections.Generic.List<SLGBattle.ActorCreateInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SLGBattle.ActorCreateInfo>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public SLGBattle.ActorCreateInfo __Gen_Delegate_Imp576(object p0, int p1, TrueSync.TSVector2 p2, SLGBattle.Comp p3, int p4, int p5, int p6, object p7)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            translator.PushSLGBattleComp(L, p3);
            LuaAPI.xlua_pushinteger(L, p4);
            LuaAPI.xlua_pushinteger(L, p5);
            LuaAPI.xlua_pushinteger(L, p6);
            translator.PushAny(L, p7);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 8, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            SLGBattle.ActorCreateInfo __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public SLGBattle.ActorProperties __Gen_Delegate_Imp577(object p0, SLGGame.RefData.ArmyApparatus p1)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            SLGBattle.ActorProperties __gen_ret = (SLGBattle.ActorProperties)translator.GetObject(L, errFunc + 1, typeof(SLGBattle.ActorProperties));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public SLGBattle.ActorProperties __Gen_Delegate_Imp578(object p0, int p1)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            SLGBattle.ActorProperties __gen_ret = (SLGBattle.ActorProperties)translator.GetObject(L, errFunc + 1, typeof(SLGBattle.ActorProperties));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp579(object p0, ref System.Collections.Generic.Dictionary<int, float> p1, int p2, SLGGame.RefData.EnumAttribute p3)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            translator.PushSLGGameRefDataEnumAttribute(L, p3);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            p1 = (System.Collections.Generic.Dictionary<int, float>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, float>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public SLGBattle.ActorProperties __Gen_Delegate_Imp580(object p0, int p1, int p2, int p3, SLGGame.RefData.ActorLvl p4, object p5)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            LuaAPI.xlua_pushinteger(L, p3);
            translator.Push(L, p4);
            translator.PushAny(L, p5);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            SLGBattle.ActorProperties __gen_ret = (SLGBattle.ActorProperties)translator.GetObject(L, errFunc + 1, typeof(SLGBattle.ActorProperties));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp581(object p0, ref System.Collections.Generic.List<SLGBattle.ActorCreateInfo> p1, int p2, object p3)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            translator.PushAny(L, p3);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            p1 = (System.Collections.Generic.List<SLGBattle.ActorCreateInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SLGBattle.ActorCreateInfo>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp582(object p0, int p1, bool p2, int p3, int p4, object p5, object p6, object p7, object p8, SLGGame.RefData.EnumBattleType p9)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.lua_pushboolean(L, p2);
            LuaAPI.xlua_pushinteger(L, p3);
            LuaAPI.xlua_pushinteger(L, p4);
            translator.PushAny(L, p5);
            translator.PushAny(L, p6);
            translator.PushAny(L, p7);
            translator.PushAny(L, p8);
            translator.PushSLGGameRefDataEnumBattleType(L, p9);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 10, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp583(object p0, int p1, int p2, bool p3, int p4)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            LuaAPI.lua_pushboolean(L, p3);
            LuaAPI.xlua_pushinteger(L, p4);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp584(object p0, int p1, SLGGame.RefData.CityMap p2, bool p3, int p4)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            LuaAPI.lua_pushboolean(L, p3);
            LuaAPI.xlua_pushinteger(L, p4);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp585(object p0, ref System.Collections.Generic.List<SLGBattle.ActorCreateInfo> p1, int p2, SLGBattle.Comp p3)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            translator.PushSLGBattleComp(L, p3);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            p1 = (System.Collections.Generic.List<SLGBattle.ActorCreateInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SLGBattle.ActorCreateInfo>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp586(object p0, object p1, SLGBattle.BattleState p2, bool p3)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushSLGBattleBattleState(L, p2);
            LuaAPI.lua_pushboolean(L, p3);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp587(object p0, object p1, uint p2, int p3)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaAPI.xlua_pushuint(L, p2);
            LuaAPI.xlua_pushinteger(L, p3);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp588(object p0, SLGBattle.ActorCreateInfo p1)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp589(object p0, uint p1)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushuint(L, p1);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp590(SLGBattle.ActorLvlData p0, int p1)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp591(SLGBattle.ActorLvlData p0, SLGGame.RefData.ActorLvl p1)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp592(SLGBattle.ActorData p0, SLGGame.RefData.Actor p1)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public System.Collections.Generic.HashSet<LogicEntity> __Gen_Delegate_Imp593(object p0, SLGBattle.Comp p1)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushSLGBattleComp(L, p1);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.HashSet<LogicEntity> __gen_ret = (System.Collections.Generic.HashSet<LogicEntity>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.HashSet<LogicEntity>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp594(object p0, int p1, int p2, TrueSync.FP p3, bool p4)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            translator.Push(L, p3);
            LuaAPI.lua_pushboolean(L, p4);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp595(object p0, uint p1, int p2, int p3, SLGGame.RefData.Buff p4, SLGGame.RefData.Effect p5, TrueSync.FP p6, TrueSync.FP p7, TrueSync.FP p8, TrueSync.FP p9, int p10, object p11, bool p12)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushuint(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            LuaAPI.xlua_pushinteger(L, p3);
            translator.Push(L, p4);
            translator.Push(L, p5);
            translator.Push(L, p6);
            translator.Push(L, p7);
            translator.Push(L, p8);
            translator.Push(L, p9);
            LuaAPI.xlua_pushinteger(L, p10);
            translator.PushAny(L, p11);
            LuaAPI.lua_pushboolean(L, p12);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 13, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp596(SLGBattle.SkillLevelData p0, SLGGame.RefData.SkillLevel p1)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public float __Gen_Delegate_Imp597(float p0, float p1, float p2)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.lua_pushnumber(L, p0);
            LuaAPI.lua_pushnumber(L, p1);
            LuaAPI.lua_pushnumber(L, p2);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc-1);
            
            return __gen_ret;
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public int __Gen_Delegate_Imp598(int p0, int p1, int p2)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc-1);
            
            return __gen_ret;
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public float __Gen_Delegate_Imp599(float p0)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.lua_pushnumber(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc-1);
            
            return __gen_ret;
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        public int __Gen_Delegate_Imp600(float p0)
        {
            
            #if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
            #endif
            var L = luaEnv.rawL;
			var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.lua_pushnumber(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc-1);
            
            return __gen_ret;
            #if THREAD_SAFE || HOTFIX_ENABLE
            }
            #endif
        }
        
        
    }
}
