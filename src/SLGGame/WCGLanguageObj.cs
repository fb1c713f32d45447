/*
 * Defines a SQLite row type that pairs a text id with a language string, plus constants naming two
 * language asset locations.
 */
using System;
using UnityEngine;
using SQLite4Unity3d;
 
namespace SLGGame
{
    //multi language
    public class WCGLanguageObj
    {
        private string id;
        private string language;

        public WCGLanguageObj()
        {
        }

        public WCGLanguageObj(string _id, string _language)
        {
            id = _id;
            // Only this constructor lower-cases and trims the id; the Id setter stores values
            // unchanged. A null _id throws here.
            id = id.ToLower().Trim();
            language = _language; 
        }

        /// <summary>
        /// Id is the table key, so each stored row needs a distinct id.
        /// </summary>
        [PrimaryKey]
        public string Id
        {
            set { id = value; }
            get { return this.id; }
        }
        /// <summary>
        /// The property name is spelled Langugae, and that spelling is the column name SQLite uses.
        /// </summary>
        public string Langugae
        {
            set { language = value; }
            get { return this.language; }
        }
    }

		public class SLGLanuageAsset
		{
				public const string AssetObjName = "language";
				public const string AssetPath = "internal/language/language";
		}
    public class SLGPlatLanuageAsset
    {
        public const string AssetObjName = "plat_language";
        public const string AssetPath = "plat_language/plat_language.unity3d";
    }

}
