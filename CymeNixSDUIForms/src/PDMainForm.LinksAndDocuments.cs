/*
 * Connects the main form's logo pictures and its help, community and workshop menu items to two
 * helpers that hand a web address or a local document to the operating system shell. Hover
 * handlers set a hand cursor, show the bright image and a tooltip, and leave handlers put back the
 * dark image and the default cursor. OpenWebLink shows a warning for every address while
 * SDSettings.PerfectPrivacy is set. Otherwise it launches the address through
 * SDUI_Value.ShellStartInfo and adds 2 to SDSettings.dnaCoins on each launch that does not throw.
 * OpenDocumentFile launches existing files with a fixed set of extensions, opens paths without an
 * extension in Explorer and warns about everything else. Many documentation items choose between a
 * file in SDSettings.SDHomeOfficeFolder and a page under SDSettings.uiWebsiteDomain, based on
 * edition and privacy flags.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CymeNix.SDCEngine;
using CymeNix.SDUIElements;
using System.Configuration;

namespace CymeNix.SDUIForms
{
    public partial class PDMainForm : System.Windows.Forms.Form
    {
        #region External_UI_Events_from_XamlCode
        /// <summary>
        /// Hover state for the logo picture. It works as a pair with ui_alrovio_MouseLeave below:
        /// enter sets the bright image and the hand cursor, and leave restores the dark image and
        /// the default cursor, so a change to one image belongs in both handlers.
        /// </summary>
        private void ui_alrovio_MouseEnter( object sender, EventArgs e )
        {
            this.Cursor = Cursors.Hand;
            ui_alrovio.Image = Properties.Resources.alrovio_logo_64x64;
            showToolTip(this.ui_alrovio, "CymeNix | Website", Environment.NewLine+"● -> www.cymenix.org" + Environment.NewLine + Environment.NewLine
                                                          + "See our Website for Information about CymeNix, news, products, workshops, blog, and support." + Environment.NewLine
                                                          + "We'd especially recommend our blog - a collection of fine articles about tomorrow's business life that we found well worth reading.", false );
        }
        /// <summary>
        /// Undoes exactly what the MouseEnter handler set. Without this, the hand cursor and the
        /// bright image would stay after the pointer leaves the picture.
        /// </summary>
        private void ui_alrovio_MouseLeave( object sender, EventArgs e )
        {
            this.Cursor = Cursors.Default;
            ui_alrovio.Image = Properties.Resources.alrovio_dark_64x64;
        }

        /// <summary>
        /// The address comes from SDSettings.uiProductWebsite, so the target can change in settings
        /// without touching this handler. updateToolStripMenuItem_Click opens the same address.
        /// </summary>
        private void ui_alrovio_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiProductWebsite );
        }

        /// <summary>
        /// The handler name refers to a simulation model selector, but the control it changes is
        /// ui_selectModel. Look for that control name when changing this picture or its tooltip.
        /// </summary>
        private void ui_selectSimulationModel_MouseEnter( object sender, EventArgs e )
        {
            this.Cursor = Cursors.Hand;
            ui_selectModel.Image = Properties.Resources.open_folder_64x64;
            this.showToolTip( ui_selectModel, "CymeNix | Simulation Model Selector", Environment.NewLine + "● -> Load new Simulation Model..." + Environment.NewLine + Environment.NewLine
                                                             + "Predicted Desire includes a variety of predefined Simulation Models to a given topic." + Environment.NewLine + Environment.NewLine
                                                             + "So you're up right from start. We plan to add the possibility of adjusting the number of Input and Target Values," + Environment.NewLine
                                                             + "as well as supporting any number of customer Formula, from the next major Release, PD v2.0. It will be a premium option." + Environment.NewLine + Environment.NewLine
                                                             + "Please let us know if you'd like any specific enhancements for your customized Product Calculator." + Environment.NewLine, false );
        }

        /// <summary>
        /// Restores the dark folder image on ui_selectModel, the same control the enter handler
        /// changed.
        /// </summary>
        private void ui_selectSimulationModel_MouseLeave( object sender, EventArgs e )
        {
            this.Cursor = Cursors.Default;
            ui_selectModel.Image = Properties.Resources.open_folder_dark_64x64;
        }

        /// <summary>
        /// The cursor is reset before any dialog can open, because the hover handler may still have
        /// it set to the hand.
        /// </summary>
        private void ui_selectSimulationModel_Click( object sender, EventArgs e )
        {
            this.Cursor = Cursors.Default;
            // checkModifiedSDModelDialog receives the engine's current model. Its boolean result
            // alone decides whether showUIModelSelector runs; when it returns false, the selector
            // stays closed and nothing else happens.
            if( checkModifiedSDModelDialog( SDEngine.sdModel ) )
            {
                showUIModelSelector();
            }
        }
        /// <summary>
        /// Same enter/leave pattern as the other pictures. Here the images and the tooltip belong
        /// to ui_dynamic_idea.
        /// </summary>
        private void pictureBoxDynamicIdea_MouseEnter( object sender, EventArgs e )
        {
            this.Cursor = Cursors.Hand;
            ui_dynamic_idea.Image = Properties.Resources.dynamic_idea_logo_64x64;
            this.showToolTip( ui_dynamic_idea, "Dynamic Idea | Voting", "\r\n● -> @sample_votes." + Environment.NewLine + Environment.NewLine
                            + "This is an experiment in worldwide collaboration." + Environment.NewLine + Environment.NewLine
                            + "Pay with a tweet, win the competition, " + Environment.NewLine 
                            + "and define the next big thing we're going to publish. " + Environment.NewLine + Environment.NewLine
                            + "Vote for your favourite, or send in your own simulation idea. " + Environment.NewLine 
                            + "This is our implementation of a public, user-prioritized Idea Database. " + Environment.NewLine + Environment.NewLine
                            + "This information is exclusive to owners of Small Business Developments.", false );
        }

        /// <summary>
        /// Restores the image before the cursor, the reverse of the enter order. Each assignment is
        /// independent, so the order has no effect.
        /// </summary>
        private void pictureBoxDynamicIdea_MouseLeave( object sender, EventArgs e )
        {
            ui_dynamic_idea.Image = Properties.Resources.dynamic_idea_dark_64x64;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Opens a fixed external address. It is the same target as
        /// dynamic_idea_toolStripMenuItem_Click, so the picture and the menu item must be changed
        /// together.
        /// </summary>
        private void pictureBoxDynamicIdea_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://twitter.com/sample_votes" );
        }
        /// <summary>
        /// Same pattern for ui_dynamic_qs. The tooltip text is built once per hover from
        /// concatenated lines separated by Environment.NewLine.
        /// </summary>
        private void pictureBoxDynamicQS_MouseEnter( object sender, EventArgs e )
        {
            this.Cursor = Cursors.Hand;
            ui_dynamic_qs.Image = Properties.Resources.dynamic_qs_logo_64x64;
            this.showToolTip( ui_dynamic_qs, "Dynamic Roadmap | Platform Voting", "\r\n● -> @sample_roadmap. " + Environment.NewLine + Environment.NewLine
                           + "This is an experiment in worldwide collaboration. " + Environment.NewLine
                           + "Pay with a tweet, and define the best possible feature to develop next. " + Environment.NewLine + Environment.NewLine
                           + "Vote for your most wanted bug, enhancement, or feature, or send in a new request. " + Environment.NewLine
                           + "This is our implementation of a public, user-prioritized Support Database. " + Environment.NewLine + Environment.NewLine
                           + "According to Critical Chain Project Managment, a System's Theory-related approach, " + Environment.NewLine
                           + "do one thing at a time, just be sure it's most important for your customer. " + Environment.NewLine
                           + "You'll achieve an optimum of productivity, measured in cost/benefit ratio and overall success. ", false );
        }

        /// <summary>
        /// Restores the default cursor and the dark image for ui_dynamic_qs.
        /// </summary>
        private void pictureBoxDynamicQS_MouseLeave( object sender, EventArgs e )
        {
            this.Cursor = Cursors.Default;
            ui_dynamic_qs.Image = Properties.Resources.dynamic_qs_dark_64x64;
        }
        /// <summary>
        /// Same target as dynamic_qs_toolStripMenuItem_Click, which duplicates this click from the
        /// menu.
        /// </summary>
        private void pictureBoxDynamicQS_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://twitter.com/sample_roadmap" );
        }

        /// <summary>
        /// Same address as tweetAQuestionToCymeNixToolStripMenuItem_Click further down.
        /// </summary>
        private void alrovio_toolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://twitter.com/alrovio" );
        }
        /// <summary>
        /// Menu twin of pictureBoxDynamicIdea_Click. Both pass the identical literal to
        /// OpenWebLink.
        /// </summary>
        private void dynamic_idea_toolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://twitter.com/sample_votes" );
        }

        /// <summary>
        /// Menu twin of pictureBoxDynamicQS_Click.
        /// </summary>
        private void dynamic_qs_toolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://twitter.com/sample_roadmap" );
        }
        /// <summary>
        /// Forwards the menu click to ui_desire_Click, passing on the sender and the event
        /// arguments unchanged.
        /// </summary>
        private void balancedScorecardManagementToolStripMenuItem_Click( object sender, EventArgs e )
        {
            ui_desire_Click( sender, e );
        }

        /// <summary>
        /// Reaches the same ui_desire_Click as the handler above, but passes null instead of the
        /// received event arguments.
        /// </summary>
        private void balancedScorecardGrowthManagementToolStripMenuItem_Click( object sender, EventArgs e )
        {
            ui_desire_Click( sender, null );
        }
        #endregion External_UI_Events_from_XamlCode

        #region External_UI_Events
        /// <summary>
        /// Returns true only when the shell launch does not throw. A privacy block and a launch
        /// failure both end with a warning, a cursor reset and false. The AppStarting cursor is set
        /// first, so the user sees feedback during the launch and the pause that follows.
        /// </summary>
        public bool OpenWebLink( string my_web_link )
        {
            this.Cursor = Cursors.AppStarting;
            // This check comes before any launch, so in Perfect Privacy mode no address is ever
            // handed to the shell. That includes the mailto link built by the support ticket
            // handler.
            if( SDSettings.PerfectPrivacy )
            {
                SDUI_MessageBox.ShowWarning( "This function would access the following Website:" + Environment.NewLine
                                           + Environment.NewLine + my_web_link + Environment.NewLine + Environment.NewLine
                                           + "This is not allowed in Perfect Privacy mode." + Environment.NewLine
                                           + "See User Interface Settings on how to deactivate it.", System.Windows.Forms.MessageBoxButtons.OK );
            }
            else
            {
                try
                {
                    // The address goes to SDUI_Value.ShellStartInfo rather than to Process.Start
                    // directly, so the shell decides which program handles it (browser, mail
                    // client and so on).
                    Process.Start( SDUI_Value.ShellStartInfo( my_web_link ) );
                    // The counter changes only after Process.Start returns without an exception. A
                    // blocked or failed link adds nothing; two successful calls add 4.
                    SDSettings.dnaCoins += 2;
                    // Blocks the UI thread for 750 ms after a successful launch, before returning
                    // true.
                    System.Threading.Thread.Sleep( 750 );
                    return true;
                }
                catch( Exception ex )
                {
                    // ex.Message is put into the text so the user sees the shell's own reason. The
                    // method then continues to the cursor reset and returns false.
                    SDUI_MessageBox.ShowWarning( "Could not open Website:" + Environment.NewLine + Environment.NewLine + "  " + my_web_link + Environment.NewLine + Environment.NewLine
                                               + "Error:  '" + ex.Message + "'" + Environment.NewLine + Environment.NewLine + "Please check your standard Webbrowser settings." + Environment.NewLine 
                                               + "Workaround: open your browser, then enter the link manually.", System.Windows.Forms.MessageBoxButtons.OK );
                }
            }
            // Reached only from the privacy warning and the catch block, because the success path
            // has already returned.
            this.Cursor = Cursors.Default;
            return false;
        }
        /// <summary>
        /// Opens a local file or folder through the shell, or explains why it cannot. It returns
        /// nothing, so callers cannot tell whether anything opened. Extensions are compared with
        /// ==, which is case-sensitive: a file ending in .PDF goes to the warning branch even when
        /// it exists.
        /// </summary>
        internal void OpenDocumentFile( string full_file_path )
        {
            this.Cursor = Cursors.AppStarting;
            // Path.GetExtension returns the extension with its dot, for example ".pdf" for
            // "Guide.pdf". It returns an empty string for a folder path such as "C:\Docs" and null
            // for a null path, which ?? turns into "".
            string myFileExtension = Path.GetExtension( full_file_path ) ?? "";
            try
            {
                // Both conditions must hold: the file must exist, and its extension must be one of
                // the nine listed. The user.config file opened by the config menu item passes
                // because ".config" is in the list.
                if( File.Exists( full_file_path ) && ( myFileExtension == ".xml" || myFileExtension == ".xmile" || myFileExtension == ".mp3"
                      || myFileExtension == ".pdf" || myFileExtension == ".docx" || myFileExtension == ".xlsx"
                      || myFileExtension == ".csv" || myFileExtension == ".txt" || myFileExtension == ".config" )  )
                {
                    // Launches the file with its default associated program through the same
                    // SDUI_Value.ShellStartInfo helper that OpenWebLink uses.
                    Process.Start( SDUI_Value.ShellStartInfo( full_file_path ) );
                    // Same 750 ms pause as after a web launch, to give the external program time
                    // to start.
                    System.Threading.Thread.Sleep( 750 );
                }
                else
                {
                    // An empty extension is taken to mean a folder and is opened in Explorer
                    // without checking that it exists. A folder whose name contains a dot has a
                    // non-empty extension and goes to the warning branch instead.
                    if( string.IsNullOrEmpty( myFileExtension ) )
                    {
                        // The path is passed in quotes as a single argument, so spaces in folder
                        // names stay in one argument. The ?? guards the null path that
                        // GetExtension turned into an empty extension.
                        Process.Start( new ProcessStartInfo( "Explorer.exe", "\"" + ( full_file_path ?? "" ) + "\"" ) );
                        // Shorter pause than for documents: 250 ms.
                        System.Threading.Thread.Sleep( 250 );
                    }
                    else
                    {
                        // Reached both for a listed extension whose file is missing and for an
                        // existing file whose extension is not listed. Either way, the full path
                        // and the extension are shown.
                        SDUI_MessageBox.ShowWarning( "Could not find File: " + Environment.NewLine + Environment.NewLine
                                                   + full_file_path + Environment.NewLine + Environment.NewLine
                                                   + "The document file " + ( myFileExtension==""?"":"("+ myFileExtension+") ") +"could not be found for this Product." + Environment.NewLine + Environment.NewLine
                                                   + "You may want to upgrade to Key Account Manager, Small Business Developments, Perfect Desire, or one of our Windows 10 Store Apps for additional Extras." + Environment.NewLine + Environment.NewLine
                                                   + "In case of questions, please contact us at:" + Environment.NewLine + Environment.NewLine
                                                   + "  support@cymenix.org" + Environment.NewLine + Environment.NewLine
                                                   + "I'll be happy to support you in person for any help and a fair understanding." + Environment.NewLine + Environment.NewLine
                                                   + "Thank you!" + Environment.NewLine
                                                   + "John Doe of CymeNix." + Environment.NewLine, MessageBoxButtons.OK );
                    }
                }
            }
            catch( Exception ex )
            {
                // Catches exceptions raised inside the try, such as a failing Process.Start, and
                // shows the path with the system message.
                SDUI_MessageBox.ShowWarning( "Could not open File: " + Environment.NewLine + Environment.NewLine
                                           + full_file_path + Environment.NewLine + Environment.NewLine
                                           + "System Error:  '" + ex.Message + "'", MessageBoxButtons.OK );
            }
            // Every branch reaches this reset, including the catch, so this method does not leave
            // the AppStarting cursor behind.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Builds the address by appending a path to SDSettings.uiWebsiteDomain. That setting must
        /// not end with a slash, or the address will contain a double slash.
        /// </summary>
        private void dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/dynamic-idea-and-roadmap-voting-competitions/" );
        }

        /// <summary>
        /// Fixed external chart address, outside SDSettings.uiWebsiteDomain.
        /// </summary>
        private void dynamicIdeaChartsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://twopcharts.com/sample_votes/mostliked" );
        }

        /// <summary>
        /// Counterpart of the chart link above, for the roadmap account.
        /// </summary>
        private void dynamicRoadmapChartsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://twopcharts.com/sample_roadmap/mostliked" );
        }
        /// <summary>
        /// Pro and Store builds open the bundled PDF. Other builds open the web page, which is
        /// blocked in Perfect Privacy mode because this condition does not check PerfectPrivacy.
        /// </summary>
        private void pdDocumentationToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp )
            {
                // When the PDF is missing, OpenDocumentFile shows its not-found warning. Nothing
                // falls back to the web page.
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_CymeNix_User_Documentation.pdf" ) );
            }
            else
            {
                // Web fallback for builds without the bundled documentation.
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/" );
            }
        }
        /// <summary>
        /// Plain link under the configured domain. Like every link here, it passes through the
        /// privacy check in OpenWebLink.
        /// </summary>
        private void aboutCymeNixToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/about/" );
        }

        /// <summary>
        /// Plain link under the configured domain.
        /// </summary>
        private void aboutSystemDynamicsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/about/system-dynamics/" );
        }

        /// <summary>
        /// Opens two or three addresses one after another, each followed by a 750 ms pause. The
        /// dnaCoins check comes after the first two calls, so their increments count. For example,
        /// 996 coins plus two successful launches gives 1000, and the third link opens. In Perfect
        /// Privacy mode each call shows its own warning.
        /// </summary>
        private void updateToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiProductWebsite );
            OpenWebLink( SDSettings.uiProductDownloadURL );
            if( SDSettings.dnaCoins >=1000 )
            {
                // Fixed download address, opened only when the coin threshold of 1000 is reached.
                OpenWebLink( "https://downloads.example/downloads/dna/PDv3146v788/PerfectDesireSetup.exe" );
            }
        }

        /// <summary>
        /// Store page address taken from settings.
        /// </summary>
        private void getTheAppToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWindows10StoreWebsite );
        }

        /// <summary>
        /// Same edition test as the documentation item above, without PerfectPrivacy. The workbook
        /// is looked up in SDSettings.SDHomeOfficeFolder.
        /// </summary>
        private void businessModelParticipativeTeamworkingExcelToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "CymeNix_Participative_Teamworking.xlsx" ) );
            }
            else
            {
                // Web fallback. The task priorities item below uses the same page.
                OpenWebLink( SDSettings.uiWebsiteDomain + "/workshops/business-model-participative-teamworking-and-crowdsourcing/" );
            }
        }

        /// <summary>
        /// Local workbook for Pro and Store builds. Other builds share the workshop page with the
        /// teamworking item.
        /// </summary>
        private void yourPersonalTaskPriorizationExcelTableToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "CymeNix_Personal_Task_Priorities.xlsx" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/workshops/business-model-participative-teamworking-and-crowdsourcing/" );
            }
        }

        /// <summary>
        /// Only shows a message; no link is opened and no counter changes.
        /// </summary>
        private void askAQuestionOnSkypeToolStripMenuItem_Click( object sender, EventArgs e )
        {
            SDUI_MessageBox.Show( "The free Skype call is always subject to availability." + Environment.NewLine + Environment.NewLine
                                + "It's also a good idea to say hello or type in a question, first." + Environment.NewLine
                                + "Regular free times: Fridays 10 a.m. to 6 p.m. Berlin/Europe time." + Environment.NewLine + Environment.NewLine
                                + "Search for john.doe.0000 on Skype." + Environment.NewLine + Environment.NewLine
                                + "If you can not make it on Fridays, please consider to book a Workshop." + Environment.NewLine
                                + "It helps to ensure that we have got time for you and your or idea, or problem." + Environment.NewLine + Environment.NewLine
                                + "For repeated Startup consultancy, we ask you to donate a small fee.", MessageBoxButtons.OK );
        }

        /// <summary>
        /// The message box is shown first, and the payment link opens after it.
        /// </summary>
        private void donateToolStripMenuItem_Click( object sender, EventArgs e )
        {
            SDUI_MessageBox.Show("pssst ...", "click on the 'Return to CymeNix' link, right when your donation has completed, successfully."
                                + Environment.NewLine + Environment.NewLine + "PayPal then leads you to our hidden 'Thank you' page, which features a few fine, extra downloads." + Environment.NewLine + Environment.NewLine
                                + "Thank you for supporting us." + Environment.NewLine + Environment.NewLine + "John Doe and his small family." , MessageBoxButtons.OK);
            // Opened through OpenWebLink, so it is blocked in Perfect Privacy mode and adds to
            // dnaCoins when the launch succeeds.
            OpenWebLink( "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_HOSTED_BUTTON_ID&source=url" );
        }

        /// <summary>
        /// Builds a mailto link and opens it like a web address. Spaces in the subject are written
        /// as %20 so the link stays one unbroken URI.
        /// </summary>
        private void askQuestionOpenSupportTicketEMailToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // DateTime.Now is formatted as "yyyy.MM.dd": a four-digit year, then a two-digit month
            // and day, joined by dots. This puts the local date of the click into the subject.
            string myEMailLink = "mailto:support@cymenix.org?subject=my%20Question%20or%20Bug%20Report%20-%20Ticket%20ID%20" 
                                 + DateTime.Now.ToString( "yyyy.MM.dd" ) + "%20-%20Dynamic%20Applications";
            // Because this goes through OpenWebLink, the mail link is blocked in Perfect Privacy
            // mode and adds 2 coins when it launches.
            OpenWebLink( myEMailLink );
        }
        /// <summary>
        /// Finds the per-user settings file and opens it through OpenDocumentFile, which accepts it
        /// because of its ".config" extension.
        /// </summary>
        private void showApplicationSettingsUserConfigFileToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Starts empty so the error message can show a value even when OpenExeConfiguration
            // itself throws.
            string myConfigFile = "";
            try
            {
                // PerUserRoamingAndLocal gives the path of the local per-user file that
                // user-scoped settings are written to.
                myConfigFile = ConfigurationManager.OpenExeConfiguration( ConfigurationUserLevel.PerUserRoamingAndLocal ).FilePath;
                // Mono names a path there that its settings never use; they are saved to a
                // user.config under the program's folder in the local application data.
                if( !File.Exists( myConfigFile ) )
                    myConfigFile = Directory.GetFiles( Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData ), Application.CompanyName ), "user.config", SearchOption.AllDirectories )
                                            .OrderBy( File.GetLastWriteTime ).LastOrDefault() ?? myConfigFile;
                // When no file was found, the path from OpenExeConfiguration is passed on, and
                // OpenDocumentFile shows its not-found warning.
                OpenDocumentFile( myConfigFile );
            }
            catch( Exception ex )
            {
                // Exceptions from OpenExeConfiguration or Directory.GetFiles end here. GetFiles
                // throws when the company folder under LocalApplicationData does not exist.
                MessageBox.Show( "could not open config file:" + Environment.NewLine + Environment.NewLine
                               + "  " + myConfigFile + Environment.NewLine + Environment.NewLine
                               + "  " + ex.Message + Environment.NewLine, "Error in Config File" );
            }
        }
        /// <summary>
        /// Opens the configured domain itself, with no path appended.
        /// </summary>
        private void homepageToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain );
        }

        /// <summary>
        /// Plain web page under the configured domain.
        /// </summary>
        private void anIntroductionToBalancedScorecardsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/introduction-to-balanced-scorecards/" );
        }

        /// <summary>
        /// Unlike the user documentation item, PerfectPrivacy is part of the condition here. In
        /// privacy mode the local PDF opens instead of the web page being blocked.
        /// </summary>
        private void mainWindowUserInterfaceElementsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_Main_User_Interface_Elements.pdf" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/pd-user-interface-documentation/" );
            }
        }

        /// <summary>
        /// Same three-flag test. This item opens the input and target value PDF.
        /// </summary>
        private void inputAndTargetValueDocsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_Input_and_Target_Value_documentation.pdf" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/pd-input-and-target-values/" );
            }
        }
        /// <summary>
        /// No local alternative, so this item only shows the privacy warning in Perfect Privacy
        /// mode.
        /// </summary>
        private void desireLanguageSpecificationToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/desire-language-specification/" );
        }

        /// <summary>
        /// Shares PD_Main_User_Interface_Elements.pdf with the two items below. The local file
        /// opens at its start, while the web fallback jumps to the #ModelSelector anchor.
        /// </summary>
        private void simulationModelSelectorDocsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_Main_User_Interface_Elements.pdf" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/pd-user-interface-documentation/#ModelSelector" );
            }
        }

        /// <summary>
        /// Same local PDF as the model selector item. The web fallback uses the #TimeRuler anchor.
        /// </summary>
        private void timeRulerDocsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_Main_User_Interface_Elements.pdf" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/pd-user-interface-documentation/#TimeRuler" );
            }
        }

        /// <summary>
        /// Same local PDF again. The web fallback uses the #DynamicIdea anchor.
        /// </summary>
        private void dynamicIdeaUserVotingToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_Main_User_Interface_Elements.pdf" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/pd-user-interface-documentation/#DynamicIdea" );
            }
        }

        /// <summary>
        /// The items from here to the detail value table all open
        /// PD_Input_and_Target_Value_documentation.pdf locally. They differ only in the anchor of
        /// their web fallback.
        /// </summary>
        private void inputValueDocsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_Input_and_Target_Value_documentation.pdf" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/pd-input-and-target-values/#InputValues" );
            }
        }

        /// <summary>
        /// Local fallback is the shared input and target value PDF; the web anchor is
        /// #TargetValues.
        /// </summary>
        private void targetValuesAndFormulaDocsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_Input_and_Target_Value_documentation.pdf" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/pd-input-and-target-values/#TargetValues" );
            }
        }

        /// <summary>
        /// Same local PDF; the web anchor is #StockValues.
        /// </summary>
        private void stockAndBankAccountValueDocsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_Input_and_Target_Value_documentation.pdf" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/pd-input-and-target-values/#StockValues" );
            }
        }

        /// <summary>
        /// Same local PDF; the web anchor is #PredictionTheory.
        /// </summary>
        private void aShortExcurseToPredictionTheoryToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_Input_and_Target_Value_documentation.pdf" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/pd-input-and-target-values/#PredictionTheory" );
            }
        }

        /// <summary>
        /// Same local PDF; the web anchor is #DetailInputPanel.
        /// </summary>
        private void detailInputPanelDocsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_Input_and_Target_Value_documentation.pdf" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/pd-input-and-target-values/#DetailInputPanel" );
            }
        }

        /// <summary>
        /// Same local PDF; the web anchor is #ResultGraphPanel.
        /// </summary>
        private void resultGraphPanelDocsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_Input_and_Target_Value_documentation.pdf" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/pd-input-and-target-values/#ResultGraphPanel" );
            }
        }

        /// <summary>
        /// Last item of the group sharing the input and target value PDF. Its web anchor is
        /// #DetailValueTable.
        /// </summary>
        private void detailValueTableDocsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( SDSettings.SDProVersion || SDSettings.isWindows10StoreApp || SDSettings.PerfectPrivacy )
            {
                OpenDocumentFile( Path.Combine( SDSettings.SDHomeOfficeFolder, "PD_Input_and_Target_Value_documentation.pdf" ) );
            }
            else
            {
                OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/pd-input-and-target-values/#DetailValueTable" );
            }
        }
        /// <summary>
        /// Plain web link. From here to the end of the region, handlers only call OpenWebLink with
        /// a fixed or domain-based address.
        /// </summary>
        private void articlesToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/logbook/" );
        }
        /// <summary>
        /// Opens a fixed article path under the configured domain.
        /// </summary>
        private void worldMapOfCymeNixWebsiteVisitorsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/2017/02/10/about-human-dna-statistics/" );
        }
        /// <summary>
        /// Fixed article path under the configured domain.
        /// </summary>
        private void aboutMotivationToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/2016/07/20/about-motivation/" );
        }

        /// <summary>
        /// External address outside SDSettings.uiWebsiteDomain, so it does not follow changes to
        /// that setting.
        /// </summary>
        private void askAQuestionOnLinkedInToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://www.linkedin.com/company/alrovio/" );
        }

        /// <summary>
        /// Page under the configured domain's downloads section.
        /// </summary>
        private void productAndFeatureMatrixToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/downloads/product-and-feature-matrix/" );
        }

        /// <summary>
        /// Release notes page under the downloads section.
        /// </summary>
        private void releaseNotesToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/downloads/pd-release-notes/" );
        }

        /// <summary>
        /// The menu text mentions a feedback form, but the address opened is the /about/impressum/
        /// page.
        /// </summary>
        private void showWebsiteFeedbackFormToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/about/impressum/" );
        }

        /// <summary>
        /// Workshop booking page under the configured domain.
        /// </summary>
        private void bookAWorkshopToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/workshops/book-a-workshop/" );
        }

        /// <summary>
        /// Workshop page. This and the four items below share the /workshops/ path prefix.
        /// </summary>
        private void yourPerfectDoityourselfBusinessPlannerTutorialToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/workshops/your-perfect-do-it-yourself-business-planner-tutorial/" );
        }

        /// <summary>
        /// Workshop page under the shared /workshops/ prefix.
        /// </summary>
        private void businessModelsForTeamWorkersToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/workshops/business-models-for-team-workers/" );
        }

        /// <summary>
        /// Workshop page under the shared /workshops/ prefix.
        /// </summary>
        private void businessModelsForAnalystsAndProgrammersToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/workshops/business-models-for-analysts-and-programmers/" );
        }

        /// <summary>
        /// Workshop page under the shared /workshops/ prefix.
        /// </summary>
        private void businessModelsForFoundersAndPlatformBuildersToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/workshops/business-models-for-founders-and-platform-builders/" );
        }

        /// <summary>
        /// Last of the workshop pages.
        /// </summary>
        private void businessModelsForExplorersScientistsAndNGOCampaignersToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/workshops/business-models-for-explorers-scientists-and-ngo-campaigners/" );
        }
        /// <summary>
        /// Fixed external encyclopedia article; it is still subject to the privacy check.
        /// </summary>
        private void piratePartyWikipediaToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://en.wikipedia.org/wiki/Pirate_Party" );
        }

        /// <summary>
        /// Fixed external address, not built from settings.
        /// </summary>
        private void declarationOfIndependenceToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://author-blog.example/declaration-of-indepencence/" );
        }

        /// <summary>
        /// The social media items from here on use fixed addresses and never read SDSettings.
        /// </summary>
        private void supportUsOnFacebookToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://facebook.com/alrovio" );
        }

        /// <summary>
        /// Fixed external address; the blank line inside the body has no effect.
        /// </summary>
        private void supportUsOnInstragramToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://instagram.com/cymenix" );

        }

        /// <summary>
        /// Fixed external address.
        /// </summary>
        private void supportUsOnPinterestToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://pinterest.com/alrovio" );
        }

        /// <summary>
        /// Article path under the configured domain.
        /// </summary>
        private void aPursuitOfHappinessToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/2017/12/05/a-pursuit-of-happiness/" );
        }

        /// <summary>
        /// Tutorial page under the /pd-documentation/ path of the configured domain.
        /// </summary>
        private void yourFirstBusinessPlanCalcualtorIn10StepsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( SDSettings.uiWebsiteDomain + "/pd-documentation/creating-your-first-business-plan-calculator-with-cymenix/" );
        }

        /// <summary>
        /// Same address as alrovio_toolStripMenuItem_Click, so both menu entries lead to one place.
        /// </summary>
        private void tweetAQuestionToCymeNixToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenWebLink( "https://twitter.com/alrovio" );
        }
        #endregion External_UI_Events
    }
}
