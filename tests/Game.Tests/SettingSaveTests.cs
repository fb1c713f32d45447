using SLGGame;
using UnityEngine;
using Xunit;

[Collection("UnityDataRoot")] public class SettingSaveTests
{
    // A setting saved on the device comes back when the setting is made again and inited, as the
    // export screen's resource number does between runs.
    [Fact]
    public void SavedSettingIsReadBackOnInit()
    {
        const string key = "_test_export_setting";
        PlayerPrefs.DeleteKey(key);
        try
        {
            new ExportSetting(key).setAutoExpandAssetVersion(42);

            var again = new ExportSetting(key);
            again.init();
            Assert.Equal(42, again.autoExpandResNum);
        }
        finally
        {
            PlayerPrefs.DeleteKey(key);
        }
    }
}
