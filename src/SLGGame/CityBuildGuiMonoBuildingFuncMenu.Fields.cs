// The view's UI fields that its window uses (the other half of CityBuildGuiMonoBuildingFuncMenu).
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class CityBuildGuiMonoBuildingFuncMenu
    {
        /// <summary>
        /// btnInfo and infoBtn, like btnSpeed/speedBtn and btnUpdate/updateBtn, are separate Button
        /// fields; setting or wiring one leaves the other unchanged.
        /// </summary>
        public Button btnInfo;
        public Button btnSpeed;
        public Button btnUpdate;
        public Button cureBtn;
        public Button guardBtn;
        public Button infoBtn;
        public Button ordnanceBtn;
        public Button petSchoolBtn;
        public Button recruitBtn;
        public Button recycleBtn;
        public Button resourceCollectBtn;
        public Button scienceBtn;
        public Button speedBtn;
        public Button storgeBtn;
        public Button treasureBtn;
        public Button updateBtn;
        /// <summary>
        /// From here on the buttons are typed as GameObject, so these fields expose no onClick; a
        /// Button component has to be fetched from the object to handle clicks.
        /// </summary>
        public GameObject altarBtn;
        public GameObject arenaBtn;
        public GameObject bgGo;
        public GameObject fireBtn;
        public GameObject goThree;
        public GameObject goTwo;
        public GameObject levelImg;
        public GameObject magicRecruitBtn;
        public GameObject marketBtn;
        public GameObject merchantShipBtn;
        public GameObject oneGo;
        public GameObject parentGo;
        public GameObject removeBtn;
        public GameObject setJobBtn;
        /// <summary>
        /// Both labels are Text fields with no initializer, so they are null until assigned.
        /// </summary>
        public Text buildingLevel;
        public Text buildingName;
    }
}
