/*
 * Keeps an in-memory map from asset path to version info for a patch folder under
 * Application.persistentDataPath, loaded from and written back to a tab-separated text file. init
 * builds a new map aside and swaps it in under _m_oLock; every other read and write of the map
 * takes the same lock, and cloneVersionDic hands out a copy. addPatchFileInfo and removePatchAsset
 * change both the folder and the map, but only savePatchInfo writes the file, so their changes
 * stay in memory until it runs.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using SevenZip;
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// The patch folder of this device (persistentDataPath/patchPath): the bundles downloaded or
    /// unpacked over the packaged ones, and their version list, kept in "patch_version.txt" a line
    /// each: asset path, hash, version, size, separated by tabs.
    /// </summary>
    public class ALLocalPatchInfo
    {
        private const string _g_sVersionFileName = "patch_version.txt";

        private string _m_sPatchPath;
        private string _m_sPatchLocalFullPath;
        private ALLocalAssetBundleLoadMgr _m_lmAssetBundleLoadMgr;
        private Dictionary<string, ALAssetBundleVersionInfo> _m_dVersionDic;
        /// <summary>
        /// The one lock guarding _m_dVersionDic, both its replacement in init and every lookup or
        /// change.
        /// </summary>
        private readonly object _m_oLock = new object();

        public ALLocalPatchInfo(string _patchPath)
        {
            _m_sPatchPath = _patchPath;
            _m_sPatchLocalFullPath = Path.Combine(Application.persistentDataPath, _patchPath);
            // The loader is rooted at the patch folder, so getAssetRealURL below resolves asset
            // paths inside it.
            _m_lmAssetBundleLoadMgr = new ALLocalAssetBundleLoadMgr(20, 3, _m_sPatchLocalFullPath, false);
            _m_dVersionDic = new Dictionary<string, ALAssetBundleVersionInfo>();
        }

        public string patchPath { get { return _m_sPatchPath; } }
        public string patchLocalFullPath { get { return _m_sPatchLocalFullPath; } }
        public ALLocalAssetBundleLoadMgr assetBundleLoadMgr { get { return _m_lmAssetBundleLoadMgr; } }

        /// <summary>
        /// Reads the version list (may run on a worker thread).
        /// </summary>
        public void init()
        {
            // Filled locally and swapped in at the end so other threads never see a half-built
            // map; a missing file swaps in an empty map, dropping any earlier entries.
            Dictionary<string, ALAssetBundleVersionInfo> dic = new Dictionary<string, ALAssetBundleVersionInfo>();
            string file = Path.Combine(_m_sPatchLocalFullPath, _g_sVersionFileName);
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    string[] parts = line.Split('\t');
                    // Lines with fewer than four fields or an empty path are skipped; fields past
                    // the fourth are ignored.
                    if (parts.Length < 4 || parts[0].Length == 0)
                        continue;

                    ALAssetBundleVersionInfo info = new ALAssetBundleVersionInfo();
                    info.assetPath = parts[0];
                    info.hashTag = parts[1];
                    // TryParse sets 0 on failure, so "a\tH\tx\t12" gives versionNum 0 and fileSize
                    // 12.
                    long.TryParse(parts[2], out info.versionNum);
                    long.TryParse(parts[3], out info.fileSize);
                    // A later line with the same path replaces the earlier entry.
                    dic[info.assetPath] = info;
                }
            }

            lock (_m_oLock)
            {
                _m_dVersionDic = dic;
            }
        }

        public Dictionary<string, ALAssetBundleVersionInfo> cloneVersionDic()
        {
            lock (_m_oLock)
            {
                // A new dictionary, so callers can iterate it without holding the lock.
                return new Dictionary<string, ALAssetBundleVersionInfo>(_m_dVersionDic);
            }
        }

        public ALAssetBundleVersionInfo getAssetPatchVersionInfo(string _assetPath)
        {
            lock (_m_oLock)
            {
                ALAssetBundleVersionInfo info;
                // For a path not listed, info keeps its default value and that is returned.
                _m_dVersionDic.TryGetValue(_assetPath, out info);
                return info;
            }
        }

        /// <summary>
        /// Puts _srcFile in the patch folder as _versionInfo's asset (moving it) and lists it;
        /// savePatchInfo writes the list.
        /// </summary>
        public void addPatchFileInfo(ALAssetBundleVersionInfo _versionInfo, string _srcFile, ICodeProgress _progress)
        {
            string target = _m_lmAssetBundleLoadMgr.getAssetRealURL(_versionInfo.assetPath);
            string dir = Path.GetDirectoryName(target);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            // A folder source is moved whole after deleting any folder at the target; a file
            // source is copied over the target and then deleted.
            if (Directory.Exists(_srcFile))
            {
                if (Directory.Exists(target))
                    Directory.Delete(target, true);
                Directory.Move(_srcFile, target);
            }
            else
            {
                File.Copy(_srcFile, target, true);
                File.Delete(_srcFile);
            }

            // Progress is reported once, as complete, with fileSize as both done and total.
            if (null != _progress)
                _progress.SetProgress(_versionInfo.fileSize, _versionInfo.fileSize);

            // The entry is listed only after the content is in place.
            addPatchFileInfo(_versionInfo);
        }

        /// <summary>
        /// Lists _versionInfo's asset, already in the patch folder, as patched.
        /// </summary>
        public void addPatchFileInfo(ALAssetBundleVersionInfo _versionInfo)
        {
            lock (_m_oLock)
            {
                _m_dVersionDic[_versionInfo.assetPath] = _versionInfo;
            }
        }

        public void removePatchAsset(string _assetPath)
        {
            string target = _m_lmAssetBundleLoadMgr.getAssetRealURL(_assetPath);
            // Deletes whichever of file or folder exists; if neither does, the entry is still
            // removed.
            if (File.Exists(target))
                File.Delete(target);
            else if (Directory.Exists(target))
                Directory.Delete(target, true);

            lock (_m_oLock)
            {
                _m_dVersionDic.Remove(_assetPath);
            }
        }

        public void savePatchInfo()
        {
            StringBuilder sb = new StringBuilder();
            // The text is built under the lock but the file is written after releasing it.
            lock (_m_oLock)
            {
                foreach (ALAssetBundleVersionInfo info in _m_dVersionDic.Values)
                    sb.Append(info.assetPath).Append('\t').Append(info.hashTag).Append('\t').Append(info.versionNum).Append('\t').Append(info.fileSize).Append('\n');
            }

            // Creates the folder if needed so the write does not fail on a fresh device.
            Directory.CreateDirectory(_m_sPatchLocalFullPath);
            File.WriteAllText(Path.Combine(_m_sPatchLocalFullPath, _g_sVersionFileName), sb.ToString(), Encoding.UTF8);
        }

        public void loadAsset(string _assetPath, _assetDownloadedDelegate _delegate, _assetDownloadedDelegate _lateDelegate)
        {
            // Loads through the loader rooted at the patch folder.
            _m_lmAssetBundleLoadMgr.addLoadAssetInfo(_assetPath, false, true, _delegate, _lateDelegate);
        }
    }
}
