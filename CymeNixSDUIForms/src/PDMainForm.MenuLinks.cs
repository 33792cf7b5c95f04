using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using CymeNix.SDCEngine;

namespace CymeNix.SDUIForms
{
    /// <summary>
    /// Project Desire (PD) Main Window Form as a desk
    /// </summary>
    public partial class PDMainForm : Form
    {
        #region local action and data objects

        /// <summary>
        /// Menu item open web site PV battery independence calculator
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void PVBatteryIndepencendyCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is an external calculator page; it opens in every edition, with no local copy
            // and no check for PerfectPrivacy.
            OpenWebLink("https://pvspeicher.htw-berlin.de/unabhaengigkeitsrechner/");
        }

        /// <summary>
        /// Menu item open customer and IT service conditions document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customerAndITServiceConditionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pro, store and privacy editions open the bundled PDF and never reach the web link,
            // so that no web page is opened from these editions; only the remaining editions go
            // online.
            if (SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy)
            {
                // The English conditions PDF is read from SDBaseInstallOfficeFolder, while the
                // German version below is read from SDHomeOfficeFolder; a file moved between these
                // folders has to be changed in its path here too.
                OpenDocumentFile(Path.Combine(SDSettings.SDBaseInstallOfficeFolder, @"AGB - Customer and IT Service Conditions - CymeNix.pdf"));
                // Returning here keeps the web fallback from also opening, so the user gets
                // exactly one copy.
                return;
            }

