// Mail, the lord and items: the items of the account's bag and mails (Item; the speed-up's SpeedUp row, the bundle's
// ResBundle row, the gifts' GiftBundle and Reward rows), the diamonds, resources and war tokens as their types' ids name them (Item 1-6, 14: the move's
// confirm and other readers count Item 1, a bought bundle shows its resource so, the item use window's war tokens are Item 14), the war reports of a won fight with a monster or at a lord's city and of a scouting (BattleReport, the kind the report mail names), the lord's second portrait
// (MasterIconDoc), the diamonds a rename costs once the first is used (General.RePlayerName) and the leaderboard rows'
// badges and backgrounds (General.RankIcon1-3, RankBg0-4), the lord's talent (MasterSkillDoc, MasterSkillTypeDoc).

namespace DataMaker
{
    public static partial class Program
    {
        private static void _mail(string _dir)
        {
            // the lord's levels up to his last (the profile's exp bar reads the level's PlayerExp, capped at this table's count)
            _addRows(b =>
            {
                Offset<MasterLevelDoc>[] levels = new Offset<MasterLevelDoc>[StandInCity.LORD_MAX_LEVEL];
                for (int i = 0; i < levels.Length; i++)
                    levels[i] = MasterLevelDoc.CreateMasterLevelDoc(b, id: i + 1);
                return levels;
            });
            _addRows(b => new[] {
                // the speed-ups and the gifts are used from the bag's details (its use button)
                _item(b, StandInMail.SPEED_UP_ITEM_ID, EnumItemType.SpeedUp, "SpeedUp", EnumItemButton.Use),
                _item(b, StandInMail.BAG_ITEM_ID, EnumItemType.GiftBundle, "Gift", EnumItemButton.Use),
                _item(b, StandInMail.MAIL_ITEM_ID, EnumItemType.GiftBundle, "MailGift", EnumItemButton.Use),
                _item(b, StandInMail.BUNDLE_ITEM_ID, EnumItemType.ResBundle, "WoodBundle") });
            // the equipment pieces: merged (their EquipChip row) or sold from the bag's details
            // the generated builder stops before ItemButton (field 11): the row written field by field
            _addRows(b =>
            {
                VectorOffset icon = _resource(b), buttons = Item.CreateItemButtonVector(b, new[] { EnumItemButton.Compound, EnumItemButton.Sell });
                StringOffset name = b.CreateString("Chip");
                Item.StartItem(b);
                Item.AddId(b, StandInMail.CHIP_ITEM_ID);
                Item.AddItemType(b, EnumItemType.EquipChip);
                Item.AddIcon(b, icon);
                Item.AddQuality(b, EnumQuality.green);
                Item.AddNameKey(b, name);
                Item.AddDes(b, name);
                Item.AddItemName(b, name);
                Item.AddPrice(b, StandInMail.ITEM_PRICE);
                Item.AddItemButton(b, buttons);
                return new[] { Item.EndItem(b) };
            });
            _addRows(b => new[] { EquipChip.CreateEquipChip(b, id: StandInMail.CHIP_ITEM_ID, chipCount: StandInMail.CHIPS_A_PIECE,
                needShard: StandInMail.CHIPS_A_PIECE, equipId: StandInHeroes.EQUIP_ID) });
            _addRows(b => System.Array.ConvertAll(new[] { EnumItemType.Diamond, EnumItemType.Gold, EnumItemType.Wood, EnumItemType.Stone, EnumItemType.Iron, EnumItemType.Grain, EnumItemType.WarToken },
                t => _resourceItem(b, (int)t, t, t.ToString())));
            // the gifts of the bag and the mail: each its GiftBundle row and the Reward row of what it holds (StandInMail.CONTENTS)
            int[] gifts = { StandInMail.BAG_ITEM_ID, StandInMail.MAIL_ITEM_ID };
            _addRows(b => System.Array.ConvertAll(gifts, g => GiftBundle.CreateGiftBundle(b, id: g, useLimit: StandInMail.GIFT_USE_LIMIT, rewardId: g)));
            _addRows(b => System.Array.ConvertAll(gifts, g =>
            {
                int[] held = StandInMail.CONTENTS[g];
                b.StartVector(16, 1, 4);
                StructRewardItem.CreateStructRewardItem(b, held[0], held[1], held[1], 1);
                return Reward.CreateReward(b, id: g, rewardItemOffset: b.EndVector());
            }));
            _addRows(b => new[] { SpeedUp.CreateSpeedUp(b, id: StandInMail.SPEED_UP_ITEM_ID, speedUpType: EnumSpeedUpType.General, time: StandInMail.SPEED_UP_SECONDS) });
            _addRows(b => new[] { ResBundle.CreateResBundle(b, id: StandInMail.BUNDLE_ITEM_ID, itemType: EnumItemType.Wood, quantity: StandInMail.BUNDLE_WOOD,
                resIconOffset: _resource(b)) });
            // the reports of the map's fights (with a monster, at a lord's city) and of a scouting
            _addRows(b => System.Array.ConvertAll(new[] { EnumBattleReport.MobBattle_Win, EnumBattleReport.PCBattle_Win, EnumBattleReport.ScoutTerritory_Success }, kind =>
            {
                StringOffset title = b.CreateString(kind + "Title"), content = b.CreateString(kind + "Content");
                VectorOffset bg = _resource(b);
                BattleReport.StartBattleReport(b);
                BattleReport.AddId(b, (int)kind);
                BattleReport.AddType(b, kind);
                BattleReport.AddIcon(b, StructCommonResource.CreateStructCommonResource(b, 1, 1));
                BattleReport.AddBgImage(b, bg);
                BattleReport.AddMainTitle(b, title);
                BattleReport.AddMailContent(b, content);
                return BattleReport.EndBattleReport(b);
            }));
            _addRows(b =>
            {
                MasterIconDoc.StartMasterIconDoc(b);
                MasterIconDoc.AddId(b, StandInMail.SECOND_ICON_ID);
                MasterIconDoc.AddMasterIcon(b, StructCommonResource.CreateStructCommonResource(b, 1, 2));
                MasterIconDoc.AddHeroId(b, StandInHeroes.SECOND_HERO_ID);
                return new[] { MasterIconDoc.EndMasterIconDoc(b) };
            });
            // the lord's talent: its levels 0 to its most, no talent before it
            _addRows(b =>
            {
                var rows = new Offset<MasterSkillDoc>[StandInLord.TALENT_MAX_LEVEL + 1];
                for (int level = 0; level <= StandInLord.TALENT_MAX_LEVEL; level++)
                    rows[level] = MasterSkillDoc.CreateMasterSkillDoc(b, id: StandInLord.TALENT_ID * 100 + level, scienceId: StandInLord.TALENT_ID,
                        scienceLv: level, scienceType: EnumMasterSkillType.Talent);
                return rows;
            });
            _addRows(b => new[] { MasterSkillTypeDoc.CreateMasterSkillTypeDoc(b, id: StandInLord.TALENT_ID, scienceNameOffset: b.CreateString("Talent"),
                scienceLvLimt: StandInLord.TALENT_MAX_LEVEL, ScienceIconOffset: _resource(b), scienceType: EnumMasterSkillType.Talent,
                scienceIntroduceOffset: b.CreateString("Talent")) });
            _addGeneral(b => g =>
            {
                General.AddRePlayerName(g, StandInMail.RENAME_DIAMONDS);
                // the frame and background of a green item's icon (the items above, the portraits' items)
                General.AddItemFrameGreen(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                General.AddItemBgGreen(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                // the mail list's rows: a system mail's and a letter's icon, a title's length before "..."
                General.AddMailIconSystem(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                General.AddMailIconLetter(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                General.AddMailTitleLimit(g, 30);
                // the leaderboard rows' badges of the first three and backgrounds (the lord's own, the first three, the rest)
                foreach (System.Action<FlatBufferBuilder, Offset<StructGuildFlag>> add in new System.Action<FlatBufferBuilder, Offset<StructGuildFlag>>[] {
                    General.AddRankIcon1, General.AddRankIcon2, General.AddRankIcon3,
                    General.AddRankBg0, General.AddRankBg1, General.AddRankBg2, General.AddRankBg3, General.AddRankBg4 })
                    add(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
            });
        }

        /// <summary> an item of the bag, with its icon 1/1 and the buttons its details in the bag show (field by field, as the chip's) </summary>
        private static Offset<Item> _item(FlatBufferBuilder _b, int _id, EnumItemType _type, string _name, params EnumItemButton[] _buttons)
        {
            VectorOffset icon = _resource(_b), buttons = Item.CreateItemButtonVector(_b, _buttons);
            StringOffset name = _b.CreateString(_name);
            Item.StartItem(_b);
            Item.AddId(_b, _id);
            Item.AddItemType(_b, _type);
            Item.AddIcon(_b, icon);
            Item.AddQuality(_b, EnumQuality.green);
            Item.AddNameKey(_b, name);
            Item.AddDiamondPrice(_b, 10);
            Item.AddDes(_b, name);
            Item.AddItemName(_b, name);
            Item.AddPrice(_b, StandInMail.ITEM_PRICE);
            Item.AddItemButton(_b, buttons);
            return Item.EndItem(_b);
        }
    }
}
