namespace GarvaFen
{
    /// <summary>
    /// The download dealer of the older download path; only a hotfix bridge still names it as a
    /// return type. Downloads now go through UnityDownloadFileDealer.
    /// </summary>
    public class ALWWWDownloadDealer
    {
    }
}
