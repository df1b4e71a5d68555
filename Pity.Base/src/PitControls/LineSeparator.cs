namespace Pit.Controls
{
    /// <summary>
    /// Horizontal line under a section heading.
    /// </summary>
    public class LineSeparator : DevExpress.XtraEditors.SeparatorControl
    {
    }
}
