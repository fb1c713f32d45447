// Heroes, equipment, teams and the campaign: the star level of the starting hero (HeroStar).

namespace DataMaker
{
    public static partial class Program
    {
        private static void _heroes(string _dir)
        {
            _write(_dir, "HeroStar.bytes", _heroStar());
        }

        /// <summary> the star level of the starting hero (its key: the actor's quality * 1000 + the star level) </summary>
        private static byte[] _heroStar()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            Offset<HeroStar> star = HeroStar.CreateHeroStar(b,
                id: (int)EnumHeroQuality.None * 1000 + StandInStartingCity.HERO_STAR_LEVEL,
                starLv: StandInStartingCity.HERO_STAR_LEVEL);
            VectorOffset rows = HeroStar.CreateSortedVectorOfHeroStar(b, new[] { star });
            HeroStarRefData.FinishHeroStarRefDataBuffer(b, HeroStarRefData.CreateHeroStarRefData(b, rows));
            return b.SizedByteArray();
        }
    }
}
