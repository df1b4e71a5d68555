/*
 * On page initialization, shows or hides three layout items depending on the przeds_w_spadku flag;
 * disposal releases the component container before the base dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pity.Base.ZestawAsystent
{
    public partial class AsystentDialog : Pity.Base.Dialogs.DialogBaseClear
    {
        private void PitBRPage_PageInit(object sender, EventArgs e)
        {
            List<DevExpress.XtraLayout.LayoutControlItem> items =
                new List<DevExpress.XtraLayout.LayoutControlItem>
                {
                    layoutControlItem76, layoutControlItem77, layoutControlItem78
                };

            // True hides all three items; false makes them visible.
            if (przeds_w_spadku)
                items.ForEach(q => q.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
            else
                items.ForEach(q => q.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, and the null check covers a form
            // with no component container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
