/*
 * Decides the team-hero-count tutorial condition by counting slots with a nonzero HeroID in the
 * battle team at TeamIndex, a missing team counting as zero. Nonzero Exist wants the count equal
 * to HeroNum, Exist 0 wants it different. Slots with ids 5, 0, 7, 9 count 3, so HeroNum 3 gives
 * true for Exist 1 and false for Exist 0.
 */
using UnityEngine;
using System.Xml.Serialization;


namespace SLGGame
{
	public class GetTeamHeroNum : SLGTutorialStepConditionDealer
	{
        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.GET_TEAM_HERO_NUM;
            }
        }

        public override bool DealTutorialEffect(_AWCGTutorialStepConditionInfo _stepConditionInfo)
        {
            SLGTutorialStepConditionGetTeamHeroNum getTeamCondition = _stepConditionInfo as SLGTutorialStepConditionGetTeamHeroNum;

            BattleTeamInfo battleTeamInfo = BattleTeamMgr.instance.GetBattleTeamInfo(getTeamCondition.TeamIndex);

            int currHeroNum = 0;
            if (battleTeamInfo != null)
            {
                for (int i = 0; i < battleTeamInfo.HeroList.Count; i++)
                {
                    if (battleTeamInfo.HeroList[i].HeroID != 0)
                    {
                        currHeroNum++;
                    }
                }
            }


            bool containsHero = currHeroNum == getTeamCondition.HeroNum;
            return ((getTeamCondition.Exist == 0) ? false : true) == containsHero;
        }
    }
}
