using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 聊天发送-聊天频道类型 1-世界聊天 2-帮派聊天 3-系统公告 4-私聊
    /// </summary>
    public enum ChatType
    {
        /// <summary>
        /// These are send-side values, and they number differently from ChatChannel: Guild is 2
        /// here but 3 there.
        /// </summary>
        WORLD = 1,
        GUILD = 2,
        SYSTEM = 3,
        WIS = 4
    }

    /// <summary>
    /// 聊天显示内容-聊天频道类型 [0-组队频道/1-世界频道 / 2-系统频道 / 3-公会频道 / 4-私聊 / 5-公会招募频道 / 6-无]
    /// </summary>
    public enum ChatChannel
    {
        /// <summary>
        /// ChatInfo casts the server chat type to this enum, so reordering members changes how
        /// incoming channels are read.
        /// </summary>
        Team,
        World,
        System,
        Guild,
        WIS,
        GuildRecruit,
        NONE
    }

    /// <summary>
    /// 聊天发送-私聊聊天类型
    /// </summary>
    public enum ChatItemType
    {
        System,
        Send,
        Receive,
    }

    /// <summary>
    /// An ordered word list. GetWord throws for an index outside 0 to Count() - 1.
    /// </summary>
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
            return groupList[index];
        }
    }
}
