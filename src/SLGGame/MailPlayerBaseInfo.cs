/*
 * Builds a single record of one player's display data (icon, name, VIP level, guild and player
 * level) from whichever mail message or report a caller holds, so mail code can read the same
 * public fields whatever the source was. Each constructor reads one source type through its
 * getters and fills only the fields that source offers. Fields a constructor does not assign keep
 * their C# defaults, so readers must expect zero or unset values depending on which constructor
 * built the object. Most report constructors take a SLGBattle.Comp that picks the getAtk or getDef
 * getter family. The instance holds no other state and has no methods beyond construction.
 */
using GC2GS.p011_MailOp;

namespace SLGGame
{
    /// <summary>
    /// Plain data holder with public mutable fields and no validation; the instance never goes back
    /// to its source after construction, except through baseInfo when the PlayerBaseInfo
    /// constructor was used.
    /// </summary>
    public class MailPlayerBaseInfo
    { 
        /// <summary>
        /// Assigned only by the revenge title constructor, the PlayerBaseInfo constructor and the
        /// two scout title constructors; every other constructor leaves it at 0, so a 0 here does
        /// not by itself identify a player.
        /// </summary>
        public long    uid;

        /// <summary>
        /// Set by every constructor except the (level, guild code, name) one, where it stays 0; it
        /// is also left at 0 in the HitCityFightMail defender branch for the two world-city NPC
        /// report kinds.
        /// </summary>
        public int     Icon;
        /// <summary>
        /// Name is assigned by each constructor, but in the Comp-based ones only when the Comp is
        /// Attacker or Defender; any other Comp value leaves it unset.
        /// </summary>
        public string  Name;
        /// <summary>
        /// Not filled by the revenge title, the three-argument or the scout title constructors, so
        /// those objects report VIP level 0.
        /// </summary>
        public int     VipLvl;
        /// <summary>
        /// Only the PlayerBaseInfo constructor writes this field; objects built from any mail or
        /// report type leave it at 0 even when they carry a guild code.
        /// </summary>
        public long    GuildId;
        /// <summary>
        /// Filled by every constructor whose branch runs; code that needs the guild itself can get
        /// GuildCode from a mail, but GuildId only from a PlayerBaseInfo.
        /// </summary>
        public string  GuildCode;
        /// <summary>
        /// Left unassigned by the revenge title, three-argument and scout title constructors, which
        /// read only a guild code from their sources.
        /// </summary>
        public string  GuildName;
        /// <summary>
        /// The revenge title fills this from getLevel and the report types from getAtkLvl or
        /// getDefLvl; the two scout title constructors do not set it, so it stays 0 there.
        /// </summary>
        public int     PlayerLvl;

        /// <summary>
        /// Written only by the PlayerBaseInfo constructor and left at its default by all the
        /// others, so a reader that needs data beyond these fields must check how the object was
        /// built.
        /// </summary>
        public PlayerBaseInfo baseInfo;

        /// <summary>
        /// Reads the player from a revenge mail title; it is one of the few mail paths that fills
        /// uid, while VipLvl, GuildId and GuildName stay at their defaults.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_RevengeMail_Title _title)
        {
            uid  = _title.getUid();

            Icon = _title.getIcon();
            // The title exposes the player level through getLevel, not through the
            // getAtkLvl/getDefLvl pair the battle reports use.
            PlayerLvl = _title.getLevel();
            GuildCode = _title.getGuildCode();
            Name = _title.getName();
        }

        /// <summary>
        /// For callers that already hold the three values separately; uid, Icon, VipLvl and the
        /// guild id and name are left at defaults, so the result cannot stand in for a full player.
        /// </summary>
        public MailPlayerBaseInfo(int _lv , string _guildCode , string _name)
        {
            PlayerLvl = _lv;
            GuildCode = _guildCode;
            Name = _name;
        }

        /// <summary>
        /// The only constructor that fills all eight data fields and links back to the source. Each
        /// value is read from _info, so a null argument fails with a NullReferenceException on the
        /// first read, before any field is set.
        /// </summary>
        public MailPlayerBaseInfo(PlayerBaseInfo _info)
        {
            uid = _info.uid;
            
            Icon = _info.icon;
            Name = _info.name;
            VipLvl = _info.vipLevel;
            GuildId = _info.guildId;
            GuildCode = _info.guildCode;
            GuildName = _info.guildName;
            PlayerLvl = _info.level;

            // Keeping the source here lets later code reach PlayerBaseInfo members this class does
            // not copy out.
            baseInfo = _info;
        }

