namespace Pit.Controls
{
    /// <summary>
    /// Caption label of the dialogs and wizard pages (section headings in the program's blue).
    /// </summary>
    public class Label : DevExpress.XtraEditors.LabelControl
    {
    }
}
