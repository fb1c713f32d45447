using SQLite4Unity3d;
using System;
using System.Collections.Generic;
namespace SLGGame
{
	// The field half of the partial class: the working database file, its connection, the
	// looked-up entries and the call made once init has opened the database.
	public partial class SLGPlatLanguageSqlite
	{
		private string dbPath;
		private SQLiteConnection _connection;
		private Dictionary<string, WCGLanguageObj> languageMap;
		private Action InitCall;
	}
}
