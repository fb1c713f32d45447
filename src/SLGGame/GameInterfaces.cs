/*
 * Declares small game-side contracts: debug panels, init jobs with a Done flag, hero selection
 * filters and sorting, success-flag callbacks for purchases, orders, URLs, permissions and prices,
 * a UI name context and UI window controllers.
 */
using System;

namespace SLGGame
{
    public interface IDebug
    {
        string debugName
        {
            get;
        }

        void OnGUI();
    }

    public interface IGameInitJob
    {
        void Init();

        bool Done
        {
            get;
        }
    }

    /// <summary>
    /// PredicateHero and SelectSort match Predicate&lt;HeroModule.DataHero&gt; and
    /// Comparison&lt;HeroModule.DataHero&gt;, so they can be passed as method groups to
    /// List.FindAll and List.Sort, with SelectSort returning negative, zero or positive.
    /// </summary>
    public interface IHeroSelect
    {
        int MaxSelectNum
        {
            get;
        }

        void SetSelectNum(int _num);
        bool PredicateHero(HeroModule.DataHero _hero);
        int SelectSort(HeroModule.DataHero _hero1, HeroModule.DataHero _hero2);
        bool IsMaxSelectNum();
        bool CanSelectHero(int _heroId);
        bool GetSelectedItem(int _heroId);
    }

    public interface IJob
    {
        void Deal();
    }

    public interface IReqBuyCallback
    {
        void retBuyGoods(bool _suc);
    }

    public interface IReqGameOrderIdCallback
    {
        void retGameOrderId(bool _suc, string _gameOrderId, string _sdkValue);
    }

    public interface IReqOpenURLCallback
    {
        void retOpenUrl(bool _isSuc);
    }

    public interface IReqPermissionCallback
    {
        void retPermessions(bool _suc);
    }

    public interface IReqPriceInfoCallback
    {
        void OnPricecInfoCallback(string _ret);
    }

    public interface IUIContext
    {
        void Push(string _name);
        string Pop();

        int Count
        {
            get;
        }
    }

    /// <summary>
    /// showWnd's callback defaults to null, so it can be called with no argument, while UIMgrShow
    /// and UIMgrHide must always be passed one.
    /// </summary>
    public interface IUIController : GarvaFen._IALBasicUIWndInterface
    {
        void showWnd(Action _delegate = null);
        void UIMgrShow(Action _delegate);
        void UIMgrHide(Action _delegate);
        void discard();

        GarvaFen.EALUIWndLayer wndLayer
        {
            get;
        }

        string UIName
        {
            get;
        }

        int UINameId
        {
            get;
        }

        GUISceneType SceneType
        {
            get;
        }

        bool isLoaded
        {
            get;
        }

        DateTime LastCloseTime
        {
            get;
        }

        bool isOpened
        {
            get;
        }
    }
}
