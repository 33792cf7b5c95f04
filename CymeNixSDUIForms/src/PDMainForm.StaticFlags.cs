/*
 * Adds two static flags to the main form, shared by all its instances; the first starts true, the
 * second false.
 */
using System.Windows.Forms;
using CymeNix.SDUIElements;

namespace CymeNix.SDUIForms
{
    #region CLASS PDMainForm
    public partial class PDMainForm : Form
    {
        private static bool showFirstMgmtScorecard = true;
        private static bool uiToolTipShown = false;
    }
    #endregion
}
