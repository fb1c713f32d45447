// Stand-in for the game server's answers of the Heroes part (heroes, equipment, teams and the campaign):
// a hero's level (4/2) and star (4/8) one step up, a hero put in a team (8/3, then the team's 8/9 push).
// Its account data: the lord at level 2 (a hero levels up to the lord's level), a second hero (1002, in no
// team) and the first hero's cards in the bag.
using System;
using System.Collections.Generic;
using GC2GS;
using GC2GS.p004_ActorOp;
using GC2GS.p008_TeamOp;

namespace StandInServers
{
    /// <summary> the heroes part's account: keys of its config rows (datamaker Heroes.cs) </summary>
    public static class StandInHeroes
    {
        /// <summary> the lord's level: the first hero (level 1) may level up once </summary>
        public const int LORD_LEVEL = 2;
        /// <summary> the second hero (the Actor row of the tutorial's enemy archer), in no team </summary>
        public const int SECOND_HERO_ID = 1002;
        /// <summary> the first hero's cards (Item key = the hero's id): a star up costs HERO_STAR_CARDS </summary>
        public const int HERO_CARDS = 10;
        public const int HERO_STAR_CARDS = 10;
        /// <summary> the gold of the third star, more than the account holds </summary>
        public const int THIRD_STAR_GOLD = 1000000;
        /// <summary> the heroes' exp to spend </summary>
        public const int EXP_STIVE = 10000;
        /// <summary> the runes of the first rune stage (HeroRune keys) and the stone each costs (Item) </summary>
        public static readonly int[] RUNES = { 13001, 13002, 13003, 13004, 13005 };
        public const int RUNE_MATERIAL = 13101;
    }

    public sealed partial class StandInAccount
    {
        partial void _startHeroes()
        {
            level = StandInHeroes.LORD_LEVEL;
            GC2GS_ActorInfo second = new GC2GS_ActorInfo();
            second.setUid(newUid());
            second.setRefId(StandInHeroes.SECOND_HERO_ID);
            second.setLevel(1);
            second.setGrade(0);
            second.setStarLevel(StandInStartingCity.HERO_STAR_LEVEL);
            heroes.Add(second);
            GC2GS_ItemInfo cards = new GC2GS_ItemInfo();
            cards.setItemId(StandInStartingCity.HERO_REF_ID);
            cards.setQuanity(StandInHeroes.HERO_CARDS);
            items.Add(cards);
            GC2GS_ItemInfo stones = new GC2GS_ItemInfo();
            stones.setItemId(StandInHeroes.RUNE_MATERIAL);
            stones.setQuanity(StandInHeroes.RUNES.Length);
            items.Add(stones);
            expStive = StandInHeroes.EXP_STIVE;
        }

        /// <summary> the hero of ref id _refId </summary>
        public GC2GS_ActorInfo hero(int _refId)
        {
            return heroes.Find(h => h.getRefId() == _refId);
        }
    }

    public sealed partial class StandInGameServer
    {
        partial void _registerHeroes()
        {
            answer(4, 2, (c, req, account) =>
            {
                GC2GS_ActorInfo hero = account.hero(req.read<GC2GS_004_002_ActorLvlUp>().getActorItemId());
                GC2GS_ActorExp exp = new GC2GS_ActorExp();
                exp.setActorItemId(hero.getRefId());
                exp.setPreLevel(hero.getLevel());
                hero.setLevel(hero.getLevel() + 1);
                exp.setNowLevel(hero.getLevel());
                GC2GS_004_002_ActorLvlUpRes r = (GC2GS_004_002_ActorLvlUpRes)replyTo(req);
                r.getInfoList().Add(exp);
                c.send(r);
            });
            answer(4, 8, (c, req, account) =>
            {
                GC2GS_ActorInfo hero = account.hero(req.read<GC2GS_004_008_ActorStar>().getActorItemId());
                GC2GS_004_008_ActorStarRes r = (GC2GS_004_008_ActorStarRes)replyTo(req);
                r.setPreStarLevel(hero.getStarLevel());
                hero.setStarLevel(hero.getStarLevel() + 1);
                r.setNowStarLevel(hero.getStarLevel());
                c.send(r);
            });
        }
    }
}
