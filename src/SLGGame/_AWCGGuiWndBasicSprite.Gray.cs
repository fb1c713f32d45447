namespace SLGGame
{
    /// <summary>
    /// Greying of the sprite with the shared gray material of the common info (disGray undoes it).
    /// </summary>
    public abstract partial class _AWCGGuiWndBasicSprite
    {
        public void gray()
        {
            if (null == _getImage() || _getImage().material == SLGGameCommonInfo.instance.obj.guiGrayMat)
                return;
            SLGGameCommonInfo.grayImage(_getImage());
        }
    }
}
