namespace SLGGame
{
    /// <summary>
    /// Protocol ids named "WCG_server_main_sub_Name": server 0 is the game server, and main/sub are
    /// the two order bytes of the frame. The id packs them as (server &lt;&lt; 16) | (main &lt;&lt; 8) | sub.
    /// </summary>
    public static class Protocol
    {
        public const int WCG_0_3_11_GainResources = (3 << 8) | 11;
        public const int WCG_0_3_12_UpgradeApparatus = (3 << 8) | 12;
        public const int WCG_0_3_13_SpeedApparatus = (3 << 8) | 13;
        public const int WCG_0_3_14_CancelUpApparatus = (3 << 8) | 14;
        public const int WCG_0_3_15_ApparatusInfos = (3 << 8) | 15;
        public const int WCG_0_3_16_Cure = (3 << 8) | 16;
        public const int WCG_0_3_17_CancelCure = (3 << 8) | 17;
        public const int WCG_0_3_18_SpeedCure = (3 << 8) | 18;
        public const int WCG_0_3_19_RemoveBldg = (3 << 8) | 19;
        public const int WCG_0_4_2_ActorLvlUp = (4 << 8) | 2;
        public const int WCG_0_4_3_ActorSoldiers = (4 << 8) | 3;
        public const int WCG_0_4_4_ActorSynthesis = (4 << 8) | 4;
        public const int WCG_0_4_5_ActorRune = (4 << 8) | 5;
        public const int WCG_0_4_6_ActorUpgradeStageRes = (4 << 8) | 6;
    }
}
