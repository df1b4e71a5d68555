/*
 * A settings panel for an external API connection: it loads stored values into the editors, checks
 * them, optionally by a live login, and writes them back. The constructor creates one settings
 * object and loads it at once, so the editors show stored values. LoadGroup and SaveGroup share
 * that object. The enable checkbox decides whether any checking happens, whether the check button
 * works and whether credentials are written.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Pit.Controls;
using Pity.Base;
using Pity.PelnoNix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Core.UI.Settings
{
    public class PelnoNixGroup : BaseGroup
    {
        /// <summary>
        /// Each read runs Check again, so it can show message boxes and attempt a network login,
        /// not just return a cached flag.
        /// </summary>
        public bool IsOk
        {
            get
            {
                return Check();
            }
        }

        /// <summary>
        /// Reads the checkbox only, without the validation that IsOk performs.
        /// </summary>
        public bool Connect => spCheck.Checked;

        private PelnoNixSettingMain settings;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton checkButton;
        private TextEdit apiKeyEdit;
        private TextEdit passwordEdit;
        private TextEdit loginEdit;
        private Pit.Controls.Label label1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Switches validation, the check button and credential saving on and off together.
        /// </summary>
        private CheckEdit spCheck;
        private LayoutControlItem layoutControlItem6;
        private TextEdit urlEdit;
        private LayoutControlItem layoutControlItem7;

        public PelnoNixGroup()
        {
            InitializeComponent();

            Title = "Dostęp do serwisu PelnoNix";

            // Must be created before LoadGroup, which dereferences it.
            settings = new PelnoNixSettingMain();

            LoadGroup();
        }

        public void LoadGroup()
        {
            settings.Load();

            // Setting this can raise CheckedChanged, which enables the check button that the
            // designer starts disabled.
            spCheck.Checked = settings.Settings.ConnectPelnoNix;
            loginEdit.Text = settings.Settings.Login;
            passwordEdit.Text = DESCoder.DESDecrypt(settings.Settings.Password);
            apiKeyEdit.Text = DESCoder.DESDecrypt(settings.Settings.ApiKey);
            urlEdit.Text = settings.Settings.HostURL;
        }

        /// <summary>
        /// Does not validate; when the checkbox is cleared only the flag is written, and previously
        /// stored URL and credentials stay as they were.
        /// </summary>
        public void SaveGroup()
        {
            settings.Settings.ConnectPelnoNix = spCheck.Checked;
            if (spCheck.Checked)
            {
                settings.Settings.HostURL = urlEdit.Text;
                settings.Settings.Login = loginEdit.Text;
                settings.Settings.Password = DESCoder.DESEncrypt(passwordEdit.Text);
                settings.Settings.ApiKey = DESCoder.DESEncrypt(apiKeyEdit.Text);
            }
            settings.Save();
        }

        private bool Check()
        {
            // A disabled connection always passes, with no prompts.
            if (!spCheck.Checked)
            {
                return true;
            }

            if (String.IsNullOrEmpty(urlEdit.Text))
            {
                CommonDialogs.MessageBoxError("Wpisz adres URL bramki API");
                return false;
            }

            // Whitespace-only text is not empty here, so it reaches the login attempt.
            if (String.IsNullOrEmpty(loginEdit.Text) ||
                String.IsNullOrEmpty(passwordEdit.Text) ||
                String.IsNullOrEmpty(apiKeyEdit.Text))
            {
                CommonDialogs.MessageBoxInfo("Nie wprowadzono wszystkich dancych logowania PelnoNix");
                return false;
            }
            else
            {
                ApiClass apiClass = new ApiClass(urlEdit.Text);
                // Reports failure with the client's own error text.
                if (!apiClass.Zaloguj(loginEdit.Text, passwordEdit.Text, apiKeyEdit.Text))
                {
                    CommonDialogs.MessageBoxError(apiClass.Error);
                    return false;
                }
            }

            return true;
        }

        private void CheckButton_Click(object sender, EventArgs e)
        {
            // Failures were already reported inside Check, so only success needs a message here.
            if (Check())
            {
                CommonDialogs.MessageBoxInfo("Dane logowania są poprawne");
            }
        }

        private void SpCheck_CheckedChanged(object sender, EventArgs e)
        {
            checkButton.Enabled = spCheck.Checked;
        }

        #region Component Designer generated code

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// checkButton starts disabled; only the CheckedChanged handler enables it.
		/// </summary>
		private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            urlEdit = new TextEdit();
            spCheck = new CheckEdit();
            checkButton = new SimpleButton();
            apiKeyEdit = new TextEdit();
            passwordEdit = new TextEdit();
            loginEdit = new TextEdit();
            label1 = new Pit.Controls.Label();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem5 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            emptySpaceItem3 = new EmptySpaceItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)urlEdit.Properties).BeginInit();
            ((ISupportInitialize)spCheck.Properties).BeginInit();
            ((ISupportInitialize)apiKeyEdit.Properties).BeginInit();
            ((ISupportInitialize)passwordEdit.Properties).BeginInit();
            ((ISupportInitialize)loginEdit.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(urlEdit);
            layoutControl1.Controls.Add(spCheck);
            layoutControl1.Controls.Add(checkButton);
            layoutControl1.Controls.Add(apiKeyEdit);
            layoutControl1.Controls.Add(passwordEdit);
            layoutControl1.Controls.Add(loginEdit);
            layoutControl1.Controls.Add(label1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 51);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(496, 410);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // urlEdit
            // 
            urlEdit.Location = new System.Drawing.Point(92, 60);
            urlEdit.Name = "urlEdit";
            urlEdit.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            urlEdit.Properties.Appearance.Options.UseFont = true;
            urlEdit.Size = new System.Drawing.Size(392, 24);
            urlEdit.StyleController = layoutControl1;
            urlEdit.TabIndex = 10;
            // 
            // spCheck
            // 
            spCheck.Location = new System.Drawing.Point(12, 34);
            spCheck.Name = "spCheck";
            spCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            spCheck.Properties.Appearance.Options.UseFont = true;
            spCheck.Properties.Caption = "Pobieraj zestawy z serwisu PelnoNix.pl";
            spCheck.Size = new System.Drawing.Size(472, 22);
            spCheck.StyleController = layoutControl1;
            spCheck.TabIndex = 9;
            spCheck.CheckedChanged += SpCheck_CheckedChanged;
            // 
            // checkButton
            // 
            checkButton.Appearance.Font = new System.Drawing.Font("Open Sans Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            checkButton.Appearance.Options.UseFont = true;
            checkButton.Enabled = false;
            checkButton.Location = new System.Drawing.Point(282, 197);
            checkButton.Name = "checkButton";
            checkButton.Size = new System.Drawing.Size(202, 21);
            checkButton.StyleController = layoutControl1;
            checkButton.TabIndex = 8;
            checkButton.Text = "Sprawdź połączenie";
            checkButton.Click += CheckButton_Click;
            // 
            // apiKeyEdit
            // 
            apiKeyEdit.Location = new System.Drawing.Point(92, 144);
            apiKeyEdit.Name = "apiKeyEdit";
            apiKeyEdit.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            apiKeyEdit.Properties.Appearance.Options.UseFont = true;
            apiKeyEdit.Size = new System.Drawing.Size(392, 24);
            apiKeyEdit.StyleController = layoutControl1;
            apiKeyEdit.TabIndex = 7;
            // 
            // passwordEdit
            // 
            passwordEdit.Location = new System.Drawing.Point(92, 116);
            passwordEdit.Name = "passwordEdit";
            passwordEdit.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            passwordEdit.Properties.Appearance.Options.UseFont = true;
            passwordEdit.Properties.PasswordChar = '*';
            passwordEdit.Size = new System.Drawing.Size(392, 24);
            passwordEdit.StyleController = layoutControl1;
            passwordEdit.TabIndex = 6;
            // 
            // loginEdit
            // 
            loginEdit.Location = new System.Drawing.Point(92, 88);
            loginEdit.Name = "loginEdit";
            loginEdit.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            loginEdit.Properties.Appearance.Options.UseFont = true;
            loginEdit.Size = new System.Drawing.Size(392, 24);
            loginEdit.StyleController = layoutControl1;
            loginEdit.TabIndex = 5;
            // 
            // label1
            // 
            label1.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, FontStyle.Bold);
            label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 170, 234);
            label1.Appearance.Options.UseFont = true;
            label1.Appearance.Options.UseForeColor = true;
            label1.Location = new System.Drawing.Point(12, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(105, 18);
            label1.StyleController = layoutControl1;
            label1.TabIndex = 4;
            label1.Text = "Dane logowania";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Open Sans Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, emptySpaceItem1, layoutControlItem5, emptySpaceItem2, emptySpaceItem3, layoutControlItem6, layoutControlItem7 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(496, 410);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = label1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(476, 22);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = loginEdit;
            layoutControlItem2.Location = new System.Drawing.Point(0, 76);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(476, 28);
            layoutControlItem2.Text = "Login";
            layoutControlItem2.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem2.TextSize = new System.Drawing.Size(50, 15);
            layoutControlItem2.TextToControlDistance = 30;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = passwordEdit;
            layoutControlItem3.Location = new System.Drawing.Point(0, 104);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(476, 28);
            layoutControlItem3.Text = "Hasło";
            layoutControlItem3.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem3.TextSize = new System.Drawing.Size(50, 15);
            layoutControlItem3.TextToControlDistance = 30;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = apiKeyEdit;
            layoutControlItem4.Location = new System.Drawing.Point(0, 132);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(476, 28);
            layoutControlItem4.Text = "Klucz API";
            layoutControlItem4.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem4.TextSize = new System.Drawing.Size(50, 15);
            layoutControlItem4.TextToControlDistance = 30;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 160);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 25);
            emptySpaceItem1.MinSize = new System.Drawing.Size(10, 25);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(476, 25);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = checkButton;
            layoutControlItem5.Location = new System.Drawing.Point(270, 185);
            layoutControlItem5.MaxSize = new System.Drawing.Size(206, 25);
            layoutControlItem5.MinSize = new System.Drawing.Size(206, 25);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(206, 25);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 210);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(476, 180);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 185);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(270, 25);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = spCheck;
            layoutControlItem6.Location = new System.Drawing.Point(0, 22);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(476, 26);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = urlEdit;
            layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(476, 28);
            layoutControlItem7.Text = "Adres API:";
            layoutControlItem7.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem7.TextSize = new System.Drawing.Size(60, 18);
            layoutControlItem7.TextToControlDistance = 20;
            // 
            // PelnoNixGroup
            // 
            Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "PelnoNixGroup";
            Size = new System.Drawing.Size(496, 461);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)urlEdit.Properties).EndInit();
            ((ISupportInitialize)spCheck.Properties).EndInit();
            ((ISupportInitialize)apiKeyEdit.Properties).EndInit();
            ((ISupportInitialize)passwordEdit.Properties).EndInit();
            ((ISupportInitialize)loginEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ResumeLayout(false);
        }
		#endregion
	}
}
