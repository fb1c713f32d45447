namespace SLGGame
{
    public partial class MarchingShowMono
    {
        // Model of the unit for each kind of march, bound on the prefab.
        public WCGSOModel SelfModel;
        public WCGSOModel GuildModel;
        public WCGSOModel EnemyModel;

        private WCGSOModel _m_CurModel;
        private MarchingPathMono _m_MarchingMono;
        private WCGSpriteAnim actorAnim;
    }
}
