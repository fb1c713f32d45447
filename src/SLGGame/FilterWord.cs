using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Sensitive-word check for names typed by the player. Init reads the word list (one word a
    /// line) from the Resources text asset Refdata/FilterWord after the config tables load; a text
    /// is invalid when it holds any listed word, whatever the case.
    /// </summary>
    public class FilterWord
    {
        private const string WordAssetPath = "Refdata/FilterWord";
        private readonly List<string> _m_lWords = new List<string>();

        public void Init()
        {
            _m_lWords.Clear();
            TextAsset asset = Resources.Load<TextAsset>(WordAssetPath);
            if (asset == null || string.IsNullOrEmpty(asset.text))
                return;
            string[] lines = asset.text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < lines.Length; i++)
            {
                string word = lines[i].Trim();
                if (word.Length > 0)
                    _m_lWords.Add(word);
            }
        }

        /// <summary>True when _str holds a sensitive word.</summary>
        public bool CheckInvaild(string _str)
        {
            if (string.IsNullOrEmpty(_str))
                return false;
            for (int i = 0; i < _m_lWords.Count; i++)
            {
                if (_str.IndexOf(_m_lWords[i], StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
            }
            return false;
        }
    }
}
