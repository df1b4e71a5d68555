/*
 * Offers the choice of forms for a new tax-form set, for adding attachments to an open set, or for
 * a correction of a saved set. Checking a main-form radio rebuilds the attachment table from the
 * Attachments map, and counts already entered for types that stay are kept. The settlement-method
 * radios drive UpdateMalzonek, which enables or zeroes the spouse column. The public Init, Korekta
 * and IsAddNewFormularz methods set the mode, and the validators and the count getters read the
 * result. Order matters wherever a main form and counts are set together: the main form must be
 * chosen first, because choosing it rebuilds the rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pit.Types;
using Pity.Base.Classes;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.Base.ZestawAsystent;
using PitDB.Model;
using PitScan.Business;

namespace Pity.Base.Controls
{
    /// <summary>
    /// Choice of a new set: the main form, the settlement method, the additional options, the
    /// correction flag and the attachments (how many of each, for the taxpayer and the spouse).
    /// The same control adds attachments to an open set (IsAddNewFormularz) and prepares a
    /// correction of a saved set (CreateKorektaFromZestaw). The assistant button fills it from the
    /// answers of AsystentDialog.
    /// </summary>
    public class CreateZestawControl : XtraUserControl
    {
        /// <summary>
        /// Main forms offered, in the order shown.
        /// </summary>
        private static readonly DocType[] MainTypes =
        {
            DocType.PIT_37, DocType.PIT_36, DocType.PIT_36L, DocType.PIT_28, DocType.PIT_38, DocType.PIT_39, DocType.PIT_11
        };

        /// <summary>
        /// Attachments that each main form takes.
        /// </summary>
        private static readonly Dictionary<DocType, DocType[]> Attachments = new Dictionary<DocType, DocType[]>
        {
            { DocType.PIT_37, new[] { DocType.PIT_O, DocType.PIT_D, DocType.PIT_M, DocType.Przelew } },
            { DocType.PIT_36, new[] { DocType.PIT_B, DocType.PIT_O, DocType.PIT_D, DocType.PIT_M, DocType.PIT_ZG, DocType.PIT_Z, DocType.PIT_BR, DocType.PIT_DS, DocType.PIT_2K, DocType.PIT_SSER, DocType.Przelew } },
            { DocType.PIT_36L, new[] { DocType.PIT_B, DocType.PIT_ZG, DocType.PIT_BR, DocType.PIT_DS, DocType.PIT_SSER, DocType.Przelew } },
            { DocType.PIT_28, new[] { DocType.PIT_28B, DocType.PIT_O, DocType.PIT_D, DocType.PIT_2K, DocType.Przelew } },
            { DocType.PIT_38, new[] { DocType.PIT_ZG, DocType.Przelew } },
            { DocType.PIT_39, new[] { DocType.PIT_ZG, DocType.Przelew } },
            { DocType.PIT_11, new DocType[0] }
        };

        /// <summary>
        /// One line of the attachment table: the form type and two count editors, one per person,
        /// each ranging from 0 to 20.
        /// </summary>
        private class AttachmentRow
        {
            public DocType Type;
            public System.Windows.Forms.Label Label;
            public NumericUpDown Podatnik;
            public NumericUpDown Malzonek;
        }

        /// <summary>
        /// The radios keyed by form type; each radio's Tag also holds its type. They share one
        /// group box, so WinForms keeps at most one of them checked.
        /// </summary>
        private readonly Dictionary<DocType, RadioButton> mainRadios = new Dictionary<DocType, RadioButton>();
        /// <summary>
        /// The current attachment rows, in the order of Attachments for the chosen main form;
        /// rebuilt by BuildAttachmentRows.
        /// </summary>
        private readonly List<AttachmentRow> rows = new List<AttachmentRow>();
        private GroupBox mainGroup;
        private GroupBox sposobGroup;
        private RadioButton srIndywidualnieRadio;
        private RadioButton srZMalzonkiemRadio;
        private RadioButton srZmarlymRadio;
        private RadioButton srSamotnieRadio;
        private CheckBox opcjaPodatnikCheck;
        private CheckBox opcjaMalzonekCheck;
        private CheckBox korektaCheck;
        private GroupBox zalacznikiGroup;
        private TableLayoutPanel zalacznikiTable;
        private SimpleButton asystentButton;
        private System.Windows.Forms.Label infoLabel;

        /// <summary>
        /// Backing field of DoksList; stays null until it is set or first read.
        /// </summary>
        private Documents.Documents doksList;
        /// <summary>
        /// True after IsAddNewFormularz and false after InitNewZestaw; it switches ValidateItems
        /// and ValidateData to their add-mode rules and keeps the settlement group disabled when
        /// the main form changes.
        /// </summary>
        private bool addMode;
        /// <summary>
        /// Backing field of AddPitO; read again on each row rebuild so the PIT/O request survives a
        /// change of main form.
        /// </summary>
        private bool addPitO;

        /// <summary>
        /// Application context; taken from the owning dialog when not set.
        /// </summary>
        public ContextApp Context { get; set; }

        /// <summary>
        /// The set the forms are created in: the open set when adding attachments, otherwise an
        /// empty set created on first use.
        /// </summary>
        public Documents.Documents DoksList
        {
            get
            {
                // The set is not created in the designer, and GetContext may still return null if
                // the control is not yet on a dialog and Context is unset.
                if (this.doksList == null && !this.DesignMode)
                    this.doksList = new Documents.Documents(GetContext());
                return this.doksList;
            }
            set { this.doksList = value; }
        }

        public DocType MainDocType
        {
            get
            {
                // Returns the first checked radio's type; PIT_37 is the fallback when none is
                // checked, so rows can always be built.
                foreach (var r in this.mainRadios)
                {
                    if (r.Value.Checked)
                        return r.Key;
                }
                return DocType.PIT_37;
            }
        }

        public SposobRozliczenia Sposob
        {
            get
            {
                if (this.srZMalzonkiemRadio.Checked)
                    return SposobRozliczenia.ZMalzonkiem;
                if (this.srZmarlymRadio.Checked)
                    return SposobRozliczenia.ZmarlymMalzonkiem;
                if (this.srSamotnieRadio.Checked)
                    return SposobRozliczenia.Samotnie;
                return SposobRozliczenia.Indywidualnie;
            }
            // Checking a radio that is already checked raises no CheckedChanged, so UpdateMalzonek
            // is also called directly at the end.
            set
            {
                switch (value)
                {
                    case SposobRozliczenia.ZMalzonkiem:
                        this.srZMalzonkiemRadio.Checked = true;
                        break;
                    case SposobRozliczenia.ZmarlymMalzonkiem:
                        this.srZmarlymRadio.Checked = true;
                        break;
                    case SposobRozliczenia.Samotnie:
                        this.srSamotnieRadio.Checked = true;
                        break;
                    default:
                        this.srIndywidualnieRadio.Checked = true;
                        break;
                }
                UpdateMalzonek();
            }
        }

        public OpcjaRozliczenia Opcja
        {
            // Maps the two boxes to one value: both ticked gives UlgaIOferta, only the taxpayer's
            // gives Ulga, only the spouse's gives Oferta, neither gives Brak.
            get
            {
                if (this.opcjaPodatnikCheck.Checked && this.opcjaMalzonekCheck.Checked)
                    return OpcjaRozliczenia.UlgaIOferta;
                if (this.opcjaPodatnikCheck.Checked)
                    return OpcjaRozliczenia.Ulga;
                if (this.opcjaMalzonekCheck.Checked)
                    return OpcjaRozliczenia.Oferta;
                return OpcjaRozliczenia.Brak;
            }
        }

        public bool Korekta
        {
            get { return this.korektaCheck.Checked; }
        }

        /// <summary>
        /// Requests a PIT/O for the taxpayer (reliefs were declared elsewhere, e.g. online).
        /// </summary>
        public bool AddPitO
        {
            get { return this.addPitO; }
            // Raising the count to at least 1 keeps a larger count already typed; SetCount does
            // nothing when the chosen main form offers no PIT/O.
            set
            {
                this.addPitO = value;
                if (value)
                    SetCount(DocType.PIT_O, true, Math.Max(1, GetCount(DocType.PIT_O, true)));
            }
        }

        public Dictionary<DocType, int> ZalacznikiPodatnik
        {
            get { return GetZalaczniki(true); }
        }

        public Dictionary<DocType, int> ZalacznikiMalzonek
        {
            get { return GetZalaczniki(false); }
        }

        public CreateZestawControl()
        {
            // Checking PIT_37 raises MainRadio_CheckedChanged, which already builds the rows; the
            // following explicit call rebuilds them with the same zero counts.
            InitializeComponent();
            this.mainRadios[DocType.PIT_37].Checked = true;
            BuildAttachmentRows();
        }

        /// <summary>
        /// Falls back to the Context of the owning DialogBase or DialogBaseClear; returns null when
        /// neither applies, e.g. before the control is placed on a form.
        /// </summary>
        private ContextApp GetContext()
        {
            if (this.Context != null)
                return this.Context;
            Form form = this.FindForm();
            if (form is DialogBase dialog)
                return dialog.Context;
            if (form is DialogBaseClear clear)
                return clear.Context;
            return null;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Font = new Font("Open Sans", 9F);
            this.BackColor = Color.White;

            this.mainGroup = new GroupBox { Text = "Formularz główny", Location = new Point(12, 8), Size = new Size(240, 236) };
            int y = 24;
            foreach (DocType t in MainTypes)
            {
                var radio = new RadioButton { Text = DocFunction.GetFriendlyName(t), Location = new Point(14, y), AutoSize = true, Tag = t };
                radio.CheckedChanged += MainRadio_CheckedChanged;
                this.mainGroup.Controls.Add(radio);
                this.mainRadios[t] = radio;
                y += 29;
            }

            this.sposobGroup = new GroupBox { Text = "Sposób rozliczenia", Location = new Point(264, 8), Size = new Size(370, 150) };
            this.srIndywidualnieRadio = new RadioButton { Text = "Indywidualnie", Location = new Point(14, 24), AutoSize = true, Checked = true };
            this.srZMalzonkiemRadio = new RadioButton { Text = "Wspólnie z małżonkiem", Location = new Point(14, 53), AutoSize = true };
            this.srZmarlymRadio = new RadioButton { Text = "Wspólnie ze zmarłym małżonkiem", Location = new Point(14, 82), AutoSize = true };
            this.srSamotnieRadio = new RadioButton { Text = "Jako osoba samotnie wychowująca dzieci", Location = new Point(14, 111), AutoSize = true };
            foreach (var r in new[] { this.srIndywidualnieRadio, this.srZMalzonkiemRadio, this.srZmarlymRadio, this.srSamotnieRadio })
            {
                r.CheckedChanged += (s, e) => UpdateMalzonek();
                this.sposobGroup.Controls.Add(r);
            }

            var opcjeGroup = new GroupBox { Text = "Opcje dodatkowe", Location = new Point(264, 164), Size = new Size(370, 80) };
            this.opcjaPodatnikCheck = new CheckBox { Text = "Podatnik", Location = new Point(14, 22), AutoSize = true };
            this.opcjaMalzonekCheck = new CheckBox { Text = "Małżonek", Location = new Point(140, 22), AutoSize = true };
            this.korektaCheck = new CheckBox { Text = "Korekta zeznania", Location = new Point(14, 50), AutoSize = true };
            opcjeGroup.Controls.AddRange(new Control[] { this.opcjaPodatnikCheck, this.opcjaMalzonekCheck, this.korektaCheck });

            this.zalacznikiGroup = new GroupBox { Text = "Załączniki", Location = new Point(646, 8), Size = new Size(300, 420), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom };
            this.zalacznikiTable = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoScroll = true };
            this.zalacznikiTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.zalacznikiTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.zalacznikiTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.zalacznikiGroup.Controls.Add(this.zalacznikiTable);

            this.asystentButton = new SimpleButton { Text = "ASYSTENT WYBORU FORMULARZA", Location = new Point(12, 256), Size = new Size(240, 36) };
            this.asystentButton.Click += AsystentButton_Click;

            this.infoLabel = new System.Windows.Forms.Label
            {
                Location = new Point(264, 256),
                Size = new Size(370, 120),
                ForeColor = Color.DimGray,
                Text = "Wybierz formularz główny i sposób rozliczenia, a następnie podaj liczbę załączników " +
                       "dla podatnika i małżonka. Jeśli nie wiesz, który formularz wybrać, skorzystaj z asystenta."
            };

            this.Controls.AddRange(new Control[] { this.mainGroup, this.sposobGroup, opcjeGroup, this.zalacznikiGroup, this.asystentButton, this.infoLabel });
            this.Size = new Size(960, 440);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rebuilds the attachment rows for the chosen main form, keeping the counts already typed
        /// for attachments that stay.
        /// </summary>
        private void BuildAttachmentRows()
        {
            // Counts of the current rows by type, as [taxpayer, spouse], so that e.g. switching
            // from PIT_37 to PIT_36 keeps a PIT/O count of 2 while PIT_O disappears when switching
            // to PIT_38.
            var old = this.rows.ToDictionary(r => r.Type, r => new[] { (int)r.Podatnik.Value, (int)r.Malzonek.Value });
            this.rows.Clear();
            this.zalacznikiTable.SuspendLayout();
            this.zalacznikiTable.Controls.Clear();
            this.zalacznikiTable.RowStyles.Clear();
            // The header row, one row per attachment and a filler row are added after this reset,
            // so RowCount doubles as the next row index.
            this.zalacznikiTable.RowCount = 0;

            AddTableRow(new System.Windows.Forms.Label { Text = "Formularz", AutoSize = true, Font = new Font(this.Font, FontStyle.Bold) },
                new System.Windows.Forms.Label { Text = "Podatnik", AutoSize = true, Font = new Font(this.Font, FontStyle.Bold) },
                new System.Windows.Forms.Label { Text = "Małżonek", AutoSize = true, Font = new Font(this.Font, FontStyle.Bold) });

            foreach (DocType t in Attachments[this.MainDocType])
            {
                var row = new AttachmentRow
                {
                    Type = t,
                    Label = new System.Windows.Forms.Label { Text = DocFunction.GetFriendlyName(t), AutoSize = true, Anchor = AnchorStyles.Left },
                    Podatnik = new NumericUpDown { Minimum = 0, Maximum = 20, Width = 60 },
                    Malzonek = new NumericUpDown { Minimum = 0, Maximum = 20, Width = 60 }
                };
                if (old.TryGetValue(t, out int[] counts))
                {
                    row.Podatnik.Value = counts[0];
                    row.Malzonek.Value = counts[1];
                }
                this.rows.Add(row);
                AddTableRow(row.Label, row.Podatnik, row.Malzonek);
            }

            // The last row takes the remaining height, so the rows above keep their size.
            this.zalacznikiTable.RowCount++;
            this.zalacznikiTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            // PIT/O is raised again here because a new set of rows starts from the kept counts
            // only.
            if (this.addPitO)
                SetCount(DocType.PIT_O, true, Math.Max(1, GetCount(DocType.PIT_O, true)));
            this.zalacznikiTable.ResumeLayout();
            // New spouse editors start enabled, so they are disabled and zeroed again to match the
            // current settlement method.
            UpdateMalzonek();
        }

        private void AddTableRow(Control c0, Control c1, Control c2)
        {
            // The post-increment hands back the old RowCount as the index of the row being filled.
            int r = this.zalacznikiTable.RowCount++;
            this.zalacznikiTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.zalacznikiTable.Controls.Add(c0, 0, r);
            this.zalacznikiTable.Controls.Add(c1, 1, r);
            this.zalacznikiTable.Controls.Add(c2, 2, r);
        }

        private void MainRadio_CheckedChanged(object sender, EventArgs e)
        {
            var radio = (RadioButton)sender;
            // Both the radio losing the check and the one gaining it raise the event; only the
            // latter rebuilds, so each switch rebuilds once.
            if (!radio.Checked)
                return;

            // Only PIT-36 and PIT-37 may be filed jointly or as a single parent.
            bool wspolne = this.MainDocType == DocType.PIT_36 || this.MainDocType == DocType.PIT_37;
            // In add mode the settlement method comes from the open set, so the group stays
            // disabled even for PIT-36 or PIT-37.
            this.sposobGroup.Enabled = wspolne && !this.addMode;
            if (!wspolne)
                this.srIndywidualnieRadio.Checked = true;
            BuildAttachmentRows();
        }

        /// <summary>
        /// The spouse's attachments and option are offered only for joint settlement.
        /// </summary>
        private void UpdateMalzonek()
        {
            // Only the two joint methods allow spouse data; for any other choice the spouse option
            // is unticked and every spouse count is reset to 0.
            bool malzonek = this.srZMalzonkiemRadio.Checked || this.srZmarlymRadio.Checked;
            this.opcjaMalzonekCheck.Enabled = malzonek;
            if (!malzonek)
                this.opcjaMalzonekCheck.Checked = false;
            foreach (var row in this.rows)
            {
                row.Malzonek.Enabled = malzonek;
                if (!malzonek)
                    row.Malzonek.Value = 0;
            }
        }

        private int GetCount(DocType type, bool podatnik)
        {
            // Returns 0 when the chosen main form has no row of that type.
            var row = this.rows.FirstOrDefault(r => r.Type == type);
            if (row == null)
                return 0;
            return (int)(podatnik ? row.Podatnik.Value : row.Malzonek.Value);
        }

        private void SetCount(DocType type, bool podatnik, int count)
        {
            // Types the chosen main form does not offer are ignored, which silently drops counts
            // from sources such as a saved set or the assistant.
            var row = this.rows.FirstOrDefault(r => r.Type == type);
            if (row == null)
                return;
            var edit = podatnik ? row.Podatnik : row.Malzonek;
            // Clamped to the editor's range, so 25 becomes 20 and -3 becomes 0 instead of raising
            // an exception.
            edit.Value = Math.Max(edit.Minimum, Math.Min(edit.Maximum, count));
        }

        private Dictionary<DocType, int> GetZalaczniki(bool podatnik)
        {
            var result = new Dictionary<DocType, int>();
            foreach (var row in this.rows)
            {
                // Only positive counts are returned, so an empty dictionary means no attachments
                // for that person.
                int count = (int)(podatnik ? row.Podatnik.Value : row.Malzonek.Value);
                if (count > 0)
                    result[row.Type] = count;
            }
            return result;
        }

        private void ClearCounts()
        {
            foreach (var row in this.rows)
            {
                row.Podatnik.Value = 0;
                row.Malzonek.Value = 0;
            }
        }

        /// <summary>
        /// Prepares the control for a new set. A main form type selects that form; a set started
        /// from PIT-11 data or from a quick online return is settled on PIT-37.
        /// </summary>
        public void InitNewZestaw(DocType type)
        {
            this.addMode = false;
            this.mainGroup.Enabled = true;
            this.korektaCheck.Enabled = true;
            this.korektaCheck.Checked = false;
            this.asystentButton.Visible = true;
            // Any type outside MainTypes, and PIT_11 itself, falls back to PIT_37.
            DocType main = MainTypes.Contains(type) && type != DocType.PIT_11 ? type : DocType.PIT_37;
            // When this radio is already checked no rebuild runs, so the settlement group is
            // enabled directly below; addMode was cleared first so the handler's rule also enables
            // it.
            this.mainRadios[main].Checked = true;
            this.sposobGroup.Enabled = main == DocType.PIT_36 || main == DocType.PIT_37;
            ClearCounts();
            // Set after ClearCounts so the requested PIT/O is not wiped.
            if (this.addPitO)
                SetCount(DocType.PIT_O, true, 1);
        }

        /// <summary>
        /// Prepares a set for scanned PIT-11 statements: the income they show is settled on PIT-37,
        /// and the statements are read into the set after it opens.
        /// </summary>
        public void SkanujNewZestaw()
        {
            InitNewZestaw(DocType.PIT_37);
            this.infoLabel.Text = "Po utworzeniu zestawu zeskanuj lub wczytaj z pliku informacje PIT-11; " +
                                  "odczytane dane zostaną wpisane do formularzy zestawu.";
        }

        /// <summary>
        /// Prepares a correction of a saved set: the same main form, settlement method and
        /// attachments, with the correction box ticked. The forms cannot be changed.
        /// </summary>
        public void CreateKorektaFromZestaw(Zestaw zestaw)
        {
            InitNewZestaw(DocType.PIT_37);
            if (zestaw == null)
                return;

            IList<PitDB.Model.Pit> pity = zestaw.Pity ?? new List<PitDB.Model.Pit>();
            // The main form is the first master record with a type; without one the PIT_37 chosen
            // above stays.
            var master = pity.FirstOrDefault(p => p.CzyMaster && p.Rodzaj.HasValue);
            if (master != null && this.mainRadios.TryGetValue((DocType)master.Rodzaj.Value, out RadioButton radio))
                radio.Checked = true;
            // Set before the counts, because a non-joint method zeroes the spouse column and would
            // erase the spouse counts set afterwards.
            this.Sposob = zestaw.SposobRozliczenia;

            // Each group gives one count: e.g. two PIT/O records for the taxpayer and one for the
            // spouse set 2 and 1; counts above 20 are clamped.
            foreach (var group in pity.Where(p => !p.CzyMaster && p.Rodzaj.HasValue).GroupBy(p => new { Rodzaj = (DocType)p.Rodzaj.Value, p.Podatnik }))
                SetCount(group.Key.Rodzaj, group.Key.Podatnik, group.Count());

            this.korektaCheck.Checked = true;
            this.korektaCheck.Enabled = false;
            this.mainGroup.Enabled = false;
            this.asystentButton.Visible = false;
        }

        /// <summary>
        /// Switches to adding attachments to the open set (DoksList): the main form and the
        /// settlement method are those of the set and only the attachments are chosen.
        /// </summary>
        public void IsAddNewFormularz()
        {
            // Set before the radio is checked so the rebuild keeps the settlement group disabled.
            this.addMode = true;
            Document main = this.DoksList?.MainDocument;
            if (main != null && this.mainRadios.TryGetValue(main.DocType, out RadioButton radio))
                radio.Checked = true;
            // Set before ClearCounts; the counts then start at zero for this set.
            if (main != null)
                this.Sposob = main.SposobRozliczenia;
            ClearCounts();
            this.mainGroup.Enabled = false;
            this.sposobGroup.Enabled = false;
            this.korektaCheck.Enabled = false;
            this.opcjaPodatnikCheck.Enabled = false;
            this.opcjaMalzonekCheck.Enabled = false;
            this.asystentButton.Visible = false;
            this.infoLabel.Text = "Podaj liczbę formularzy, które mają zostać dodane do zestawu.";
            Form form = this.FindForm();
            if (form != null)
                form.Text = "Dodaj formularz";
        }

        /// <summary>
        /// Forms to add to the open set, one entry per type and person.
        /// </summary>
        public List<NewDocumentClass> NewZalacznikiList()
        {
            var list = new List<NewDocumentClass>();
            foreach (var row in this.rows)
            {
                // One entry per type and person with a positive count: PIT/O with 2 for the
                // taxpayer and 1 for the spouse gives two entries.
                if (row.Podatnik.Value > 0)
                    list.Add(new NewDocumentClass { TypDokumentu = row.Type, Podatnik = true, IloscDok = (int)row.Podatnik.Value });
                if (row.Malzonek.Value > 0)
                    list.Add(new NewDocumentClass { TypDokumentu = row.Type, Podatnik = false, IloscDok = (int)row.Malzonek.Value });
            }
            return list;
        }

        /// <summary>
        /// Checks the choice of forms: a main form for a new set, at least one form when adding.
        /// </summary>
        public bool ValidateItems()
        {
            if (this.addMode)
            {
                // In add mode there is no main form to choose, so at least one attachment must be
                // asked for.
                if (NewZalacznikiList().Count == 0)
                {
                    CommonDialogs.MessageBoxInfo("Wybierz formularz, który ma zostać dodany do zestawu");
                    return false;
                }
                return true;
            }

            if (!this.mainRadios.Values.Any(r => r.Checked))
            {
                CommonDialogs.MessageBoxInfo("Wybierz formularz główny");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks that the settlement choices fit together.
        /// </summary>
        public bool ValidateData()
        {
            bool malzonek = this.srZMalzonkiemRadio.Checked || this.srZmarlymRadio.Checked;
            // UpdateMalzonek normally zeroes these counts, so this only rejects spouse counts left
            // over when the method is not joint.
            if (!malzonek && this.rows.Any(r => r.Malzonek.Value > 0))
            {
                CommonDialogs.MessageBoxInfo("Załączniki małżonka można dodać tylko przy rozliczeniu wspólnym z małżonkiem");
                return false;
            }
            // Adding needs the main document of the open set; DoksList may be an empty set created
            // on first read.
            if (this.addMode && this.DoksList?.MainDocument == null)
            {
                CommonDialogs.MessageBoxInfo("Brak otwartego zestawu");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the assistant and takes over its answers: the main form, the settlement method, the
        /// options and the attachments.
        /// </summary>
        private void AsystentButton_Click(object sender, EventArgs e)
        {
            using (var asystent = new AsystentDialog { Context = GetContext() })
            {
                if (asystent.ShowDialog(this.FindForm()) != DialogResult.OK)
                    return;

                // The main form is checked first because it rebuilds the rows the counts below are
                // written into; a type not offered as a main form leaves the current choice.
                if (this.mainRadios.TryGetValue(asystent.TypDokumentu, out RadioButton radio))
                    radio.Checked = true;
                // The settlement method comes before the options, since a non-joint method unticks
                // the spouse option.
                this.Sposob = asystent.SposobRozliczenia;
                OpcjaRozliczenia opcja = asystent.OpcjaRozliczenia;
                // The inverse of the Opcja getter: Ulga ticks the taxpayer box, Oferta the spouse
                // box, UlgaIOferta both.
                this.opcjaPodatnikCheck.Checked = opcja == OpcjaRozliczenia.Ulga || opcja == OpcjaRozliczenia.UlgaIOferta;
                this.opcjaMalzonekCheck.Checked = opcja == OpcjaRozliczenia.Oferta || opcja == OpcjaRozliczenia.UlgaIOferta;
                // Clearing first leaves only the assistant's counts; types the chosen form does
                // not offer are dropped by SetCount.
                ClearCounts();
                foreach (var z in asystent.ZalacznikiPodatnik)
                    SetCount(z.Key, true, z.Value);
                foreach (var z in asystent.ZalacznikiMalzonek)
                    SetCount(z.Key, false, z.Value);
            }
        }
    }
}
