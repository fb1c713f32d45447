// Stands in for the JPush Unity plugin (namespace JPush, class JPushBinding): the members src/
// calls. Plain: no push service is reached, the device has no registration id, and no callback
// message comes back.
using System.Collections.Generic;

namespace JPush
{
    public static class JPushBinding
    {
        public static void Init(string gameObjectName)
        {
        }

        public static void SetDebug(bool enable)
        {
        }

        public static void StopPush()
        {
        }

        public static void ResumePush()
        {
        }

        public static void SetTags(int sequence, List<string> tags)
        {
        }

        public static void AddTags(int sequence, List<string> tags)
        {
        }

        public static void DeleteTags(int sequence, List<string> tags)
        {
        }

        public static void CleanTags(int sequence)
        {
        }

        public static void GetAllTags(int sequence)
        {
        }

        public static void CheckTagBindState(int sequence, string tag)
        {
        }

        public static void SetAlias(int sequence, string alias)
        {
        }

        public static void GetAlias(int sequence)
        {
        }

        public static string GetRegistrationId()
        {
            return string.Empty;
        }

        public static void AddLocalNotification(int builderId, string content, string title, int notificationId, int broadcastTime)
        {
        }
    }
}
