// Stands in for the DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm parts of the DevExpress WinForms library
// (the start-up splash form and the "please wait" form shown during long work) and for the PDF export options of
// DevExpress.XtraPrinting.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    /// <summary>Base of "please wait" forms; the manager passes the caption and description on to it.</summary>
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        public virtual void SetCaption(string caption) { }

        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;

    /// <summary>Base of start-up splash forms.</summary>
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }
    }

    /// <summary>
    /// Shows one splash or wait form at a time. The form is shown on the calling thread without blocking it and is
    /// repainted whenever its caption or description changes. <see cref="Default"/> is the manager of the form on
    /// screen, or null when none is shown.
    /// </summary>
    public class SplashScreenManager : Component
    {
        private readonly Form m_parent;
        private readonly Type m_formType;
        private Form m_form;

        public SplashScreenManager() { }

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            m_parent = parentForm;
            m_formType = splashFormType;
            // A splash screen given to a form's manager is shown at once and closed when that form appears.
            if (parentForm != null && splashFormType != null && typeof(SplashScreen).IsAssignableFrom(splashFormType) && Default == null)
            {
                ShowOwnForm();
                parentForm.Shown += ParentShown;
            }
        }

        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible => m_form != null && !m_form.IsDisposed && m_form.Visible;

        public static void ShowForm(Type type) => ShowForm(null, type, true, true);

        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut)
        {
            if (Default != null && Default.IsSplashFormVisible)
            {
                throw new InvalidOperationException("Splash form has already been shown.");
            }
            var manager = new SplashScreenManager(parentForm, null, useFadeIn, useFadeOut);
            manager.ShowOwnForm(type);
        }

        public static void CloseForm() => CloseForm(true);

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (Default == null)
            {
                if (throwExceptionIfAlreadyClosed)
                {
                    throw new InvalidOperationException("Splash form was not shown.");
                }
                return;
            }
            Default.CloseOwnForm();
        }

        public void SetWaitFormCaption(string caption)
        {
            (m_form as WaitForm)?.SetCaption(caption);
            Repaint();
        }

        public void SetWaitFormDescription(string description)
        {
            (m_form as WaitForm)?.SetDescription(description);
            Repaint();
        }

        private void ShowOwnForm() => ShowOwnForm(m_formType);

        private void ShowOwnForm(Type type)
        {
            if (type == null)
            {
                throw new InvalidOperationException("No splash form type is set.");
            }
            m_form = (Form)Activator.CreateInstance(type);
            Form owner = m_parent != null && m_parent.Visible ? m_parent : Form.ActiveForm;
            if (owner != null && !owner.IsDisposed && owner != m_form)
            {
                m_form.Owner = owner;
                m_form.StartPosition = FormStartPosition.CenterParent;
                m_form.Location = new System.Drawing.Point(
                    owner.Left + (owner.Width - m_form.Width) / 2, owner.Top + (owner.Height - m_form.Height) / 2);
                m_form.StartPosition = FormStartPosition.Manual;
            }
            Default = this;
            m_form.Show();
            Repaint();
        }

        private void CloseOwnForm()
        {
            Form form = m_form;
            m_form = null;
            if (Default == this)
            {
                Default = null;
            }
            if (form != null && !form.IsDisposed)
            {
                Form owner = form.Owner;
                form.Close();
                form.Dispose();
                if (owner != null && !owner.IsDisposed && owner.Visible)
                {
                    owner.Activate();
                }
            }
        }

        private void Repaint()
        {
            if (m_form != null && !m_form.IsDisposed && m_form.Visible)
            {
                m_form.Refresh();
            }
        }

        private void ParentShown(object sender, EventArgs e)
        {
            m_parent.Shown -= ParentShown;
            CloseOwnForm();
            m_parent.Activate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_form != null)
            {
                CloseOwnForm();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum PdfJpegImageQuality { Lowest, Low, Medium, High, Highest }

    public class PdfExportOptions
    {
        public bool ConvertImagesToJpeg { get; set; }
        public bool Compressed { get; set; }
        public PdfJpegImageQuality ImageQuality { get; set; } = PdfJpegImageQuality.Highest;
    }
}
