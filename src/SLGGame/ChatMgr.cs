/*
 * Declares the item kinds for private chat (system, sent, received) and WordGroup, a list of
 * strings that supports only appending, counting and reading by index.
 */
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{

    /// <summary>
    /// 聊天发送-私聊聊天类型
    /// </summary>
    public enum ChatItemType
    {
        System,
        Send,
        Receive,
    }

    internal class WordGroup
    {
        private List<string> groupList;

        public WordGroup()
        {
            groupList = new List<string>();
        }

        public void Add(string word)
        {
            groupList.Add(word);
        }

        public int Count()
        {
            return groupList.Count;
        }

        public string GetWord(int index)
        {
            // The index must lie in 0..Count()-1, or List throws ArgumentOutOfRangeException.
            return groupList[index];
        }
    }
}
