using System;
using DevExpress.XtraEditors;
using NSOCRLib;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace PitScan.OCR
{
    /// <summary>
    /// Okno dialogowe skanera
    /// </summary>
    public partial class ScanersDialog : XtraForm
    {
        private const int SCAN_TO_FILE_FLAGS = 4;       //opcje skanowania do pliku
        private const int SCAN_ENUM_FLAGS = 0;          //opcje wyszukiwania skanerów
        private const int ERROR_FIRST = 0x70000000;     //początek zakresu kodów błędów NSOCR

        private int ScanObj;            //iidentyfikator skanera
        private int CfgObj;              //identyfikator konfiguracji
        private string selectedSkaner = string.Empty;       //zmimna opisujaca wybrany skaner        
        NSOCRLib.NSOCRClass ocr = null;          //obiekt modu³u NSORC
        string imgFile = string.Empty;           //nazwa obrazu z skanera

        /// <summary>
        /// Zwraca nazwê skanera
        /// </summary>
        public string SelectedSkaner => selectedSkaner;
        /// <summary>
        /// Zwraca nazwê pliku obrazu
        /// </summary>
        public string ImgFile => imgFile;

        /// <summary>
        /// Konstruktor klasy ScannersDialog
        /// </summary>
        /// <param name="ocr">modu³ OCR NSOCR</param>
        /// <param name="ScanObj">identyfikator skanera</param>
        /// <param name="CfgObj">identyfikator konfiguracji</param>
        /// <param name="page_nr">numer strony skanowanego raportu</param>
        public ScanersDialog(NSOCRLib.NSOCRClass ocr, int ScanObj, int CfgObj,int page_nr)
        {
            this.ocr = ocr;
            this.ScanObj = ScanObj;
            this.CfgObj = CfgObj;
            InitializeComponent();
            labelControl2.Text = $"Włóż do skanera strone {page_nr} PIT-11 i naciśnij \"Skanuj\"";
            GetScannersList();          //lista dostêpnych skanerów
        }


        /// <summary>
        /// Uruchamia skanowanie obrazu do pliku
        /// </summary>
        private void scanButton_Click(object sender, EventArgs e)
        {
           
            Cursor.Current = Cursors.WaitCursor;
            statusLabel.Visible = true;
            // Written into the shared configuration, so the chosen resolution stays in effect for
            // the next page's scan as well.
            ocr.Cfg_SetOption(CfgObj, 0, "Scan/Resolution", dpiEdit.Text);
            // Repaints now so the status label shows before the blocking scan call.
            Update();

            int selIndex = skanersList.SelectedIndex;
            // GetTempFileName creates an empty file that the scan writes into. ScanPit reads it
            // back through ImgFile.
            imgFile = Path.GetTempFileName();    //nazwa tymczasowego pliku graficznego
            int res = ocr.Scan_ScanToFile(ScanObj, imgFile, selIndex, SCAN_TO_FILE_FLAGS);
            
            // On a nonzero result DialogResult stays unset, so the dialog stays open and the user
            // can scan again.
            if (res == 0)       //skonjczy³o sie OK
                this.DialogResult = DialogResult.OK;
            statusLabel.Visible = false;
            Update();

        }

        /// <summary>
        /// Wyszukuje wszystkie skanery i wywietla ja w kocmbob ox
        /// </summary>
        private void GetScannersList()
        {
            try
            {
                int scanenum_ret;
                string scaner_list_str = String.Empty;

                scanenum_ret = ocr.Scan_Enumerate(ScanObj, out scaner_list_str, SCAN_ENUM_FLAGS); //pobieranie listy skanerów
                // Only a value strictly greater than ERROR_FIRST counts as failure.
                if (scanenum_ret > ERROR_FIRST)
                {

                    XtraMessageBox.Show("Błąd wczytywania listy skanerów", "Błąd");
                    return;

                }

                List<string> lista_skanerów = new List<string>();
                String curr_skan = "";
                // The index chosen in the combo box goes straight to Scan_ScanToFile, so the list
                // must keep the enumeration order. Splitting is on commas only: "A,B" gives two
                // entries, "A,,B" gives three with an empty middle one, and a final segment is
                // added only when it is not empty.
                for (int i = 0; i < scaner_list_str.Length; i++)
                {
                    if (scaner_list_str[i] != (char)',') 
                        curr_skan += scaner_list_str[i].ToString();
                    else
                    {
                        lista_skanerów.Add(curr_skan);
                        curr_skan = "";
                    }
                }
                if (curr_skan != "")
                    lista_skanerów.Add(curr_skan);

                this.skanersList.Properties.Items.AddRange(lista_skanerów);
                if(lista_skanerów.Count>0)
                    this.skanersList.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

    }
}
