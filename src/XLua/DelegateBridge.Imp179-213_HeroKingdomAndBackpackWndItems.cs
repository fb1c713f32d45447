#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using XLua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        public bool __Gen_Delegate_Imp179(SLGGame.GUIWndGuildPubItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp180(SLGGame.GUIWndGuildPubItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public void __Gen_Delegate_Imp181(SLGGame.GUIWndVisitCityItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                LuaAPI.xlua_pushinteger(luaEnv.rawL, p1);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp182(SLGGame.GUIWndVisitCityItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp183(SLGGame.GUIWndEquipInfoItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                LuaAPI.xlua_pushinteger(luaEnv.rawL, p1);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp184(SLGGame.GUIWndEquipInfoItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp185(SLGGame.GUIWndHeroIconListItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                LuaAPI.xlua_pushinteger(luaEnv.rawL, p1);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp186(SLGGame.GUIWndHeroIconListItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp187(SLGGame.GUIWndHeroListItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                LuaAPI.xlua_pushinteger(luaEnv.rawL, p1);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp188(SLGGame.GUIWndHeroListItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp189(SLGGame.GUIWndHeroManualListItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                LuaAPI.xlua_pushinteger(luaEnv.rawL, p1);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp190(SLGGame.GUIWndHeroManualListItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp191(SLGGame.GUIWndHeroSelectItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                LuaAPI.xlua_pushinteger(luaEnv.rawL, p1);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp192(SLGGame.GUIWndHeroSelectItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public bool __Gen_Delegate_Imp193(SLGGame.GUIWndBattleShadowDetailItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp194(SLGGame.GUIWndBattleShadowDetailItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public void __Gen_Delegate_Imp195(SLGGame.GUIWndKingdomGuildTitleSelectItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                LuaAPI.xlua_pushinteger(luaEnv.rawL, p1);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp196(SLGGame.GUIWndKingdomGuildTitleSelectItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public bool __Gen_Delegate_Imp197(SLGGame.GUIWndKingdomPersonalTitleItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp198(SLGGame.GUIWndKingdomPersonalTitleItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public void __Gen_Delegate_Imp199(SLGGame.GUIWndKingdomPersonalTitleSelectItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                LuaAPI.xlua_pushinteger(luaEnv.rawL, p1);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp200(SLGGame.GUIWndKingdomPersonalTitleSelectItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public bool __Gen_Delegate_Imp201(SLGGame.GUIWndBuildingSetJobItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp202(SLGGame.GUIWndBuildingSetJobItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public void __Gen_Delegate_Imp203(SLGGame.GUIWndHeroSelectNewItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                LuaAPI.xlua_pushinteger(luaEnv.rawL, p1);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp204(SLGGame.GUIWndHeroSelectNewItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp205(SLGGame.GUIWndBackpackItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                LuaAPI.xlua_pushinteger(luaEnv.rawL, p1);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp206(SLGGame.GUIWndBackpackItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public bool __Gen_Delegate_Imp207(SLGGame.GUIWndItemUseItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp208(SLGGame.GUIWndItemUseItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public void __Gen_Delegate_Imp209(SLGGame.GUIWndBackpackItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp210(SLGGame.GUIWndResBundleUseItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp211(SLGGame.GUIWndResBundleUseItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp212(SLGGame.GUIWndHeroUpgradeItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                bool gen_ret0 = LuaAPI.lua_toboolean(luaEnv.rawL, err_func + 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
                return gen_ret0;
            }
        }
        
        public void __Gen_Delegate_Imp213(SLGGame.GUIWndHeroUpgradeItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                int err_func = LuaAPI.load_error_func(luaEnv.rawL, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                luaEnv.translator.Push(luaEnv.rawL, p0);
                
                var gen_ret = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, err_func);
                if (gen_ret != 0) luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaAPI.lua_settop(luaEnv.rawL, err_func - 1);
            }
        }
        
        
    }
}
