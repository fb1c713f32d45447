/*
 * Wraps Unity's PlayerPrefs as a static key-value store for strings, ints, floats and booleans.
 * Each getter checks HasKey first and returns a fixed default when the key is absent: an empty
 * string, false, 0 or 0f. Booleans are stored as the int 1 or 0, and Save writes pending changes
 * to disk.
 */
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 持久化数据模型
    /// </summary>
    public static class LocalSave
    {
        /// <summary>
        /// 检测key是否存在
        /// </summary>
        public static bool HasKey(string key)
        {
            return PlayerPrefs.HasKey(key);
        }

        /// <summary>
        /// 通过key进行删除
        /// </summary>
        public static void DeleteKey(string key)
        {
            PlayerPrefs.DeleteKey(key);
        }
        /// <summary>
        /// 全部清除
        /// </summary>
        public static void Clear()
        {
            // Removes every PlayerPrefs key, including keys not written through this class.
            PlayerPrefs.DeleteAll();
        }

        /// <summary>
        /// 设置string
        /// </summary>
        public static void SetString(string key, string value)
        {
            PlayerPrefs.SetString(key, value);
        }

        /// <summary>
        /// 获得string
        /// </summary>
        public static string GetString(string key)
        {
            // A missing key yields string.Empty, so an absent key and a stored empty string read
            // the same.
            if (HasKey(key))
                return PlayerPrefs.GetString(key);

            return string.Empty;
        }

        /// <summary>
        /// 设置bool
        /// </summary>
        public static void SetBool(string key, bool value)
        {
            // PlayerPrefs不支持Bool保存
            PlayerPrefs.SetInt(key, value ? 1 : 0);
        }

        /// <summary>
        /// 获得bool
        /// </summary>
        public static bool GetBool(string key)
        {
            // Only a stored 1 reads as true; for example, a stored 2 returns false.
            if (HasKey(key))
                return PlayerPrefs.GetInt(key) == 1;

            return false;
        }

        /// <summary>
        /// 设置Int
        /// </summary>
        public static void SetInt(string key, int value)
        {
            PlayerPrefs.SetInt(key, value);
        }

        /// <summary>
        /// 获得Int
        /// </summary>
        public static int GetInt(string key)
        {
            // A missing key returns 0, so callers can't tell an absent key from a stored 0.
            if (HasKey(key))
                return PlayerPrefs.GetInt(key);

            return 0;
        }

        /// <summary>
        /// 设置float
        /// </summary>
        public static void SetFloat(string key, float value)
        {
            PlayerPrefs.SetFloat(key, value);
        }

        /// <summary>
        /// 通过key获取float
        /// </summary>
        public static float GetFloat(string key)
        {
            // As with ints, a missing key and a stored 0f both return 0f.
            if (HasKey(key))
                return PlayerPrefs.GetFloat(key);

            return 0f;
        }

        /// <summary>
        /// 进行数据自动保存
        /// </summary>
        public static void Save()
        {
            // Writes pending PlayerPrefs changes to disk instead of waiting for Unity to save on
            // quit.
            PlayerPrefs.Save();
        }
    }
}
