/*
 * Runs one complete submission of a Documents set and reports success as a bool. It refuses empty
 * or already confirmed sets, serializes the set, optionally signs it through eSigner using a
 * temporary file, and passes the resulting bytes to EdekGate for sending and for fetching the UPO.
 * The updated Zestaw is then saved in an NHibernate transaction. Errors are shown in a dialog and
 * give false, and the wait form is closed in finally.
 */
using eDeklaracje.Schemas;
using NHibernate;
using Pity.Base;
using Pity.Base.Documents;
using PitScan.Business;
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace eDeklaracje.Form
{
    public class EdeklaracjeSender : ContextBaseClass, IDisposable
    {
        /// <summary>
        /// Created in the constructor, so the choice between the test and main gateway is fixed for
        /// the whole sender.
        /// </summary>
        EdekGate edek_gate;

        public EdeklaracjeSender(bool test_gate, ContextApp context) : base(context)
        {
            this.edek_gate = new EdekGate(test_gate);
        }

        public bool SendDocument(Documents m_documents, decimal kwota, bool sign)
        {
            if (m_documents.DocItems.Count <= 0)
                {
                    Pity.Base.CommonDialogs.MessageBoxInfo("Brak dokumentów do wysłania");
                    return false;
                }
                try{
                    
                    // A set that already has its UPO is refused, so a confirmed set is not
                    // submitted twice.
                    if(m_documents.Zestaw.CzypobranoUpo)
                    {
                        CommonDialogs.MessageBoxInfo("Nie można ponownie wysłać zestawu");
                        return false;
                    }

                    WaitCursor.ShowWaitForm("Proszę czekać", "Trwa przygotowanie deklaracji");

                    byte[] Buffer = AdapterCore.Construct(m_documents.MainDocument,Context).SerializeDocument(m_documents.DocItems[0], m_documents.DocItems.Count, kwota,sign);
                    // The amount is set on the Zestaw here but is persisted only if the commit
                    // below is reached.
                    m_documents.Zestaw.KwotaZestawu = kwota;

                    String B64Buffer = String.Empty;

                    if (sign)
                    {
                        WaitCursor.UpdateWaitForm("Podpisywanie deklaracji...");

                        string path = Path.Combine(Path.GetTempPath(), m_documents.Zestaw.Nazwa + ".edec");
                        StreamWriter sw = new StreamWriter(path);
                        UTF8Encoding enc = new UTF8Encoding();
                        sw.Write(enc.GetString(Buffer));

                        sw.Close();
                        Thread.Sleep(500);

                        eSigner edek_signer = new eSigner();
                        try
                        {
                            // A false result from Sign returns false without a message from this
                            // method.
                            if (!edek_signer.Sign(string.Format("file:///{0}", path), path))
                                return false;
                        }
                        catch (Exception e)
                        {
                            CommonDialogs.MessageBoxError(e);
                            return false;
                        }
                        B64Buffer = edek_signer.Base64Signed;
                    }
                    else
                    {
                        // Both branches end with Base64 text, so the decode below gives the bytes
                        // to send: the serialized buffer itself when unsigned, the signed content
                        // when signed.
                        B64Buffer = Convert.ToBase64String(Buffer);
                    }

                    byte[] b64Buffer = Convert.FromBase64String(B64Buffer);

                    WaitCursor.UpdateWaitForm("Łączenie z bramką...");
                    Thread.Sleep(500);

                    WaitCursor.UpdateWaitForm("Wysyłanie deklaracji...");
                    Thread.Sleep(500);
                    edek_gate.WyslijDokument(b64Buffer, sign, m_documents.Zestaw);
                    
                    WaitCursor.UpdateWaitForm("Pobieranie urzędowego potwierdzenia odbioru...");
                    Thread.Sleep(1000);
                    // PobierzUPO handles its own errors, so execution reaches the save even when
                    // the UPO request failed, keeping its status code and description.
                    edek_gate.PobierzUPO(m_documents.Zestaw);
                    
                    WaitCursor.UpdateWaitForm("Pobieranie zakończone");
                    Thread.Sleep(100);
                    
                    // Reached only after the send succeeded; if sending threw, the changes made on
                    // the Zestaw stay in memory and are not saved here.
                    using (ITransaction transaction = Context.SessionDb.BeginTransaction())
                    {
                        Context.SessionDb.SaveOrUpdate(m_documents.Zestaw);
                        transaction.Commit();
                    };
                    
                    return true;
                }
                catch (Exception e)
                {
                    CommonDialogs.MessageBoxError(e);
                    return false;
                }
                finally
                {
                    WaitCursor.CloseWaitForm();
                }
            
        }

        public void Dispose()
        {
            // Releasing only drops the gateway reference; nothing else is held.
            this.edek_gate =null;
        }
    }




}
