using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Protocols;
using System.Drawing;
using NSOCRLib;
using O2S.Components.PDFRender4NET;
using System.IO;
using DevExpress.XtraEditors;
using System.Threading;
using System.Windows.Forms;
using PitScan.OCR.KodyService;

namespace PitScan.OCR
{
    /// <summary>
    /// Klasa zapewnia interfejs do skorzystania z OCR NSOCR.
    /// Wykrywa dostępne skanery i wykonuje skan. Rozpoznaje też tekst z pliku PDF.
    /// </summary>
    public class OCRClass : IDisposable
    {
        NSOCRLib.NSOCRClass NsOCR;      //obiekt NSOCR
        int CfgObj = 0;                  //uchwyt konfiguracji
        int ScanObj = 0;                 //uchwyt skanera
        /// <summary>
        /// StartOCR starts exactly this many threads and reads file_list[0] to file_list[THRCNT-1],
        /// so the list must hold at least two images before it runs.
        /// </summary>
        const int THRCNT = 2;            //liczba w¹tków przetwarzania
        /// <summary>
        /// Guards results, to which both recognition threads append.
        /// </summary>
        private object lockThis = null;  //obiekt blokowania
        DanePit dane_pit;

        public DanePit DanePit => dane_pit;
        private string error_msg = string.Empty; //komunikat b³êdu
        private string ocr_version = string.Empty;
        public string OcrVersion => ocr_version;
        List<Array> file_list = null;               //lista plików do OCRowania
        readonly double WIDTH = 2500.0;             //szerokoœæ strony PDF
        List<ResultItem> results = null;//lista rezulatów
        /// <summary>
        /// Recognized words equal to an entry here are dropped. The comparison is with the
        /// upper-cased word, so entries must be upper case, and a label only matches when it is
        /// read as a whole word.
        /// </summary>
        static string[] tab = { 
                                  "NAZWISKO","PIERWSZE","IMIE","IMIĘ","DATA","URODZENIA","DZIEŃ","DZIEN","MIESIĄC","MIESIAC","ROK", 
                                  "KRAJ","WOJEWÓDZTWO","WOJEWODZTWO","POWIAT","GMINA","ULICA","NR","DOMU","LOKALU","MIEJSCOWOŚć".ToUpper(),"MIEJSCOWOSC", 
                                  "KOD","POCZTOWY","POCZTA","NUMER","PESEL","(",")","1/2","IDENTYFIKATOR","PODATKOWY","NIP"
                              };
        KodyService.KodyPocztowe kp_service = null;
        List<string> wykluczenia = null;
        /// <summary>
        /// Konstruktor klasy OCRClass
        /// </summary>
        public OCRClass()
        {
            lockThis = new object();
            file_list = new List<Array>();
            wykluczenia = new List<string>();
            wykluczenia.AddRange(tab);
            results = new List<ResultItem>();
            kp_service = new KodyPocztowe();
           
            try
            {
               NsOCR = new NSOCRLib.NSOCRClassClass();

            }
            catch(Exception ex)
            {
                error_msg = "Nie można utworzuć instancji obiektu NSOCR. Prawdopodobne powody:\r\n"+
                            " - brak biblioteki NSOCR.dll.\r\n"+
                            " - biblioteka NSOCR.dll nie została zarejestrowana przy użyciu Regsvr32.\r\n"+
                            " - biblioteka NSOCR.dll jest w wersji 32 -bitowej a aplikacja w wersji 64-bitowej.\r\n"+
                            "\r\n Komunikat błędu:\r\n\r\n"+ex.Message;
                throw new InvalidOperationException(error_msg, ex);
            }
            // Order matters: the engine is initialized before the configuration is created, and
            // the scanner object needs CfgObj. SetOcrVariables runs after Config.dat is loaded, so
            // its three values replace the file's.
            NsOCR.Engine_GetVersion(out ocr_version);      //pobiera informacje o wersji
            NsOCR.Engine_Initialize();        //inicjuje obiekt NSOCR
            NsOCR.Cfg_Create(out CfgObj);     //tworzy konfiguracjê
            NsOCR.Scan_Create(CfgObj, out ScanObj); //tworzy skaner
            NsOCR.Cfg_LoadOptions(CfgObj, "Config.dat"); //wczytyuje konfiguracje OCR
            SetOcrVariables();             //ustawia parametryOCR

        }

