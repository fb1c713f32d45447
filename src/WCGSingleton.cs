/// <summary>
/// The platform layer's name for SLGGame.Singleton: the same lazy shared instance, held by the
/// base, so WCGSingleton&lt;T&gt;.instance, LANRARIASingleton&lt;T&gt;.instance and
/// Singleton&lt;T&gt;.instance are one object for a given T.
/// </summary>
public class WCGSingleton<T> : SLGGame.Singleton<T> where T : new()
{
}

public class LANRARIASingleton<T> : WCGSingleton<T> where T : new()
{
}
