/*
 * Handlers that pass values from the exempt-income and account wizard pages to Kreator when each
 * page is validated, and dispose the designer components.
 */
using Pity.Base;
using Pity.Kreator.Components;
using System.Windows.Forms;

namespace Pity.Kreator.KreatorPit37
{
    public partial class KreatorPit37 : KreatorComponent
    {
        private void PrzychodyZwolnionePage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Each field goes in as its NumerPola and Wartosc pair.
            Kreator.AddDanePodatkowe(przychodyZwolnionePanel1.przychodyZPracyEdit.NumerPola,
                przychodyZwolnionePanel1.przychodyZPracyEdit.Wartosc);

            Kreator.AddDanePodatkowe(przychodyZwolnionePanel1.przychodyZUmowEdit.NumerPola,
                przychodyZwolnionePanel1.przychodyZUmowEdit.Wartosc);

            // Second-panel fields are added only when malzonek is true.
            if (malzonek)
            {
                Kreator.AddDanePodatkowe(przychodyZwolnionePanel2.przychodyZPracyEdit.NumerPola,
                    przychodyZwolnionePanel2.przychodyZPracyEdit.Wartosc);

                Kreator.AddDanePodatkowe(przychodyZwolnionePanel2.przychodyZUmowEdit.NumerPola,
                    przychodyZwolnionePanel2.przychodyZUmowEdit.Wartosc);
            }

            // Commit runs once, after all of this page's pairs are added.
            Kreator.CommitZestawDaneLiczbowe();
        }

        private void RachunekPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // This page hands its work entirely to the panel's CommitData.
            rachunekPanel1.CommitData();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in either case.
            base.Dispose(disposing);
        }
    }
}