        /// <summary>
        /// Ustawienia modu³u NSOCR
        /// </summary>
        private void SetOcrVariables()
        {
          // Parallel work comes from the two page threads in StartOCR, not from this setting.
          NsOCR.Cfg_SetOption(CfgObj, 0, "Main/NumKernels", "1");       //liczba w¹tków
          NsOCR.Cfg_SetOption(CfgObj, 0, "Languages/English", "0");     //wykluczenie angielskiego jêz.
          NsOCR.Cfg_SetOption(CfgObj, 0, "Languages/Polish", "1");       //obs³uga polskiego jêz.


        }

        /// <summary>
        /// Destruktoe klasy OCRClass
        /// </summary>
        public void Dispose()
        {
            // CfgObj stays 0 until Cfg_Create fills it, so this check skips destroying a
            // configuration that was never made.
            if (CfgObj != 0) //jeœli jest inicjowana konfiguracj¹
                NsOCR.Cfg_Destroy(CfgObj);  //destrukcja klasy konfiguracyjnej
            NsOCR.Engine_Uninitialize();    //odinicjowanie obiektu NSOCR

        }
      
        /// <summary>
        /// Przetwarza obraz zawarty w obiekcie ParamI.FileArray.
        /// Przetworzone dane zawiera obiekt result
        /// </summary>
        /// <param name="o">obiekt ParamI</param>
        void RecognizeImage(object o)
        {
            // Runs on a worker thread, once per page. Each call makes its own OCR and image
            // objects on the shared configuration. Block handles belong to the image, so all
            // reading must finish before Img_Destroy.
            ParamI p = o as ParamI;
            int ocrObj, imgObj;
            int height = 0;
            int weight = 0;
            int ret = 0;
            NsOCR.Ocr_Create(p.CfgObj, out ocrObj); //tworzy obszar OCR
            NsOCR.Img_Create(ocrObj, out imgObj);      //tworzy obszar obrazu w pamiêci
            Array ar = p.FileArray;
            ret = NsOCR.Img_LoadFromMemory(imgObj, ref ar, ar.Length);
            NsOCR.Img_GetSize(imgObj, out height, out weight);

            // One block covering the whole image, with the two size values passed in the order
            // Img_GetSize returned them.
            NsOCR.Img_AddBlock(imgObj, 0, 0, height, weight, out p.BlkObj);
            ret = NsOCR.Img_OCR(imgObj, 0, 255, 0);

            int cnt = 0;
            ret = NsOCR.Img_GetImgText(imgObj, out string total_result, cnt);
            int page_nr = 1;
            // The page number comes from the recognized text, not from the thread index. A page
            // whose text contains "66." or "75." is page 2, and any other page is page 1. Threads
            // finish in any order, so results is not in page order.
            if (total_result.ToUpper().IndexOf("66.") > -1 ||
                total_result.ToUpper().IndexOf("75.") > -1)
                page_nr = 2;

            ResultItem result = new ResultItem();
            result.TotalTxt = total_result;
            result.PageNumber = page_nr;
            result.Words = new List<DataWords>();
            // Stored crosswise: the second Img_GetSize value goes to PageHeight and the first to
            // PageWeight.
            result.PageHeight = weight;
            result.PageWeight = height;
            int block_cnt = NsOCR.Img_GetBlockCnt(imgObj);

            for (int q = 0; q < block_cnt; q++)
            {
                int blkobj = 0;
                NsOCR.Img_GetBlock(imgObj, q, out blkobj);
                int li_cnt = NsOCR.Blk_GetLineCnt(blkobj);
                for (int x = 0; x < li_cnt; x++)
                {
                    int word_cnt = NsOCR.Blk_GetWordCnt(blkobj, x);
                    for (int s = 0; s < word_cnt; s++)
                    {
                        NsOCR.Blk_GetWordText(blkobj, x, s, out string word);
                        // Exact whole-word match: "PESEL" is dropped, but "PESEL:" or "(PESEL" is
                        // kept.
                        if (wykluczenia.Where(wr => wr == word.ToUpper()).Count() == 0)
                        {
                            NsOCR.Blk_GetTextRect(blkobj, x, s, out int pozx, out int pozy, out int wight, out int height0);
                            int quilty = NsOCR.Blk_GetWordQual(blkobj, x, s);
                            result.Words.Add(new DataWords()
                            {
                                Word = word,
                                PozX = pozx,
                                PozY = pozy,
                                Wight = wight,
                                Height = height0,
                                PageNumber = page_nr,
                                LineNumber = x,
                                BlockNumber = q,
                                WordQuality = quilty
                            });
                        }
                    }
                }
            }

            // List<T> is not safe for concurrent writes, and both threads add here.
            lock (lockThis)
                results.Add(result);
            // The image was created from ocrObj, so it is destroyed first.
            NsOCR.Img_Destroy(imgObj);
            NsOCR.Ocr_Destroy(ocrObj);
        }

