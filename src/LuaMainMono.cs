/*
 * Keeps one xLua environment alive across scene loads and drives its life cycle. Awake records the
 * static instance. LuaInit creates the environment if needed, attaches a new loader and waits for
 * it to report. OnLuadLoaded then runs main's Launch on success and fires the caller's callback
 * once either way. Update ticks the environment about once a second. On application quit,
 * OnLuaQuit subscribers run first, then main's Teardown, and the environment is disposed;
 * LuaReload chains that quit with a fresh LuaInit.
 */
using UnityEngine;
using XLua;
using System;
using SLGGame.Lua;

[LuaCallCSharp]
public partial class LuaMainMono:MonoBehaviour{

    public static LuaMainMono Instance
    {
        get
        {
            return _m_Instance;
        }
    }

    public static bool IsValid()
    {
        return _m_Instance != null;
    }

    public event Action OnLuaQuit;
    public LuaEnv LuaEnv
    {
        get
        {
            return _m_LuaEnv;
        }
    }
    bool CheckInstance()
    {
        if (this == _m_Instance)
        {
            return true;
        }
        Debug.LogWarningFormat("{0} Already Awaked !!! ", GetType().Name);
        Destroy(this);
        return false;
    }
    void Awake()
    {
        _m_Instance = this;
        DontDestroyOnLoad(this);
    }

    public void LuaInit(Action _callBack)
    {
        _m_callBack = _callBack;
        // An existing environment is reused, but a new loader is created and added on every call.
        if (_m_LuaEnv == null)
        {
            _m_LuaEnv = new LuaEnv();
        }
        _m_luaLoader = new SlgLuaLoader();
        _m_LuaEnv.AddLoader(_m_luaLoader);
        _m_luaLoader.Init(OnLuadLoaded);
    }

    void OnLuadLoaded(bool _suc)
    {

        if (_suc)
        {
            LuaLauch();
        }
        else
        {
            Debug.LogError("Lua文件加载失败！!");
        }
        if (_m_callBack != null)
        {
            _m_callBack();
            // Cleared after the call so a later load report cannot fire the same callback a second
            // time.
            _m_callBack = null;
        }
    }
    void LuaLauch()
    {
        if (_m_LuaEnv == null)
        {
            return;
        }
        _m_LuaEnv.DoString(@"require 'main'
              Launch()
            ");
    }

    void LuaQuit()
    {
        if (_m_LuaEnv == null) {
            return;
        }

        try
        {
            // Subscribers such as Lua windows run while the environment still exists, before
            // Teardown and Dispose.
            if (OnLuaQuit != null)
            {
                OnLuaQuit();
            }
            _m_LuaEnv.DoString(@"require 'main'
                    Teardown()
                    ");

        }
        catch (Exception e)
        {
            throw e;
        }
        finally {
            // Runs even if Teardown throws. Nulling the field makes every other method's null
            // check return early and lets LuaInit build a new environment.
            _m_LuaEnv.Dispose();
            _m_LuaEnv = null;
        }
    }

    public void LuaReload() {
        if (_m_LuaEnv == null) {
            return;
        }
        LuaQuit();
        LuaInit(null);
    }

    void Update()
    {
        LuaCleanUp();
    }
    void LuaCleanUp()
    {
        if (_m_LuaEnv == null)
        {
            return;
        }
        // Throttles Tick to roughly once per second: with lastGCTime 3.0, a frame at 4.2 ticks and
        // stores 4.2, while frames up to 5.2 skip.
        if (Time.time - lastGCTime > 1)
        {
            _m_LuaEnv.Tick();
            lastGCTime = Time.time;
        }
    }
    void OnDestroy()
    {
        _m_Instance = null;
    }
    void OnApplicationQuit()
    {
        LuaQuit();
    }

    public byte[] LoadLua(ref string _luaFile) {
        if (_m_LuaEnv == null) {
            return null;
        }
        if (_m_luaLoader == null) {
            return null;
        }
        // The path goes by ref, so any change the loader makes to it reaches the caller. Null
        // comes back when no environment or loader exists yet.
        return _m_luaLoader.Load_and_Verify(ref _luaFile);
    }
    public void LuaHelloWorld()
    {
        if (_m_LuaEnv == null)
        {
            return;
        }
        _m_LuaEnv.DoString(@"print('Hello World')");
    }
}
