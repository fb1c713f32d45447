namespace SLGGame
{
    public partial class GUIWndHeroInfoTog
    {
        /// <summary> run with this tab when it is picked (the hero window adds its handler) </summary>
        public System.Action<GUIWndHeroInfoTog> clickSelectDelegate;
    }
}
