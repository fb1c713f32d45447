namespace SLGGame
{
    public partial class BubbleModelResCore
    {
        /// <summary>The single instance, made on first use and remade by reset.</summary>
        private static BubbleModelResCore _g_instance;
    }
}
