/*
 * Supplies the contention war window's asset path and object name through `new` static properties,
 * and nests a partial OccupyCityInfo class marked Serializable so Unity can store its fields in
 * serialized data.
 */
using System;
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoWangchengContentionWar : _AALBasicUIWndMono
    {
        [System.Serializable]
        public partial class OccupyCityInfo
        {
            /// <summary>
            /// The Serializable attribute on this nested class lets Unity serialize its fields when
            /// they appear in a serialized member.
            /// </summary>
            public OccupyCityInfo()
            {
            }
        }

        public GUIMonoWangchengContentionWar()
        {
        }

        public new static string assetPath
        {
            get { return "ui/ui_game"; }
        }

        public new static string objName
        {
            get { return "Win_WangchengContentionWar"; }
        }
    }
}