        /// <summary>
        /// Rozpoczyna przetwarzanie obrazów w obiektach NSOCR, tworzy dwa wątki przetwarzania i czeka na ich zakończenie
        /// </summary>
        private void StartOCR()
        {
            int poz;
            List<Thread> lt = new List<Thread>();
                       
            // Cleared so that a second document is not mixed with the previous pages.
            results.Clear();
            for (poz = 0; poz < THRCNT; poz++)        //THRCNT = 2
            {
                ParamI p = new ParamI();
                p.OcrClass = this;
                p.NsOCR = this.NsOCR;
                p.CfgObj = this.CfgObj;
                p.FileArray = file_list[poz];
                p.PageNumber = poz;
                // p is a new local in each pass, so each thread captures its own ParamI and does
                // not share the loop variable.
                Thread t = new Thread(() => ((OCRClass)p.OcrClass).RecognizeImage(p));
                t.Start(); //uruchomienie w¹tku
                lt.Add(t);
            }
            // Both threads must finish before file_list is cleared and before the caller hands
            // results to DataAnalizer.
            for (poz = 0; poz < THRCNT; poz++) //oczekiwanie na zakoñczenie wszystkich w¹tków
               lt[poz].Join();

            
            // Leaves the list empty so the page count for the next document starts from zero.
            file_list.Clear();  //skasowanie listy plików

        }

        /// <summary>
        /// Konwertuje obiekt Image na tablicę byte[] (JPEG)
        /// </summary>
        /// <param name="imageIn">obiekt Image</param>
        /// <returns>tablica byte[]</returns>
        private byte[] ImageToByteArray(Image imageIn)
        {

            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }

        /// <summary>
        /// Dodaje do listy stron raport - PIT-11 wektora bajtów
        /// </summary>
        /// <param name="doc">wektor bajtów - plik PDF</param>
        /// <param name="error">komunikat b³êdu</param>
        /// <returns></returns>
        public bool AddBinaryFile(byte[] doc, out string error)
        {
            error = string.Empty;
            // GetTempFileName creates the .tmp file. The .pdf name is a different path, and the
            // extension is needed because AddScanFile chooses PDF handling by it.
            string file_name = Path.GetTempFileName().Replace(".tmp",".pdf");
            File.WriteAllBytes(file_name, doc);

            return AddScanFile(file_name, out error);
        }

