namespace Pit.Controls
{
    /// <summary>
    /// Large flat button used as a menu choice on dialog pages.
    /// </summary>
    public class MenuButton : DevExpress.XtraEditors.SimpleButton
    {
    }
}
