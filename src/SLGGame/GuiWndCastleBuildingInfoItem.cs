/*
 * Writes one text of the castle's building-info content chosen by row index i, from a castle table
 * row passed in as a generic FlatBuffers object; other i values leave the text untouched.
 */
namespace SLGGame
{
    public class GuiWndCastleBuildingInfoItem: _BuildingInfoWndInterface
    {
        public GuiWndCastleBuildingInfoItem()
        {

        }

        public void setPartOneContentInfo(FlatBuffers.IFlatbufferObject data, UnityEngine.UI.Text contextTxt, int i, int index)
        {
            // The cast throws if data is not a BuildingCastle row.
            RefData.BuildingCastle RefData = (RefData.BuildingCastle)data;

            if (i == 0)
            {
                // Row 0 shows BuildingCastleDes_1 formatted with CastleAppointUnlock only when
                // that value is nonzero; zero clears the text.
                if (RefData.CastleAppointUnlock != 0)
                {
                    GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, SLGLanguageSqlite.instance.getLanguage("BuildingCastleDes_1", RefData.CastleAppointUnlock));
                }
                else
                {
                    GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, string.Empty);
                }
            }

            else if (i == 1)
            {
                // Row 1 shows GuildHelpChance as it is, without a language lookup.
                GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, RefData.GuildHelpChance);
            }

            else if (i == 2)
            {
                // Row 2 treats CastleAvatar as a language key; null or empty clears the text.
                if (!string.IsNullOrEmpty(RefData.CastleAvatar))
                {
                    GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, SLGLanguageSqlite.instance.getLanguage(RefData.CastleAvatar));
                }
                else
                {
                    GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, string.Empty);
                }

            }

           

        }

        public void setPartTwoContentInfo(FlatBuffers.IFlatbufferObject data, UnityEngine.UI.Text contextTxt, int i)
        {

        }

      
    }
}
