namespace SLGGame
{
    public partial class GrandMapResCore
    {
        /// <summary>The single instance, made on first use and remade by reset.</summary>
        private static GrandMapResCore _g_instance;
    }
}
