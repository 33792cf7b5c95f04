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
        static IEnumerable<T> find<T>(Control parent)
        {
            var all = parent.Controls.Cast<Control>();
            return all.OfType<T>().Concat(all.SelectMany(find<T>)).ToList();
        }

        // A step that fails opens a modal message box, which would block the test: the box is
        // closed and the test fails with its text.
        static void noModalBox(Action step)
        {
            string box = null;
            EventHandler close = (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<SDUI_DialogBox>().ToList())
                {
                    box = f.Text + ": " + string.Join(" ", find<Control>(f).Select(c => c.Text));
                    f.Close();
                }
            };
            Application.Idle += close;
            try { step(); }
            finally { Application.Idle -= close; }
            Assert.Null(box);
        }

        static PDMainForm loadedMainForm()
        {
            var main = new PDMainForm();
            noModalBox(() => main.MainForm_Load(main, EventArgs.Empty));
            return main;
        }

        static SDModel loadNewModel(PDMainForm main)
        {
            var m = new SDModel_New();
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
            Assert.Equal(Settings.Default.Option_DarkUserInterface, SDSettings.darkUITheme);

            var m = loadNewModel(main);

            Assert.Same(m, SDEngine.sdModel);
            Assert.Equal(m.sdInputValues, find<SDUI_InputValue>(main.uiInputValuePanel).Select(r => r.sdV));
            Assert.Equal(2, m.sdTargetValues.Count);
            Assert.Equal(m.sdTargetValues, find<SDUI_TargetValue>(main.uiTargetValuePanel).Select(r => r.sdV));
            Assert.Equal(m.uiTitle, main.labelModelName.Text);
            Assert.Equal(m.uiTitle, Settings.Default.Main_ModelName);
            // the table has a column for each period, the graph a marker on each value's series
            Assert.Equal(m.T_Max + 1, find<Label>(main.uiDetailValuesTable).Count(l => l.Text != "" && l.Text.All(char.IsDigit)));
            var graph = main.uiResultGraphPanel.Controls.Find("innerPanel", true).Single();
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
            var item = ((ToolStripMenuItem)menu.Items["FileToolStripMenu"]).DropDownItems["newSimulationToolStripMenuItem"];

            noModalBox(item.PerformClick);

            var fresh = SDEngine.sdModel;
            Assert.NotSame(before, fresh);
            Assert.True(fresh.isNewSDModel);
            Assert.Contains(fresh, SDEngine.sdModels);
            Assert.Equal(fresh.uiTitle, main.labelModelName.Text);
            Assert.Equal(fresh.sdInputValues, find<SDUI_InputValue>(main.uiInputValuePanel).Select(r => r.sdV));
        }

        [Fact]
        public void WebLink_ReachesTheOpenerOnlyWithoutPerfectPrivacy()
        {
            var log = Path.GetTempFileName();
            var stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(FormsTests).Assembly.CodeBase).LocalPath), "..", "..", "..", "stubs"));
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("CYMENIX_OPEN_LOG", log);
            var main = loadedMainForm();
            loadNewModel(main);
            var article = main.uiModelSelector.Controls.Find("ui1st_dna_logo_article", true).Single();
            Action clickArticle = () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(article, new object[] { EventArgs.Empty });
            // the article opens once more than two simulations ran today
            SDSettings.uiSystemSimulationsToday = 3;
            try
            {
                Settings.Default.Option_PerfectPrivacy = true;
                main.uiSettings.loadUISettings();
                noModalBox(clickArticle);
                Thread.Sleep(1000);
                Assert.Equal("", File.ReadAllText(log));

                Settings.Default.Option_PerfectPrivacy = false;
                main.uiSettings.loadUISettings();
                noModalBox(clickArticle);
                for (int i = 0; i < 50 && File.ReadAllText(log) == ""; i++) Thread.Sleep(100);
                Assert.Equal("xdg-open " + SDSettings.uiWebsiteDomain + "/2024/05/07/a-proclamation-for-democracy-and-tolerance/", File.ReadAllText(log).Trim());
            }
            finally
            {
                Settings.Default.Option_PerfectPrivacy = false;
                main.uiSettings.loadUISettings();
                File.Delete(log);
            }
        }

        [Fact]
        public void Settings_KeepTheirDefaultsThroughSaveAndReload_SoTheNextStartLoads()
        {
            // a setting that user.config does not hold yet, as on the first start
            var license = Settings.Default.Properties["System_License"];
            Settings.Default.PropertyValues.Remove(license.Name);
            Settings.Default.PropertyValues.Add(new System.Configuration.SettingsPropertyValue(license));

            Settings.Default.Save();
            Settings.Default.Reload();

            Assert.Equal(license.DefaultValue, Settings.Default.System_License);
            loadedMainForm();
        }
    }
}
