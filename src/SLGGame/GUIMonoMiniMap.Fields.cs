// The view's UI fields that its windows use (the other half of GUIMonoMiniMap).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMiniMap
    {
        /// <summary>
        /// An Animation component that plays clips by name; playing it does not change goReport's
        /// active state, which is set separately.
        /// </summary>
        public Animation animReport;
        public GameObject btnClose;
        public GameObject btnGoto;
        public GameObject btnInput;
        public GameObject btnReportDown;
        public GameObject btnReportUp;
        public List<GUIMonoSubSkillIcon> citySkillList;
        /// <summary>
        /// MiniMapDetailInfo is a plain nested class, not a component, so this field only groups
        /// the detail widgets; reach them as detailInfo.txtName and so on, after checking that
        /// detailInfo itself is not null.
        /// </summary>
        public MiniMapDetailInfo detailInfo;
        public GameObject goCity;
        public GameObject goHomeFlag;
        public GameObject goMiniReportParent;
        public GameObject goPointFlag;
        public GameObject goReport;
        public List<GUIMonoBackpackItem> itemList;
        public Text lblCityLv;
        public Text lblCityName;
        public Text lblCityOwner;
        /// <summary>
        /// lblPosX and lblPosY are Text, so a position is shown only as strings, one per axis, and
        /// no numeric coordinate is stored here.
        /// </summary>
        public Text lblPosX;
        public Text lblPosY;
        public Image miniMapImg;
        public GUIMonoSubMiniReport monoMiniReport;
        /// <summary>
        /// A ScrollRect's normalizedPosition runs from 0 to 1 on each axis, so scrolling the report
        /// from code means setting a value in that range.
        /// </summary>
        public ScrollRect scrollReport;

        public partial class MiniMapDetailInfo
        {
            public GameObject goDetail;
            public GameObject goGuild;
            public GameObject goMainTip;
            public GameObject goState;
            public GameObject goSubTip;
            public Image imgGuild;
            public Image imgSkill;
            public Text txtGulidCode;
            public Text txtLevel;
            public Text txtMainTip;
            public Text txtName;
            public Text txtState;
            public Text txtSubTip;
        }
    }
}
