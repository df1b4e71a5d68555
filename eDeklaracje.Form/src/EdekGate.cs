/*
 * Sends a prepared declaration to one of two gateway service proxies and fetches its UPO,
 * recording each step on a Zestaw. The constructor picks the test or main proxy once from is_test.
 * WyslijDokument stores its Zestaw in a field, stamps it, and hands off to one of four send
 * methods, which write the returned refId back onto that field. PobierzUPO takes a Zestaw, which
 * must already hold that RefId, requests the UPO, records status, description and UPO text, and
 * marks the set as sent unless the code starts with '4'. Send errors reach the caller, but
 * PobierzUPO shows its own errors and returns normally.
 */
using System;
using System.Text;
using Pity.Base;
using PitDB.Model;
using Pit.Types;

namespace eDeklaracje.Form
{
    class EdekGate
    {
        /// <summary>
        /// Only the proxy matching is_test is created; the other one stays null for the life of the
        /// object.
        /// </summary>
        BramkaTestowa.GateService test_gate;
        BramkaMain.GateService main_gate;
        private readonly bool is_test = false;
        /// <summary>
        /// Set by WyslijDokument; the private send methods read it to store the refId, so they rely
        /// on that assignment happening first.
        /// </summary>
        private Zestaw zestaw;

        public EdekGate(bool is_test)
        {
            this.is_test = is_test;
            if (is_test)
                test_gate = new BramkaTestowa.GateService();
            else
                main_gate = new BramkaMain.GateService();
        }

        public void WyslijDokument(byte[] b64Buffer, bool sign, Zestaw zestaw)
        {
            this.zestaw = zestaw;
            // Stamped before any gateway call, so the time is recorded even when the send then
            // throws.
            this.zestaw.SendEdekDate = DateTime.Now;
            UTF8Encoding enc = new UTF8Encoding();
            // Edek keeps the outgoing bytes decoded as UTF-8 text, the same bytes that are sent
            // below.
            this.zestaw.Edek = enc.GetString(b64Buffer);

            if (is_test)
            {
                if (sign)
                {
                    TestWyslijPodpisany(b64Buffer);
                }
                else
                {
                    TestWyslijNiepodpisany(b64Buffer);
                }
            }
            else
            {
                if (sign)
                {
                    WyslijPodpisany(b64Buffer);
                }
                else
                {
                    WyslijNiepodpisany(b64Buffer);
                }
            }
        }

        public void PobierzUPO(Zestaw zestaw)
        {
            try
            {

                if (is_test)
                {
                    TestPobierzUpo(zestaw);
                }
                else
                {
                    PobierzUpoMain(zestaw);
                }

                // Only the first character of the status is checked: for example 200 gives '2' and
                // the set is marked sent, while 400 or 404 give '4' and Status is left unchanged.
                if (zestaw.ResultCode[0] != '4')
                {
                    AddDeklaracjaToZestaw(zestaw);
                }
            }
            catch (Exception e)
            {
                // Any exception from the UPO request ends here, so the caller carries on and saves
                // whatever was recorded.
                CommonDialogs.MessageBoxError("Błąd pobieranie UPO",e);
            }
        }
        void TestWyslijNiepodpisany(byte[] dok)
        {
            BramkaTestowa.sendUnsignDocumentResponse responseWysylaniaNiepodpisanej = new BramkaTestowa.sendUnsignDocumentResponse();
            BramkaTestowa.sendUnsignDocument wysylanieNiepodpisanej = new BramkaTestowa.sendUnsignDocument();

            wysylanieNiepodpisanej.document = dok;
            wysylanieNiepodpisanej.language = BramkaTestowa.sendUnsignDocumentLanguage.pl;
            // The Specified flags must be true or the XML serializer leaves out the optional
            // language and signatureType values.
            wysylanieNiepodpisanej.languageSpecified = true;
            wysylanieNiepodpisanej.signatureType = BramkaTestowa.sendUnsignDocumentSignatureType.PISF;
            wysylanieNiepodpisanej.signatureTypeSpecified = true;

            responseWysylaniaNiepodpisanej = test_gate.sendUnsignDocument(wysylanieNiepodpisanej);
            zestaw.RefId = responseWysylaniaNiepodpisanej.refId;
        }
        void TestWyslijPodpisany(byte[] dok)
        {
            BramkaTestowa.sendDocumentResponse responseWysylaniaPodpisanej = new BramkaTestowa.sendDocumentResponse();
            BramkaTestowa.sendDocument wysylaniePodpisanej = new BramkaTestowa.sendDocument();
            wysylaniePodpisanej.document = dok;
            responseWysylaniaPodpisanej = test_gate.sendDocument(wysylaniePodpisanej);
            zestaw.RefId = responseWysylaniaPodpisanej.refId;
        }