        /// <summary>
        /// Reads only the attacking side through the getAtk getters and takes no Comp, so there is
        /// no way to build the other party of a mob battle report from it; uid stays 0.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_MobBattle_Lose_Content _report)
        {
            Icon      = _report.getAtkIcon();
            Name      = _report.getAtkName();
            VipLvl    = _report.getAtkVipLvl();
            GuildCode = _report.getAtkGuildCode();
            GuildName = _report.getAtkGuildName();
            PlayerLvl = _report.getAtkLvl();
        }

        /// <summary>
        /// Same attacker-only reading as the losing mob battle constructor, applied to the winning
        /// report type.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_MobBattle_Win_Content _report)
        {
            Icon      = _report.getAtkIcon();
            Name      = _report.getAtkName();
            VipLvl    = _report.getAtkVipLvl();
            GuildCode = _report.getAtkGuildCode();
            GuildName = _report.getAtkGuildName();
            PlayerLvl = _report.getAtkLvl();
        }

        /// <summary>
        /// Attacker-only, like the mob battle constructors; the army report's defending side is not
        /// read here.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_WCNpcBattleLose_Army_Content _report)
        {
            Icon      = _report.getAtkIcon();
            Name      = _report.getAtkName();
            VipLvl    = _report.getAtkVipLvl();
            GuildCode = _report.getAtkGuildCode();
            GuildName = _report.getAtkGuildName();
            PlayerLvl = _report.getAtkLvl();
        }

        /// <summary>
        /// Winning counterpart of the NPC army constructor above, with the same attacker-only field
        /// set and uid left at 0.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_WCNpcBattleWin_Army_Content _report)
        {
            Icon      = _report.getAtkIcon();
            Name      = _report.getAtkName();
            VipLvl    = _report.getAtkVipLvl();
            GuildCode = _report.getAtkGuildCode();
            GuildName = _report.getAtkGuildName();
            PlayerLvl = _report.getAtkLvl();
        }

