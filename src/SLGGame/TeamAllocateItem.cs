/*
 * Holds hero assignments for a two-slot team edit. Each slot keeps the original info and a
 * separate new copy, so changes made to the copy leave the original as it was.
 */
namespace SLGGame
{
    public class TeamAllocateItem
    {
        public TeamHeroInfo OldHeroInfo;

        public TeamHeroInfo CurHeroInfo;

        public TeamAllocateItem(TeamHeroInfo _info)
        {
            if (_info != null)
            {
                // For null input, CurHeroInfo stays null while OldHeroInfo is also null.
                CurHeroInfo = new TeamHeroInfo(_info.HeroID, _info.ArmyType, _info.ArmyQuanity, _info.SoldierStrengthenLv); 
            }
            OldHeroInfo = _info;
        }
    }

    public class TeamAllocateGroup
    {
        public TeamAllocateItem teamAllocateItem1;
        public TeamAllocateItem teamAllocateItem2;

        public TeamAllocateGroup(TeamHeroInfo _hero1 = null, TeamHeroInfo _hero2 = null)
        {
            teamAllocateItem1 = new TeamAllocateItem(_hero1);
            teamAllocateItem2 = new TeamAllocateItem(_hero2);
        }
    }
}
