// The view's UI fields that its windows use (the other half of GUIMonoWorldGridCityInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;
using SLGGame.DataType;

namespace SLGGame
{
    public partial class GUIMonoWorldGridCityInfo
    {
        public List<GameObject[]> animaGridList;
        public List<Button> btnGridList;
        public SpriteRenderer sptMap;
    }
}
