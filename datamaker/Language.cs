// The language databases the start opens (SQLite files read as TextAssets, one table a language, named as
// the game's language setting, rows Id (the key, lower-cased) and Langugae): the platform table of the login
// scene (wcg_plat/plat_language/plat_language.unity3d) and the game table (the asset bundle
// wcg_game/internal/language/language.unity3d and, as the game reads it with isRefLoadAB off,
// Data/Resources/Refdata/__LanguageExport). The default language, en_US, with the keys of the login
// path's prompts, the "Level1" text that rows put before a level, the price confirms' texts with their figure and the siege engine's name, and the other languages the settings window offers
// without rows; any other key shows as itself.
using System;
using System.IO;

namespace DataMaker
{
    public static class Language
    {
        private static readonly string[,] _g_platRows =
        {
            { "#confirm", "Confirm" },
            { "#sever_maintenance", "The server is under maintenance until {0}." },
            { "#sever_maintenance_1", "The server is under maintenance." },
            { "#promptupdateclientversiontip", "A new version is available. Update now?" },
            { "#promptupdatecancel", "Later" },
            { "#forcedupdateclientversiontip", "Please update to the new version to continue." },
        };

        private static readonly string[,] _g_gameRows =
        {
            { "#confirm", "Confirm" },
            { "#cancel", "Cancel" },
            { "#retry", "Retry" },
            { "#connectTheGame", "Connecting to the game" },
            { "#createTheGame", "Entering the game" },
            // a new guild's notice when none is typed (GUIWndSubGuildCreate sends its text to the server)
            { "GuildExternalAnnouceTips", "Welcome to our guild!" },
            { "Level1", "Lv." },
            // the siege engine's name (ArmyApparatus.Appname, a number key)
            { StandInArmy.APPARATUS_ID.ToString(), "Magic Gun" },
            // the price confirms of an instant training, healing and upgrade ({0}: the diamonds it costs)
            { "BarracksRecruitInstantly", "Spend {0} diamonds to train them at once?" },
            { "HospitalCureInstantly", "Spend {0} diamonds to heal all the wounded at once?" },
            { "BuildingUpgradeConfirm", "Spend {0} diamonds to finish it at once?" },
        };

        public static void write(string _unityData)
        {
            _db(Path.Combine(_unityData, "StreamingAssets", "wcg_plat", "plat_language", "plat_language.unity3d"), "plat_language.bytes", _g_platRows);
            _db(Path.Combine(_unityData, "StreamingAssets", "wcg_game", "internal", "language", "language.unity3d"), "language.bytes", _g_gameRows);
            _db(Path.Combine(_unityData, "Data", "Resources", "Refdata", "__LanguageExport"), "language.bytes", _g_gameRows);
        }

        private static void _db(string _dir, string _name, string[,] _rows)
        {
            Directory.CreateDirectory(_dir);
            string file = Path.Combine(_dir, _name);
            File.Delete(file);
            using (SQLite.SQLiteConnection c = new SQLite.SQLiteConnection(file))
            {
                c.Execute("create table \"en_US\" (Id varchar primary key not null, Langugae varchar)");
                for (int i = 0; i < _rows.GetLength(0); i++)
                    c.Execute("insert into \"en_US\" (Id, Langugae) values (?, ?)", _rows[i, 0].ToLowerInvariant(), _rows[i, 1]);
                // the other languages the settings window offers (GUIWndSetUp): tables without rows, their keys show as themselves
                foreach (string language in new[] { "zh_CN", "ru_RU", "tr_TR" })
                    c.Execute("create table \"" + language + "\" (Id varchar primary key not null, Langugae varchar)");
            }
            Console.WriteLine(file + ": " + new FileInfo(file).Length + " bytes");
        }
    }
}
