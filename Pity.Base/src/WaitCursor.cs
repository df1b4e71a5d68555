/*
 * Sets the WinForms wait cursor and drives a DevExpress WaitAppForm splash through
 * SplashScreenManager's static calls and its Default instance. Waiting wraps show and close in
 * IDisposable, so a using block shows the form on construction and closes it on Dispose.
 */
using System;
using System.Windows.Forms;
using Pity.Base.Dialogs;

namespace Pity.Base
{
    public class WaitCursor
    {
        public static void Show()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void ShowWaitForm()
        {
            Show();
            try
            {
                // Any exception from showing the form is ignored; the wait cursor stays set.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitAppForm));
            }
            catch
            {
                // ignored
            }
        }

		public static void ShowWaitForm(String caption, String desc)
		{
			Show();
            // If a form is already visible, it keeps its current caption and description and the
            // new ones are dropped.
            if(DevExpress.XtraSplashScreen.SplashScreenManager.Default?.IsSplashFormVisible == true) return;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitAppForm));
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption(caption);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription(desc);
		}


        public static void UpdateWaitForm(String desc)
        {
            // Goes through Default without a null check, so a form must be shown first.
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription(desc);
        }


        public static void CloseWaitForm()
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

	}

	public class Waiting: IDisposable
	{
		public Waiting(String desc)
		{
            ShowWaitForm("Proszę czekać...", desc);
		}

		private void ShowWaitForm(String caption, String desc)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (DevExpress.XtraSplashScreen.SplashScreenManager.Default?.IsSplashFormVisible == true) return;
			DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitAppForm));
			DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption(caption);
			DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription(desc);
		}

		public void Dispose()
		{
			// Closes whatever wait form is open, including one the constructor found already
			// visible and left alone.
			DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
		}
	}
}
