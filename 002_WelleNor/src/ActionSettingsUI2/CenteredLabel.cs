/*
 * A DevExpress label whose constructor sets a transparent background, far-edge text alignment and
 * no automatic sizing.
 */
using System.Drawing;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class CenteredLabel : DevExpress.XtraEditors.LabelControl
    {
        public CenteredLabel()
        {
            Appearance.BackColor = Color.Transparent;
            Appearance.TextOptions.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            // Without auto-sizing, the label keeps its assigned width, so the far alignment has
            // room to move the text.
            AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        }
    }
}
