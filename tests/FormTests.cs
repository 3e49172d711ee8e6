/*
 * Drives the main window and its dialogs through their internal methods and through controls
 * looked up by designer name, then checks list items, pane curves and dialog texts. Modal dialogs
 * would block a test, so CloseDialogsOf closes them from a timer and returns what they showed.
 * Parallel runs are off for the assembly, and tests that draw curves uncheck or clear them again,
 * because all share the UniqueColorProvider instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Picolario_Log_Viewer.Presentation.Logger;
using Picolario_Log_Viewer.Presentation.Util;
using Picolario_Log_Viewer.Presentation.Viewer;
using Picolario_Log_Viewer.Presentation.Viewer.Chart;
using Picolario_Log_Viewer.Properties;
using Picolario_Log_Viewer.Util;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Picolario_Log_Viewer.Tests
{
    /// <summary>
    /// The jobs of the main window and its dialogs; these tests need a display.
    /// </summary>
    public class FormTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searching all children finds controls nested in containers such as the split panels;
            // Single throws when the name is missing or occurs twice.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the action, closes every modal dialog it opens and returns the texts they showed.
        /// </summary>
        private static List<string> CloseDialogsOf(Action action)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks through the message loop, which a modal dialog keeps
            // running, so ticks arrive while the action is still blocked; disposing the timer at
            // the end of the using block stops it.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 200;
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the modal forms first, because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                    {
                        texts.Add(form.Text);
                        texts.AddRange(form.Controls.Cast<Control>().Select(control => control.Text));
                        form.Close();
                    }
                };
                timer.Start();
                // The action runs synchronously; if it opens no dialog, the returned list stays
                // empty.
                action();
            }
            return texts;
        }

        [Fact]
        public void StartShowsTitleIconAndThreeDiagrams()
        {
            using (MainForm mainForm = new MainForm())
            {
                Assert.Equal(Resources.TxtApplicationTitle, mainForm.Text);
                Assert.NotNull(mainForm.Icon);
                Assert.Same(mainForm, mainForm.MainFormInstance);
                LogfileChartControl chart = Find<LogfileChartControl>(mainForm, "logfileChartControl");
                // The panes must come in Höhe, Steigrate, Empfängerspannung order, the order the
                // chart control adds them.
                Assert.Equal(new[] { Resources.TxtDiagramHöhe, Resources.TxtDiagramSteigrate, Resources.TxtDiagramEmpfängerspannung },
                             chart.MasterPane.PaneList.Select(pane => pane.Title.Text));
                Assert.All(chart.MasterPane.PaneList, pane => Assert.Equal(AxisType.Date, pane.XAxis.Type));
            }
        }

        [Fact]
        public void ImportAddsEachLogfileOnceAndLeavesTheSessionOnFormatError()
        {
            string flug1 = TestLogfiles.Write("import1.P2L", 3, 95000, 1300, -5, 1, -5, 1);
            string flug2 = TestLogfiles.Write("import2.P2L", 1, 95000, 0, 3, 3);
            string kaputt = TestLogfiles.Write("import3.P2L", 3, 0, 0);
            // Overwriting the written file with three bytes makes it fail to decode.
            System.IO.File.WriteAllBytes(kaputt, new byte[] { 1, 2, 3 });

            using (MainForm mainForm = new MainForm())
            {
                CheckedListBox list = Find<CheckedListBox>(mainForm, "logfileCheckedListBox");
                mainForm.ImportLogfiles(new[] { flug1, flug2 });
                Assert.Equal(new[] { "import1.P2L", "import2.P2L" }, list.Items.Cast<object>().Select(item => item.ToString()));

                // The name is already in the session, so ImportLogfiles shows an information box
                // with the application title and skips the file.
                List<string> shown = CloseDialogsOf(() => mainForm.ImportLogfiles(new[] { flug1 }));
                Assert.Contains(Resources.TxtApplicationTitle, shown);
                // The decode error leaves ImportLogfiles as an ApplicationException and nothing is
                // added, so the list keeps its two entries.
                Assert.Throws<ApplicationException>(() => mainForm.ImportLogfiles(new[] { kaputt }));
                Assert.Equal(2, list.Items.Count);
            }
        }

        [Fact]
        public void CheckingDrawsTheLogfilesCurvesAndUncheckingGivesTheirColoursBack()
        {
            using (MainForm mainForm = new MainForm())
            {
                mainForm.ImportLogfiles(new[]
                {
                    TestLogfiles.Write("chart1.P2L", 3, 95000, 1300, -5, 1, -5, 1),
                    TestLogfiles.Write("chart2.P2L", 1, 96000, 0, 3, 3)
                });
                CheckedListBox list = Find<CheckedListBox>(mainForm, "logfileCheckedListBox");
                PaneList panes = Find<LogfileChartControl>(mainForm, "logfileChartControl").MasterPane.PaneList;

                // SetItemChecked raises ItemCheck, which builds the chart data and draws the
                // curves.
                list.SetItemChecked(0, true);
                list.SetItemChecked(1, true);

                // The height pane gets a relative and an absolute curve per logfile; chart2 has no
                // voltage series, so the last pane holds only chart1's curve.
                Assert.Equal(new[] { "chart1.P2L", "chart1.P2L", "chart2.P2L", "chart2.P2L" }, panes[0].CurveList.Select(curve => curve.Label.Text));
                Assert.Equal(new[] { "chart1.P2L", "chart2.P2L" }, panes[1].CurveList.Select(curve => curve.Label.Text));
                Assert.Equal(new[] { "chart1.P2L" }, panes[2].CurveList.Select(curve => curve.Label.Text));
                Assert.All(panes[0].CurveList, curve => Assert.Equal(Constants.CURVEITEM_HÖHE, curve.Tag));
                Assert.All(panes[1].CurveList, curve => Assert.Equal(Constants.CURVEITEM_STEIGRATE, curve.Tag));
                Assert.All(panes[2].CurveList, curve => Assert.Equal(Constants.CURVEITEM_EMPFÄGERSPANNUNG, curve.Tag));
                List<CurveItem> curves = panes.SelectMany(pane => pane.CurveList).ToList();
                // Four height curves, two climb-rate curves and one voltage curve make seven, each
                // with its own colour.
                Assert.Equal(7, curves.Select(curve => curve.Color).Distinct().Count());

                list.SetItemChecked(0, false);

                Assert.Equal(new[] { "chart2.P2L", "chart2.P2L" }, panes[0].CurveList.Select(curve => curve.Label.Text));
                Assert.Empty(panes[2].CurveList);
                // Taking a colour and handing it straight back leaves the provider as it was while
                // showing which colour it gives out next, and that must be one chart1 used.
                var freeColor = UniqueColorProvider.Instance.GetUniqueColor();
                UniqueColorProvider.Instance.MarkAsAvailabe(freeColor);
                Assert.Contains(freeColor, curves.Where(curve => curve.Label.Text == "chart1.P2L").Select(curve => curve.Color));
                // Unchecking chart2 too returns its colours to the shared provider before the form
                // is disposed.
                list.SetItemChecked(1, false);
            }
        }

        [Fact]
        public void LoggerSettingsShowHeightAndReceiverVoltageChecked()
        {
            using (LoggerEinstellungenForm form = new LoggerEinstellungenForm())
            {
                form.Show();
                Assert.True(Find<CheckBox>(form, "höheCheckBox").Checked);
                Assert.True(Find<CheckBox>(form, "empfängerspannungCheckBox").Checked);
                Assert.False(Find<CheckBox>(form, "stromCheckBox").Checked || Find<CheckBox>(form, "stromCheckBox").Enabled);
            }
        }

        [Fact]
        public void AboutBoxShowsProductAndVersionOfTheBuild()
        {
            using (AboutBoxForm form = new AboutBoxForm())
            {
                Assert.Equal(form.Text, "Über " + Find<Label>(form, "labelProductName").Text);
                Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, Find<Label>(form, "labelVersion").Text);
            }
        }

        [Fact]
        public void UpdateInfoShowsTheProgramVersionAndFirmwareZero()
        {
            using (GenerateUpdateInfoXmlForm form = new GenerateUpdateInfoXmlForm())
            {
                form.Show();
                Assert.Equal(typeof(MainForm).Assembly.GetName().Version.ToString(), Find<Label>(form, "picolarioLogViewerVersionLabel").Text);
                Assert.Equal("0.0", Find<Label>(form, "picolarioFirmwareVersionLabel").Text);
            }
        }

        [Fact]
        public void UnhandledExceptionIsShownInTheErrorDialog()
        {
            // The timer closes the dialog the handler opens, and the exception message must be
            // among the texts it showed.
            List<string> shown = CloseDialogsOf(() =>
                new TopLevelExceptionHandler().OnThreadException(this, new ThreadExceptionEventArgs(new InvalidOperationException("Testfehler"))));

            Assert.Contains("Testfehler", shown);
        }

        [Fact]
        public void SavedSessionOpensWithTheSameLogfilesAndCurves()
        {
            string fileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "plv-tests", "form.PLV");
            using (MainForm mainForm = new MainForm())
            {
                CheckedListBox list = Find<CheckedListBox>(mainForm, "logfileCheckedListBox");
                PaneList panes = Find<LogfileChartControl>(mainForm, "logfileChartControl").MasterPane.PaneList;
                mainForm.ImportLogfiles(new[]
                {
                    TestLogfiles.Write("form1.P2L", 3, 95000, 1300, -5, 1, -5, 1),
                    TestLogfiles.Write("form2.P2L", 1, 96000, 0, 3, 3)
                });
                list.SetItemChecked(0, true);
                // Y values of the first curve on the height pane, the relative height curve, since
                // ShowLogfileChartData adds it first.
                double[] before = ((PointPairList)panes[0].CurveList[0].Points).Select(point => point.Y).ToArray();

                mainForm.SaveLogViewerSession(fileName);
                // Saving cleared IsDirty, so no question is asked and the list and every pane are
                // emptied.
                mainForm.NewLogViewerSession();
                Assert.Empty(list.Items);
                Assert.All(panes, pane => Assert.Empty(pane.CurveList));

                mainForm.OpenLogViewerSession(fileName);
                Assert.Equal(new[] { "form1.P2L", "form2.P2L" }, list.Items.Cast<object>().Select(item => item.ToString()));
                list.SetItemChecked(0, true);
                // The reopened session must give the same points as before saving.
                Assert.Equal(before, ((PointPairList)panes[0].CurveList[0].Points).Select(point => point.Y));
                Assert.False(mainForm.IsDirty);
                // Clearing the session takes the curve off and returns its colour to the shared
                // provider.
                mainForm.NewLogViewerSession();
            }
        }

        [Fact]
        public void UnsavedImportIsKeptWhenTheUserDoesNotDiscardIt()
        {
            string kaputt = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "plv-tests", "kaputt.PLV");
            // Text that is not XML cannot be read as a session file.
            System.IO.File.WriteAllText(kaputt, "kein XML");
            using (MainForm mainForm = new MainForm())
            {
                CheckedListBox list = Find<CheckedListBox>(mainForm, "logfileCheckedListBox");
                mainForm.ImportLogfiles(new[] { TestLogfiles.Write("dirty.P2L", 1, 96000, 0, 3, 3) });
                Assert.True(mainForm.IsDirty);

                // The import left unsaved changes, so the question box appears; closing it is not
                // a Yes, so the session stays.
                List<string> shown = CloseDialogsOf(mainForm.NewLogViewerSession);
                Assert.Contains(Resources.TxtApplicationTitle, shown);
                // Reading fails with InvalidOperationException before the current session is
                // replaced, so the single logfile remains.
                Assert.Throws<InvalidOperationException>(() => mainForm.OpenLogViewerSession(kaputt));
                Assert.Single(list.Items);

                mainForm.SaveLogViewerSession(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "plv-tests", "dirty.PLV"));
                // After saving there are no unsaved changes, so no dialog opens and the list is
                // cleared.
                Assert.Empty(CloseDialogsOf(mainForm.NewLogViewerSession));
                Assert.Empty(list.Items);
            }
        }
    }
}
