/*
 * Exposes one constant asset path shared by eight science-tree window names, one per branch, in
 * place of a single objName property.
 */
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIMonoScienceTree : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        /// <summary>
        /// All eight names start with Win_ScienceTree and differ only in their branch suffix; every
        /// one pairs with the same assetPath, and none changes at run time.
        /// </summary>
        public static string armamentName { get { return "Win_ScienceTreeArmament"; } }
        public static string armyEnhanceName { get { return "Win_ScienceTreeArmyEnhance"; } }
        public static string castleDefenceName { get { return "Win_ScienceTreeCastleDefence"; } }
        public static string economicsName { get { return "Win_ScienceTreeEconomics"; } }
        public static string enemyWeakenName { get { return "Win_ScienceTreeEnemyWeaken"; } }
        public static string heroName { get { return "Win_ScienceTreeHero"; } }
        public static string huntName { get { return "Win_ScienceTreeHunt"; } }
        public static string soldierName { get { return "Win_ScienceTreeSoldier"; } }
    }
}
