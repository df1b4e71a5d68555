using DevExpress.XtraBars.Ribbon;

namespace Pity.Base.Controls
{
    public partial class DocumentViewer
    {
        /// <summary>
        /// True when a brochure item with this caption is already on the brochure tab.
        /// </summary>
        public bool BroszuraExist(string name)
        {
            foreach (object item in broszuraBackstageViewControl.Items)
            {
                if (item is BackstageViewTabItem tab && tab.Caption == name)
                    return true;
            }
            return false;
        }
    }
}