        /// <summary>
        /// First of the Comp-driven constructors: the same report type can describe either side,
        /// and _comp chooses whether the getAtk or getDef getters supply the six fields. None of
        /// these sets uid, GuildId or baseInfo.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_WCAtkedBattleWin_Content _report , SLGBattle.Comp _comp)
        {
            // The switch has no default case, so a Comp value other than Attacker or Defender
            // assigns nothing and leaves every field at its default without an error.
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                // Example: passing Comp.Defender makes Name equal getDefName() and PlayerLvl equal
                // getDefLvl(); the getAtk getters are not called at all.
                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Losing counterpart of the constructor above; the branch choice and the unset fields are
        /// identical.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_WCAtkedBattleLose_Content _report, SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Reads the chosen side of a winning player army report; the attacker and defender
        /// branches touch the same six fields, so either result has the same shape.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_WCPlayerBattleWin_Army_Content _report, SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Losing form of the player army report, with the same two-way Comp selection and no
        /// handling for other Comp values.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_WCPlayerBattleLose_Army_Content _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Picks attacker or defender data from a winning report of this garrison-named type; like
        /// every report constructor here, it calls getters with no null check on _report.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_PCGarAtkedBattle_Win_Content _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Losing form of the report above; switching the Comp value is the only way to get the
        /// other participant from the same report object.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_PCGarAtkedBattle_Lose_Content _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Comp-selected side of a winning report of this type; uid stays 0, so the result can be
        /// displayed but not traced back to an account id.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_PCBattle_Win_Content _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Losing variant matching the winning constructor above, reading the same six getters per
        /// side.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_PCBattle_Lose_Content _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Winning garrison report; Attacker reads the getAtk family, Defender the getDef family,
        /// anything else nothing.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_PCGarBattle_Win_Content _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Losing garrison report, handled in the same way as its winning counterpart.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_PCGarBattle_Lose_Content _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Winning report of this attacked-named type; the branch still follows _comp and not the
        /// report's perspective, so callers must pass the side they want displayed.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_PCAtkedBattle_Win_Content   _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Losing counterpart of the report above with the same field mapping.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_PCAtkedBattle_Lose_Content  _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Winning gather attack report; only the side named by _comp is copied, the other side's
        /// getters are never read.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_GatherAtkBattle_Win_Content _report, SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Win-back variant of the gather attack report, read with the same attacker/defender
        /// split.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_GatherAtkBattle_WinBack_Content _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Losing gather attack report; the result has the same fields set as the win and win-back
        /// versions.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_GatherAtkBattle_Lose_Content _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Win-back variant of the gather attacked report, with the usual Comp-selected six fields.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_GatherAtkedBattle_WinBack_Content _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Winning gather attacked report handled like the other two-sided reports.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_GatherAtkedBattle_Win_Content _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Losing gather attacked report, the last of the identical two-sided constructors before
        /// the mail types with extra rules.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_GatherAtkedBattle_Lose_Content  _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Unlike the other two-sided constructors, the defender branch also depends on
        /// _battleReport, which is ignored when the attacker side is requested.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_HitCityFightMail _report, SLGBattle.Comp _comp, RefData.EnumBattleReport _battleReport)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    // A single HitCityFightMail type carries several report kinds, so the report
                    // kind decides whether the defender has player data to read.
                    switch (_battleReport)
                    {
                        // For the two world-city NPC army kinds the defender getters are not
                        // called; only Name is set, so Icon, VipLvl, GuildCode, GuildName and
                        // PlayerLvl keep their defaults.
                        case RefData.EnumBattleReport.WCNpcBattleLose_Army:
                        case RefData.EnumBattleReport.WCNpcBattleWin_Army:
                            // Name is the string SLGLanguageSqlite.instance.GetLanguage returns
                            // for the key "WorldCityArmy", so it depends on that singleton being
                            // ready when this runs.
                            Name = SLGLanguageSqlite.instance.GetLanguage("WorldCityArmy");
                            break;
                        // Every other report kind reads the defender through the getDef getters,
                        // the same way the plain two-sided constructors do.
                        default:
                            Icon      = _report.getDefIcon();
                            Name      = _report.getDefName();
                            VipLvl    = _report.getDefVipLvl();
                            GuildCode = _report.getDefGuildCode();
                            GuildName = _report.getDefGuildName();
                            PlayerLvl = _report.getDefLvl();
                            break;
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Reads either side of a march castle mail by _comp; the defender branch has no
        /// report-kind check like the HitCityFightMail constructor above.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_MarchCastleMail  _report , SLGBattle.Comp _comp)
        {
            switch (_comp)
            {
                case SLGBattle.Comp.Attacker:
                {
                    Icon      = _report.getAtkIcon();
                    Name      = _report.getAtkName();
                    VipLvl    = _report.getAtkVipLvl();
                    GuildCode = _report.getAtkGuildCode();
                    GuildName = _report.getAtkGuildName();
                    PlayerLvl = _report.getAtkLvl();
                }
                break;

                case SLGBattle.Comp.Defender:
                {
                    Icon      = _report.getDefIcon();
                    Name      = _report.getDefName();
                    VipLvl    = _report.getDefVipLvl();
                    GuildCode = _report.getDefGuildCode();
                    GuildName = _report.getDefGuildName();
                    PlayerLvl = _report.getDefLvl();
                }
                break;
            }
        }

        /// <summary>
        /// Reads a scout mail title for a spied resource point; it fills uid, Icon, Name and
        /// GuildCode, and leaves the levels and guild name at defaults.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_ScoutResourcepointBeSpied_Title _report)
        {
            uid  = _report.getUid();

            Icon = _report.getIcon();

            Name      = _report.getName();
            GuildCode = _report.getGuildCode();
        }

        /// <summary>
        /// Same four fields as the resource point scout title, taken from the territory scout title
        /// type instead.
        /// </summary>
        public MailPlayerBaseInfo(GC2GS_ScoutTerritoryBeSpied_Title _report)
        {
            uid  = _report.getUid();

            Icon = _report.getIcon();

            Name      = _report.getName();
            GuildCode = _report.getGuildCode();
        }
    }
}
