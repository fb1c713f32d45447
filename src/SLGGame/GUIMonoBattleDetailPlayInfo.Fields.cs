// The view's UI fields that its windows use (the other half of GUIMonoBattleDetailPlayInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBattleDetailPlayInfo
    {
        /// <summary>
        /// btnOpenDetail and btnCloseDetail are two objects, with goGoldDetail separate from both.
        /// </summary>
        public GameObject btnCloseDetail;
        public GameObject btnOpenDetail;
        public GameObject goGoldDetail;
        public GameObject goVip;
        /// <summary>
        /// imgHaloList, recordHeroItemList and txtHeroData are Lists sized independently; nothing
        /// here keeps their counts in step.
        /// </summary>
        public List<Image> imgHaloList;
        public Image imgOrdnance;
        public Image imgPlayerIcon;
        public Image imgSkill1;
        public Image imgSkill2;
        public Image imgVip;
        public List<GUIMonoRecordHeroItem> recordHeroItemList;
        /// <summary>
        /// sldTotal clamps any value to its min and max range; for example, 1.2 shows as 1 with the
        /// default 0 to 1 range.
        /// </summary>
        public Slider sldTotal;
        public Text txtDefTip;
        public Text txtDieArmy;
        public Text txtGoldNum;
        public Text txtGuild;
        public List<Text> txtHeroData;
        public Text txtInjuredArmy;
        public Text txtOrdnanceLevel;
        public Text txtPlayLevel;
        public Text txtPlayName;
        public Text txtPower;
        public Text txtSkillLevel1;
        public Text txtSkillLevel2;
        public Text txtTotalArmy;
        public Text txtVip;
    }
}
