/*
 * Fills a read-only, multi-line text box with product, vendor, version, runtime, install, usage,
 * license and contact details read from SDSettings and application settings. It shows exactly one
 * of two logos, picked by comparing the vendor name with a fixed string. The constructor runs the
 * designer setup first and then init. ShowDialog centres the form over the given main form, clears
 * the text selection and shows the form modally. A focus handler sends focus away from the text
 * box whenever it is entered.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

using CymeNix.SDCEngine;
using CymeNix.SDUIElements;

namespace CymeNix.SDUIForms
{
    public partial class PDInfoDialog : Form
    {
        /// <summary>
        /// InitializeComponent must run before init, because init writes to the logo and text box
        /// fields that it creates; in the other order those fields are still null.
        /// </summary>
        public PDInfoDialog()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Rebuilds the whole text on each call, so calling it again after settings change
        /// refreshes the dialog.
        /// </summary>
        public void init()
        {
            AssemblyName name = Assembly.GetEntryAssembly().GetName();

            // The comparison is exact and case-sensitive, and the two branches always leave one
            // logo visible and the other hidden.
            if (SDSettings.uiVendorName == "CymeNix")
            {
                uiCymeNixLogo.Visible = true;
                uiVendorLogo.Visible = false;
            }
            else
            {
                uiCymeNixLogo.Visible = false;
                uiVendorLogo.Visible = true;
            }

            // When the vendor name equals the fixed string, the vendor line becomes an empty
            // string but its newline is still appended, which leaves a blank line. "#0000" pads
            // counts to at least four digits (7 gives "0007", 12345 stays "12345"). When
            // SDProVersion is false and daysOfUse is above 365 (for example 400), "(!)" is
            // appended after the license date and after the usage count.
            this.textInfoBox.Text = "Manufacturer: \t" + "CymeNix" + Environment.NewLine +
                                     "Application:  \t" + SDSettings.uiProductName + Environment.NewLine +
                         (SDSettings.uiVendorName != "CymeNix" ? "Vendor:       \t" + SDSettings.uiVendorName : "") + Environment.NewLine +
                                     "Version:      \t" + SDSettings.uiProductVersion + " " + (Environment.Is64BitProcess ? " (x64)" : " (x32)") + " " + (SDSettings.isWindows10StoreApp ? " (App)" : "") + "  on " +
                                     System.Runtime.InteropServices.RuntimeInformation.FrameworkDescription + " (" + System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString().ToLower() + ")" + Environment.NewLine + Environment.NewLine +
                                     "Installed:    \t" + SDSettings.uiInstallationDate.ToString("dd.MM.yyyy") + Environment.NewLine +
                                     "Startups:     \t" + SDSettings.uiSystemStartups.ToString("#0000") + Environment.NewLine +
                                     "Simulations:  \t" + SDSettings.uiSystemSimulations.ToString("#0000") + Environment.NewLine +
                                     "Last Updated: \t" + SDSettings.uiInstallationUpdate.ToString("dd.MM.yyyy") + Environment.NewLine +
                                     "License Valid:\t" + SDSettings.uiLicensedToDate.ToString("dd.MM.yyyy") + (!SDSettings.SDProVersion && SDSettings.daysOfUse > 365 ? "  (!) " : "") + Environment.NewLine + Environment.NewLine +
                                     "Usage:        \t" + SDSettings.daysOfUse.ToString() + (!SDSettings.SDProVersion && SDSettings.daysOfUse > 365 ? "  (!) " : " ") + " days." + Environment.NewLine + Environment.NewLine +
                                     "dna coins:    \t" + "you own " + SDSettings.dnaCoins.ToString("#0000") + " dna coins." + Environment.NewLine +
                                     "personal key: \t" + SDUIForms.Properties.Settings.Default.System_Liceurr + Environment.NewLine + Environment.NewLine +
                         (SDSettings.uiVendorName == "CymeNix" ? "User Voting:  \t" + "(@sample_idea  t  @sample_qs) dt" + Environment.NewLine : "") +
                                     "Website:      \t" + (SDSettings.uiVendorName == "CymeNix" ? "www.simulation-vendor.example" : (SDSettings.uiVendorWebsite + "  =>  ( www.simulation-vendor.example )")) + Environment.NewLine + Environment.NewLine +
                                     "Support:      \t" + SDSettings.uiSupportEmailAddress + Environment.NewLine +
                                     "License:      \t" + SDSettings.uiWebsiteLicenseURL + Environment.NewLine + Environment.NewLine +
                                     "All our Simulations are sample modes with demo Parameters and Formula." + Environment.NewLine +
                                     "Feel free to use everything on your own risk. Feedback is always welcome." + Environment.NewLine + Environment.NewLine +
                                     "Thanks to Paul Lindner, a Senior Consultant supporting Windows 10 Store App Developers." + Environment.NewLine +
                                     "Thanks to www." + "unsplash" + ".com - esp. Chris Mallory - for their wonderful creative commons photography." + Environment.NewLine +
                                     Environment.NewLine +
                         (SDSettings.uiVendorName == "CymeNix" ? "This software is dedicated to Anna and Ben Keller, my little family." + Environment.NewLine : "") +
                         (SDSettings.uiVendorName != "CymeNix" ? "" + SDSettings.uiVendorCopyrightNotice + Environment.NewLine : "") +
                                     "Copyright (c) 2016 Jonas Keller of CymeNix. agb. All Rights Reserved Worldwide.";
        }

        /// <summary>
        /// Takes the main form as owner so CenterParent places the dialog over it.
        /// </summary>
        internal void ShowDialog(PDMainForm pd_main)
        {
            this.StartPosition = FormStartPosition.CenterParent;

            // Collapsing the selection to position 0 stops the text from showing as selected when
            // the dialog opens.
            textInfoBox.SelectionStart = 0;
            textInfoBox.SelectionLength = 0;

            base.ShowDialog(pd_main);

            // Resetting again after the modal call returns leaves the same instance clean if it is
            // shown again.
            textInfoBox.SelectionStart = 0;
            textInfoBox.SelectionLength = 0;
        }

        /// <summary>
        /// Each time the text box is entered, focus is handed to the logo picture box instead.
        /// </summary>
        private void textInfoBox_Enter(object sender, EventArgs e)
        {
            this.uiCymeNixLogo.Focus();
        }
    }
}