            OpenWebLink(SDSettings.uiWebsiteDomain + @"/pd-documentation/customer-and-it-service-conditions/");
        }

        /// <summary>
        /// Menu Item open web-site twitter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void followUsOnTwitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(@"https://twitter.com/example_account");
        }

        /// <summary>
        /// Menu Item open business model participative teamworking workshop web-site
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void businessModelParticipativeTeamworkingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/workshops/business-model-participative-teamworking-and-crowdsourcing/");
        }

        /// <summary>
        /// Menu Item open de customer and IT service conditions document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kundenUndITServiceKonditionenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same edition rule as the English conditions: pro, store and privacy editions stay
            // local.
            if (SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy)
            {
                // This German PDF is taken from SDBaseInstallOfficeFolder, like the English one.
                OpenDocumentFile(Path.Combine(SDSettings.SDBaseInstallOfficeFolder, @"AGB - Kunden und IT Service Konditionen - CymeNix.pdf"));
                return;
            }

            OpenWebLink(SDSettings.uiWebsiteDomain + @"/pd-documentation/kunden-und-it-service-konditionen/");
        }

        /// <summary>
        /// Menu Item open Hall of Fame
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hallOfFameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/pd-documentation/hall-of-fame/");
        }

        /// <summary>
        /// Open all product download links
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freewareProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each later product link opens only when this first OpenWebLink call returns true, so
            // a false result from it (a failed or declined open) stops the whole batch of product
            // pages; moving any link above this check would let it open even when the first one
            // fails.
            if (OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/app-developer/"))
            {
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/apple-tree-garden/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/business-process-manager/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/federal-press-agency/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/healthcare-simulations/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/iot-developer/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/nature-simulations/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/perfect-desire/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/pv-system/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/pyramid-simulations/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/small-business-developments/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/smart-grid-simulations/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/society-developments/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/startup-informer/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/startup-product-manager/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/the-reverse-experience/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/water-supply-chain/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/wind-turbine/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/21st-century-truck-driver/");
                OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/21st-century-worldwide-growth-of-forest/");
            }
        }

        /// <summary>
        /// Open the Windows 10 Store Apps
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void windows10StoreAppsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The store listing from SDSettings.uiWindows10StoreDna acts as the gate for the
            // batch: only when this call returns true are the other store app listings opened, so
            // one failure here opens nothing more.
            if (OpenWebLink(SDSettings.uiWindows10StoreDna))
            {
                OpenWebLink(@"https://apps.microsoft.com/detail/9nblggh43wtj");
                OpenWebLink(@"https://apps.microsoft.com/detail/9nblggh40535");
                OpenWebLink(@"https://apps.microsoft.com/detail/9n6r8tpk46k7");
                OpenWebLink(@"https://apps.microsoft.com/detail/9ns39mnsd6t6");
                OpenWebLink(@"https://apps.microsoft.com/detail/9mtd6clhzr8j");
                OpenWebLink(@"https://apps.microsoft.com/detail/9nblggh42cnr");
                OpenWebLink(@"https://apps.microsoft.com/detail/9pl8ptw5b1ln");
                OpenWebLink(@"https://apps.microsoft.com/detail/9nblggh42cqn");
                OpenWebLink(@"https://apps.microsoft.com/detail/9pg55gw7p75g");
                OpenWebLink(@"https://apps.microsoft.com/detail/9nblggh52bzf");
                OpenWebLink(@"https://apps.microsoft.com/detail/9pkfxkl7496v");
                OpenWebLink(@"https://apps.microsoft.com/detail/9nwck7r5fcn4");
                OpenWebLink(@"https://apps.microsoft.com/detail/9nblggh52bzh");
                OpenWebLink(@"https://apps.microsoft.com/detail/9nblggh52ct1");
                OpenWebLink(@"https://apps.microsoft.com/detail/9nqh8jrfs4r1");
                OpenWebLink(@"https://apps.microsoft.com/detail/9p1cv3xjkv56");
                OpenWebLink(@"https://apps.microsoft.com/detail/9nblggh40536");
                OpenWebLink(@"https://apps.microsoft.com/detail/9nblggh52cvf");
            }
        }

        /// <summary>
        /// Show the dna license document for print
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dnaLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dna license follows the same rule: these editions open the local PDF and return
            // before the web page.
            if (SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy)
            {
                OpenDocumentFile(Path.Combine(SDSettings.SDBaseInstallOfficeFolder, @"AGB - Terms and Conditions - dna license - CymeNix.pdf"));
                return;
            }

            // This check can only run when the condition above was false, which already means
            // PerfectPrivacy is false, so here it always passes; the web page is reached only by
            // editions that are neither pro, store nor privacy.
            if(!SDSettings.PerfectPrivacy) OpenWebLink(SDSettings.uiWebsiteDomain + @"/pd-documentation/dna-license/");
        }

        /// <summary>
        /// Mouse Movement in Main Window updates the dna coins label
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PDMainWindow_MouseMove(object sender, MouseEventArgs e)
        {
            // The argument false is handed to updateLabeldnaCoins on every mouse move, so this
            // runs very often and should stay cheap.
            updateLabeldnaCoins(false);
        }

        /// <summary>
        /// Mouse Movement in Main Menustrip updates the dna coins label
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void MainFormMenuStrip_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving over the menu strip refreshes the dna coins label in the same way as moving
            // over the window.
            updateLabeldnaCoins(false);
        }

        /// <summary>
        /// Menu open documentation on the topic Faq
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FAQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/pd-documentation/faq/");
        }

        /// <summary>
        /// Menu open elections calendar by country
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void wikipediaUpcomingElectionsByCountryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An external reference site, opened in every edition without any privacy check.
            OpenWebLink(@"https://www.ndi.org/elections-calendar");
        }

        /// <summary>
        /// Menu open Wiki Electronic voting democracy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wikipediaElectronicVotingDemocracyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(@"https://en.wikipedia.org/wiki/Electronic_voting");
        }
        /// <summary>
        /// Menu open Wiki Voting ballot machines
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void wikipediaVotingBallotMachinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(@"https://en.wikipedia.org/wiki/Voting_machine");
        }

        /// <summary>
        /// Menu Item open online web site Live Piracy Map
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void piracyAndArmedRobberyWorldMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(@"https://www.icc-ccs.org/piracy-reporting-centre/live-piracy-map");
        }

        /// <summary>
        /// Show terms and conditions of Project Desire in English.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AGBTermsAndConditionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Local English terms for pro, store and privacy editions; other editions fall through
            // to the web page.
            if (SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy)
            {
                OpenDocumentFile(Path.Combine(SDSettings.SDBaseInstallOfficeFolder, @"AGB - Terms and Conditions - from 2020 - CymeNix.pdf"));
                return;
            }

            // The condition above already returned for every PerfectPrivacy edition, so this
            // PerfectPrivacy check never blocks anything at this point.
            if(!SDSettings.PerfectPrivacy) OpenWebLink(SDSettings.uiWebsiteDomain + @"/about/agb-terms-and-conditions-from-2020/");
        }

        /// <summary>
        /// Show terms and conditions of Project Desire in German.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aGBAllgemeineGeschaeftsbedingungendepdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Local German terms for pro, store and privacy editions, read from
            // SDBaseInstallOfficeFolder.
            if (SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy)
            {
                OpenDocumentFile(Path.Combine(SDSettings.SDBaseInstallOfficeFolder, @"AGB - Allgemeine Geschäftsbedingungen (de) - CymeNix.pdf"));
                return;
            }

            // PerfectPrivacy editions have already returned above, so this check always passes
            // when it is reached and the German web page opens.
            if (!SDSettings.PerfectPrivacy) OpenWebLink(SDSettings.uiWebsiteDomain + @"/about/agb-allgemeine-geschaeftsbedingungen-ab-2020/");
        }

        /// <summary>
        /// Menu Item opens founder signee card template and its folder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showPiratePartyFounderSigneeTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The template file opens first, and then its folder so that the user can reach the
            // other files there.
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"Pirate Party Founder Cards.pdf"));
            // Path.Combine with a single argument returns that folder path unchanged, so this call
            // opens the home office folder itself and not a file in it.
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder));
        }

        /// <summary>
        /// Menu Item opens founder business card template and its folder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void startupInformerFounderBusinessCardTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As with the signee cards, the PDF opens first and its containing folder second.
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"Startup Founder Business Cards.pdf"));
            // A single-argument Path.Combine leaves the folder path as it is; this opens the
            // folder.
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder));
        }

        /// <summary>
        /// Menu Item open Business Model Canvas page 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void businessModelCanvasPage1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"Business Model Canvas - Page 1.pdf"));
        }

        /// <summary>
        /// Menu Item open Business Model Canvas page 2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void businessModelCanvasPage2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"Business Model Canvas - Page 2.pdf"));
        }

        /// <summary>
        /// Menu Item open Value Proposition canvas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void valuePropositionCanvasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"dna Value Proposition Canvas.pdf"));
        }

        /// <summary>
        /// Menu Item open simple protocol form template
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void protocolFormTemplatePDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"01 - dna Protocol Form Template.pdf"));
        }

        /// <summary>
        /// Menu Item open simple work order form template
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void workOrderTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"02 - dna Work Order Form Template.pdf"));
        }
        
        /// <summary>
        /// Menu Item open pro work order form template
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dnaWorkOrderProFormTemplatePDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"02a - dna Work Order Form Pro Template.pdf"));
        }

        /// <summary>
        /// Menu Item open user survey on customers opinion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cymeNixUserSurveyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"03 - User Survey on Customers Opinion.pdf"));
        }

        /// <summary>
        /// Menu Item open in voice executive form template
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void dnaInVoiceExecutiveFormTemplatePDF100FormalValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"04 - dna - in voice - Executive Form Template.pdf"));
        }

        /// <summary>
        /// Menu Item open c democrat value document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void dnaCDemocratValueOfCymeNixPDF1000ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"10 - dna - c democ ra t - c form - c value - of CymeNix - c flag.pdf"));
        }

        /// <summary>
        /// Menu Item open product and feature matrix
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void dnaProductAndFeatureMatrixPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"dna Product and Feature Matrix.pdf"));
        }

        /// <summary>
        /// Menu Item open dna coins work and time vouchers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void dnaCoinsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"dna coins - Work and Time Vouchers.pdf"));
        }

        /// <summary>
        /// Menu Item open income and expenses report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dnaFinanceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This template is a spreadsheet, so it opens in whatever program handles xlsx files
            // and not in a PDF viewer.
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"dna Income and Expenses Report.xlsx"));
        }

        /// <summary>
        /// Menu Item open Project Design inline formula title unit and value edit documentation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void titleUnitAndValueEditingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All four inline formula editor menu items open one single local PDF; only their web
            // fallbacks differ, and each points at a different anchor on the same page.
            if (SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy)
            {
                OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"PD_Inline_Formula_Editor_Documentation.pdf"));
                return;
            }

            // The #TitleUnitValue anchor jumps straight to the title, unit and value section of
            // the documentation page.
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/pd-documentation/pd-inline-formula-editor-documentation/#TitleUnitValue");
        }

        /// <summary>
        /// Menu Item open Project Design inline formula editor documentation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void inlineFormulaEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy)
            {
                OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"PD_Inline_Formula_Editor_Documentation.pdf"));
                return;
            }

            // The #InlineFormulaEditor anchor jumps straight to the editor section of the same
            // page.
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/pd-documentation/pd-inline-formula-editor-documentation/#InlineFormulaEditor");
        }

        /// <summary>
        /// Menu Item open Project Design inline formula title unit and value edit documentation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void titleUnitAndValueEditingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy)
            {
                OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"PD_Inline_Formula_Editor_Documentation.pdf"));
                return;
            }

            OpenWebLink(SDSettings.uiWebsiteDomain + @"/pd-documentation/pd-inline-formula-editor-documentation/#TitleUnitValue");
        }

        /// <summary>
        /// Menu Item open Project Design inline formula editor documentation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void inlineFormulaEditorDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy)
            {
                OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"PD_Inline_Formula_Editor_Documentation.pdf"));
                return;
            }

            OpenWebLink(SDSettings.uiWebsiteDomain + @"/pd-documentation/pd-inline-formula-editor-documentation/#InlineFormulaEditor");
        }

        /// <summary>
        /// Menu Item open web document for create wordpress website guide
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void createAWordPressWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/workshops/create-a-wordpress-website/");
        }

        /// <summary>
        /// Menu Item International Test of Political Convictions
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void internationalSelfTestOfPoliticalOpinionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This address uses plain http, not https; OpenWebLink passes it on as it is.
            OpenWebLink(@"http://www.politicaltest.net/en");
        }

        /// <summary>
        /// Menu Item open web document for healthcare simulations
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void healthcareSimulationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/healthcare-simulations/");
        }

        /// <summary>
        /// Menu Item open web document for wind turbine
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void windTurbineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/wind-turbine/");
        }

        /// <summary>
        /// Menu Item open web document for startup product manager
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutStartupProductManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/startup-product-manager/");
        }

        /// <summary>
        /// Menu Item open web document for pv system
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutPhotovoltaicSystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/pv-system/");
        }

        /// <summary>
        /// Menu Item open web document for startup informer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void startupInformerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/startup-informer/");
        }

        /// <summary>
        /// Menu Item open web document for water supply
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void waterSupplyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/water-supply-chain/");
        }

        /// <summary>
        /// Menu Item open web document for apple tree garden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void appleTreeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/apple-tree-garden/");
        }

        /// <summary>
        /// Menu Item open web document for business process manager
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutBusinessProcessManagerBPMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/business-process-manager/");
        }

        /// <summary>
        /// Menu Item open web document for app developer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutAppDeveloperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/app-developer/");
        }

        /// <summary>
        /// Menu Item open web document for IoT developer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void aboutIoTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/iot-developer/");
        }

        /// <summary>
        /// Menu Item open web document for key account manager
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void aboutKeyAccountManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/key-account-manager/");
        }

        /// <summary>
        /// Menu Item open web document for nature simulations
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutNatureSimulationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/nature-simulations/");
        }

        /// <summary>
        /// Menu Item open web document for perfect desire
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutPerfectDesireToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/perfect-desire/");
        }

        /// <summary>
        /// Menu Item open web document for pyramid simulations
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutPyramidSimulationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/pyramid-simulations/");
        }

        /// <summary>
        /// Menu Item open web document for smart grid simulations
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutSmartGridSimulationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/smart-grid-simulations/");
        }

        /// <summary>
        /// Menu Item open web document for truck driver
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void about21stCenturyTruckDriverTDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/21st-century-truck-driver/");
        }

        /// <summary>
        /// Menu Item open web document for forest growth
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutWorldwideGrowthOfForestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/21st-century-worldwide-growth-of-forest/");
        }

        /// <summary>
        /// Menu Item open web document for small business developments
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void aboutSmallBusinessDevelopmentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/small-business-developments/");
        }

        /// <summary>
        /// Menu Item open web document for federal press agency
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void federalPressAgencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/federal-press-agency/");
        }

        /// <summary>
        /// Menu Item open web document for the reverse experience
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutTheReverseExperienceTRXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/the-reverse-experience/");
        }

        /// <summary>
        /// Menu Item open web document for society developments
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutSocietyDevelopmentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/downloads/society-developments/");
        }

        /// <summary>
        /// Open pdf file of BMD cards in english.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dnaBusinessModelDevelopmentCardsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"dna Business Model Development Cards.pdf"));
        }

        /// <summary>
        /// Open pdf file of BMD cards in german.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dnaBusinessModellEntwicklungsKartenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"dna Business Modell-Entwicklungs-Karten.pdf"));
        }

        /// <summary>
        /// Menu Item open UN declaration of human rights pdf
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void unitedNationsDelarationOfHumanRights1948PDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"08 - UN 1948 - Declaration of Human Rights - article o1-3o - UN 1948.pdf"));
        }

        /// <summary>
        /// Menu Item open German UN declaration of human rights pdf
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void unitedNationsAllgemeineErklärungDerMenschenrechte1948PDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"08 - UN 1948 - Allgemeine Erklaerung der Menschenrechte - UN 1948.pdf"));
        }

        /// <summary>
        /// Menu Item follow the founder on clubhouse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void followMartinCalnovelOnClubhouseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(@"https://www.clubhouse.com/@example_user");
        }

        /// <summary>
        /// Menu Item follow the club on Clubhouse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void followCymeNixClubOnClubhouseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(@"https://www.clubhouse.com/join/cymenix/CLUB_ID/INVITE_ID");
        }

        /// <summary>
        /// Menu Item Open German documentation web page for software development in C# .NET desktop environment
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void softwareEntwicklungInCNETDesktopEnvironmentdeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/pd-documentation/software-entwicklung-in-c-sharp-dotnet-desktop-environment/");
        }

        /// <summary>
        /// Menu Item Open English documentation web page for user survey on customers opinion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userSurveyOnCustomersOpinionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/pd-documentation/cymenix-user-survey-on-customers-opinion/");
        }

        /// <summary>
        /// Menu Item Open English page for protocol and work order form templates
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onProtocolAndWorkOrderFormTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The page path contains a date segment, so a changed publishing date on the site
            // would also change this link.
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/2023/10/11/on-protocol-and-work-order-form-templates/");
        }

        private void inlineFormulaEditorDocumentationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same edition rule as the other documentation items; the web fallback here has no
            // anchor and opens the top of the page.
            if (SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy)
            {
                OpenDocumentFile(Path.Combine(SDSettings.SDHomeOfficeFolder, @"PD_Inline_Formula_Editor_Documentation.pdf"));
                return;
            }

            OpenWebLink(SDSettings.uiWebsiteDomain + @"/pd-documentation/pd-inline-formula-editor-documentation/");
        }

        private void foundersVitaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/about/vita/");
        }

        /// <summary>
        /// This handler opens the same vita page as the one above; each can be wired to its own
        /// menu item.
        /// </summary>
        private void foundersVitaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            OpenWebLink(SDSettings.uiWebsiteDomain + @"/about/vita/");
        }

        #endregion

        /// <summary>
        /// Dispose the form and its components
        /// </summary>
        /// <param name="disposing"></param>

        protected override void Dispose(bool disposing)
        {
            // The base form is disposed first, and only after that is the components container
            // disposed; the null-conditional call covers a form whose designer created no
            // components.
            base.Dispose(disposing);
            // Components are released only when disposing is true, that is on an explicit Dispose
            // and not from the finalizer path, where other managed objects must not be touched.
            if (disposing) components?.Dispose();
        }
    }
}
