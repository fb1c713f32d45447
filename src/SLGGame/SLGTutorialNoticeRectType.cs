namespace SLGGame
{
    /// <summary>
    /// Highlight rect kinds: NONE 0, then three rect kinds numbered 1 to 3.
    /// </summary>
    public enum SLGTutorialNoticeRectType
    {
        NONE,   
        MAIN_EDGE_RECT, //对标主内容区域等全屏
        DETAIL_PATH_RECT, //详情板路径下的具体对象
        SUBITEM_RECT,//item生成
    }
}
