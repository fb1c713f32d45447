/*
 * Two ILuaLoader implementations that turn a dotted Lua module name into script bytes, plus a
 * serializable name-to-GameObject pair. The editor loader reads .lua files under the project's
 * luaScripts folder and is always done. The bundle loader needs Init to load the Lua asset bundle
 * first. After that, Load fetches a TextAsset named by the last segment of the module name. Both
 * loaders return null when the script cannot be found.
 */
using GarvaFen;
using UnityEngine;
using System;
using System.IO;
using XLua;
using Object = UnityEngine.Object;


namespace SLGGame.Lua {
    #region "Injection class"
    [Serializable]
    public class Injection
    {
        public string name;
        public GameObject value;
    }
    
    #endregion

    #region "LuaLoaderInEditor class"
    public class LuaLoaderInEditor : ILuaLoader
    {
        private string lua_basePath = Application.dataPath + "/luaScripts";
        public string error = string.Empty;
        

        public byte[] Load(ref string filePath)

        {
            try
            {
                // Example: "ui.main" becomes <dataPath>/luaScripts/ui/main.lua.
                string message = filePath.Replace('.', '/');
                string forMessage = Path.Combine(lua_basePath, message);
                string finalMessage = forMessage + ".lua";
                if (!File.Exists(finalMessage))
                {
                    Debug.LogErrorFormat("{0} 不存在",finalMessage);
                    return null;
                }
                return File.ReadAllBytes(finalMessage);
            }
            catch
            {
                // Any IO exception also gives null, and unlike the missing-file case it logs
                // nothing.
                return null;
            }
        }

        public void Init()
        {
        }

        public bool Done
        {
            get { return true; }
        }

        public string Error
        {
            get { return error; }
        }
    }

    #endregion

    #region "LuaLoaderfromAB class"
    public class LuaLoaderFromAB : ILuaLoader
    {
        private bool luaABLoaded = false;

        private bool loadDone = false;
        
        private ALAssetBundleObj luaAssetBundleObj;

        private readonly string luaABPath = "internal/refdata/luascripts.unity3d";

        string error = string.Empty;

        void LoadLuaAessetBundleCallback(bool _isSuc,ALAssetBundleObj _assetObj)
        {
            luaABLoaded = _isSuc;
            
            if (!luaABLoaded) {
                error = "Lua AssetBundle未正确加载！请检查luaAB包路径是否正确";
                Debug.LogError(error);
            }
            
            // Stored even on failure; Load refuses to use it while luaABLoaded is false.
            luaAssetBundleObj = _assetObj;
            
            // Done turns true after this callback whether or not the load succeeded, and Error
            // tells the two outcomes apart.
            loadDone = true;
        }

        public byte[] Load(ref string filePath)
        {
            if (!luaABLoaded)
            {
                Debug.LogError("Lua AssetBundle未正确加载！");
                return null;
            }
            string subPath = filePath;
            // Only the text after the last dot is used, so "ui.main" and "battle.main" both look
            // up "main" in the bundle.
            if (subPath.Contains(".")) {
                int packageNameIndex = subPath.LastIndexOf('.');
                subPath = subPath.Substring(packageNameIndex+1);  
            }
            
            
            TextAsset luaText = luaAssetBundleObj.load(subPath) as TextAsset;
            
            if (luaText != null)
                return luaText.bytes;

            Debug.LogErrorFormat("{0} 不存在",subPath);
            return null;
        }

        public void Init()
        {
            SLGGameResModule.instance.loadAssetBundle(luaABPath, LoadLuaAessetBundleCallback, null);
        }

        public bool Done
        {
            get { return loadDone; }
        }

        public string Error
        {
            get { return error; }
        }
    }
    #endregion
}