        public void TestPobierzUpo(Zestaw z)
        {
            BramkaTestowa.requestUPOResponse responseUPO = new BramkaTestowa.requestUPOResponse();
            BramkaTestowa.requestUPO zapytanieUPO = new BramkaTestowa.requestUPO();

            zapytanieUPO.refId = z.RefId;
            zapytanieUPO.languageSpecified = true;
            zapytanieUPO.language = BramkaTestowa.requestUPOLanguage.pl;

            responseUPO = test_gate.requestUPO(zapytanieUPO);

            // Upo is replaced only on status 200; on any other status the previous value stays.
            if (responseUPO.status == 200)
            {
                z.Upo = responseUPO.upo;
            }

            z.CzypobranoUpo = (responseUPO.status == 200);
            z.ResultCode = responseUPO.status.ToString();
            // Single quotes are removed from the description, so "can't" is stored as "cant".
            z.ResultDesc = responseUPO.statusOpis.Replace("'", "");
        }
        void WyslijNiepodpisany(byte[] dok)
        {
            BramkaMain.sendUnsignDocumentResponse responseWysylaniaNiepodpisanej = new BramkaMain.sendUnsignDocumentResponse();
            BramkaMain.sendUnsignDocument wysylanieNiepodpisanej = new BramkaMain.sendUnsignDocument();

            wysylanieNiepodpisanej.document = dok;
            responseWysylaniaNiepodpisanej = main_gate.sendUnsignDocument(wysylanieNiepodpisanej);
            zestaw.RefId = responseWysylaniaNiepodpisanej.refId;
            // An empty refId throws out of WyslijDokument, so the caller skips the UPO request and
            // the save.
            if (String.IsNullOrEmpty(zestaw.RefId))
                throw new Exception("Serwer Ministerstwa Finansów nie nadał rozliczeniu numeru referencyjnego");
        }
        void WyslijPodpisany(byte[] dok)
        {
            BramkaMain.sendDocumentResponse responseWysylaniaPodpisanej = new BramkaMain.sendDocumentResponse();
            BramkaMain.sendDocument wysylaniePodpisanej = new BramkaMain.sendDocument();
            wysylaniePodpisanej.document = dok;
            responseWysylaniaPodpisanej = main_gate.sendDocument(wysylaniePodpisanej);
            zestaw.RefId = responseWysylaniaPodpisanej.refId;
            if (String.IsNullOrEmpty(zestaw.RefId))
                throw new Exception("Serwer Ministerstwa Finansów nie nadał rozliczeniu numeru referencyjnego");
        }

        void PobierzUpoMain(Zestaw dek)
        {
            BramkaMain.requestUPOResponse responseUPO = new BramkaMain.requestUPOResponse();
            BramkaMain.requestUPO zapytanieUPO = new BramkaMain.requestUPO();

            // Unlike the test request, only refId is sent, with no language.
            zapytanieUPO.refId = dek.RefId;

            responseUPO = main_gate.requestUPO(zapytanieUPO);

            if (responseUPO.status == 200)
            {
                dek.CzypobranoUpo = true;
                dek.Upo = responseUPO.upo;

            }
            else
                dek.CzypobranoUpo = false;

            dek.ResultCode = responseUPO.status.ToString();
            dek.ResultDesc = responseUPO.statusOpis.Replace("'", "");
        }


        void AddDeklaracjaToZestaw(Zestaw zestaw)
        {
            zestaw.Status = StatusZestawu.Wyslano;
            // Stored as text in the current culture's short date format, using today's date rather
            // than any date from the UPO.
            zestaw.UpoDate = System.DateTime.Today.ToShortDateString();
        }

    }


}
