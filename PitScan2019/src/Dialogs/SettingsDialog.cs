/*
 * Settings dialog with a list of group titles on the left and one visible group page on the right.
 * The caller sets Data, which loads the general group, and may call SetReportOptionsData to load
 * the printer options. OnOkClick validates the general and PelnoNix groups, then writes each group
 * back. Printer options are saved to their own store here, while the general options are only
 * written into data.Data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common.Core.UI.Settings;
using Pity.Base.Dialogs;
using Pity.Base.Printing;
using PitScan.Settings;

namespace Common.Core.UI.Dialogs
{
    /// <summary>
    /// The program's settings, one group per page: general options and folders, printing, and
    /// the PelnoNix service. OK writes the groups back; the caller saves the options file.
    /// </summary>
    public class SettingsDialog : DialogBase
    {
        private ApplicationOptions data;
        private AppPrinting printing;

        private ListBox groupsList;
        private Panel groupsPanel;
        private OgolneGroup ogolneGroup;
        private WydrukGroup wydrukGroup;
        private PelnoNixGroup pelnoNixGroup;
        private BaseGroup[] groups;

        /// <summary>
        /// The options to edit; the general group shows them as soon as they are set.
        /// </summary>
        public ApplicationOptions Data
        {
            get { return data; }
            // OnOkClick writes into this same object and dereferences it, so Data must be set
            // before OK is pressed.
            set
            {
                data = value;
                ogolneGroup.LoadGroup(data.Data);
            }
        }

        /// <summary>
        /// True when the PelnoNix service is switched on, so its menu is shown.
        /// </summary>
        public bool ShowPelnoNix
        {
            get { return pelnoNixGroup.Connect; }
        }

        public SettingsDialog()
        {
            InitializeComponent();
            OkButtonText = "ZAPISZ";
            // The array order fixes the list indexes (0 general, 1 printing, 2 PelnoNix), which
            // OnOkClick uses to jump to a failing page.
            groups = new BaseGroup[] { ogolneGroup, wydrukGroup, pelnoNixGroup };
            foreach (BaseGroup group in groups)
            {
                group.Dock = DockStyle.Fill;
                group.Visible = false;
                groupsPanel.Controls.Add(group);
                groupsList.Items.Add(group.Title);
            }
            // Selecting index 0 raises SelectedIndexChanged, which leaves the general page as the
            // only visible one.
            groupsList.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the printing options (printer and duplex) into the printing group.
        /// </summary>
        public void SetReportOptionsData()
        {
            printing = new AppPrinting();
            printing.Load();
            // A missing printer setting is replaced with a new default, so the printing page has
            // an object to show and write back into.
            if (printing.PrinterSetting == null)
                printing.PrinterSetting = new PrinterOption();
            wydrukGroup.LoadGroup(printing.PrinterSetting);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!ogolneGroup.IsOk)
            {
                groupsList.SelectedIndex = 0;
                return;
            }
            if (!pelnoNixGroup.IsOk)
            {
                groupsList.SelectedIndex = 2;
                return;
            }

            ogolneGroup.SaveGroup(data.Data);
            // printing is null when SetReportOptionsData was never called, and the printing page
            // is then not saved.
            if (printing != null)
            {
                wydrukGroup.SaveGroup(printing.PrinterSetting);
                printing.Save();
            }
            pelnoNixGroup.SaveGroup();
            DialogResult = DialogResult.OK;
        }

        private void GroupsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < groups.Length; i++)
                groups[i].Visible = i == groupsList.SelectedIndex;
        }

        private void InitializeComponent()
        {
            groupsList = new ListBox();
            groupsPanel = new Panel();
            ogolneGroup = new OgolneGroup();
            wydrukGroup = new WydrukGroup();
            pelnoNixGroup = new PelnoNixGroup();
            SuspendLayout();
            // 
            // groupsList
            // 
            groupsList.Dock = DockStyle.Left;
            groupsList.Font = new Font("Open Sans", 10F);
            groupsList.IntegralHeight = false;
            groupsList.ItemHeight = 28;
            groupsList.Width = 220;
            groupsList.SelectedIndexChanged += GroupsList_SelectedIndexChanged;
            // 
            // groupsPanel
            // 
            groupsPanel.Dock = DockStyle.Fill;
            // 
            // SettingsDialog
            // 
            ClientSize = new Size(740, 526);
            Controls.Add(groupsList);
            Controls.Add(groupsPanel);
            groupsList.BringToFront();
            groupsPanel.BringToFront();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "SettingsDialog";
            Text = "Ustawienia";
            ResumeLayout(false);
        }
    }
}
