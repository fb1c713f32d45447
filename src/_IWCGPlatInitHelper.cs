/// <summary>
/// What a platform account layer does once the platform has been set up: go on, or stop.
/// </summary>
public interface _IWCGPlatInitHelper {
    void onInitSucJump();
    void onInitFailJump();
}

/// <summary>
/// The game server's answer to a platform init, handed to the init helper with it.
/// </summary>
public class WCGGS2PlatInitResp {
    public WCGGS2PlatInitResp() {
    }
}

/// <summary>
/// The common part of the platform account helpers: whether the platform init ended, and how.
/// </summary>
public abstract class _AWCGPlatformAccountHelper : _IWCGPlatInitHelper {
    private bool _m_bIsDone;
    private bool _m_bIsSuc;

    public bool isDone { get { return _m_bIsDone; } }
    public bool isSuc { get { return _m_bIsSuc; } }

    public void onInitSucJump() {
        _m_bIsDone = true;
        _m_bIsSuc = true;
        UnityEngine.Debug.Log(GetType().Name + " platform init done");
    }

    public void onInitFailJump() {
        _m_bIsDone = true;
        _m_bIsSuc = false;
        UnityEngine.Debug.LogError(GetType().Name + " platform init failed");
    }
}

/// <summary> the account layer of the "Babel" platform interface </summary>
public class WCGPlatformAccountBabelHelper : _AWCGPlatformAccountHelper {
}

/// <summary> the account layer that signs in through the SDK </summary>
public class WCGPlatformAccountSDKHelper : _AWCGPlatformAccountHelper {
}

/// <summary> the account layer of the China platform interface </summary>
public class WCGPlatformAccountChinaHelper : _AWCGPlatformAccountHelper {
}
