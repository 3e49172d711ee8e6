using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Picolario_Log_Viewer.BusinessEntities.Logger;
using Picolario_Log_Viewer.BusinessEntities.Viewer;
using Picolario_Log_Viewer.BusinessLogic.Logger;
using Picolario_Log_Viewer.BusinessLogic.Viewer;
using Picolario_Log_Viewer.Presentation.Core;
using Picolario_Log_Viewer.Presentation.Logger;
using Picolario_Log_Viewer.Presentation.Util;
using Picolario_Log_Viewer.Properties;
using Picolario_Log_Viewer.Util;

namespace Picolario_Log_Viewer.Presentation.Viewer
{
    /// <summary>
    /// The program's main window: the logfiles of the current session in a list, and the chart
    /// that shows the checked ones.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Number of samples averaged into one chart point.
        /// </summary>
        private const int CHART_RESOLUTION = 10;

        private LogfileLogic logfileLogic;
        private LogViewerSessionLogic logViewerSessionLogic;
        private ChartLogic chartLogic;

        private LogViewerSession logViewerSession = new LogViewerSession();

        /// <summary>
        /// The session file the current session was read from or last written to; null for a new
        /// session.
        /// </summary>
        private string sessionFileName;

        /// <summary>
        /// The chart data of every checked logfile, so that its curves can be taken off again.
        /// </summary>
        private Dictionary<LogfileData, LogfileChartData> logfileChartDataDictionary = new Dictionary<LogfileData, LogfileChartData>();

        public MainForm()
        {
            InitializeComponent();
            logfileLogic = new LogfileLogic(Ctx);
            logViewerSessionLogic = new LogViewerSessionLogic(Ctx);
            chartLogic = new ChartLogic(Ctx);
        }

        /// <summary>
        /// Reads and decodes each logfile and adds it to the session; a file whose name the
        /// session already holds is not added again. A format error is passed on to the caller.
        /// </summary>
        internal void ImportLogfiles(string[] fileNames)
        {
            Log.Debug("ImportLogfiles");

            foreach (string fileName in fileNames)
            {
                RawLogfileData logfileRawData = logfileLogic.GetLogfileRawData(fileName);
                if (logViewerSession.LogfileSessionDataList.Exists(logfileData => logfileData.LogFileName == logfileRawData.LogFileName))
                {
                    MessageBox.Show(Resources.TxtFileAlreadyImported + ": " + logfileRawData.LogFileName, Resources.TxtApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    continue;
                }

                LogfileData logfileSessionData = logViewerSessionLogic.GetLogfileSessionData(logfileRawData);
                logViewerSession.LogfileSessionDataList.Add(logfileSessionData);
                logfileCheckedListBox.Items.Add(logfileSessionData);
                IsDirty = true;
            }
        }

        internal void NewLogViewerSession()
        {
            if (!ConfirmDiscardChanges()) return;

            ShowLogViewerSession(new LogViewerSession(), null);
        }

        /// <summary>
        /// A file that is not a session file throws before the current session is touched.
        /// </summary>
        internal void OpenLogViewerSession(string fileName)
        {
            ShowLogViewerSession(logViewerSessionLogic.ReadLogViewerSession(fileName), fileName);
        }

        internal void SaveLogViewerSession(string fileName)
        {
            logViewerSessionLogic.WriteLogViewerSession(fileName, logViewerSession);
            sessionFileName = fileName;
            IsDirty = false;
        }

        /// <summary>
        /// Takes the curves of the session before off, gives their colours back and lists the
        /// logfiles of the given session.
        /// </summary>
        private void ShowLogViewerSession(LogViewerSession newLogViewerSession, string newSessionFileName)
        {
            foreach (LogfileChartData logfileChartData in logfileChartDataDictionary.Values)
            {
                logfileChartControl.HideLogfileChartData(logfileChartData);
            }
            logfileChartDataDictionary.Clear();
            logfileCheckedListBox.Items.Clear();

            logViewerSession = newLogViewerSession;
            sessionFileName = newSessionFileName;
            logfileCheckedListBox.Items.AddRange(logViewerSession.LogfileSessionDataList.ToArray());
            IsDirty = false;
        }

        /// <summary>
        /// True when there are no unsaved changes, or the user agrees to discard them.
        /// </summary>
        private bool ConfirmDiscardChanges()
        {
            return !IsDirty ||
                   MessageBox.Show(Resources.MsgDataNotYetSavedDiscardChanges, Resources.TxtApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private void neuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewLogViewerSession();
        }

        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ConfirmDiscardChanges()) return;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = Resources.TxtPicolarioLogViewerFiles + "|*" + Constants.PLV_SUFFIX;
            if (openFileDialog.ShowDialog(this) != DialogResult.OK) return;

            OpenLogViewerSession(openFileDialog.FileName);
        }

        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sessionFileName == null)
            {
                speichernUnterToolStripMenuItem_Click(sender, e);
                return;
            }

            SaveLogViewerSession(sessionFileName);
        }

        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = Resources.TxtPicolarioLogViewerFiles + "|*" + Constants.PLV_SUFFIX;
            saveFileDialog.DefaultExt = Constants.PLV_SUFFIX;
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK) return;

            SaveLogViewerSession(saveFileDialog.FileName);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !ConfirmDiscardChanges();
        }

        private void importierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = Resources.TxtPicolarioLogFiles + "|*" + Constants.P2L_SUFFIX;
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog(this) != DialogResult.OK) return;

            ImportLogfiles(openFileDialog.FileNames);
        }

        /// <summary>
        /// Checking a logfile draws its curves; unchecking takes them off.
        /// </summary>
        private void logfileCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            LogfileData logfileSessionData = (LogfileData)logfileCheckedListBox.Items[e.Index];
            LogfileChartData logfileChartData;

            if (e.NewValue == CheckState.Checked)
            {
                logfileChartData = chartLogic.GetLogfileChartData(logfileSessionData, CHART_RESOLUTION);
                logfileChartControl.ShowLogfileChartData(logfileChartData);
                logfileChartDataDictionary[logfileSessionData] = logfileChartData;
            }
            else if (logfileChartDataDictionary.TryGetValue(logfileSessionData, out logfileChartData))
            {
                logfileChartControl.HideLogfileChartData(logfileChartData);
                logfileChartDataDictionary.Remove(logfileSessionData);
            }
        }

        private void loggerEinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new LoggerEinstellungenForm().ShowDialog();
        }

        private void updateInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new GenerateUpdateInfoXmlForm().ShowDialog();
        }

        private void überToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AboutBoxForm().ShowDialog();
        }
    }
}
