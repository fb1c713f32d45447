/*
 * Keeps one shared gate for login event points: each add call sends the event index, with the
 * current account UID, through the same processAD call on the protocol manager, unless the flags
 * set by the setters suppress it. Main points go out when either flag is on, and detail points
 * only when the detail flag is on.
 */
using SLGGame;

public class LANRARIALoginLogPointMgr {
    
    private static LANRARIALoginLogPointMgr _g_instance = new LANRARIALoginLogPointMgr();

    private bool _m_bNeedMainLog;
    private bool _m_bNeedDetailLog;

    protected LANRARIALoginLogPointMgr() {
        _m_bNeedMainLog = true;
        _m_bNeedDetailLog = false;
    }

    public static LANRARIALoginLogPointMgr instance {

        get {
            if ( _g_instance == null ) {
                _g_instance = new LANRARIALoginLogPointMgr();
            }

            return _g_instance;
        }
    }

    public void setNeedMainLog(bool _needMainLog) {
        _m_bNeedMainLog = _needMainLog;
    }

    public void setNeedDetailLog(bool _needDetailLog) {
        _m_bNeedDetailLog = _needDetailLog;
    }

    public void addMainLog(EWCGMivitoPHPEventIndex _logPoint) {

        // With the defaults (main on, detail off) main points pass. Turning main off still lets
        // them through while detail is on, so both flags must be false to silence them.
        if (!_m_bNeedMainLog && !_m_bNeedDetailLog) {
            return;
        }
        
        LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(
            Singleton<WCGAccountMgr>.instance.UID.ToString(),
            _logPoint, string.Empty, true, false);
    }
    
    public void addDetailLog(EWCGMivitoPHPEventIndex _logPoint) {

        if (!_m_bNeedDetailLog) {
            return;
        }
        
        LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(
            Singleton<WCGAccountMgr>.instance.UID.ToString(),
            _logPoint, string.Empty, true, false);
    }

}
