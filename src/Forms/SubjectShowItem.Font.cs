using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Entity;
using MellaZa;
using TALVITOR.Utility;
using HtmlRenderer;
using TALVITOR.BLLClient;
namespace MellaZa.Forms
{
    public partial class SubjectShowItem: UserControl
    {
        public override Font Font
        {
            set
            {
                base.Font = value;
                // Krypton labels draw their text with the palette's ShortText font, so the title
                // must be set here, not through Control.Font.
                this.kryptonLabelTitle.StateCommon.ShortText.Font = value;
                this.htmlLabel1.Font = value;
            }

            get
            {
                return base.Font;
            }
        }
    }
}
