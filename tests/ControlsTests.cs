/*
 * Drives the model's WinForms panels against a fresh model installed as the engine's current
 * model. User input is simulated by calling Control's protected On... handlers through reflection,
 * or by setting ComboBox selections directly. Panels take no model in init, so every test installs
 * the model first, through newModel or SDEngine.assignSDModel. The control tree is then searched
 * with find and named, and the rows and fields it holds are compared with the model's lists and
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CymeNix.SDCEngine;
using CymeNix.SDUIElements;
using CymeNix.SDUIForms;
using Xunit;

namespace CymeNix.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Installs a new SDModel_New as the engine's current model and returns it, so panels
        /// created after this call build their rows from it.
        /// </summary>
        static SDModel newModel()
        {
            SDEngine.assignSDModel(new SDModel_New());
            return SDEngine.sdModel;
        }

        /// <summary>
        /// Walks the whole control tree depth first in Controls order, adding a match before
        /// searching its children, so nested matches are included; tests rely on this order when
        /// they take rows[0], rows[1] or Take(2).
        /// </summary>
        static List<T> find<T>(Control parent) where T : Control
        {
            var found = new List<T>();
            foreach (Control c in parent.Controls)
            {
                if (c is T t) found.Add(t);
                found.AddRange(find<T>(c));
            }
            return found;
        }

        /// <summary>
        /// Searches all descendants, and Single throws unless exactly one control has the name, so
        /// a renamed or duplicated control fails the test here.
        /// </summary>
        internal static Control named(Control parent, string name) { return parent.Controls.Find(name, true).Single(); }

        // A user's click, raised through the control's own protected On... method.
        internal static void click(Control c) { invoke(c, "OnClick", EventArgs.Empty); }
        /// <summary>
        /// Only the x coordinate varies, with y fixed at 1 and a single click, because the ruler
        /// and radio controls are tested on their horizontal position.
        /// </summary>
        static void mouseClick(Control c, int x, MouseButtons button = MouseButtons.Left) { invoke(c, "OnMouseClick", new MouseEventArgs(button, 1, x, 1, 0)); }
        /// <summary>
        /// The lookup is on typeof(Control), and Invoke dispatches virtually, so overrides in the
        /// panel classes still run; GetMethod by name alone requires the name to have no overloads
        /// on Control.
        /// </summary>
        internal static void invoke(Control c, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// init reads the engine's current model, so newModel or assignSDModel must be called
        /// before this.
        /// </summary>
        static SDUI_InputValuePanel inputPanel()
        {
            var panel = new SDUI_InputValuePanel();
            panel.init();
            return panel;
        }

        [Fact]
        public void ValuePanels_InitShowOneRowPerModelValue()
        {
            var m = newModel();
            var targets = new SDUI_TargetValuePanel();
            targets.init();

            // Rows must appear in the same order as the model's value lists.
            Assert.Equal(m.sdInputValues, find<SDUI_InputValue>(inputPanel()).Select(r => r.sdV));
            Assert.Equal(m.sdTargetValues, find<SDUI_TargetValue>(targets).Select(r => r.sdV));
        }

        [Fact]
        public void TimeRuler_ClickSetsPeriodAndRaisesOnce_ShowCurrentDateTimeRaisesNothing()
        {
            var m = newModel();
            var ruler = new SDUI_TimePanel();
            ruler.init();
            int raised = 0;
            ruler.UIV_TimeUpdated += (s, e) => raised++;
            var scale = named(ruler, "uiRuler");

            // the scale has equal margins, so its middle is the middle period
            mouseClick(scale, scale.Width / 2);
            // The click position maps onto periods 0 to T_Max, so half the width gives T_Max / 2
            // with integer division, and a single UIV_TimeUpdated is raised.
            Assert.Equal(m.T_Max / 2, SDTime.T);
            Assert.Equal(1, raised);

            // Refreshing the shown date must not raise UIV_TimeUpdated, so the count stays at 1.
            ruler.showCurrentDateTime();
            Assert.Equal(1, raised);
        }

        [Fact]
        public void TimeRuler_StepsStayWithinZeroAndTMax_AndRaiseOnlyOnChange()
        {
            var m = newModel();
            // Quarters and a fixed first day make the label's text predictable after one forward
            // step.
            m.T_unit = SDTimeUnit.quarters;
            m.T_DayOne = new System.DateTime(2021, 1, 15);
            var ruler = new SDUI_TimePanel();
            ruler.init();
            int raised = 0;
            ruler.UIV_TimeUpdated += (s, e) => raised++;

            // Stepping back from period 0 leaves T at 0 and, since nothing changed, raises no
            // event; the final count of 1 is the single forward step.
            click(named(ruler, "uiStepBack"));
            Assert.Equal(0, SDTime.T);
            click(named(ruler, "uiStepForward"));
            Assert.Equal(1, SDTime.T);
            Assert.Contains("04.2021", named(ruler, "uiDateLabel").Text);  // a quarter on from 01.2021
            // Setting T on the model bypasses the ruler, so this raises nothing, and stepping
            // forward from T_Max then stays at T_Max without an event.
            m.T = m.T_Max;
            click(named(ruler, "uiStepForward"));
            Assert.Equal(m.T_Max, SDTime.T);
            Assert.Equal(1, raised);
        }

        [Fact]
        public void InputRow_AcceptedNewModeRewritesModelCurve()
        {
            var m = newModel();
            var cost = m.sdInputValues[0];
            var row = find<SDUI_InputValue>(inputPanel()).First(r => r.sdV == cost);
            var detail = new SDUI_DetailInputPanel();
            detail.init();
            // joined as the forms' controller joins them
            row.UIV_Activated += (s, e) => detail.activateUI(s as SDUI_Value);
            row.UIV_InputValueChanged += (s, e) => detail.updateUI(s as SDUI_Value);

            // Picking a mode only enters changing mode; the model keeps stable until the detail
            // panel's OK is clicked.
            find<ComboBox>(row).Single().SelectedItem = "up";
            Assert.True(row.changingMode);
            Assert.Equal(SDVMode.stable, cost.mode);

            click(named(detail, "uiCheckOk"));
            Assert.False(row.changingMode);
            Assert.Equal(SDVMode.up, cost.mode);
            // The curve is rewritten in place: the same value object stays at index 0, now rising
            // from 5 at period 0 to 10 at T_Max.
            Assert.Same(cost, m.sdInputValues[0]);
            Assert.Equal(5.0, cost.cv(0), 9);
            Assert.Equal(10.0, cost.cv(m.T_Max), 9);
        }

        [Fact]
        public void TargetPanel_PencilCreatesNewTargetValueInModel()
        {
            var m = newModel();
            var panel = new SDUI_TargetValuePanel();
            panel.init();

            // The new target gets the default title and index 3, after the model's two targets
            // numbered 1 and 2, and gets a row in the panel.
            click(named(panel, "uiGlobalEditorPencil"));

            var created = m.sdTargetValues.Last();
            Assert.Equal(3, m.sdTargetValues.Count);
            Assert.Equal("New Target Value", created.uiTitle);
            Assert.Equal(3, created.index);
            Assert.Contains(find<SDUI_TargetValue>(panel), r => r.sdV == created);
        }

        [Fact]
        public void ScorecardView_InitShowsACardPerValue()
        {
            var m = newModel();
            using (var view = new SDUI_BalancedScorecardView())
            {
                view.init(m);
                var cards = find<BSCD_Value>(view);
                Assert.Equal(m.sdInputAndTargetValues.Count, cards.Count);
                // One card for every input and target value, each exactly 200 wide and no more
                // than 60 high.
                Assert.All(cards, c => Assert.True(c.Width == 200 && c.Height <= 60));
            }
        }

        [Fact]
        public void ModeBox_ListsUserModes_ShowsPendingMode_AndIsResetSilently()
        {
            newModel();
            var panel = inputPanel();
            var rows = find<SDUI_InputValue>(panel);
            var box = find<ComboBox>(rows[0]).Single();
            // The box lists SDMode.SDVModes, and "===" is the entry shown for the stable mode.
            Assert.Equal(SDMode.SDVModes, box.Items.Cast<string>());
            Assert.Equal("===", box.SelectedItem);

            int events = 0;
            rows[0].UIV_Activated += (s, e) => events++;
            rows[0].UIV_InputValueChanged += (s, e) => events++;
            // A pending mode is shown with a trailing "?" and stored in newMode; initModeBox then
            // returns the box to the value's own mode without raising either row event.
            rows[0].showChangingMode(SDVMode.squared);
            Assert.Equal("squared?", box.SelectedItem);
            Assert.Equal(SDVMode.squared, rows[0].newMode);
            rows[0].initModeBox();
            Assert.Equal("===", box.SelectedItem);
            Assert.Equal(SDVMode.stable, rows[0].newMode);
            Assert.False(rows[0].changingMode);
            Assert.Equal(0, events);

            // picking a mode on one row resets a pending mode on the others
            rows[0].showChangingMode(SDVMode.down);
            find<ComboBox>(rows[1]).Single().SelectedItem = "up";
            Assert.True(rows[1].changingMode);
            Assert.False(rows[0].changingMode);
            // picking the value's own mode again ends changing mode
            find<ComboBox>(rows[1]).Single().SelectedItem = "===";
            Assert.False(rows[1].changingMode);
        }

        [Fact]
        public void CatalogRow_FoldsAndUnfoldsTheValuesBelowIt()
        {
            var m = new SDModel_New();
            // The catalog is inserted first, before the model is assigned, so its row precedes all
            // others; minus_catalog is the unfolded state in which every row is visible.
            m.sdInputValues.Insert(0, new SDInputValue { uiTitle = "Costs", mode = SDVMode.minus_catalog });
            SDEngine.assignSDModel(m);
            var rows = find<SDUI_InputValue>(inputPanel());
            var catalog = rows.Single(r => r.sdV.isCatalogValue);
            Assert.False(find<ComboBox>(catalog).Single().Visible);

            // Each click on the catalog's radio toggles between minus_catalog and plus_catalog:
            // plus hides every other row, and the second click shows them all again.
            mouseClick(named(catalog, "uiRadioEdit"), 1);
            Assert.Equal(SDVMode.plus_catalog, catalog.sdV.mode);
            Assert.All(rows.Where(r => r != catalog), r => Assert.False(r.Visible));

            mouseClick(named(catalog, "uiRadioEdit"), 1);
            Assert.Equal(SDVMode.minus_catalog, catalog.sdV.mode);
            Assert.All(rows, r => Assert.True(r.Visible));
        }

        [Fact]
        public void RowEditor_CommitMakesADuplicateTitleUnique()
        {
            var m = newModel();
            var row = find<SDUI_InputValue>(inputPanel()).First(r => r.sdV == m.sdInputValues[1]);

            row.activateLocalValueEditor(true);
            // The typed title has surrounding spaces and equals the first input's title, so the
            // commit trims it and appends " x" to the edited value only.
            named(row, "uiTitleBox").Text = " Production Cost ";
            click(named(row, "uiCheckOK"));

            Assert.Equal("Production Cost x", m.sdInputValues[1].uiTitle);
            Assert.Equal("Production Cost", m.sdInputValues[0].uiTitle);
        }

        [Fact]
        public void DetailValuesTable_RefreshAfterTheFirstIsRemoved_KeepsTheSecondInItsOwnRow()
        {
            var m = newModel();
            var rows = find<SDUI_InputValue>(inputPanel());
            var table = new SDUI_SDDetailValuesTable();
            table.init();
            // Activating rows 0 and 1, removing row 0 and refreshing row 1 must keep the second
            // value's figures in the second table row rather than shifting them up.
            table.activateUI(rows[0]);
            table.activateUI(rows[1]);
            table.removeUIValue(rows[0]);
            table.activateUI(rows[1]);

            // The first two text boxes are taken to be period 0 of the first and second table
            // rows.
            var period0 = find<TextBox>(table).Take(2).ToList();   // first row, second row
            Assert.NotEqual(m.sdInputValues[1].cvstr(0), period0[0].Text);
            Assert.Equal(m.sdInputValues[1].cvstr(0), period0[1].Text);
        }

        [Fact]
        public void FormulaEditor_UserCloseOnlyHides_ApplicationExitClosesIt()
        {
            newModel();
            using (var editor = new SDUI_SDValueFormulaEditor())
            {
                var onClosing = typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance);
                var userClose = new FormClosingEventArgs(CloseReason.UserClosing, false);
                var exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                // A user close is cancelled, so the form stays alive, while an application exit is
                // let through.
                onClosing.Invoke(editor, new object[] { userClose });
                onClosing.Invoke(editor, new object[] { exit });
                Assert.True(userClose.Cancel);
                Assert.False(exit.Cancel);
            }
        }

        /// <summary>
        /// Choices alternate a number and its descriptor; a trailing empty entry or a descriptor
        /// first makes the list invalid.
        /// </summary>
        [Theory]
        [InlineData("0, North, 90, East", true)]
        [InlineData("0, North,", false)]
        [InlineData("North, 0", false)]
        public void FormulaEditor_InputChoicesComeInValueDescriptorPairs(string choices, bool valid)
        {
            newModel();
            using (var editor = new SDUI_SDValueFormulaEditor())
            {
                editor.textBoxInputChoice.Text = choices;
                Assert.Equal(valid, editor.checkInputChoiceDescription(false));
            }
        }
    }
}
