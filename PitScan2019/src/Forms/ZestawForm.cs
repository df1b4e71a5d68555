/*
 * Holds one tax-return set in a borderless window: a main form and its attachments, kept in a
 * Documents collection and shown by a DocumentViewer. The set is built by NewZestaw or rebuilt by
 * OpenZestaw from saved rows, and one of the two must run before any other member, since nearly
 * every method reads Documents. The first save goes through SaveZestaw and creates a Zestaw row
 * plus one Pit row per form, holding the form's fields as XML and its calculation breakdowns as
 * CalcItem rows. Later saves through SaveEdit only rewrite each Pit's XML. Printing, PDF export,
 * e-declaration sending, mail, the PelnoNix service and PIT-11 imports (XML file, scanner, PDF or
 * page images, online files) all act on that same collection. Imported amounts are added onto the
 * main form's income fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pity;
using Pity.Base;
using Pity.Base.CalcItems;
using Pity.Base.Classes;
using Pity.Base.Controls;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.Base.Events;
using Pity.Base.Printing;
using PdfSharp.Pdf;
using PitScan.Business;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Pit.Types;
using PitScan.Settings;
using Pity.Base.Helpers;
using PitOCR.Items;
using Pity.PelnoNix.Dialogs;
using PitOCR;
using Common.MailClient;
using Pity.Base.Interfaces;
using PitDB;
using PitDB.Model;
using NHibernate.Linq;

namespace PitScan2019.Forms
{
	/// <summary>
	/// MDI child form behind IFormZestaw; its close button asks a MainForm parent to close the set,
	/// and the wizard from StartKreator is laid over the pages.
	/// </summary>
	public class ZestawForm : XtraForm, IFormZestaw
	{
		/// <summary>
		/// Signature of ZestawFormEvent, which AddEvent raises after the e-declaration dialog
		/// closes.
		/// </summary>
		public delegate void FormEventHandler(object sender, ZestawEvent e);
		/// <summary>
		/// Shared application context. Every document created here receives it, and its SessionDb
		/// is the NHibernate session used for saving, for adding forms to a saved set and for the
		/// UPO form.
		/// </summary>
		private ContextApp context;
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraTab.XtraTabControl m_tabControlMain;
		/// <summary>
		/// Fills the whole form. Its selected-form index also indexes DocumentsList, and index 0 is
		/// the main form, which RemoveFormularz refuses to delete.
		/// </summary>
		public DocumentViewer mainDocsViewer;
		private SimpleButton closeButton;

		/// <summary>
		/// Null until NewZestaw or OpenZestaw assigns it. Its Edit flag becomes true once the set
		/// has a Zestaw row, and that flag picks between the first-save and update paths.
		/// </summary>
		public Documents Documents { get; set; }

		/// <summary>
		/// Raised through AddEvent, which does nothing when no handler is attached.
		/// </summary>
		public event FormEventHandler ZestawFormEvent;
		public ZestawForm(ContextApp context)
		{
			this.context = context;
			this.InitializeComponent();           
        }

		/// <summary>
		/// Builds a new, unsaved set. The main document is created and made MainDocument before the
		/// attachments, because CreateZalaczniki adds each one as a child of MainDocument. Taxpayer
		/// attachments are added before the spouse's. Initialize then puts every document into the
		/// viewer.
		/// </summary>
		public void NewZestaw(Documents m_docs, SposobRozliczenia sposob, OpcjaRozliczenia opcja, bool korekta, DocType main_typ,
			Dictionary<DocType, int> zalaczniki_podatnik, Dictionary<DocType, int> zalaczniki_malzonek)
		{
			WaitCursor.Show();
			this.Documents = m_docs;

			DocumentParameters parametry = new DocumentParameters(sposob, opcja, korekta);
			Document main_doc = m_docs.AddDocument(true, main_typ, true, parametry, context);
			m_docs.MainDocument = main_doc;

			CreateZalaczniki(m_docs, zalaczniki_podatnik, true);
			CreateZalaczniki(m_docs, zalaczniki_malzonek, false);

			// Only forms that have the correction box get a flag, and exactly one of the two tags
			// is set: pit.korekta for a correction, pit.zlozenie otherwise.
			if (main_doc.KorektaExist)
			{
				if (korekta)
					main_doc.GetTagField("pit.korekta").SetValue(true);
				else
					main_doc.GetTagField("pit.zlozenie").SetValue(true);
			}

			// The collection must know the viewer before Initialize adds documents to it.
			Documents.DocsViewer = this.mainDocsViewer;
			this.Initialize();
		}

		/// <summary>
		/// Adds Value copies of each attachment type for one person and validates the main form
		/// after each one. Example: {T: 2} for the taxpayer adds two T documents, and only the
		/// first becomes the master attachment.
		/// </summary>
		private void CreateZalaczniki(Documents m_docs, Dictionary<DocType, int> zalaczniki, bool podatnik)
		{
			foreach (KeyValuePair<DocType, int> z in zalaczniki)
			{
				for (int i = 0; i < z.Value; i++)
				{
					Document zal_doc = m_docs.AddDocument(false,
					z.Key, podatnik, context);
					// Counts documents of this type for this person after the add. The first copy
					// sees 1 and gets true; the second sees 2 and gets false.
					zal_doc.MasterAttachment = m_docs.DocItems.Count(q => q.DocType == z.Key && q.Podatnik == podatnik) == 1;
					m_docs.MainDocument.AddChild(zal_doc);
					m_docs.MainDocument.Validate(null, true);
				}
			}
		}

		/// <summary>
		/// Clears the tab pages and then, for each document in collection order, sets the context,
		/// enables the spouse fields, adds it to the viewer and finally calls AfterInit, so
		/// AfterInit runs only after the viewer holds the document.
		/// </summary>
		public void Initialize()
		{
			m_tabControlMain.TabPages.Clear();
			for (int i = 0; i < Documents.GetDocumentCount(); i++)
			{
				Document doc = Documents.DocItems[i];
				doc.Context = context;
				doc.SetEnableMalzonek();
				mainDocsViewer.AddDocument(doc);
				doc.AfterInit();
			}
		}

		/// <summary>
		/// An unsaved set must be saved through the SaveZestaw dialog first, and printing stops if
		/// the user cancels or the save fails. A saved set has its XML rewritten silently by
		/// SaveEdit(false) before PrintingClass prints the whole set.
		/// </summary>
		public void PrintZestaw()
		{
			if (!Documents.Edit)
			{
				if (!this.SaveZestaw())
					return;
			}
			else 
				this.SaveEdit(false);

			using (PrintingClass prt = new PrintingClass(this.Documents,context))
			{
				prt.BaseForm = this;
				prt.PrintZestaw();
			}
		}

		/// <summary>
		/// Follows the same save rule as PrintZestaw but prints only the form selected in the
		/// viewer.
		/// </summary>
		public void PrintFormularz()
		{
			if (!Documents.Edit)
			{
				if (!this.SaveZestaw())
					return;
			}
			else
				this.SaveEdit(false);

			using (PrintingClass prt = new PrintingClass(this.Documents,this.mainDocsViewer.GetSelectedFormularz(),context))
			{
				prt.BaseForm = this;
				prt.PrintFormularz();
			}
		}

		/// <summary>
		/// Opens one save dialog per document, in collection order. The file is written in
		/// Dlg_FileOk, so Cancel on any dialog stops the remaining documents, while files already
		/// confirmed stay written.
		/// </summary>
		public void ExportToPdf()
		{
			try
			{
				// An empty set throws here; the catch below shows the message instead of opening
				// any dialog.
				if (Documents.GetDocumentCount() == 0)
					throw new Exception("Brak dokumentów do eksportu");

				foreach (Document doc in Documents.DocItems)
				{
					SaveFileDialog dlg = new SaveFileDialog()
					{
						Title = "Zapisywanie formularza " + doc.GetFriendlyName(),
						Filter = "Plik PDF|*.pdf",
						Tag = doc,
						DefaultExt = "*.pdf",
						FileName = string.Format("{0}.pdf", doc.GetFriendlyName()),
						SupportMultiDottedExtensions = false
					};
					// Tag carries the document to the FileOk handler, which exports exactly that
					// document.
					dlg.FileOk += new System.ComponentModel.CancelEventHandler(Dlg_FileOk);
					DialogResult res = dlg.ShowDialog();
					if (res == DialogResult.Cancel)
						break;
				}
			}
			catch (Exception ex)
			{
				CommonDialogs.MessageBoxError(ex);
			}
		}

		/// <summary>
		/// Runs when the user confirms a file name. If the file is open elsewhere it shows a
		/// message and returns without setting e.Cancel, so the dialog closes and nothing is
		/// written for that document.
		/// </summary>
		private void Dlg_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			SaveFileDialog dlg = (SaveFileDialog)sender;

			PdfDocument outputDocument = PdfClass.ExportOneDocument((Document)dlg.Tag);
			// Forces the extension to pdf. For example, "PIT.txt" becomes "PIT.pdf" and "PIT"
			// becomes "PIT.pdf".
			String fileName = Path.ChangeExtension(dlg.FileName, "pdf");

			if (Tools.FileInUse(fileName)) 
			{
				CommonDialogs.MessageBoxInfo("Plik " + fileName + " jest używany przez inny process." +
											"\nNie można zapisać pliku.");
				return;
			}
			outputDocument.Close();
			outputDocument.Save(fileName);            
		}

		public void SendEmail()
		{
			SendDocumentsByMail sendMail = new SendDocumentsByMail();
			sendMail.SendClientMail(Documents);
		}

		/// <summary>
		/// Shows the creation dialog in add mode when the set already has documents, with the
		/// existing settlement method preset. On OK each requested type is added IloscDok times
		/// inside one transaction on the context session, so any Pit rows created by
		/// AddFormularzOnce commit together. Validation and the tag refresh run only after all of
		/// them are added.
		/// </summary>
		public void AddFormularzToZestaw()
		{
			CreateZestawDialog dlg = new CreateZestawDialog();
			dlg.createControl.DoksList = this.Documents;
			if(Documents.DocItems.Count > 0)
			{
				dlg.createControl.IsAddNewFormularz();
				dlg.createControl.Sposob = Documents.MainDocument.SposobRozliczenia;
			}
			if(dlg.ShowDialog(this) == DialogResult.OK)
			{
				WaitCursor.Show();
				List<NewDocumentClass> newdoc = dlg.createControl.NewZalacznikiList();
				Document main = this.Documents.MainDocument;
				using (var tr = main.Context.SessionDb.BeginTransaction())
				{
					foreach(NewDocumentClass doc in newdoc)
					{
						for (int i = 0; i < doc.IloscDok; i++)
						{
							AddFormularzOnce(doc.TypDokumentu, doc.Podatnik, main, main.Context);
						}
					}
					tr.Commit();
				}
				main.Validate(null, true);
				Documents.UpdateTagFields();
			}
		}

		/// <summary>
		/// Creates one attachment, makes it a child of main and shows it in the viewer. Only when
		/// the set is already saved (Edit) does it also save a Pit row at once and link it both
		/// ways, marking the document Dodano. Unsaved sets get their rows at the first SaveZestaw.
		/// The caller owns any transaction. ImportPit11 uses the returned document.
		/// </summary>
		public Document AddFormularzOnce(DocType typ, bool podatnik, Document main, ContextApp context)
		{
			Document zal_doc = Documents.AddDocument(false, typ, podatnik, context);
			main.AddChild(zal_doc);
			this.mainDocsViewer.AddDocument(zal_doc);

			if (Documents.Edit)
			{
				PitDB.Model.Pit pit = new PitDB.Model.Pit()
				{
					CzyMaster = zal_doc.IsMaster,
					Podatnik = zal_doc.Podatnik,
					Rodzaj = (int)zal_doc.DocType,
					Dane = Tools.GetXmlData(zal_doc),
					Zestaw = this.Documents.Zestaw
				};
				context.SessionDb.Save(pit);
				this.Documents.Zestaw.Pity.Add(pit);
				zal_doc.PitBD = pit;
				zal_doc.Stan_dok = Pit.Types.StanDokumentu.Dodano;
			}
			return zal_doc;
		}

		/// <summary>
		/// The main form (index 0) cannot be removed. After the user confirms, the document leaves
		/// the collection and the viewer. If it has a stored row (Dodano), that row is deleted in
		/// its own session and transaction. Read-only unflagged fields are then cleared and the set
		/// is checked again.
		/// </summary>
		public void RemoveFormularz()
		{
			if (this.mainDocsViewer.GetSelectedFormularz() == 0)
			{
				CommonDialogs.MessageBoxInfo(this, "Nie można usunąć głównego formularza");
				return;
			}
			if (CommonDialogs.MessageBoxYesNo(this, "Usunąć wybrany formularz?") == DialogResult.Yes)
			{
				int index = this.mainDocsViewer.GetSelectedFormularz();
				Document remove_doc = mainDocsViewer.DocumentsList[index];
				Documents.RemoveDocument(remove_doc);
				this.mainDocsViewer.RemoveDocument(index);

				if (remove_doc.Stan_dok == Pit.Types.StanDokumentu.Dodano)
				{
					using (var session = MainDB.GetCurrentSession())
					using (var tr = session.BeginTransaction())
					{
						// Reloads the row by Id in this session before deleting it, and takes it
						// out of the Zestaw's Pity collection.
						PitDB.Model.Pit pit = session.Get<PitDB.Model.Pit>(remove_doc.PitBD.Id);
						this.Documents.Zestaw.Pity.Remove(remove_doc.PitBD);
						session.Delete(pit);
						tr.Commit();
					}
				}

				this.ClearReadOlny();
				this.Documents.CheckDocuments();
			}
		}

		/// <summary>
		/// Clears every read-only field whose flag is None across all documents, just before
		/// CheckDocuments runs on the smaller set.
		/// </summary>
		private void ClearReadOlny()
		{
			foreach(Document doc in Documents.DocItems)
			{
				int count = doc.GetFieldsCount();
				for (int i = 0; i < count; i++)
				{
					PageField page = doc.GetField(i);
					if (page.Attribute == Field.FieldAttribute.ReadOnly && page.Flaga == Field.Flag.None)
						page.ClearValue();
				}
			}
		}

		/// <summary>
		/// Clears old messages, checks every document and reports the viewer's error count. An
		/// empty set does nothing beyond showing the wait cursor. Errors thrown by the check are
		/// shown in a message box.
		/// </summary>
		public void CheckDocument()
		{
			WaitCursor.Show();
			mainDocsViewer.ClearViewMessages();
			try
			{
				if (Documents.GetDocumentCount() > 0)
				{                    
					Documents.CheckDocuments();                                        
					int message_count = mainDocsViewer.GetErrorsCount(true);
					string msg = string.Format("Zakończono sprawdzanie dokumentu.\n" +
												"Znaleziono błędów: {0}\n" +
												"Uwaga!\n" +
												"Program sprawdza: NIP, PESEL, REGON.\n" +
												"Nie sprawdza: poprawności merytorycznej. W bardziej skomplikowanych " +
												"przypadkach należy skontaktować się z doradcą podatkowym.", message_count);
					CommonDialogs.MessageBoxInfo(this, msg);
				}
			}
			catch (Exception ex)
			{
				CommonDialogs.MessageBoxError(this, ex);
			}
		}

		/// <summary>
		/// First save of a set. Taxpayer data is required unless the main form is DRA, and spouse
		/// data as well for a joint return (IsRazem). The suggested name is title, underscore,
		/// short name with spaces turned into underscores; for example "PIT-37" and "A B" give
		/// "PIT-37_A_B". Returns false if a check fails, the user cancels or an exception is shown.
		/// </summary>
		public bool SaveZestaw()
		{
			try
			{
				Document doc = Documents.MainDocument;
                if(doc.DocType != DocType.DRA)                
				    if (!CheckDaneOsobowe("Podatnik", doc))
					    return false;
				if (doc.IsRazem)
				{
					if (!CheckDaneOsobowe("Malzonek", doc))
						return false;
				}

				// The user can change this name in SaveDialog; SaveZestaw2 uses whatever the
				// dialog returns.
				string nazwa = string.Concat(doc.GetTitle(), "_", doc.GetPodatnikShortName("Podatnik").Replace(" ", "_"));
				SaveDialog dlg = new SaveDialog
				{
					NazwaZestawu = nazwa
				};
				dlg.Context = context;
				if (dlg.ShowDialog(this) != DialogResult.OK) return false;

				return SaveZestaw2(doc, dlg.NazwaZestawu, true, 0);
			}
			catch (Exception ex)
			{
				CommonDialogs.MessageBoxError(ex);
				return false;
			}
		}

		/// <summary>
		/// Returns false with a message when the person's data is empty. Otherwise the person is
		/// looked up by PESEL if one is given, else by NIP. When a matching Podatnik row exists it
		/// returns true without writing. When none exists it saves the address and then the person
		/// in one transaction, returning false only if that throws.
		/// </summary>
		private bool CheckDaneOsobowe(string rola, Document doc)
		{
			string nip_pesel = string.Empty;
			bool is_nip = true;

			PitDB.Model.Podatnik pod = doc.GetPodatnik(rola);
			if (doc.IsDanePodatnikaEmpty(pod))
			{
				CommonDialogs.MessageBoxInfo("Uzupełnij dane podatnika");
				return false;
			}

			nip_pesel = pod.Nip;
			// PESEL takes precedence: with both filled in, the lookup is by PESEL and is_nip is
			// false.
			if(!string.IsNullOrEmpty(pod.Pesel))
			{
				nip_pesel = pod.Pesel;
				is_nip = false;
			}

			using (var session = MainDB.GetCurrentSession())
			{
				if (PodatnikNotExist(nip_pesel, is_nip, session))
					return true;

				try
				{
					using (var tr = session.BeginTransaction())
					{
						session.Save(pod.Adres);
						session.Save(pod);
						tr.Commit();
						return true;
					}	
				}
				catch (Exception ex)
				{
					CommonDialogs.MessageBoxError(this, ex);
					return false;
				}
			}
		}

		/// <summary>
		/// Returns true when at least one Podatnik row has the given NIP (is_nip) or PESEL, and
		/// false when none does.
		/// </summary>
		private bool PodatnikNotExist(string nip_pesel, bool is_nip, NHibernate.ISession session)
		{
			if (is_nip)
				return session.Query<PitDB.Model.Podatnik>().Count(q => q.Nip == nip_pesel) > 0;
			return session.Query<PitDB.Model.Podatnik>().Count(q => q.Pesel == nip_pesel) > 0;
		}

		/// <summary>
		/// Builds the Zestaw row with status BrakWyslaniaDoBramy and the given amount (0 from
		/// SaveZestaw, the source set's amount from ReadDaneFromZestaw). It stores PESEL, or NIP
		/// when PESEL is empty, for the taxpayer and, on a joint return, for the spouse. The
		/// Zestaw, the linked online set and a Pit row per document are all written in one
		/// transaction.
		/// </summary>
		private bool SaveZestaw2(Document doc, string nazwa, bool show_msg, decimal kwota)
		{
			try
			{
				PitDB.Model.Zestaw zestaw = new PitDB.Model.Zestaw()
				{
					DataZapisu = DateTime.Now,
					Korekta = doc.IsKorekta(),
					Nazwa = nazwa,
					SposobRozliczenia = doc.SposobRozliczenia,
					Status = StatusZestawu.BrakWyslaniaDoBramy,
					KwotaZestawu = kwota,
					UsKod = doc.USKod
				};

				// Links an attached online set in both directions, so saving the new Zestaw and
				// updating the online row keep them joined.
				if (this.Documents.ZestawOnline != null)
				{
					zestaw.ZestawyOnline.Add(this.Documents.ZestawOnline);
					this.Documents.ZestawOnline.Zestaw = zestaw;
				}

				string peselNip = doc.GetPesel(true);
				if(!string.IsNullOrEmpty(peselNip))
				{
					zestaw.PeselPodatnik = peselNip;
				}
				else
				{
					zestaw.PeselPodatnik = doc.GetNip(true);
				}

				if (doc.IsRazem)
				{
					peselNip = doc.GetPesel(false);
					if (!string.IsNullOrEmpty(peselNip))
					{
						zestaw.PeselMalzonek = peselNip;
					}
					else
					{
						zestaw.PeselMalzonek = doc.GetNip(false);
					}
				}
				
				// All rows go in together: if any SaveFormularz throws, the transaction is not
				// committed and the catch returns false.
				using (var tr = context.SessionDb.BeginTransaction())
				{
					context.SessionDb.Save(zestaw);
					if(this.Documents.ZestawOnline != null)
					{
						context.SessionDb.Update(this.Documents.ZestawOnline);
					}
					foreach (var item in Documents.DocItems)
					{
						SaveFormularz(item, zestaw, context);
					}

					tr.Commit();
				}

				// Only after the commit does the set count as saved. Edit and Zestaw switch later
				// saves to the update branch of SaveEdit.
				this.Text = nazwa;
				this.Documents.Edit = true;
				this.Documents.Zestaw = zestaw;
				if(show_msg)
					CommonDialogs.MessageBoxInfo("Zapisano zestaw");
				return true;
			}
			catch (Exception ex)
			{
				CommonDialogs.MessageBoxError(ex);
				return false;
			}
		}

		/// <summary>
		/// Turns one document into a Pit row: field XML, document GUID as Stempel, master flags. It
		/// adds the row to the Zestaw, attaches the calculation breakdown before the save, then
		/// links the row back and marks the document Dodano, which RemoveFormularz and SaveEdit
		/// rely on. It runs inside the caller's transaction.
		/// </summary>
		public void SaveFormularz(Document d, PitDB.Model.Zestaw zestaw, ContextApp context)
		{
			PitDB.Model.Pit pitBD = new PitDB.Model.Pit()
			{
				Zestaw = zestaw,
				CzyMaster = d.IsMaster,
				Podatnik = d.Podatnik,
				Rodzaj = (int)d.DocType,
				Dane = Tools.GetXmlData(d),
				Stempel = d.GuidDocument,
				MasterAttach = d.MasterAttachment
			};
			zestaw.Pity.Add(pitBD);
			this.AddCalcToDB(pitBD, d, context.SessionDb);
			context.SessionDb.Save(pitBD);
			d.PitBD = pitBD;
			d.Stan_dok = StanDokumentu.Dodano;
		}

		/// <summary>
		/// Writes one CalcItem row per breakdown entry, tagged with its field name. OpenZestaw
		/// regroups rows by that name, so a field "64" with two entries gives two rows both tagged
		/// "64" and comes back as one CalcField with two items.
		/// </summary>
		private void AddCalcToDB(PitDB.Model.Pit pit, Document d, NHibernate.ISession session)
		{
			foreach (CalcField cf in d.CalcField)
			{
				foreach (Pity.Base.CalcItems.CalcItem ci in cf.CalcItems)
				{
					PitDB.Model.CalcItem ni = new PitDB.Model.CalcItem()
					{
						Field = cf.FieldName,
						Pit = pit,
						Name = ci.Opis,
						ValueData = ci.Wartosc
					};
					pit.CalcItems.Add(ni);
					session.SaveOrUpdate(ni);
				}
			}
		}
		
		/// <summary>
		/// Rebuilds a saved set: a new Documents collection tied to the Zestaw, in edit mode. Each
		/// Pit row becomes a document whose fields, element lists, calculated flags, attributes and
		/// breakdowns are restored from its XML and CalcItem rows. The parameters always use the
		/// 12-month option and no correction flag, whatever was stored.
		/// </summary>
		public void OpenZestaw(PitDB.Model.Zestaw zestaw)
		{
			this.Documents = new Documents(context)
			{
				Zestaw = zestaw
			};
			// Only the first online set is kept when several are linked.
			if(zestaw.ZestawyOnline.Count > 0)
			{
				this.Documents.ZestawOnline = zestaw.ZestawyOnline.FirstOrDefault();
			}

			this.Text = zestaw.Nazwa;
			this.Documents.Edit = true;
			this.Documents.DocsViewer = this.mainDocsViewer;
			DocumentParameters parametry = new DocumentParameters(zestaw.SposobRozliczenia, OpcjaRozliczenia.Okres12miesiecy, false);
			Document main_doc = null;
			foreach (PitDB.Model.Pit pit in zestaw.Pity)
			{
				Document doc = Documents.AddDocument(pit.CzyMaster, (Pit.Types.DocType)pit.Rodzaj.Value, pit.Podatnik, 
					parametry, context);
				doc.IsOpen = true;
				doc.Stan_dok = StanDokumentu.Dodano;
				doc.PitBD = pit;
				List<SaveFieldClass> lsi = FromXmlString(pit.Dane);
				foreach (SaveFieldClass fest in lsi)
				{
					// FieldName holds the field's index as text, so "17" restores GetField(17); a
					// non-numeric name throws here.
					PageField pagefield = doc.GetField(Convert.ToInt32(fest.FieldName));
					if (fest.HasElements == false)
						pagefield.SetValue(fest.Value);
					else
					{
						pagefield.SetValue(fest.Value);
						pagefield.Elements = fest.Elements;
					}
					// Restoring the stored attribute keeps fields that were read-only when saved
					// read-only now.
					pagefield.LoadIsCalculate(fest.IsCalculate);
					if (fest.FieldAttribute.HasValue)
						pagefield.Attribute = (Field.FieldAttribute)fest.FieldAttribute.Value;
					// Breakdown rows are matched to this field by name and rebuilt into a
					// CalcField only when at least one exists.
					List<PitDB.Model.CalcItem> calcs = pit.CalcItems.Where(a=>a.Field ==  fest.FieldName).ToList();
					if(calcs.Count>0)
					{
						CalcField calcField = new CalcField()
						{
							FieldName = fest.FieldName
						};
						foreach(PitDB.Model.CalcItem item in calcs)
						{
							Pity.Base.CalcItems.CalcItem newitem = new Pity.Base.CalcItems.CalcItem()
							{
								Opis = item.Name,
								Wartosc = item.ValueData
							};
							calcField.CalcItems.Add(newitem);
						}
						doc.CalcField.Add(calcField);
					}
				}

				// Children are attached to main_doc, so the master Pit must come before any child
				// in zestaw.Pity.
				if (pit.CzyMaster)
				{
					main_doc = doc;
					main_doc.USKod = zestaw.UsKod;
					Documents.MainDocument = main_doc;
					main_doc.SetEnableMalzonek();
				}
				else
				{
					if (doc != null)
					{
						main_doc.AddChild(doc);
					}
				}
				doc.SposobRozliczenia = zestaw.SposobRozliczenia;
				this.mainDocsViewer.AddDocument(doc);
				// The GUID is taken from Stempel, so the reopened document keeps the identity it
				// was saved with.
				doc.GuidDocument = pit.Stempel;
			}
			// Once the UPO has been received, a UPO form is added if the set has none. Every field
			// then becomes read-only, and the NrRef tag shows the stored reference id.
			if(zestaw.CzypobranoUpo)
			{
				if(zestaw.Pity.Count(b=> b.Rodzaj == (int)DocType.UPODokument) == 0)
				{
					using (var tr = context.SessionDb.BeginTransaction())
					{
						this.AddFormularzOnce(DocType.UPODokument, true, Documents.MainDocument, context);
						tr.Commit();
						this.SaveEdit(false);
					}
				}
				this.ReadOlnyFields();
				Documents.MainDocument.GetTagField("NrRef").SetValue(zestaw.RefId);
			}
		}

		/// <summary>
		/// Deserializes the field list written for Pit.Dane. Malformed XML makes XmlSerializer
		/// throw, and the exception goes to the caller.
		/// </summary>
		public static List<SaveFieldClass> FromXmlString(string xmlString)
		{
			StringReader sr = new StringReader(xmlString);
			var serializer = new System.Xml.Serialization.XmlSerializer(typeof(List<SaveFieldClass>));
			var obj = (List<SaveFieldClass>)serializer.Deserialize(sr);
			return obj;
		}

		/// <summary>
		/// For an unsaved set it asks first: No returns true so the caller carries on without
		/// saving, and Yes returns the SaveZestaw result. For a saved set with a UPO received it
		/// writes nothing and returns true. Otherwise it rewrites the XML of every non-UPO document
		/// in one transaction. Only Pit.Dane and UsKod change; CalcItem rows keep their first-save
		/// content. It returns true even when an exception is shown.
		/// </summary>
		public bool SaveEdit(bool show_msg)
		{
			if (!Documents.Edit)
			{
				if (CommonDialogs.MessageBoxYesNo(this, "Zapisać bieżący zestaw?") != DialogResult.Yes)
					return true;
				return this.SaveZestaw();
			}
			else
			{
				PitDB.Model.Zestaw zestaw = this.Documents.Zestaw;
				if (zestaw.CzypobranoUpo)
					return true;
				try
				{
					zestaw.UsKod = Documents.MainDocument.USKod;
					using (var tr = context.SessionDb.BeginTransaction())
					{
						foreach (Document item in this.Documents.DocItems)
						{
							if (item.DocType != DocType.UPODokument)
							{
								PitDB.Model.Pit pit = item.PitBD;
								pit.Dane = Tools.GetXmlData(item);
								item.Stan_dok = StanDokumentu.Dodano;
								context.SessionDb.Update(pit);
							}
						}
						tr.Commit();
					}
					if (show_msg)
						CommonDialogs.MessageBoxInfo(this,"Zestaw został zapisany");
				}
				catch (Exception ex)
				{
					CommonDialogs.MessageBoxError(this, ex);
				}
				return true;
			}
		}

		/// <summary>
		/// Steps run in this order: the main form must allow sending, messages are cleared, an
		/// empty set stops, all documents are checked, and any error stops with the count shown. An
		/// unsaved set must then be saved or the send is dropped, and a saved one is refreshed by
		/// SaveEdit before the send dialog opens.
		/// </summary>
		public void SendEdek()
		{
			if (!Documents.MainDocument.SendEdeklaracje)
			{
				CommonDialogs.MessageBoxInfo(this, "Brak możliwości wysyłania formularza " + Documents.MainDocument.GetFriendlyName() + ".");
				return;
			}

			this.mainDocsViewer.ClearViewMessages();

			int message_count = 0;

			if (Documents.GetDocumentCount() == 0)
				return;
			this.Documents.CheckDocuments();
			message_count = mainDocsViewer.GetErrorsCount(true);
            string msg = string.Format("Zakończono sprawdzanie dokumentu.\n" +
											"Znaleziono błędów: {0}\n" +
											"Uwaga!\n" +
											"Program sprawdza: NIP, PESEL, REGON.\n" +
											"Nie sprawdza: poprawności merytorycznej. W bardziej skomplikowanych " +
											"przypadkach należy skontaktować się z doradcą podatkowym.", message_count);
            if (message_count > 0)
			{
				msg += "\nWykryte błędy uniemożliwiają wysłanie deklaracji.";
				CommonDialogs.MessageBoxError(this,msg);
				return ;
			}

			// An unsaved set has no Zestaw row to send from, so SaveZestaw must succeed here;
			// cancelling its dialog ends the send.
			if (!Documents.Edit && !this.PrompToSaveMust())
				return;

			// After a successful save Zestaw is set; this covers a set marked as edited that still
			// has no Zestaw.
			if (this.Documents.Zestaw == null)
			{
				CommonDialogs.MessageBoxError(this,"Błąd otwarcia zestawu przy wysyłce e-deklaracji");
				return;
			}
			if (Documents.Edit)
				SaveEdit(false);
            
			this.ShowSendEdekDialog(false);
		}

		/// <summary>
		/// Opens the send dialog modally; download_upo is true only when called from DownloadUpo.
		/// Nothing happens if the TLS 1.2 check fails. Otherwise, once the dialog closes, all
		/// fields are locked if the Zestaw now records a received UPO, and ZestawCheck is raised in
		/// either case.
		/// </summary>
		private void ShowSendEdekDialog(bool download_upo)
		{
            if (!Tools.CheckTls12())
                return;

            // Options are reloaded on every call, so the data folder passed to the dialog follows
            // the stored settings.
            ApplicationOptions opt = new ApplicationOptions(Common.Core.Constants.AppDataFolder);
            opt.Load();

            eDeklaracje.Form.SendEdeklaracje dlg = new eDeklaracje.Form.SendEdeklaracje(
											Common.Core.Constants.TEST_GATE,
											opt.Data.DataFolder, 
											this,
											download_upo)
            {
                Documents = this.Documents,
            };
            dlg.Context = context;
            dlg.ShowDialog(this);
            if (this.Documents.Zestaw.CzypobranoUpo)
            {
                ReadOlnyFields();
            }
            AddEvent(ZestawEventName.ZestawCheck);
        }

		private bool PrompToSaveMust()
		{
			return this.SaveZestaw(); 
		}

		/// <summary>
		/// Makes every field of every document read-only, with no exceptions by type or flag.
		/// </summary>
		private void ReadOlnyFields()
		{
			foreach (var doc in Documents.DocItems)
			{
				int count = doc.GetFieldsCount();
				for (int i = 0; i < count; i++)
				{
					PageField page = doc.GetField(i);
					page.Attribute = Field.FieldAttribute.ReadOnly;
				}
			}
		}

		/// <summary>
		/// Copies a saved set into the one open now, which must already have its main form and any
		/// attachments to fill. Master fields are copied by index. Non-master rows fill existing
		/// documents of the same type in order. The result is saved as a new set named after the
		/// source with "_korekta_" and a timestamp.
		/// </summary>
		public void ReadDaneFromZestaw(PitDB.Model.Zestaw zestaw, SposobRozliczenia sposobRozl)
		{
			Dictionary<DocType, int> sd = new Dictionary<DocType, int>();
			foreach (PitDB.Model.Pit pit in zestaw.Pity)
			{
				if(pit.CzyMaster)
				{
					List<SaveFieldClass> lsi = FromXmlString(pit.Dane);
					foreach (SaveFieldClass fest in lsi)
					{
						PageField pagefield = this.Documents.MainDocument.GetField(Convert.ToInt32(fest.FieldName));
						if (fest.HasElements == false)
							pagefield.SetValue(fest.Value);
						else
						{
							pagefield.SetValue(fest.Value);
							pagefield.Elements = fest.Elements;
						}
					}
					// For these main form types two fixed fields are set, one true and its partner
					// false; other types keep the copied values.
					switch(this.Documents.MainDocument.DocType)
					{
						case DocType.PIT28:
						case DocType.PIT38:
						case DocType.PIT39:
						case DocType.PIT40:
							this.Documents.MainDocument.GetField("6.2").SetValue(true);
							this.Documents.MainDocument.GetField("6.1").SetValue(false);
							break;
						case DocType.PIT36:
						case DocType.PIT37:
							this.Documents.MainDocument.GetField("10.2").SetValue(true);
							this.Documents.MainDocument.GetField("10.1").SetValue(false);
							break;
					}
					this.Documents.MainDocument.USKod = zestaw.UsKod;
				}
				else
				{
					DocType dt = (DocType)pit.Rodzaj.Value;
					var lista = this.Documents.GetDocuments(dt);
					// The per-type counter starts at 0 on the first row, so three saved rows of
					// type T fill GetDocuments(T)[0], [1] and [2]. If the open set has only two,
					// the third row is skipped.
					if (sd.ContainsKey(dt))
						sd[dt]++;
					else
						sd.Add(dt, 0);
					
					if (lista.Count > sd[dt])
					{
						Document doc = lista[sd[dt]];
						doc.MasterAttachment = pit.MasterAttach;
						List<SaveFieldClass> lsi = FromXmlString(pit.Dane);
						foreach (SaveFieldClass fest in lsi)
						{
							PageField pagefield = doc.GetField(Convert.ToInt32(fest.FieldName));
							if (fest.HasElements == false)
								pagefield.SetValue(fest.Value);
							else
							{
								pagefield.SetValue(fest.Value);
								pagefield.Elements = fest.Elements;
							}
						}
					}
				}
			}
			this.Documents.MainDocument.SetSposobRozliczenia(sposobRozl);
			this.Documents.MainDocument.Validate(null, true);
			// Day, month, year, hour, minute and second are joined without zero padding, so
			// single-digit parts take one character and the text has no separators within the date
			// or time.
			string nazwa = string.Format("{0}_korekta_{1}{2}{3}_{4}{5}{6}", zestaw.Nazwa,
				DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year,
				DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
			decimal kwota = default(decimal);
			kwota = zestaw.KwotaZestawu;
			// Saved with no message and with the source set's amount; the result is not checked.
			this.SaveZestaw2(this.Documents.MainDocument, nazwa, false, kwota);
		}

		/// <summary>
		/// Reads one PIT-11 XML file into a dictionary and passes it to the PIT-11 summary
		/// document. If the document found or added is not a PIT_11ALL_Document, nothing is
		/// inserted. Cancelling the file dialog does nothing.
		/// </summary>
		public void ImportPit11()
		{
			OpenFileDialog fch = new OpenFileDialog
			{
				DefaultExt = "xml",
				Filter = "Pliki XML|*.xml",
				Multiselect = false
			};
			if (fch.ShowDialog() == DialogResult.OK)
			{
				Pit11ReadXml pit11 = new Pit11ReadXml();
				var dict = pit11.ReadXml(fch.FileName);
				// The amounts go to the set's PIT-11 summary, which the first import adds to the set.
				PIT_11ALL_Document dd = (this.Documents.GetFirstDocument(DocType.PIT_11ALL)
					?? this.AddFormularzOnce(DocType.PIT_11ALL, true, this.Documents.MainDocument, this.context)) as PIT_11ALL_Document;
				if(dd != null)
					dd.InsertDataFromXml(dict);
			}
		}

		/// <summary>
		/// Numbers each PIT-11 read by SkanujPit11 in the breakdown labels ("Pit11_1", "Pit11_2"
		/// and so on); it lives as long as the form and is never reset.
		/// </summary>
		private int ocrCount;

		/// <summary>
		/// Reads a PIT-11 from the scanner, or from a PDF or the images of its pages, and writes the
		/// recognised data into the set as the taxpayer's.
		/// </summary>
		public void SkanujPit11()
		{
			using (PitScan.OCR.OCRClass ocr = new PitScan.OCR.OCRClass())
			{
				// Yes reads from the scanner, and a false ScanPit ends the method with nothing
				// inserted. No asks for files instead.
				if (CommonDialogs.MessageBoxYesNo("Czy zeskanować PIT-11 skanerem?\nWybierz \"Nie\", aby wczytać PIT-11 z pliku PDF lub z obrazów jego stron.") == DialogResult.Yes)
				{
					if (!ocr.ScanPit())
						return;
					ocr.ScanPitFromScaner();
				}
				else
				{
					OpenFileDialog fch = new OpenFileDialog { Filter = "PIT-11 (PDF, obrazy)|*.pdf;*.jpg;*.jpeg;*.png;*.tif;*.tiff;*.bmp", Multiselect = false };
					// A single page image asks for the next one, until both pages are read.
					do
					{
						// Cancelling the file dialog at any point ends the method, even when one
						// page has already been read.
						if (fch.ShowDialog() != DialogResult.OK)
							return;
					}
					while (!ocr.AddScanFile(fch.FileName, out _));
				}
				// Pre-increment, so the first read in this form is labelled 1. Recognised data
				// always goes to the taxpayer, never the spouse.
				this.InsertFromOcr(OcrClass.FromDanePit(ocr.DanePit), ++ocrCount, true);
				Documents.MainDocument.Validate(null, true);
			}
		}

		private Pity.Kreator.KreatorComponent kreator;

		/// <summary>
		/// Places the wizard of the set's main form over the pages and starts it on this set; null
		/// when the main form has no wizard.
		/// </summary>
		public Pity.Kreator.KreatorComponent StartKreator(bool malzonek, Pity.Kreator.KreatorClass kreatorClass)
		{
			// Only PIT-28, 36, 36L, 37, 38 and 39 main forms have a wizard; PIT-36 and PIT-37
			// wizards also take the spouse flag. Any other type returns null and leaves the form
			// unchanged.
			switch (Documents.MainDocument.DocType)
			{
				case DocType.PIT28: kreator = new Pity.Kreator.KreatorPit28.KreatorPit28(this); break;
				case DocType.PIT36: kreator = new Pity.Kreator.KreatorPit36.KreatorPit36(malzonek, this); break;
				case DocType.PIT36L: kreator = new Pity.Kreator.KreatorPit36L.KreatorPit36L(this); break;
				case DocType.PIT37: kreator = new Pity.Kreator.KreatorPit37.KreatorPit37(malzonek, this); break;
				case DocType.PIT38: kreator = new Pity.Kreator.KreatorPit38.KreatorPit38(this); break;
				case DocType.PIT39: kreator = new Pity.Kreator.KreatorPit39.KreatorPit39(this); break;
				default: return null;
			}
			// The class is set before InitKreator, and the control is docked, added and brought to
			// the front so it covers the document viewer.
			kreator.KreatorClass = kreatorClass;
			kreator.Dock = DockStyle.Fill;
			this.Controls.Add(kreator);
			kreator.BringToFront();
			kreator.InitKreator(context);
			return kreator;
		}

		/// <summary>
		/// Removes the wizard, so the set's pages show the values it wrote.
		/// </summary>
		public void CloseKreator()
		{
			// Does nothing when no wizard is open; otherwise the control is removed, disposed and
			// forgotten, so a later StartKreator starts fresh.
			if (kreator == null)
				return;
			this.Controls.Remove(kreator);
			kreator.Dispose();
			kreator = null;
			this.DialogResult = DialogResult.None;
		}

		private void CloseButton_Click(object sender, EventArgs e)
		{
			// Closing is left to the MDI parent; without a MainForm parent the click does nothing.
			MainForm mainf = this.MdiParent as MainForm;
			if (mainf == null)
				return;
			mainf.MenuNav("zamknijZestaw");
		}

        /// <summary>
        /// Needs a saved set with a linked online set. It opens the default mail client addressed
        /// to that online set's user email, with a fixed subject and an empty body.
        /// </summary>
        public void SendMailToUser()
        {
            if (this.Documents.Zestaw == null)
            {
                CommonDialogs.MessageBoxInfo("Zestaw nie jest zapisany");
                return;
            }
            PitDB.Model.ZestawOnline zestaw = this.Documents.Zestaw.ZestawyOnline.FirstOrDefault();
            if (zestaw == null)
            {
                CommonDialogs.MessageBoxInfo("Brak zestawu pelnonix");
                return;
            }
            MailClient.SendEmailDefualtClient(zestaw.UserEmail, "Pomoc PitScan2019", "");
        }

        /// <summary>
        /// Inserts each online file holding XML as one PIT-11, for the taxpayer or spouse as the
        /// file says. The position counter grows for every file, with or without XML, so labels
        /// follow file order: if file 1 has no XML, file 2 is still labelled Pit11_2. Child relief,
        /// donations and the tax office follow, then one final validation.
        /// </summary>
        public void LoadFromPelnoNix(PitDB.Model.ZestawOnline _zestaw)
		{
			int poz = 1;
			foreach (PitDB.Model.OnlineFile online in _zestaw.OnlineFiles)
			{
				if (!string.IsNullOrEmpty(online.Xml))
				{
					var pit11 = OcrClass.DeserializeXml(online.Xml);
					this.InsertFromOcr(pit11, poz, online.Podatnik);
				}
				poz++;
			}
			List<PitDB.Model.UlgaDzieciOnline> dzieci = _zestaw.UlgaDzieciOnline.ToList();
			this.InsertFromOcrDzieci(dzieci);

			List<PitDB.Model.DarowiznyOnline> dar = _zestaw.DarowiznyOnline.ToList();
			this.InsertFromOcrDarowizny(dar);

			if(!string.IsNullOrEmpty(_zestaw.UrzadSakrbowy))
            {
				Documents.MainDocument.SetUSByKod(_zestaw.UrzadSakrbowy);
            }

			Documents.MainDocument.Validate(null, true);
		}

		/// <summary>
		/// Fills the person's identity and address fields only where they are still empty, so the
		/// first statement inserted wins and later ones never overwrite them. NIP is used if
		/// present, otherwise PESEL. Amounts are added only when the main form is PIT-37 or PIT-36;
		/// for any other type only personal data is filled.
		/// </summary>
		private void InsertFromOcr(Pit11Version23 pit11, int i, bool podatnik)
		{
			Document d = Documents.MainDocument;
			string osoba = "Podatnik";
			if (!podatnik)
				osoba = "Malzonek";

			PageField page = d.GetTagField(osoba+".Nip");
			if (string.IsNullOrEmpty(page.Value.ToString()))
			{
				if (!string.IsNullOrEmpty(pit11.NIP))
				{
					page.SetValue(pit11.NIP);
				}
				else
				{
					page.SetValue(pit11.PESEL);
				}
			}

			page = d.GetTagField(osoba + ".Name");
			if (string.IsNullOrEmpty(page.Value.ToString()))
				page.SetValue(pit11.Nazwisko);

			page = d.GetTagField(osoba + ".Surname");
			if (string.IsNullOrEmpty(page.Value.ToString()))
				page.SetValue(pit11.Imie);

			page = d.GetTagField(osoba + ".BirdthDate");
			// The birth date is written as text in day-month-year form with dashes, e.g.
			// "01-02-1990".
			if (string.IsNullOrEmpty(page.Value.ToString()))
				page.SetValue(pit11.DataUrodzenia.ToString("dd-MM-yyyy"));

			page = d.GetTagField(osoba + ".Country");
			if (string.IsNullOrEmpty(page.Value.ToString()))
				page.SetValue(pit11.Kraj);

			page = d.GetTagField(osoba + ".Wojewodztwo");
			if (string.IsNullOrEmpty(page.Value.ToString()))
				page.SetValue(pit11.Wojewodztwo);

			page = d.GetTagField(osoba + ".Powiat");
			if (string.IsNullOrEmpty(page.Value.ToString()))
				page.SetValue(pit11.Powiat);

			page = d.GetTagField(osoba + ".Gmina");
			if (string.IsNullOrEmpty(page.Value.ToString()))
				page.SetValue(pit11.Gmina);

			page = d.GetTagField(osoba + ".Street");
			if (string.IsNullOrEmpty(page.Value.ToString()))
				page.SetValue(pit11.Ulica);

			page = d.GetTagField(osoba + ".NrDomu");
			if (string.IsNullOrEmpty(page.Value.ToString()))
				page.SetValue(pit11.NrDomu);

			page = d.GetTagField(osoba + ".NrLokalu");
			if (string.IsNullOrEmpty(page.Value.ToString()))
				page.SetValue(pit11.NrLokalu);

			page = d.GetTagField(osoba + ".City");
			if (string.IsNullOrEmpty(page.Value.ToString()))
				page.SetValue(pit11.Miejscowosc);

			page = d.GetTagField(osoba + ".PostCode");
			if (string.IsNullOrEmpty(page.Value.ToString()))
			{
				// Only a six-character code (five digits with a dash) is accepted; any other
				// length leaves the field empty.
				if(pit11.KodPocztowy.Length == 6)
					page.SetValue(pit11.KodPocztowy);
			}

			page = d.GetTagField(osoba + ".Poczta");
			// This is the only tag field checked for null, so a form without it skips the value
			// instead of throwing.
			if (page != null && string.IsNullOrEmpty(page.Value.ToString()))
				page.SetValue(pit11.Poczta);

			// Each statement position goes to a fixed main-form field. The label records statement
			// number and position, e.g. i = 2 and position 29 give "Pit11_2 poz. 29". Several
			// positions may target one field and are summed there.
			if (d.DocType == DocType.PIT37)
			{
				if(podatnik)
				{
					AddOnlineFieldItem(d, "40", string.Format("Pit11_{0} poz. {1}", i, 29), pit11.Poz29);
					AddOnlineFieldItem(d, "45", string.Format("Pit11_{0} poz. {1}", i, 34), pit11.Poz34);

					AddOnlineFieldItem(d, "41", string.Format("Pit11_{0} poz. {1}", i, 30), pit11.Poz30);
					AddOnlineFieldItem(d, "46", string.Format("Pit11_{0} poz. {1}", i, 35), pit11.Poz35);

					AddOnlineFieldItem(d, "44", string.Format("Pit11_{0} poz. {1}", i, 33), pit11.Poz33);
					AddOnlineFieldItem(d, "47", string.Format("Pit11_{0} poz. {1}", i, 39), pit11.Poz39);
					AddOnlineFieldItem(d, "49", string.Format("Pit11_{0} poz. {1}", i, 42), pit11.Poz42);
					AddOnlineFieldItem(d, "50", string.Format("Pit11_{0} poz. {1}", i, 49), pit11.Poz49);
					AddOnlineFieldItem(d, "51", string.Format("Pit11_{0} poz. {1}", i, 50), pit11.Poz50);

					AddOnlineFieldItem(d, "54", string.Format("Pit11_{0} poz. {1}", i, 52), pit11.Poz52);
					AddOnlineFieldItem(d, "57", string.Format("Pit11_{0} poz. {1}", i, 57), pit11.Poz57);
					AddOnlineFieldItem(d, "62", string.Format("Pit11_{0} poz. {1}", i, 60), pit11.Poz60);
					AddOnlineFieldItem(d, "61", string.Format("Pit11_{0} poz. {1}", i, 59), pit11.Poz59);
					AddOnlineFieldItem(d, "63", string.Format("Pit11_{0} poz. {1}", i, 61), pit11.Poz61);
					AddOnlineFieldItem(d, "64", string.Format("Pit11_{0} poz. {1}", i, 62), pit11.Poz62);
					// Positions 62, 43, 46 and 53 all add into field "64", leaving up to four
					// breakdown items there per statement.
					AddOnlineFieldItem(d, "64", string.Format("Pit11_{0} poz. {1}", i, 43), pit11.Poz43);
					AddOnlineFieldItem(d, "64", string.Format("Pit11_{0} poz. {1}", i, 46), pit11.Poz46);
					AddOnlineFieldItem(d, "64", string.Format("Pit11_{0} poz. {1}", i, 53), pit11.Poz53);
					AddOnlineFieldItem(d, "65", string.Format("Pit11_{0} poz. {1}", i, 63), pit11.Poz63);
					AddOnlineFieldItem(d, "65", string.Format("Pit11_{0} poz. {1}", i, 54), pit11.Poz54);

					AddOnlineFieldItem(d, "68", string.Format("Pit11_{0} poz. {1}", i, 65), pit11.Poz65);
					AddOnlineFieldItem(d, "68", string.Format("Pit11_{0} poz. {1}", i, 45), pit11.Poz45);
					AddOnlineFieldItem(d, "68", string.Format("Pit11_{0} poz. {1}", i, 48), pit11.Poz48);
					AddOnlineFieldItem(d, "68", string.Format("Pit11_{0} poz. {1}", i, 56), pit11.Poz56);

					AddOnlineFieldItem(d, "106", string.Format("Pit11_{0} poz. {1}", i, 70), pit11.Poz70);
					AddOnlineFieldItem(d, "106", string.Format("Pit11_{0} poz. {1}", i, 71), pit11.Poz71);

					AddOnlineFieldItem(d, "116", string.Format("Pit11_{0} poz. {1}", i, 72), pit11.Poz72);
					AddOnlineFieldItem(d, "116", string.Format("Pit11_{0} poz. {1}", i, 73), pit11.Poz73);
				}
				else
                {
					// The spouse's amounts use the same positions in the same order, mapped to the
					// spouse's own field numbers.
					AddOnlineFieldItem(d, "73", string.Format("Pit11_{0} poz. {1}", i, 29), pit11.Poz29);
					AddOnlineFieldItem(d, "78", string.Format("Pit11_{0} poz. {1}", i, 34), pit11.Poz34);

					AddOnlineFieldItem(d, "74", string.Format("Pit11_{0} poz. {1}", i, 30), pit11.Poz30);
					AddOnlineFieldItem(d, "79", string.Format("Pit11_{0} poz. {1}", i, 35), pit11.Poz35);

					AddOnlineFieldItem(d, "77", string.Format("Pit11_{0} poz. {1}", i, 33), pit11.Poz33);
					AddOnlineFieldItem(d, "80", string.Format("Pit11_{0} poz. {1}", i, 39), pit11.Poz39);
					AddOnlineFieldItem(d, "82", string.Format("Pit11_{0} poz. {1}", i, 42), pit11.Poz42);
					AddOnlineFieldItem(d, "83", string.Format("Pit11_{0} poz. {1}", i, 49), pit11.Poz49);
					AddOnlineFieldItem(d, "84", string.Format("Pit11_{0} poz. {1}", i, 50), pit11.Poz50);

					AddOnlineFieldItem(d, "87", string.Format("Pit11_{0} poz. {1}", i, 52), pit11.Poz52);
					AddOnlineFieldItem(d, "90", string.Format("Pit11_{0} poz. {1}", i, 57), pit11.Poz57);
					AddOnlineFieldItem(d, "95", string.Format("Pit11_{0} poz. {1}", i, 60), pit11.Poz60);
					AddOnlineFieldItem(d, "94", string.Format("Pit11_{0} poz. {1}", i, 59), pit11.Poz59);
					AddOnlineFieldItem(d, "96", string.Format("Pit11_{0} poz. {1}", i, 61), pit11.Poz61);
					AddOnlineFieldItem(d, "97", string.Format("Pit11_{0} poz. {1}", i, 62), pit11.Poz62);
					AddOnlineFieldItem(d, "97", string.Format("Pit11_{0} poz. {1}", i, 43), pit11.Poz43);
					AddOnlineFieldItem(d, "97", string.Format("Pit11_{0} poz. {1}", i, 46), pit11.Poz46);
					AddOnlineFieldItem(d, "97", string.Format("Pit11_{0} poz. {1}", i, 53), pit11.Poz53);
					AddOnlineFieldItem(d, "98", string.Format("Pit11_{0} poz. {1}", i, 63), pit11.Poz63);
					AddOnlineFieldItem(d, "98", string.Format("Pit11_{0} poz. {1}", i, 54), pit11.Poz54);

					AddOnlineFieldItem(d, "101", string.Format("Pit11_{0} poz. {1}", i, 65), pit11.Poz65);
					AddOnlineFieldItem(d, "101", string.Format("Pit11_{0} poz. {1}", i, 45), pit11.Poz45);
					AddOnlineFieldItem(d, "101", string.Format("Pit11_{0} poz. {1}", i, 48), pit11.Poz48);
					AddOnlineFieldItem(d, "101", string.Format("Pit11_{0} poz. {1}", i, 56), pit11.Poz56);

					AddOnlineFieldItem(d, "107", string.Format("Pit11_{0} poz. {1}", i, 70), pit11.Poz70);
					AddOnlineFieldItem(d, "107", string.Format("Pit11_{0} poz. {1}", i, 71), pit11.Poz71);

					AddOnlineFieldItem(d, "117", string.Format("Pit11_{0} poz. {1}", i, 72), pit11.Poz72);
					AddOnlineFieldItem(d, "117", string.Format("Pit11_{0} poz. {1}", i, 73), pit11.Poz73);
				}
			}
			else if (d.DocType == DocType.PIT36)
			{
                // Same positions as PIT-37 with PIT-36 field numbers. Here positions 70 and 71 go
                // to separate fields, and so do 72 and 73, where PIT-37 sums each pair into one.
                if (podatnik)
                {
					AddOnlineFieldItem(d, "63", string.Format("Pit11_{0} poz. {1}", i, 29), pit11.Poz29);
					AddOnlineFieldItem(d, "68", string.Format("Pit11_{0} poz. {1}", i, 34), pit11.Poz34);

					AddOnlineFieldItem(d, "64", string.Format("Pit11_{0} poz. {1}", i, 30), pit11.Poz30);
					AddOnlineFieldItem(d, "69", string.Format("Pit11_{0} poz. {1}", i, 35), pit11.Poz35);

					AddOnlineFieldItem(d, "67", string.Format("Pit11_{0} poz. {1}", i, 33), pit11.Poz33);
					AddOnlineFieldItem(d, "70", string.Format("Pit11_{0} poz. {1}", i, 39), pit11.Poz39);
					AddOnlineFieldItem(d, "72", string.Format("Pit11_{0} poz. {1}", i, 42), pit11.Poz42);
					AddOnlineFieldItem(d, "84", string.Format("Pit11_{0} poz. {1}", i, 49), pit11.Poz49);
					AddOnlineFieldItem(d, "85", string.Format("Pit11_{0} poz. {1}", i, 50), pit11.Poz50);

					AddOnlineFieldItem(d, "88", string.Format("Pit11_{0} poz. {1}", i, 52), pit11.Poz52);
					AddOnlineFieldItem(d, "96", string.Format("Pit11_{0} poz. {1}", i, 57), pit11.Poz57);
					AddOnlineFieldItem(d, "101", string.Format("Pit11_{0} poz. {1}", i, 60), pit11.Poz60);
					AddOnlineFieldItem(d, "100", string.Format("Pit11_{0} poz. {1}", i, 59), pit11.Poz59);
					AddOnlineFieldItem(d, "102", string.Format("Pit11_{0} poz. {1}", i, 61), pit11.Poz61);
					AddOnlineFieldItem(d, "111", string.Format("Pit11_{0} poz. {1}", i, 62), pit11.Poz62);
					AddOnlineFieldItem(d, "111", string.Format("Pit11_{0} poz. {1}", i, 43), pit11.Poz43);
					AddOnlineFieldItem(d, "111", string.Format("Pit11_{0} poz. {1}", i, 46), pit11.Poz46);
					AddOnlineFieldItem(d, "111", string.Format("Pit11_{0} poz. {1}", i, 53), pit11.Poz53);
					AddOnlineFieldItem(d, "112", string.Format("Pit11_{0} poz. {1}", i, 63), pit11.Poz63);
					AddOnlineFieldItem(d, "112", string.Format("Pit11_{0} poz. {1}", i, 54), pit11.Poz54);

					AddOnlineFieldItem(d, "115", string.Format("Pit11_{0} poz. {1}", i, 65), pit11.Poz65);
					AddOnlineFieldItem(d, "115", string.Format("Pit11_{0} poz. {1}", i, 45), pit11.Poz45);
					AddOnlineFieldItem(d, "115", string.Format("Pit11_{0} poz. {1}", i, 48), pit11.Poz48);
					AddOnlineFieldItem(d, "115", string.Format("Pit11_{0} poz. {1}", i, 56), pit11.Poz56);

					AddOnlineFieldItem(d, "181", string.Format("Pit11_{0} poz. {1}", i, 70), pit11.Poz70);
					AddOnlineFieldItem(d, "183", string.Format("Pit11_{0} poz. {1}", i, 71), pit11.Poz71);

					AddOnlineFieldItem(d, "230", string.Format("Pit11_{0} poz. {1}", i, 72), pit11.Poz72);
					AddOnlineFieldItem(d, "232", string.Format("Pit11_{0} poz. {1}", i, 73), pit11.Poz73);
				}
				else
				{
					// Spouse column of PIT-36, following the same order as the taxpayer's.
					AddOnlineFieldItem(d, "120", string.Format("Pit11_{0} poz. {1}", i, 29), pit11.Poz29);
					AddOnlineFieldItem(d, "125", string.Format("Pit11_{0} poz. {1}", i, 34), pit11.Poz34);

					AddOnlineFieldItem(d, "121", string.Format("Pit11_{0} poz. {1}", i, 30), pit11.Poz30);
					AddOnlineFieldItem(d, "126", string.Format("Pit11_{0} poz. {1}", i, 35), pit11.Poz35);

					AddOnlineFieldItem(d, "124", string.Format("Pit11_{0} poz. {1}", i, 33), pit11.Poz33);
					AddOnlineFieldItem(d, "127", string.Format("Pit11_{0} poz. {1}", i, 39), pit11.Poz39);
					AddOnlineFieldItem(d, "129", string.Format("Pit11_{0} poz. {1}", i, 42), pit11.Poz42);
					AddOnlineFieldItem(d, "141", string.Format("Pit11_{0} poz. {1}", i, 49), pit11.Poz49);
					AddOnlineFieldItem(d, "142", string.Format("Pit11_{0} poz. {1}", i, 50), pit11.Poz50);

					AddOnlineFieldItem(d, "145", string.Format("Pit11_{0} poz. {1}", i, 52), pit11.Poz52);
					AddOnlineFieldItem(d, "153", string.Format("Pit11_{0} poz. {1}", i, 57), pit11.Poz57);
					AddOnlineFieldItem(d, "158", string.Format("Pit11_{0} poz. {1}", i, 60), pit11.Poz60);
					AddOnlineFieldItem(d, "157", string.Format("Pit11_{0} poz. {1}", i, 59), pit11.Poz59);
					AddOnlineFieldItem(d, "159", string.Format("Pit11_{0} poz. {1}", i, 61), pit11.Poz61);
					AddOnlineFieldItem(d, "168", string.Format("Pit11_{0} poz. {1}", i, 62), pit11.Poz62);
					AddOnlineFieldItem(d, "168", string.Format("Pit11_{0} poz. {1}", i, 43), pit11.Poz43);
					AddOnlineFieldItem(d, "168", string.Format("Pit11_{0} poz. {1}", i, 46), pit11.Poz46);
					AddOnlineFieldItem(d, "168", string.Format("Pit11_{0} poz. {1}", i, 53), pit11.Poz53);
					AddOnlineFieldItem(d, "169", string.Format("Pit11_{0} poz. {1}", i, 63), pit11.Poz63);
					AddOnlineFieldItem(d, "169", string.Format("Pit11_{0} poz. {1}", i, 54), pit11.Poz54);

					AddOnlineFieldItem(d, "172", string.Format("Pit11_{0} poz. {1}", i, 65), pit11.Poz65);
					AddOnlineFieldItem(d, "172", string.Format("Pit11_{0} poz. {1}", i, 45), pit11.Poz45);
					AddOnlineFieldItem(d, "172", string.Format("Pit11_{0} poz. {1}", i, 48), pit11.Poz48);
					AddOnlineFieldItem(d, "172", string.Format("Pit11_{0} poz. {1}", i, 56), pit11.Poz56);

					AddOnlineFieldItem(d, "182", string.Format("Pit11_{0} poz. {1}", i, 70), pit11.Poz70);
					AddOnlineFieldItem(d, "184", string.Format("Pit11_{0} poz. {1}", i, 71), pit11.Poz71);

					AddOnlineFieldItem(d, "231", string.Format("Pit11_{0} poz. {1}", i, 72), pit11.Poz72);
					AddOnlineFieldItem(d, "233", string.Format("Pit11_{0} poz. {1}", i, 73), pit11.Poz73);
				}
            }
		}

		/// <summary>
		/// Fills the first PIT37_15B_Z attachment and does nothing without one. Field "40" gets the
		/// number of children, and each child takes the next row from 1. A months value of "0"
		/// ticks the row's whole-year box (.5 taxpayer, .6 spouse). Otherwise the listed months are
		/// ticked, e.g. "1;2;12" ticks E1.5.1, E1.5.2 and E1.5.12. An empty value ticks nothing.
		/// </summary>
		private void InsertFromOcrDzieci(List<UlgaDzieciOnline> dzieci)
		{
			Document d = this.Documents.GetFirstDocument(DocType.PIT37_15B_Z);
			if (d == null)
				return;

			d.GetField("40").SetValue(dzieci.Count);
			int index = 1;
			foreach(UlgaDzieciOnline item in dzieci)
			{
				d.GetField(string.Format("E{0}.1", index)).SetValue(item.Pesel);

				if(item.MiesiacePodatnik == "0")
				{
					d.GetField(string.Format("E{0}.5", index)).SetValue(true);
				}
				else
				{
					foreach (string m in this.GetMiesiace(item.MiesiacePodatnik))
					{
						d.GetField(string.Format("E{0}.5.{1}", index, m)).SetValue(true);
					}
				}
				if (item.MiesiaceMalzonek == "0")
				{
					d.GetField(string.Format("E{0}.6", index)).SetValue(true);
				}
				else
				{
					foreach (string m in this.GetMiesiace(item.MiesiaceMalzonek))
					{
						d.GetField(string.Format("E{0}.6.{1}", index, m)).SetValue(true);
					}
				}
				index++;
			}
		}

		/// <summary>
		/// Fills the first PIT37_15B_Z attachment, one donation row per item numbered from 1,
		/// skipping sub-field 3. Amounts that are present go to .10 for the taxpayer and .11 for
		/// the spouse, and are summed into fields "11" and "12". Example: taxpayer 100 and 50 with
		/// spouse 30 gives "11" = 150 and "12" = 30. Missing amounts add 0.
		/// </summary>
		private void InsertFromOcrDarowizny(List<DarowiznyOnline> dar)
		{
			Document d = this.Documents.GetFirstDocument(DocType.PIT37_15B_Z);
			if (d == null)
				return;

			int index = 1;
			decimal pozycja11 = default(decimal);
			decimal pozycja12 = default(decimal);
			foreach (DarowiznyOnline item in dar)
			{
				d.GetField(string.Format("D{0}.{1}", index, 1)).SetValue(item.Nazwa);
				d.GetField(string.Format("D{0}.{1}", index, 2)).SetValue(item.Kraj);
				d.GetField(string.Format("D{0}.{1}", index, 4)).SetValue(item.Miejscowosc);
				d.GetField(string.Format("D{0}.{1}", index, 5)).SetValue(item.Ulica);
				d.GetField(string.Format("D{0}.{1}", index, 6)).SetValue(item.NrDomu);
				d.GetField(string.Format("D{0}.{1}", index, 7)).SetValue(item.NrLokalu);
				d.GetField(string.Format("D{0}.{1}", index, 8)).SetValue(item.KodPocztowy);
				d.GetField(string.Format("D{0}.{1}", index, 9)).SetValue(item.Poczta);
				if (item.KwotaPodatnik.HasValue)
				{
					d.GetField(string.Format("D{0}.{1}", index, 10)).SetValue(item.KwotaPodatnik.Value);
					pozycja11 += item.KwotaPodatnik.Value;
				}
				if(item.KwotaMalzonek.HasValue)
				{
					d.GetField(string.Format("D{0}.{1}", index, 11)).SetValue(item.KwotaMalzonek);
					pozycja12 += item.KwotaMalzonek.Value;
				}
				index++;
			}
			d.GetField("11").SetValue(pozycja11);
			d.GetField("12").SetValue(pozycja12);
		}

		/// <summary>
		/// Splits on ';' without trimming, so " 3" stays " 3". Null or empty input gives an empty
		/// list.
		/// </summary>
		private List<string> GetMiesiace(string m)
		{
			List<string> temp = new List<string>();
			if(!string.IsNullOrEmpty(m))
			{
				temp = m.Split(';').ToList();
			}
			return temp;
		}

		public void ShowPelnoNixPreview()
		{
			// Shown without a modal loop, so the set stays usable while the preview is open.
			CreateZestawSPDialog dlg = new CreateZestawSPDialog(Documents.ZestawOnline, true);
			dlg.Show();
		}

		/// <summary>
		/// Requires a saved set. The dialog does the sending; only its OK result shows the
		/// confirmation.
		/// </summary>
		public void SendToPelnoNix()
		{
			if (this.Documents.Zestaw == null)
			{
				CommonDialogs.MessageBoxInfo(this, "Najpierw napisz zestaw");
				return;
			}
			SendDataDialog dlg = new SendDataDialog(this.Documents)
			{
				Context = context
			};
			if(dlg.ShowDialog(this) == DialogResult.OK)
			{
				CommonDialogs.MessageBoxInfo("Wysłano pliki na serwis");
			}
		}

		/// <summary>
		/// Adds the value to whatever the field already holds, so several source positions (and
		/// several statements) sum into one field. For example, if field "64" starts at 0, and
		/// Poz62 = 100 and Poz43 = 50, the field ends at 150 with two CalcItems. A zero value still
		/// goes through SetValue but leaves no CalcItem, so the breakdown lists only non-zero
		/// contributions.
		/// </summary>
		private void AddOnlineFieldItem(Document d, string field, string opis, decimal value)
		{
			PageField pf = d.GetField(field);
			// A calculated field (PIT-36 63, 84, 96, 111 ...) sums its parts; the form's own part takes the amount.
			if (pf.Type == Field.FieldType.Calculation)
				pf.SetCalcValue(pf.Elements.Where(e => e.Main).Sum(e => e.Kwota) + value, d.GuidDocument, field);
			else
				pf.SetValue(d.ToDecimal(field) + value);
			if (value == 0)
				return;
			
			// One CalcField per field name, created on the first non-zero amount; later amounts
			// append items to it. These are the entries AddCalcToDB stores and OpenZestaw
			// rebuilds.
			CalcField cf = d.CalcField.FirstOrDefault(a => a.FieldName == field);
			if (cf == null)
			{
				cf = new CalcField()
				{
					FieldName = field
				};
				d.CalcField.Add(cf);
			}
			Pity.Base.CalcItems.CalcItem ci = new Pity.Base.CalcItems.CalcItem()
			{
				Opis = opis,
				Wartosc = value
			};
			cf.CalcItems.Add(ci);
		}

		/// <summary>
		/// Opens the same send dialog as SendEdek in download mode, without the checks and save
		/// that SendEdek runs first.
		/// </summary>
		public void DownloadUpo()
		{
			this.ShowSendEdekDialog(true);
		}

		/// <summary>
		/// The null-conditional call makes raising safe when nobody has subscribed.
		/// </summary>
		private void AddEvent(ZestawEventName ev_name)
		{
			ZestawEvent e = new ZestawEvent(ev_name);
			ZestawFormEvent?.Invoke(this, e);
		}

		/// <summary>
		/// Disposes the designer container if one exists, then the base form with its child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the viewer fills the 1109x667 client area, and an "X" close button is
		/// anchored top-right. The close button is added to Controls first, so it sits in front of
		/// the viewer; the small tab control is emptied by Initialize.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			this.m_tabControlMain = new DevExpress.XtraTab.XtraTabControl();
			this.mainDocsViewer = new Pity.Base.Controls.DocumentViewer();
			this.closeButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.m_tabControlMain)).BeginInit();
			this.SuspendLayout();
			this.m_tabControlMain.Location = new System.Drawing.Point(0, 604);
			this.m_tabControlMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.m_tabControlMain.Name = "m_tabControlMain";
			this.m_tabControlMain.Size = new System.Drawing.Size(69, 63);
			this.m_tabControlMain.TabIndex = 0;
			this.mainDocsViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainDocsViewer.Location = new System.Drawing.Point(0, 0);
			this.mainDocsViewer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.mainDocsViewer.Name = "mainDocsViewer";
			this.mainDocsViewer.Size = new System.Drawing.Size(1109, 667);
			this.mainDocsViewer.TabIndex = 1;
			this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.closeButton.Appearance.Font = new System.Drawing.Font("Open Sans Extrabold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.closeButton.Appearance.ForeColor = System.Drawing.Color.White;
			this.closeButton.Appearance.Options.UseFont = true;
			this.closeButton.Appearance.Options.UseForeColor = true;
			this.closeButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.closeButton.Location = new System.Drawing.Point(1088, 0);
			this.closeButton.Margin = new System.Windows.Forms.Padding(0);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(21, 21);
			toolTipTitleItem1.Appearance.Options.UseImage = true;
			toolTipTitleItem1.Text = "Zamknij zestaw";
			superToolTip1.Items.Add(toolTipTitleItem1);
			this.closeButton.SuperTip = superToolTip1;
			this.closeButton.TabIndex = 2;
			this.closeButton.Text = "X";
			this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1109, 667);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.mainDocsViewer);
			this.Controls.Add(this.m_tabControlMain);
			this.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "ZestawForm";
			this.Text = "Moje rozliczenie";
			((System.ComponentModel.ISupportInitialize)(this.m_tabControlMain)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
