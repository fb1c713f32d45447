/*
 * Binds a Lua script to a UI window. Awake creates a separate environment table for each instance,
 * injects self and the configured values, runs the script inside that table, and caches the
 * script's Start, Update and OnDestroy functions. The matching Unity callbacks forward to those
 * cached functions. LuaQuit runs from OnDestroy; it calls the script's OnDestroy and releases the
 * environment, and _m_LuaDisposed makes repeat calls return early.
 */
using System;
using GarvaFen;
using UnityEngine;
using XLua;

namespace SLGGame.Lua
{
    [LuaCallCSharp(GenFlag.No)]
    public partial class LuaBasicUIMono : _AALBasicUIWndMono
    {
        public LuaTable LuaUIView
        {
            // Null after LuaQuit has disposed the environment.
            get { return scriptEnv; }
        }

        private void Awake()
        {
            luaEnv = LuaMainMono.Instance.LuaEnv;

            // Without a Lua environment nothing is created: scriptEnv stays unset and
            // _m_LuaDisposed keeps its prior value.
            if (luaEnv == null)
            {
                return;
            }
            scriptEnv = luaEnv.NewTable();
            var meta = luaEnv.NewTable();
            // When the script reads a name it doesn't define, the lookup falls through to the
            // shared globals, while its own assignments stay in this table. Two windows running
            // the same file therefore keep separate variables.
            meta.Set("__index", luaEnv.Global);
            scriptEnv.SetMetaTable(meta);
            // Dispose only releases the C# handle; the table itself stays alive as scriptEnv's
            // metatable.
            meta.Dispose();
            
            scriptEnv.Set("self", this);
            foreach (var injection in injections)
            {
                scriptEnv.Set(injection.name, injection.value);
            }

            LoadLua(luaFilePath);
            _m_LuaDisposed = false;
        }

        private void LoadLua(string _luaFilePath)
        {
            if (string.IsNullOrEmpty(_luaFilePath))
            {
                return;
            }

            // The path is passed by ref, so the loader can rewrite it, and the error below reports
            // the rewritten value.
            byte[] dat = LuaMainMono.Instance.LoadLua(ref _luaFilePath);
            if (dat != null)
            {
                luaEnv.DoString(dat, "LuaBehaviour", scriptEnv);
                var Awake = scriptEnv.Get<Action>("Awake");

                // The script's Awake is called right away, inside Unity's Awake. The other three
                // functions are only stored for the later callbacks.
                scriptEnv.Get("Start", out luaStart);
                scriptEnv.Get("Update", out luaUpdate);
                scriptEnv.Get("OnDestroy", out luaOnDestroy);

                if (Awake != null)
                {
                    Awake();
                }
            }
            else
            {
                Debug.LogErrorFormat("加载Lua {0}失败", _luaFilePath);
            }
        }

        public void LuaQuit()
        {
            if (_m_LuaDisposed)
            {
                return;
            }
            if (luaOnDestroy != null)
            { 
                luaOnDestroy();
            }
            // The delegates are cleared before the environment is disposed, so Start and Update
            // find null and no longer call into the released table.
            luaOnDestroy = null;
            luaUpdate = null;
            luaStart = null;


            if (scriptEnv != null)
            {                                            
                scriptEnv.Dispose();
                scriptEnv = null;
            }
            injections = null;
            luaEnv = null;
            _m_LuaDisposed = true;
        }

        private void Start()
        {
            if (luaStart != null)
            {
                luaStart();
            }
        }

        private void Update()
        {
            if (luaUpdate != null)
            {
                luaUpdate();
            }
        }

        private void OnDestroy()
        {
            LuaQuit();
        }
    }
}
