namespace SLGGame
{
    using System.Text;
    using LitJson;
    using UnityEngine;

    /// <summary>
    /// Reads the reply body of the translate service (data.translations[].translatedText), as
    /// requested by the chat, mail and guild windows through ChatTranslateDownloadDealer.
    /// </summary>
    public class Translation : Singleton<Translation>
    {
        /// <summary>
        /// Returns the translated text, the parts joined in order, with HTML entities decoded.
        /// Returns null when the body is not JSON or holds no translation (an error reply), so
        /// callers fall back to the original text.
        /// </summary>
        public string GetTranslatedTextByLitJson(string _text)
        {
            if (string.IsNullOrEmpty(_text))
            {
                return null;
            }
            try
            {
                JsonData root = JsonMapper.ToObject(_text);
                if (!root.IsObject || !root.ContainsKey("data"))
                {
                    return null;
                }
                JsonData data = root["data"];
                if (!data.IsObject || !data.ContainsKey("translations"))
                {
                    return null;
                }
                JsonData translations = data["translations"];
                if (!translations.IsArray)
                {
                    return null;
                }
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < translations.Count; i++)
                {
                    JsonData item = translations[i];
                    if (item.IsObject && item.ContainsKey("translatedText") && item["translatedText"].IsString)
                    {
                        sb.Append((string)item["translatedText"]);
                    }
                }
                if (sb.Length == 0)
                {
                    return null;
                }
                return System.Net.WebUtility.HtmlDecode(sb.ToString());
            }
            catch (JsonException e)
            {
                Debug.LogError("Translation reply is not readable: " + e.Message);
                return null;
            }
        }
    }
}
