using System;

namespace SLGGame
{
    /// <summary>
    /// Tags a GUI mono with the prefab it is made from (GuiMonoQueueItem: "GuiMonoQueueItem.prefab"),
    /// the folder that holds it ("" for the default one) and two flags the window loader reads
    /// with it: whether the prefab is kept loaded and whether it is made at once.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class GuiMonoAttribute : Attribute
    {
        public readonly string prefabName;
        public readonly string prefabFolder;
        public readonly bool isKeepLoaded;
        public readonly bool isCreateAtOnce;

        public GuiMonoAttribute(string _prefabName, string _prefabFolder, bool _isKeepLoaded, bool _isCreateAtOnce)
        {
            prefabName = _prefabName;
            prefabFolder = _prefabFolder;
            isKeepLoaded = _isKeepLoaded;
            isCreateAtOnce = _isCreateAtOnce;
        }
    }
}