        /// <summary>
        /// Przetwarza plik PDF i paki uruchamia przetarzanie danych ze strony
        /// </summary>
        /// <param name="file_name">nazwa pliki PDF</param>
        /// <param name="error">komunikar b³êdue</param>
        /// <returns>true jeœli OCRowanie siê powiod³o</returns>
        public bool AddScanFile(string file_name , out string error)
        {
            error = string.Empty;
            // Any extension other than .pdf is loaded as an image, and Image.FromFile throws if
            // the file is not one.
            if (Path.GetExtension(file_name).ToLower() == ".pdf")
            {
                PDFFile pdfFile = PDFFile.Open(file_name);
                var Liczba_stron = pdfFile.PageCount;
                // Only the first two pages are used. The message comes back in error, but
                // processing continues and the method can still return true.
                if (Liczba_stron > 2)
                {
                    Liczba_stron = 2;
                    error = "Liczba stron w pliku PDF przekracza 2";
                }
                if (Liczba_stron == 2)   //pelny raport zastepuje wczesniej dodana strone
                    file_list.Clear();
                for (int i = 0; i < Liczba_stron; i++)  //najwyżej 2 strony
                {
                    var image = pdfFile.GetPageImage(i, 250.0);
                    file_list.Add(ImageToByteArray(image));
                }
            }
            else    //spodziewam siê, ze jest to plik graficzny
            {
                Image im = Image.FromFile(file_name);
                file_list.Add(ImageToByteArray(im));
            }

            // file_list keeps pages across calls, so a two-page PDF starts OCR at once, while two
            // single images need two calls. OCR runs only when the count is exactly 2.
            if (file_list.Count == 2) //zostaly dodane 2 strony pliku z raportem
            {
                StartOCR();  //uruchomienie OCRowania
                DataAnalizer da = new DataAnalizer(results, kp_service);  //przetwarzanie
                da.StartAnalize();          //wyciaganie danych
                dane_pit = da.DanePit;
                return true;
            }
            else                   //dla zabezpiaczenia
            {
                // Returns false and keeps the page already added, waiting for the next call.
                XtraMessageBox.Show("Dodaj następną stronę", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
        /// <summary>
        /// Zmniejsza rozmiar obrazu z JPG
        /// </summary>
        /// <param name="image">obiekt Image</param>
        /// <param name="maxHeight">maksymalna wysokoœc</param>
        /// <returns>Image</returns>
        private Image ScaleImage(Image image, int maxHeight)
        {
            // Fits the image into a box maxHeight tall and 0.7071 × maxHeight wide, keeping its
            // aspect ratio. Example: maxHeight 1000 and a 2000×2000 image give ratios 0.354 and
            // 0.5, so the result is 707×707.
            double new_widht = maxHeight * 0.7071;
            double ratioX = (double)new_widht / image.Width;
            double ratioY = (double)maxHeight / image.Height;
            double ratio = Math.Min(ratioX, ratioY);

            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new Bitmap(newWidth, newHeight);
            Graphics.FromImage(newImage).DrawImage(image, 0, 0, newWidth, newHeight);
            return newImage;
        }

        /// <summary>
        /// Skanuj PIT-11
        /// </summary>
        /// <returns>true jeœli skanowanie siê powiod³o</returns>
        public bool ScanPit() 
        {
            // Fills file_list with two scanned pages but does not run OCR; ScanPitFromScaner does
            // that after this returns true. Cancelling either dialog returns false and leaves any
            // page already scanned in the list.
            try
            {
                file_list.Clear();
                for (int poz = 0; poz < 2; poz++)
                {
                    ScanersDialog sd = new ScanersDialog(NsOCR, ScanObj, CfgObj, poz+1);
                    if (sd.ShowDialog() == DialogResult.OK)
                    {
                        Image im = Image.FromFile(sd.ImgFile);
                        file_list.Add(ImageToByteArray(im));
                    }
                    else return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Rozpoczyna OCRowanie i przetwarzanie obrazów 
        /// </summary>
        public void ScanPitFromScaner()
        {
            // Requires file_list to hold two pages, as left by a successful ScanPit. With fewer,
            // file_list[poz] in StartOCR throws ArgumentOutOfRangeException.
            StartOCR();
            DataAnalizer da = new DataAnalizer(results, kp_service);
            da.StartAnalize();      //przetwarzanie odczytu
            this.dane_pit = da.DanePit;

        }
    }

    /// <summary>
    /// Parametry potrzebne do przekazania do w¹tku
    /// </summary>
    class ParamI 
    {
      
        /// <summary>
        /// Modu³ OCR
        /// </summary>
        public NSOCRLib.NSOCRClass NsOCR { get; set; }
        /// <summary>
        /// Konfiguracja OCR
        /// </summary>
        public int CfgObj { get; set; }
       /// <summary>
       /// nazwa pliku graficznego - nie u¿ywa siê
       /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Obraz ze skaner do OCRowania
        /// </summary>
        public Array FileArray { get; set; }
        /// <summary>
        /// Obiekt klasy OCRClass, który przechowuje wyniki przetwarzania
        /// </summary>
        public OCRClass OcrClass { get;set;}
        /// <summary>
        /// numer strony raportu
        /// </summary>
        public int PageNumber { get; set; }
        /// <summary>
        /// typ pliku
        /// </summary>
        public TypPliku TypPliku { get; set; }
        /// <summary>
        /// A field, not a property, because it is passed as an out argument to Img_AddBlock.
        /// </summary>
        public int BlkObj;
    }

    /// <summary>
    /// Wyniki OCRowania podzielone na słowa
    /// </summary>
    public class ResultItem
    {
        /// <summary>
        /// Lista odczytanych s³ów
        /// </summary>
        public List<DataWords> Words { get; set; }
        /// <summary>
        /// Numer strony
        /// </summary>
        public int PageNumber { get; set; }
        /// <summary>
        /// zawiera ca³y tekst
        /// </summary>
        public string TotalTxt { get; set; }
        public int PageWeight { get; set; }
        public int PageHeight { get; set; }
    }
}
