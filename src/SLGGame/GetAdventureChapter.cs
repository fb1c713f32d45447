/*
 * Decides the adventure-chapter tutorial condition by checking whether the condition's level index
 * is a key in LevelMgr's level progress and comparing that with Exist: Exist true needs the key
 * present, Exist false needs it absent.
 */
using UnityEngine;
using System.Xml.Serialization;


namespace SLGGame
{
	public class GetAdventureChapter : SLGTutorialStepConditionDealer
	{
        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.GET_ADVENTURE_CHAPTER;
            }
        }

        public override bool DealTutorialEffect(_AWCGTutorialStepConditionInfo _stepConditionInfo)
        {
            SLGTutorialStepConditionGetAdventureChapter getAdventureChapter = _stepConditionInfo as SLGTutorialStepConditionGetAdventureChapter;

            bool containsChapter = LevelMgr.instance.levelProgress.ContainsKey(getAdventureChapter.LevelIndex);
            return getAdventureChapter.Exist == containsChapter;
        }
    }
}
