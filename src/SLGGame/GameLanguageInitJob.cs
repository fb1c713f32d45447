/*
 * Finishes when the language SQLite database invokes its init-complete callback.
 */
using UnityEngine;

namespace SLGGame
{
    public class GameLanguageInitJob : IGameInitJob
    {
        public void Init()
        {
        
            SLGLanguageSqlite.instance.initDB(()=> {
                Done = true;
            } );
        }

        public bool Done { get; private set; }
    }
}
