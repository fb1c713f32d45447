// The view's UI fields that its windows use (the other half of GUIMonoWangchengContentionRewardsItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;
using SLGGame.DataType;
using SLGGame.Define.WangChengContention;

namespace SLGGame
{
    public partial class GUIMonoWangchengContentionRewardsItem
    {
        public List<GUIMonoBackpackItem> itemList;
        public Text txtNo;
    }
}
