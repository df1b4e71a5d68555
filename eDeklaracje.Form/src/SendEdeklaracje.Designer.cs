using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eDeklaracje.Form
{
    partial class SendEdeklaracje
    {
        private Panel mainPanel;
        private LabelControl infoLabel;
        private CheckEdit daneAutoryzujaceCheck;
        private CheckEdit podpisCheck;
        private LabelControl imieLabel;
        private TextEdit imieEdit;
        private LabelControl nazwiskoLabel;
        private TextEdit nazwiskoEdit;
        private LabelControl peselLabel;
        private TextEdit peselEdit;
        private LabelControl dataUrLabel;
        private TextEdit dataUrEdit;
        private LabelControl kwotaLabel;
        private TextEdit kwotaEdit;
        private LabelControl uwagaLabel;

        private void InitializeComponent()
        {
            this.mainPanel = new Panel();
            this.infoLabel = new LabelControl();
            this.daneAutoryzujaceCheck = new CheckEdit();
            this.podpisCheck = new CheckEdit();
            this.imieLabel = new LabelControl();
            this.imieEdit = new TextEdit();
            this.nazwiskoLabel = new LabelControl();
            this.nazwiskoEdit = new TextEdit();
            this.peselLabel = new LabelControl();
            this.peselEdit = new TextEdit();
            this.dataUrLabel = new LabelControl();
            this.dataUrEdit = new TextEdit();
            this.kwotaLabel = new LabelControl();
            this.kwotaEdit = new TextEdit();
            this.uwagaLabel = new LabelControl();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.infoLabel.Location = new Point(20, 16);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new Size(480, 40);
            // 
            // daneAutoryzujaceCheck
            // 
            this.daneAutoryzujaceCheck.Location = new Point(20, 66);
            this.daneAutoryzujaceCheck.Name = "daneAutoryzujaceCheck";
            this.daneAutoryzujaceCheck.Properties.Caption = "Wyślij z danymi autoryzującymi";
            this.daneAutoryzujaceCheck.Properties.RadioGroupIndex = 0;
            this.daneAutoryzujaceCheck.Size = new Size(480, 24);
            this.daneAutoryzujaceCheck.CheckedChanged += new System.EventHandler(this.SposobWysylki_CheckedChanged);
            // 
            // podpisCheck
            // 
            this.podpisCheck.Location = new Point(20, 94);
            this.podpisCheck.Name = "podpisCheck";
            this.podpisCheck.Properties.Caption = "Wyślij z podpisem kwalifikowanym";
            this.podpisCheck.Properties.RadioGroupIndex = 0;
            this.podpisCheck.Size = new Size(480, 24);
            this.podpisCheck.CheckedChanged += new System.EventHandler(this.SposobWysylki_CheckedChanged);
            // 
            // imieLabel, imieEdit
            // 
            this.imieLabel.Location = new Point(40, 133);
            this.imieLabel.Text = "Imię";
            this.imieEdit.Location = new Point(280, 130);
            this.imieEdit.Name = "imieEdit";
            this.imieEdit.ReadOnly = true;
            this.imieEdit.Size = new Size(220, 24);
            // 
            // nazwiskoLabel, nazwiskoEdit
            // 
            this.nazwiskoLabel.Location = new Point(40, 165);
            this.nazwiskoLabel.Text = "Nazwisko";
            this.nazwiskoEdit.Location = new Point(280, 162);
            this.nazwiskoEdit.Name = "nazwiskoEdit";
            this.nazwiskoEdit.ReadOnly = true;
            this.nazwiskoEdit.Size = new Size(220, 24);
            // 
            // peselLabel, peselEdit
            // 
            this.peselLabel.Location = new Point(40, 197);
            this.peselLabel.Text = "PESEL / NIP";
            this.peselEdit.Location = new Point(280, 194);
            this.peselEdit.Name = "peselEdit";
            this.peselEdit.ReadOnly = true;
            this.peselEdit.Size = new Size(220, 24);
            // 
            // dataUrLabel, dataUrEdit
            // 
            this.dataUrLabel.Location = new Point(40, 229);
            this.dataUrLabel.Text = "Data urodzenia";
            this.dataUrEdit.Location = new Point(280, 226);
            this.dataUrEdit.Name = "dataUrEdit";
            this.dataUrEdit.ReadOnly = true;
            this.dataUrEdit.Size = new Size(220, 24);
            // 
            // kwotaLabel, kwotaEdit
            // 
            this.kwotaLabel.Location = new Point(40, 261);
            this.kwotaLabel.Text = "Kwota przychodu za rok poprzedni";
            this.kwotaEdit.Location = new Point(280, 258);
            this.kwotaEdit.Name = "kwotaEdit";
            this.kwotaEdit.Size = new Size(220, 24);
            // 
            // uwagaLabel
            // 
            this.uwagaLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.uwagaLabel.Location = new Point(20, 298);
            this.uwagaLabel.Name = "uwagaLabel";
            this.uwagaLabel.Size = new Size(480, 64);
            this.uwagaLabel.Text = "Imię, nazwisko, identyfikator i data urodzenia pochodzą z formularza; błędne dane popraw w formularzu. " +
                "Kwota przychodu to przychód wykazany w zeznaniu za rok poprzedni (0, jeśli nie składano zeznania).";
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.infoLabel);
            this.mainPanel.Controls.Add(this.daneAutoryzujaceCheck);
            this.mainPanel.Controls.Add(this.podpisCheck);
            this.mainPanel.Controls.Add(this.imieLabel);
            this.mainPanel.Controls.Add(this.imieEdit);
            this.mainPanel.Controls.Add(this.nazwiskoLabel);
            this.mainPanel.Controls.Add(this.nazwiskoEdit);
            this.mainPanel.Controls.Add(this.peselLabel);
            this.mainPanel.Controls.Add(this.peselEdit);
            this.mainPanel.Controls.Add(this.dataUrLabel);
            this.mainPanel.Controls.Add(this.dataUrEdit);
            this.mainPanel.Controls.Add(this.kwotaLabel);
            this.mainPanel.Controls.Add(this.kwotaEdit);
            this.mainPanel.Controls.Add(this.uwagaLabel);
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainPanel.Name = "mainPanel";
            // 
            // SendEdeklaracje
            // 
            this.ClientSize = new Size(520, 440);
            this.Controls.Add(this.mainPanel);
            this.Controls.SetChildIndex(this.mainPanel, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "SendEdeklaracje";
            this.Text = "Wysyłka e-deklaracji";
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
