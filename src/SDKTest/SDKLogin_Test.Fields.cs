using System.Text;
using UnityEngine.UI;

namespace SDKTest
{
    // The field half of the partial class: the signed-in uid, the account line and the log
    // panel of the SDK test screen.
    public partial class SDKLogin_Test
    {
        private string _m_uid;
        public Text accountInfo;
        public Text outputContent;
        private StringBuilder mStringBuilder = new StringBuilder();
    }
}
