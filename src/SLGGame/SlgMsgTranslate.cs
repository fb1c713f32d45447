/*
 * Pairs a source text with its translated text, both set at construction.
 */
namespace SLGGame
{
	public class SlgMsgTranslate
	{
		public string text;
		public string translateText;

		public SlgMsgTranslate(string _text,string _translateText)
		{
			text = _text;
			translateText = _translateText;
		}
	}
}
