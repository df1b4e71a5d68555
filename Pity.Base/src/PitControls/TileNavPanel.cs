namespace Pit.Controls
{
    /// <summary>
    /// Menu strip of the main window and of the list dialogs; its buttons and tiles raise ElementClick.
    /// </summary>
    public class TileNavPanel : DevExpress.XtraBars.Navigation.TileNavPane
    {
    }
}
