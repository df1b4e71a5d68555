/*
 * Shows the saved declarations in a grid and lets the user download the receipt (UPO) for the
 * focused one through EdekGate, then print, preview or save it as PDF. The constructor loads the
 * list and sets process-wide TLS options before any gateway call. Clicking a row toggles the
 * toolbar buttons by whether that row's receipt was already downloaded. A download writes the set
 * back through the session in a transaction and reloads the whole list.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eDeklaracje.Schemas;
using NHibernate;
using NHibernate.Linq;
using Pit.Controls;
using Pity.Base;
using Pity.Base.Classes;
using Pity.Base.Dialogs;
using PitDB;
using PitDB.Model;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace eDeklaracje.Form
{
  public partial class EdekDialog : DialogBase
  {
    /// <summary>
    /// Passed unchanged to the EdekGate created for each download.
    /// </summary>
    private bool test_gate;

    public EdekDialog(bool test_gate)
      : base()
    {
      this.test_gate = test_gate;

      InitializeComponent();

      GetDeklaracje();

      // ServicePointManager is process-wide, so this callback governs every later HTTPS connection
      // in the application, not only this dialog's; it accepts a certificate only when no SSL
      // policy error is reported.
      ServicePointManager.ServerCertificateValidationCallback = (obj, certificate, chain, errors) =>
      {
        return errors == SslPolicyErrors.None;
      };

      // Assignment rather than OR-ing flags limits connections to TLS 1.2 alone.
      ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
    }

    private void GetDeklaracje()
    {
      // The list is rebuilt from a fresh load on each call, so row items changed in memory are
      // replaced by what was loaded.
      deklaracjeBindingSource.Clear();

      DeklaracjeList deklaracjeList = new DeklaracjeList();
      deklaracjeList.LoadDekalracje();

      deklaracjeBindingSource.DataSource = deklaracjeList.Deklaracje;
    }

    /// <summary>
    /// ISession.Get returns null when no set with that id exists.
    /// </summary>
    private Zestaw ZestawById(int id)
    {
      return Context.SessionDb.Get<Zestaw>(id);
    }

    protected override void OnOkClick()
    {
      base.OnOkClick();

      DialogResult = DialogResult.OK;
    }

    private void PobierzUpoItem_ElementClick(object sender, NavElementEventArgs e)
    {
      // The count only guards against an empty selection; the row acted on is the focused one.
      if (deklaracjeView.SelectedRowsCount > 0)
      {
        DeklaracjaItem deklaracjaItem = deklaracjeView.GetFocusedRow() as DeklaracjaItem;

        if (!deklaracjaItem.Czypobranoupo)
        {
          // Disabled while the gateway call runs so a second click cannot start another download.
          pobierzUpoItem.Enabled = false;

          EdekGate gate = new EdekGate(test_gate);

          Zestaw zestaw = ZestawById(deklaracjaItem.ZestawId);

          if (zestaw == null)
            return;

          // The gateway call updates the set; the row item takes its result to see whether the
          // receipt arrived.
          gate.PobierzUPO(zestaw);
          deklaracjaItem.Czypobranoupo = zestaw.CzypobranoUpo;
          deklaracjaItem.Resultdesc = zestaw.ResultDesc;

          if (deklaracjaItem.Czypobranoupo)
          {
            CommonDialogs.MessageBoxInfo("Pobrano UPO");

            // Switches to the downloaded state: printing, preview and PDF on, download off.
            EnableControls(true);
          }
          else
            CommonDialogs.MessageBoxInfo(deklaracjaItem.Resultdesc);

          // The set is saved, so a failed download still stores the result description shown
          // above.
          using (var transaction = Context.SessionDb.BeginTransaction())
          {
            Context.SessionDb.Update(zestaw);

            transaction.Commit();
          }

          // Reloads so the grid shows the stored state, including the changed UPO flag.
          GetDeklaracje();

          pobierzUpoItem.Enabled = true;
        }
        else
           CommonDialogs.MessageBoxInfo("Upo do tej deklaracji zostało już pobrane");
      }
      else
        CommonDialogs.MessageBoxInfo("Wybierz rekord");
    }

    private void WydrukUpoItem_ElementClick(object sender, NavElementEventArgs e)
    {
      DeklaracjaItem deklaracjaItem = deklaracjeView.GetFocusedRow() as DeklaracjaItem;

      if (deklaracjaItem == null)
        return;

      PrintUpo printUpo = new PrintUpo(ZestawById(deklaracjaItem.ZestawId));
      printUpo.Print();
    }

    private void PodgladUpoItem_ElementClick(object sender, NavElementEventArgs e)
    {
      DeklaracjaItem deklaracjaItem = deklaracjeView.GetFocusedRow() as DeklaracjaItem;

      if (deklaracjaItem == null)
        return;

      PrintUpo printUpo = new PrintUpo(ZestawById(deklaracjaItem.ZestawId));
      printUpo.PodgladUpo();
    }

    private void ZapiszPdfItem_ElementClick(object sender, NavElementEventArgs e)
    {
      DeklaracjaItem deklaracjaItem = deklaracjeView.GetFocusedRow() as DeklaracjaItem;

      if (deklaracjaItem == null)
        return;

      UpoFunctions.ZapiszDoPdf(ZestawById(deklaracjaItem.ZestawId), Context);
    }

    /// <summary>
    /// Download is the inverse of the other three: a row with a receipt can be printed, previewed
    /// or saved but not downloaded again, and the reverse.
    /// </summary>
    private void EnableControls(bool enable)
    {
      pobierzUpoItem.Enabled = !enable;
      wydrukUpoItem.Enabled = enable;
      podgladUpoItem.Enabled = enable;
      zapiszPdfItem.Enabled = enable;
    }

    /// <summary>
    /// All four buttons start disabled, so a row click is what first enables any of them.
    /// </summary>
    private void DeklaracjeView_RowClick(object sender, RowClickEventArgs e)
    {
      DeklaracjaItem deklaracjaItem = deklaracjeView.GetFocusedRow() as DeklaracjaItem;

      if (deklaracjaItem != null)
      {
        if (deklaracjaItem.Czypobranoupo)
          EnableControls(true);
        else
          EnableControls(false);
      }
    }
  }
}
