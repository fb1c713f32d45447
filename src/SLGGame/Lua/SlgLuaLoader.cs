/*
 * Picks a Lua source loader from a global setting: one that reads asset bundles or one that reads
 * editor files. Init starts that loader and registers this object with the coroutine manager,
 * which polls it each frame until it reports done. The Init callback then gets true if no error
 * was recorded. The instance converts implicitly to an xLua custom loader, so script requests go
 * straight to the chosen loader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using GarvaFen;

namespace SLGGame.Lua
{
    public class SlgLuaLoader : _IALCoroutineDealer
    {
        ILuaLoader _loader = null;
        private Action<bool> _m_callback;
        public SlgLuaLoader()
        {
            bool isLoadAB = ALSOGlobalSetting.Instance.isLuaLoadAB;
            _loader = isLoadAB ? (ILuaLoader)new LuaLoaderFromAB() : new LuaLoaderInEditor();
        }

        public IEnumerator dealCoroutine()
        {
            if (null == _loader)
                yield break;
            while (!_loader.Done)
                yield return null;
            if (null != _m_callback)
            {
                _m_callback(String.IsNullOrEmpty(_loader.Error)? true : false);
                // Cleared so that the callback fires only once, even if the coroutine runs again.
                _m_callback = null;
            }
        }

        public void Init(Action<bool> _callback)
        {
            _m_callback = _callback;
            _loader.Init();
            ALCoroutineDealerMgr.instance.addCoroutine(this);
        } 

        public byte[] Load_and_Verify(ref string filePath)
        {
            return _loader.Load(ref filePath);
        }

        public static implicit operator XLua.LuaEnv.CustomLoader(SlgLuaLoader _slgLuaLoader)
        {
            return _slgLuaLoader.Load_and_Verify;
        }
    }
}
