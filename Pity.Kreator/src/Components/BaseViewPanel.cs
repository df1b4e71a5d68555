/*
 * Base panel for document views that forwards a document type to the numeric input controls in its
 * DevExpress layout. Assigning TypDokumentu stores the type in a protected field and then calls
 * the virtual InitTyp hook. Subclasses can override that hook and call InitTypDokumentu on a
 * layout group to copy the stored type into each matching control. IterateGroupControls separately
 * gathers those input controls across nested groups and returns them in layout order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using Pity.Kreator.Inputs;

using Pity.Base;
using Pit.Types;

namespace Pity.Kreator.Components
{
    public partial class BaseViewPanel : XtraUserControl
    {
        #region Fields
        /// <summary>
        /// Shared with subclasses; InitTypDokumentu copies this value into each matched child
        /// control.
        /// </summary>
        protected DocType typ;
        #endregion Fields

        #region Properties
        public DocType TypDokumentu
        {
            get { return typ; }
            // The field is assigned before InitTyp runs, so an override sees the new type; the
            // hook runs on every set, even when the value is unchanged.
            set { typ = value; InitTyp(); }
        }
        #endregion Properties

        #region Contructor
        public BaseViewPanel()
        {
            InitializeComponent();
        }
        #endregion Contructor

        /// <summary>
        /// Does nothing here; subclasses override it to react when a new document type is assigned.
        /// </summary>
        protected virtual void InitTyp()
        {
        }


        protected void InitTypDokumentu( LayoutControlGroup base_group )
        {
            // Only the direct items of base_group are visited, so controls inside nested groups
            // are not reached, unlike in IterateGroupControls.
            foreach (BaseLayoutItem item in base_group.Items)
            {
                // Exact type comparisons skip subclasses of LayoutControlItem and of the two
                // control types; items that host no control are ignored.
                if (item.GetType() == typeof(LayoutControlItem) && ((LayoutControlItem)item).Control != null)
                {
                    LayoutControlItem controlItem = (LayoutControlItem)item;
                    if (controlItem.Control.GetType() == typeof(CurrentyControl))
                    {
                        ((CurrentyControl)controlItem.Control).TypDokumentu = this.typ;
                    }
                    else if (controlItem.Control.GetType() == typeof(IntControl) )
                    {
                        ((IntControl)controlItem.Control).TypDokumentu = this.typ;
                    }
                } // if (item.GetType ...
            } // foreach (BaseLayoutItem item ...
        }

        protected List<CurrentyControl> IterateGroupControls( LayoutControlGroup group )
        {
            try
            {
                List<CurrentyControl> ctrls = new List<CurrentyControl>();
                for (int i = 0; i < group.Count; i++ )
                {
                    // Exact match on LayoutControlGroup; each nested group is walked recursively
                    // and its results are appended in place, keeping layout order.
                    if (group[i].GetType() == typeof(LayoutControlGroup))
                    {
                        ctrls.AddRange(IterateGroupControls(  group[i] as LayoutControlGroup ) );
                    }
                    else if (group[i] is LayoutControlItem)
                    {
                        if ((group[i] as LayoutControlItem).Control != null)
                        {
                            if ((group[i] as LayoutControlItem).Control.GetType() == typeof(IntControl)
                                || (group[i] as LayoutControlItem).Control.GetType() == typeof(CurrentyControl))
                            {
                                ctrls.Add(((group[i] as LayoutControlItem).Control as CurrentyControl));
                            }
                        }
                    } // if (group[i] is LayoutControlItem )
                } // for
                return ctrls;
            }
            catch (Exception ex)
            {
                // Any failure shows an error dialog and yields an empty list; when a nested call
                // fails, only that subgroup is dropped, because the outer loop keeps going.
                CommonDialogs.MessageBoxError(ex);
                return new List<CurrentyControl>();
            }
        } // IterateGroupControls
    }
}
