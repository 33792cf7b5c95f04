/*
 * Shows a window that is filled by a docked picture. Clicking the picture asks the main form to
 * open a web link. Show sets a hand cursor on the window and then shows it owned by the given
 * form.
 */
using System;
using System.Windows.Forms;
using CymeNix.SDUIElements;

namespace CymeNix.SDUIForms
{
    public partial class FormManagementModelScorecard : Form
    {
        private PDMainForm pdMain = null;
        public FormManagementModelScorecard(PDMainForm pd_main)
        {
            this.pdMain = pd_main;
            InitializeComponent();
        }

        private void pictureBoxManagement_Click(object sender, EventArgs e)
        {
            pdMain.OpenWebLink("https://en.wikipedia.org/wiki/System_archetype#Examples_of_system_archetypes");
        }

        /// <summary>
        /// Hides Form.Show(IWin32Window), so the hand cursor is set only when the call goes through
        /// this type.
        /// </summary>
        new internal void Show(Form pd_main)
        {
            this.Cursor = Cursors.Hand;
            base.Show(pd_main);
        }
    }
}
