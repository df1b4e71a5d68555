/*
 * Button that applies the Office 2010 Black skin; turning off UseDefaultLookAndFeel makes it use
 * that skin instead of the application's default look.
 */
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Pity.Kreator.Inputs
{
    [ToolboxItem(true)]
    public class ButtonDefault : SimpleButton
    {
        public ButtonDefault() : base()
        {
            this.ButtonStyle = BorderStyles.Office2003;
            this.LookAndFeel.SkinName = "Office 2010 Black";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
        }
    }
}
