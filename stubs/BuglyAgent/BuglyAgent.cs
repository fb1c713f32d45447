// Stands in for the Bugly crash-report agent (class BuglyAgent, global namespace): the member
// src/ calls. Plain: no crash report is sent.
public static class BuglyAgent
{
    public static void SetUserId(string userId)
    {
    }
}
