// The view's UI fields that its window uses (the other half of WCGGGUIMonoBlood).
using System.Collections.Generic;

namespace SLGGame
{
    public partial class WCGGGUIMonoBlood
    {
        public WCGGGUIMonoBloodBarUI selfHeroBloodBarUI;
        public WCGGGUIMonoBloodBarUI enemyHeroBloodBarUI;
        public List<WCGGGUIMonoSpecialHurtTipUI> specialHurt_tip_obj_List = new List<WCGGGUIMonoSpecialHurtTipUI>();
    }
}
