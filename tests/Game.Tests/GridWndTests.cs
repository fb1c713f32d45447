using System.Collections.Generic;
using System.Linq;
using GarvaFen;
using UnityEngine;
using Xunit;

[Collection("UnityDataRoot")] public class GridWndTests
{
    public class ItemMono : _TALUGUIMonoGridItem { }
    public class GridMono : _TALUGUIMonoGridWnd<ItemMono> { }

    class ItemWnd : _ATALUGUIBasicGridItemWnd<ItemMono>
    {
        public int shownIdx = -1;
        public ItemWnd(ItemMono _mono) : base(_mono) { }
        protected override void _onWndInitDone() { }
        protected override void _onShowWnd() { }
        protected override void _onHideWnd() { }
        protected override void _onReset() { }
        protected override void _onDiscard() { }
    }

    class GridWnd : _AALUGUIBasicGridSubWnd<ItemMono, GridMono, ItemWnd>
    {
        public List<ItemWnd> created = new List<ItemWnd>();
        public List<int> refreshed = new List<int>();
        public GridWnd(GridMono _mono) : base(_mono) { }
        protected override ItemWnd _createItemWnd(ItemMono _mono) { var w = new ItemWnd(_mono); created.Add(w); return w; }
        protected override void _refreshItemwnd(ItemWnd _item, int _idx) { _item.shownIdx = _idx; refreshed.Add(_idx); }
        protected override void _onWndInitDone() { }
        protected override void _onShowWnd() { }
        protected override void _onHideWnd() { }
        protected override void _onReset() { }
        protected override void _onDiscard() { }
    }

    static RectTransform Rect(string _name, float _w, float _h)
    {
        var rt = (RectTransform)new GameObject(_name, typeof(RectTransform)).transform;
        rt.sizeDelta = new Vector2(_w, _h);
        return rt;
    }

    // a grid of 100x100 items in a 300x300 area
    static GridWnd NewGrid()
    {
        var mono = new GameObject("grid").AddComponent<GridMono>();
        mono.layoutStyle = ALGUIListLayoutStyle.VERTICAL;
        mono.gridAreaMaskObj = Rect("mask", 300, 300);
        mono.gridAreaUIObj = Rect("content", 300, 300);
        mono.itemTemplate = Rect("item", 100, 100).gameObject.AddComponent<ItemMono>();
        return new GridWnd(mono);
    }

    // A 300x300 area of 100x100 items shows 5 data items as 5 shown item windows, each bound to
    // its own index 0..4 and refreshed with that index; the rest of the pool stays hidden and free.
    [Fact]
    public void GridShowsOneItemWindowPerDataItemRefreshedByIndex()
    {
        var grid = NewGrid();
        grid.setInitItemCount(5);

        var shown = grid.created.Where(w => w.isShow).ToList();
        Assert.Equal(5, shown.Count);
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, shown.Select(w => w.itemIdx).OrderBy(i => i));
        Assert.All(shown, w => Assert.Equal(w.itemIdx, w.shownIdx));
        Assert.All(grid.created.Where(w => !w.isShow), w => Assert.Equal(-1, w.itemIdx));
    }

    // A count set smaller than the one shown (5 data items, then 2) refreshes the item windows with
    // the data indices 0 and 1 only, none past the new count.
    [Fact]
    public void ASmallerCountRefreshesNoIndexPastIt()
    {
        var grid = NewGrid();
        grid.setInitItemCount(5);
        grid.refreshed.Clear();
        grid.setItemCount(2);

        Assert.Equal(new[] { 0, 1 }, grid.refreshed.OrderBy(i => i));
    }
}
