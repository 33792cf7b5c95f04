/*
 * Drives the main window through its load, model loading, menus, settings panel and auto-save
 * worker without a user, and checks what each step leaves in the window, in the engine's static
 * state and in the saved settings. Every step that might fail goes through noModalBox, which
 * closes any SDUI_DialogBox on each idle and keeps its text, so the test fails instead of hanging.
 * loadedMainForm and loadNewModel give each test a loaded window holding a fresh SDModel_New. The
 * tests share the SDEngine, SDSettings and Settings.Default statics, so tests that change options
 * or folders put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CymeNix.SDCEngine;
using CymeNix.SDUIElements;
using CymeNix.SDUIForms;
using Xunit;
using Settings = CymeNix.SDUIForms.Properties.Settings;

namespace CymeNix.Tests
{
    /// <summary>
    /// The main window as Program.Main creates it; its Load runs, its Shown (the modal model
    /// selector) does not.
    /// </summary>
    public class FormsTests
    {
        /// <summary>
        /// Collects depth first: the direct children of type T come first, then each child's
        /// matches in turn. For a panel with rows A and B, where A holds a label,
        /// find&lt;Control&gt; gives A, B, label. The tests compare sequences with Assert.Equal, so
        /// this order counts, and ToList fixes the result before later UI changes.
        /// </summary>
        static IEnumerable<T> find<T>(Control parent)
        {
            var all = parent.Controls.Cast<Control>();
            return all.OfType<T>().Concat(all.SelectMany(find<T>)).ToList();
        }

        // A step that fails opens a modal message box, which would block the test: the box is
        // closed and the test fails with its text.
        static void noModalBox(Action step)
        {
            // Stays null unless a dialog was seen; when several are closed, the text of the last
            // one is kept.
            string box = null;
            // A modal box runs its own message loop, which raises Application.Idle, so this
            // handler can close the box and let the blocked step return.
            EventHandler close = (s, e) =>
            {
                // The open forms are copied first because Close changes Application.OpenForms
                // while it is being walked.
                foreach (var f in Application.OpenForms.OfType<SDUI_DialogBox>().ToList())
                {
                    // Keeps the caption and the texts of all the box's controls, so the failed
                    // assertion shows the whole message.
                    box = f.Text + ": " + string.Join(" ", find<Control>(f).Select(c => c.Text));
                    f.Close();
                }
            };
            // The handler is removed in finally, so it never outlives the step, even when the step
            // throws.
            Application.Idle += close;
            try { step(); }
            finally { Application.Idle -= close; }
            Assert.Null(box);
        }

        static PDMainForm loadedMainForm()
        {
            var main = new PDMainForm();
            // Calls the Load handler directly, because the form is never shown; this is why Shown
            // and its modal selector do not run.
            noModalBox(() => main.MainForm_Load(main, EventArgs.Empty));
            return main;
        }

        static SDModel loadNewModel(PDMainForm main)
        {
            var m = new SDModel_New();
            // loadUIModel must report success, and any box it opens fails the test.
            noModalBox(() => Assert.True(main.loadUIModel(m)));
            return m;
        }

        [Fact]
        public void MainWindow_LoadJoinsItsParts_AndLoadUIModelFillsEveryPanel()
        {
            var main = loadedMainForm();
            Assert.NotNull(main.uiModelSelector);
            Assert.NotNull(main.uiSettings);
            Assert.NotNull(main.uiController);
            // Load has applied the saved dark-UI option to the engine setting.
            Assert.Equal(Settings.Default.Option_DarkUserInterface, SDSettings.darkUITheme);

            var m = loadNewModel(main);

            Assert.Same(m, SDEngine.sdModel);
            // One input row per input value, in the model's order.
            Assert.Equal(m.sdInputValues, find<SDUI_InputValue>(main.uiInputValuePanel).Select(r => r.sdV));
            Assert.Equal(2, m.sdTargetValues.Count);
            Assert.Equal(m.sdTargetValues, find<SDUI_TargetValue>(main.uiTargetValuePanel).Select(r => r.sdV));
            Assert.Equal(m.uiTitle, main.labelModelName.Text);
            // Loading a model also stores its title in the user settings.
            Assert.Equal(m.uiTitle, Settings.Default.Main_ModelName);
            // the table has a column for each period, the graph a marker on each value's series
            Assert.Equal(m.T_Max + 1, find<Label>(main.uiDetailValuesTable).Count(l => l.Text != "" && l.Text.All(char.IsDigit)));
            var graph = main.uiResultGraphPanel.Controls.Find("innerPanel", true).Single();
            // The inner panel is painted into a throwaway bitmap before its markers are read. The
            // expected order is target values first, then input values, and markers with no value
            // are skipped.
            graph.DrawToBitmap(new System.Drawing.Bitmap(graph.Width, graph.Height), graph.ClientRectangle);
            Assert.Equal(m.sdTargetValues.Cast<SDValue>().Concat(m.sdInputValues),
                         find<SDUI_ColorSymbol>(graph).Where(c => c.sdV != null).Select(c => c.sdV));
        }

        [Fact]
        public void MainMenuNewSimulation_LoadsAFreshNewSDModel()
        {
            var main = loadedMainForm();
            var before = loadNewModel(main);
            var menu = main.Controls.OfType<MenuStrip>().Single();
            // Both menu entries are looked up by their control names.
            var item = ((ToolStripMenuItem)menu.Items["FileToolStripMenu"]).DropDownItems["newSimulationToolStripMenuItem"];

            // PerformClick runs the click handler synchronously.
            noModalBox(item.PerformClick);

            var fresh = SDEngine.sdModel;
            Assert.NotSame(before, fresh);
            // The menu item replaced the current model with a new instance, which is flagged as
            // new and listed in sdModels.
            Assert.True(fresh.isNewSDModel);
            Assert.Contains(fresh, SDEngine.sdModels);
            Assert.Equal(fresh.uiTitle, main.labelModelName.Text);
            Assert.Equal(fresh.sdInputValues, find<SDUI_InputValue>(main.uiInputValuePanel).Select(r => r.sdV));
        }

        [Fact]
        public void WebLink_ReachesTheOpenerOnlyWithoutPerfectPrivacy()
        {
            var log = Path.GetTempFileName();
            // The stubs folder three levels above the test assembly goes first on PATH. The
            // assertions expect whatever opener is found there to write its command line to the
            // file named by CYMENIX_OPEN_LOG.
            var stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(FormsTests).Assembly.CodeBase).LocalPath), "..", "..", "..", "stubs"));
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("CYMENIX_OPEN_LOG", log);
            var main = loadedMainForm();
            loadNewModel(main);
            var article = main.uiModelSelector.Controls.Find("ui1st_dna_logo_article", true).Single();
            Action clickArticle = () => ControlsTests.click(article);
            // the article opens once more than two simulations ran today
            SDSettings.uiSystemSimulationsToday = 3;
            try
            {
                Settings.Default.Option_PerfectPrivacy = true;
                // Changing the option takes effect only after loadUISettings reapplies the
                // settings.
                main.uiSettings.loadUISettings();
                noModalBox(clickArticle);
                // A launch may land after the click returns, so the test waits a second before
                // checking that nothing was logged.
                Thread.Sleep(1000);
                Assert.Equal("", File.ReadAllText(log));

                // in privacy, the German conditions open from the install folder as the English ones do
                var conditions = Path.Combine(SDSettings.SDBaseInstallOfficeFolder, "AGB - Kunden und IT Service Konditionen - CymeNix.pdf");
                // The menu item needs the file to exist, so an empty one is made in the install
                // office folder.
                Directory.CreateDirectory(SDSettings.SDBaseInstallOfficeFolder);
                File.WriteAllText(conditions, "");
                // The menu item is a private field of the form, so it is reached by reflection.
                var item = (ToolStripMenuItem)typeof(PDMainForm).GetField("kundenUndITServiceKonditionenToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                noModalBox(item.PerformClick);
                Assert.Equal("xdg-open " + conditions, File.ReadAllText(log).Trim());
                // The log is emptied so the next check sees only the next launch.
                File.WriteAllText(log, "");

                Settings.Default.Option_PerfectPrivacy = false;
                main.uiSettings.loadUISettings();
                noModalBox(clickArticle);
                // Polls every 100 ms for at most 50 rounds, about five seconds, and stops as soon
                // as the log has text.
                for (int i = 0; i < 50 && File.ReadAllText(log) == ""; i++) Thread.Sleep(100);
                Assert.Equal("xdg-open " + SDSettings.uiWebsiteDomain + "/2024/05/07/a-proclamation-for-democracy-and-tolerance/", File.ReadAllText(log).Trim());
            }
            finally
            {
                // Privacy is switched off and reapplied, and the temporary files are removed,
                // whether or not the checks passed.
                Settings.Default.Option_PerfectPrivacy = false;
                main.uiSettings.loadUISettings();
                File.Delete(log);
                if (Directory.Exists(SDSettings.SDBaseInstallOfficeFolder)) Directory.Delete(SDSettings.SDBaseInstallOfficeFolder, true);
            }
        }

        [Fact]
        public void Settings_KeepTheirDefaultsThroughSaveAndReload_SoTheNextStartLoads()
        {
            // a setting that user.config does not hold yet, as on the first start
            var license = Settings.Default.Properties["System_License"];
            // Replacing the value with a fresh SettingsPropertyValue drops any loaded value, so
            // the setting reads from its default.
            Settings.Default.PropertyValues.Remove(license.Name);
            Settings.Default.PropertyValues.Add(new System.Configuration.SettingsPropertyValue(license));

            Settings.Default.Save();
            // Save followed by Reload writes user.config and reads it back.
            Settings.Default.Reload();

            Assert.Equal(license.DefaultValue, Settings.Default.System_License);
            // A window must then load with these settings and show no error box.
            loadedMainForm();
        }

        [Fact]
        public void AutoSave_TurnedOffAndOnAgainWhileItsWorkerWaits_StaysOn()
        {
            var main = loadedMainForm();
            loadNewModel(main);
            // The worker is started, stopped and started again at once, so the restart overlaps
            // the first worker's wait. The final stop ends the worker for later tests.
            main.uiController.startAutoSaveFeatureThread();
            main.uiController.stopAutoSaveFeatureThread();
            main.uiController.startAutoSaveFeatureThread();
            Assert.True(Settings.Default.Option_AutoSave);
            main.uiController.stopAutoSaveFeatureThread();
        }

        [Fact]
        public void SettingsModelList_ButtonsWithNoSelectionLeaveTheModels_AndAYearTheListLacksStillFillsTheDays()
        {
            var main = loadedMainForm();
            // a model in a language that is not active is left out of the list, so nothing is selected
            var m = new SDModel_New { uiLanguage = "xx", T_DayOne = new DateTime(1995, 3, 22) };
            noModalBox(() => Assert.True(main.loadUIModel(m)));
            noModalBox(main.uiSettings.loadUISettings);
            Assert.Null(((ListBox)ControlsTests.named(main.uiSettings, "listBoxSDModels")).SelectedItem);

            var models = SDEngine.sdModels.ToList();
            // Each button is clicked with nothing selected, and the model list must come out
            // unchanged.
            foreach (var button in new[] { "buttonModelTop", "buttonModelBottom", "buttonRenameSDModel", "buttonDeleteSDModel" })
                noModalBox(() => ControlsTests.click(ControlsTests.named(main.uiSettings, button)));
            Assert.Equal(models, SDEngine.sdModels);
            // No handler may leave a changed cursor behind.
            Assert.Equal(Cursors.Default, main.uiSettings.Cursor);

            // the year list starts at 2000, so 1995 shows no year; June is then taken in 2000
            ((ComboBox)ControlsTests.named(main.uiSettings, "comboBoxStartMonth")).SelectedIndex = 5;
            Assert.Equal((2000, 6), (m.T_DayOne.Year, m.T_DayOne.Month));
            // June has 30 days, so the day list is rebuilt with 30 entries.
            Assert.Equal(30, ((ComboBox)ControlsTests.named(main.uiSettings, "comboBoxStartDay")).Items.Count);
        }

        [Fact]
        public void HomeFolder_EnterOnAnExistingFolder_SetsItUpWithTheInstallOfficeSubfolders()
        {
            var main = loadedMainForm();
            var before = Settings.Default.Option_SDHomeFolder;
            // A Guid in "N" form, 32 hex digits, makes the folder name unique.
            var home = Path.Combine(Path.GetTempPath(), "CymeNixHome" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            // A template file in the install office folder's Forms subfolder must reappear under
            // the new home.
            var template = Path.Combine(SDSettings.SDBaseInstallOfficeFolder, "Forms", "Form.pdf");
            Directory.CreateDirectory(Path.GetDirectoryName(template));
            File.WriteAllText(template, "");
            try
            {
                var box = ControlsTests.named(main.uiSettings, "textboxDnaHomeFolder");
                box.Text = home;
                // Enter is simulated by passing a carriage return to the text box's OnKeyPress.
                noModalBox(() => ControlsTests.invoke(box, "OnKeyPress", new KeyPressEventArgs('\r')));
                Assert.Equal(home, Settings.Default.Option_SDHomeFolder);
                // Setting up the home copies the install office subfolders into the home office
                // folder.
                Assert.True(File.Exists(Path.Combine(SDSettings.SDHomeOfficeFolder, "Forms", "Form.pdf")));
            }
            finally
            {
                // Both the engine setting and the saved option go back to the old home.
                SDSettings.SDHomeFolder = Settings.Default.Option_SDHomeFolder = before;
                Directory.Delete(SDSettings.SDBaseInstallOfficeFolder, true);
                Directory.Delete(home, true);
            }
        }
    }
}
