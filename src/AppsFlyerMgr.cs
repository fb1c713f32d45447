/*
 * Reports game milestones to AppsFlyer as rich events. The public Check methods filter raw game
 * values (player level, tutorial id, rename count), and any match goes through StepAnalysis to a
 * private method for that milestone. Each of those methods except Purchase checks and sets a
 * LocalSave flag, so its event goes out at most once per saved flag state, then sends through
 * SetEventValue. Every send reuses the shared mEventValue dictionary, clearing it first.
 * StepAnalysisSyncPHP sends a separate event keyed by an event index instead.
 */
using UnityEngine;

public class AppsFlyerMgr : SLGGame.Singleton<AppsFlyerMgr>
{
    /// <summary>
    /// Shared by every send: it is created on first use, then cleared and refilled before each
    /// trackRichEvent call, so it only ever holds the latest event's parameters.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, string> mEventValue;

    public AppsFlyerMgr()
        : base()
    {
    }

    /// <summary>
    /// Revenue text for the next Purchase event; Purchase resets it to "0" after sending.
    /// </summary>
    public string Money { get; set; }

    public string Currency { get; set; }

    public string GameOrderId { get; set; }

    public void Init()
    {
        AppsFlyer.setAppID("YOUR_APP_ID");
        AppsFlyer.init("YOUR_APPSFLYER_DEV_KEY", "AppsFlyerCallbacks");
        WCGSDKMainId004ProtocolMgr.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.AF_INIT_DONE, string.Empty, true, false);
    }

    public void CheckPlayerLevel(int _level)
    {
        // Only levels 6 and 12 count; level 7, for example, sends nothing.
        if (_level == 6)
        {
            this.StepAnalysis(AppsFlyerMgr.StepType.AchieveLevel_6_Actor);
        }
        else if (_level == 12)
        {
            this.StepAnalysis(AppsFlyerMgr.StepType.AchieveLevel_12_Actor);
        }
    }

    public void CheckFirstTutorial(long _tutorialID)
    {
        if (_tutorialID == 10)
        {
            this.StepAnalysis(AppsFlyerMgr.StepType.FirstLoading);
        }
    }

    public void CheckMandatoryTutorial(long _tutorialID)
    {
        if (_tutorialID == 181)
        {
            this.StepAnalysis(AppsFlyerMgr.StepType.MandatoryTutorial);
        }
    }

    public void CheckCompleteRegistration(int _reNameTimes)
    {
        // Only a rename count of exactly 1 marks registration; a count of 2 sends nothing.
        if (_reNameTimes == 1)
        {
            this.StepAnalysis(AppsFlyerMgr.StepType.CompleteRegistration);
        }
    }

    public void CheckPurchase()
    {
        // There is no filter or once-only flag here, so every call sends a Purchase event.
        this.StepAnalysis(AppsFlyerMgr.StepType.Purchase);
    }

    private void StepAnalysis(AppsFlyerMgr.StepType _type)
    {
        switch (_type)
        {
            case AppsFlyerMgr.StepType.None:
                break;
            case AppsFlyerMgr.StepType.FirstLoading:
                this.FirstLoading();
                break;
            case AppsFlyerMgr.StepType.MandatoryTutorial:
                this.MandatoryTutorial();
                break;
            case AppsFlyerMgr.StepType.AchieveLevel_6_Actor:
                this.AchieveLevel_6_Actor();
                break;
            case AppsFlyerMgr.StepType.AchieveLevel_12_Actor:
                this.AchieveLevel_12_Actor();
                break;
            case AppsFlyerMgr.StepType.Purchase:
                this.Purchase();
                break;
            case AppsFlyerMgr.StepType.CompleteRegistration:
                this.CompleteRegistration();
                break;
            default:
                // None of the declared members reach this branch; only an integer cast to an
                // undefined StepType does.
                throw new System.ArgumentOutOfRangeException("_type", _type, null);
        }
    }

    public void StepAnalysisSyncPHP(EWCGMivitoPHPEventIndex _index, string _content = "")
    {
        // The event name is the enum's integer value as text, e.g. an index whose value is 5
        // becomes "5".
        string eventIndex = ((int)_index).ToString();
        string eventContent = string.Empty;
        try
        {
            // If reading the client version throws, the error is logged and the content starts
            // empty.
            if (!string.IsNullOrEmpty(WCGSDKDataMgr.instance.clientVersion))
                eventContent = WCGSDKDataMgr.instance.clientVersion;
        }
        catch (System.Exception ex)
        {
            Debug.LogErrorFormat("StepAnalysisSyncPHP埋点时异常:{0}", ex.Message);
        }
        if (!string.IsNullOrEmpty(_content))
            eventContent = eventContent + ";" + _content;
        this.SetEventValue(eventIndex, "af_content", eventContent);
    }

    public string GetAppsflyerId()
    {
        try
        {
            string appsFlyerId = AppsFlyer.getAppsFlyerId();
            // A null id, an empty id or an exception all yield an empty string, so callers never
            // receive null.
            if (string.IsNullOrEmpty(appsFlyerId))
                return string.Empty;
            return appsFlyerId;
        }
        catch
        {
            return string.Empty;
        }
    }

    public string GetAFStatus()
    {
        try
        {
            if (string.IsNullOrEmpty(AppsFlyerCallbacks.AFCoversionData))
                return string.Empty;
            // Parses the stored conversion JSON and reads af_status; invalid JSON or a missing key
            // throws and falls to the catch, which returns empty.
            return LitJson.JsonMapper.ToObject(AppsFlyerCallbacks.AFCoversionData)["af_status"].ToString();
        }
        catch
        {
            return string.Empty;
        }
    }

    public void SetImeiData()
    {
    }

    private void FirstLoading()
    {
        // The flag is set before the send, so a send that throws is not repeated on a later call.
        if (SLGGame.LocalSave.GetBool("FinishFirstLoading"))
            return;
        SLGGame.LocalSave.SetBool("FinishFirstLoading", true);
        this.SetEventValue("FinishFirstLoading", "af_tutorial_completion", "10");
    }

    private void MandatoryTutorial()
    {
        if (SLGGame.LocalSave.GetBool("FinishMandatoryTutorial"))
            return;
        SLGGame.LocalSave.SetBool("FinishMandatoryTutorial", true);
        this.SetEventValue("FinishMandatoryTutorial", "af_tutorial_completion", "181");
    }

    private void AchieveLevel_6_Actor()
    {
        if (SLGGame.LocalSave.GetBool("AchieveLevel_6_Actor"))
            return;
        SLGGame.LocalSave.SetBool("AchieveLevel_6_Actor", true);
        this.SetEventValue("AchieveLevel_6_Actor", "af_level_achieved", "6");
    }

    private void AchieveLevel_12_Actor()
    {
        if (SLGGame.LocalSave.GetBool("AchieveLevel_12_Actor"))
            return;
        SLGGame.LocalSave.SetBool("AchieveLevel_12_Actor", true);
        this.SetEventValue("AchieveLevel_12_Actor", "af_level_achieved", "12");
    }

    private void Purchase()
    {
        // Same create-or-clear step as SetEventValue, but Purchase fills in two parameters.
        if (this.mEventValue == null)
            this.mEventValue = new System.Collections.Generic.Dictionary<string, string>();
        else
            this.mEventValue.Clear();
        this.mEventValue.Add("af_currency", "USD");
        this.mEventValue.Add("af_revenue", this.Money);
        AppsFlyer.trackRichEvent("Purchase", this.mEventValue);
        // After the reset, a later Purchase with no new Money set sends "0" rather than the
        // previous revenue.
        this.Money = "0";
    }

    private void CompleteRegistration()
    {
        if (SLGGame.LocalSave.GetBool("CompleteRegistration"))
            return;
        SLGGame.LocalSave.SetBool("CompleteRegistration", true);
        this.SetEventValue("CompleteRegistration", "af_complete_registration", "1");
    }

    /// <summary>
    /// Sends one event named _inAppsEventName carrying exactly one key/value pair.
    /// </summary>
    private void SetEventValue(string _inAppsEventName, string _eventName, string _eventValues)
    {
        if (this.mEventValue == null)
            this.mEventValue = new System.Collections.Generic.Dictionary<string, string>();
        else
            this.mEventValue.Clear();
        this.mEventValue.Add(_eventName, _eventValues);
        AppsFlyer.trackRichEvent(_inAppsEventName, this.mEventValue);
    }

    /// <summary>
    /// Selector for StepAnalysis; None is accepted and sends nothing.
    /// </summary>
    public enum StepType
    {
        None,
        CompleteRegistration,
        FirstLoading,
        MandatoryTutorial,
        AchieveLevel_6_Actor,
        AchieveLevel_12_Actor,
        Purchase,
    }
}
