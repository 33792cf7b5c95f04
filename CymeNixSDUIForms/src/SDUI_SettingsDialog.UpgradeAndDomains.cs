using System;
using System.Linq;
using System.Windows.Forms;
using CymeNix.SDCEngine;
using CymeNix.SDUIForms.Properties;

namespace CymeNix.SDUIForms
{
    /// <summary>
    /// This is the source code for the SD-UI® "Settings Form".
    /// 
    /// <seealso cref="https://learn.microsoft.com/en-us/dotnet/framework/configure-apps/" />
    /// <seealso cref="https://stackoverflow.com/a/2639417" />
    /// <seealso cref="https://stackoverflow.com/a/16058243" />
    /// <seealso cref="https://stackoverflow.com/a/16067305" />
    /// </summary>
    public partial class SDUI_SettingsDialog : Form
    {
        /// <summary>
        /// This event handler is activated when the mouse leaves the "Professional User upgrade" link once (by resetting the cursor to default)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiPayPalUpgrade_MouseLeave(object sender, EventArgs e)
        {
               this.Cursor = Cursors.Default;
        } // end of mouse leaves paypal professinal user upgrade

        /// <summary>
        /// This event handler is activated when the user is clicking then "Professional User upgrade" link once (by opening the upgrade link)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiPayPalUpgrade_Click(object sender, EventArgs e)
        {
            // The start-up cursor stays until the mouse leaves the link, where MouseLeave resets
            // it.
            this.Cursor = Cursors.AppStarting;
            pdMain.OpenWebLink(SDSettings.uiPayPalUpgradeToSmallBusDev);
        } // end of clicking paypal professinal user upgrade

        /// <summary>
        /// Reset after tab-pag change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPageModelDateTime_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            // This turns off every tip shown by this ToolTip component, not just one control's
            // tip.
            toolTip.Active = false;
        }

        /// <summary>
        /// This event handler is activated when the SD model list should be resorted
        /// </summary>
        private void checkBoxSDModelAutoSort_CheckedChanged(object sender, EventArgs e)
        {
            // suppress events for programmatic changes
            if (suppressEvents) return;

            this.Cursor = Cursors.AppStarting;
            // Clearing the box only resets the cursor. The chosen languages and the model list
            // stay as they are.
            if (this.checkBoxSDModelAutoSort.Checked)
            {
                // English is a working default language that should be selected
                checkBoxEnglish.Checked = true;
                checkBoxGerman.Checked = true;
                checkBoxFrench.Checked = true;
                checkBoxSpanish.Checked = true;
                checkBoxPortuguese.Checked = true;
                checkBoxRussian.Checked = true;
                // This string is the stored form of the language list, and it is copied into the
                // app settings on the next line.
                SDSettings.uiActiveLanguages = "en, de, fr, es, pt, ru";
                Properties.Settings.Default.Option_ActiveLanguages = SDSettings.uiActiveLanguages;
                // Changing the default languages requires re-reading builtin models from disk with potential Settings folder SDModelLibrary
                SDEngine.loadDefaultSDModelsFromDisk("");
                // Sorting runs after loading so that the models just read are included, and the
                // list is refreshed last so it shows the sorted order.
                SDEngine.sortSDModelsAtoZ();
                updateSDModelList();
            }
            // Reached only if loading and sorting do not throw.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// This event handler is activated when the SD-UI domain should be set to the .com product site
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_dna_com_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires when this button is cleared as well as when it is set, and
            // Checked is not tested, so this runs in both cases.
            try
            {
                SDSettings.uiProductWebsite = SDSettings.uiProductWebsite.Replace(SDSettings.uiWebsiteDomain, "https://www.sim-portal-com.example");
                // Stored only after the replace succeeds, so the website and domain always change
                // together.
                SDSettings.uiWebsiteDomain = "https://www.sim-portal-com.example";

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This event handler is activated when the SD-UI domain should be set to the blog site
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_vallanix_wordpress_com_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SDSettings.uiProductWebsite = SDSettings.uiProductWebsite.Replace(SDSettings.uiWebsiteDomain, "https://sim-portal-blog.example");
                SDSettings.uiWebsiteDomain = "https://sim-portal-blog.example";

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This event handler is activated when the SD-UI domain should be set to internet archive web.archive.org (code `2o2o_o1_o1')
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_internet_archive_2o2o_o1_o1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same swap as the other domain buttons, using the address held in the field
                // instead of a literal.
                SDSettings.uiProductWebsite = SDSettings.uiProductWebsite.Replace(SDSettings.uiWebsiteDomain, url_address_of_ui_website_domain_2o2o_o1_o1);
                SDSettings.uiWebsiteDomain = url_address_of_ui_website_domain_2o2o_o1_o1;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This event handler is activated when the SD-UI domain should be set to internet archive web.archive.org (code `2o23_o9_o5')
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_internet_archive_2o23_o9_o5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SDSettings.uiProductWebsite = SDSettings.uiProductWebsite.Replace(SDSettings.uiWebsiteDomain, url_address_of_ui_website_domain_2o23_o9_o5);
                SDSettings.uiWebsiteDomain = url_address_of_ui_website_domain_2o23_o9_o5;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This event handler is activated when the SD-UI domain should be set to the .org product site
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_dna_org_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SDSettings.uiProductWebsite = SDSettings.uiProductWebsite.Replace(SDSettings.uiWebsiteDomain, "https://www.sim-portal-org.example");
                SDSettings.uiWebsiteDomain = "https://www.sim-portal-org.example";

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// EventHandler for opening the "$HOME/Office/SD" folder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOpenHomeOfficeFolder_Click(object sender, EventArgs e)
        {
            pdMain.OpenDocumentFile(SDSettings.SDHomeOfficeFolder);
        }

        /// <summary>
        /// EventHandler for opening the "$HOME/Office/SD/SDModelLibrary" folder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOpenHomeSimulationModelFolder_Click(object sender, EventArgs e)
        {
            pdMain.OpenDocumentFile(SDSettings.SDSimulationModelFolder);
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed after the components it owns.
            base.Dispose(disposing);
        }
    }
}
