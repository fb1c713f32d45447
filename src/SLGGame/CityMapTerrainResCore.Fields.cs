namespace SLGGame
{
    public partial class CityMapTerrainResCore
    {
        /// <summary>The single instance, made on first use and remade by reset.</summary>
        private static CityMapTerrainResCore _g_instance;
    }
}
