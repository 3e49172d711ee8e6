/*
 * Round-trips a viewer session through a session file and expects each decoded logfile to match
 * field by field. Two logfiles from TestLogfiles are read raw by LogfileLogic, decoded by
 * LogViewerSessionLogic, saved and read back. The file on disk must also contain the expected XML
 * root element and namespace.
 */
using System.IO;
using System.Linq;
using Picolario_Log_Viewer.BusinessEntities.Viewer;
using Picolario_Log_Viewer.BusinessLogic.Logger;
using Picolario_Log_Viewer.BusinessLogic.Viewer;
using Xunit;

namespace Picolario_Log_Viewer.Tests
{
    public class LogViewerSessionTests
    {
        private readonly LogViewerSessionLogic logViewerSessionLogic = new LogViewerSessionLogic(AppContext.Instance);

        [Fact]
        public void SavedSessionWithTwoLogfilesReadsBackEqual()
        {
            LogfileLogic logfileLogic = new LogfileLogic(AppContext.Instance);
            LogViewerSession session = new LogViewerSession();
            // The first logfile sets both series flags plus the top bit, so its deltas split as
            // pressure -5, -5 and voltage 1, 1. The second flags pressure only, so 3, 3 are both
            // pressure deltas.
            session.LogfileSessionDataList.Add(logViewerSessionLogic.GetLogfileSessionData(
                logfileLogic.GetLogfileRawData(TestLogfiles.Write("session1.P2L", 0x80000003, 95000, 1300, -5, 1, -5, 1))));
            session.LogfileSessionDataList.Add(logViewerSessionLogic.GetLogfileSessionData(
                logfileLogic.GetLogfileRawData(TestLogfiles.Write("session2.P2L", 0x00000001, 96000, 0, 3, 3))));
            // This is the same temporary folder as the logfiles, which the Write calls above
            // already created.
            string fileName = Path.Combine(Path.GetTempPath(), "plv-tests", "session.PLV");

            logViewerSessionLogic.WriteLogViewerSession(fileName, session);
            LogViewerSession read = logViewerSessionLogic.ReadLogViewerSession(fileName);

            Assert.Equal(1, read.FileFormatVersion);
            Assert.Equal(2, read.LogfileSessionDataList.Count);
            for (int i = 0; i < 2; i++)
            {
                LogfileData expected = session.LogfileSessionDataList[i];
                LogfileData actual = read.LogfileSessionDataList[i];
                Assert.Equal(expected.LogFileName, actual.LogFileName);
                Assert.Equal(expected.FirmwareVersion, actual.FirmwareVersion);
                Assert.Equal(expected.LoggerKonfiguration, actual.LoggerKonfiguration);
                // Lists are compared element by element with exact equality, so the decoded floats
                // must come back unchanged from the file.
                Assert.Equal(expected.HöheList, actual.HöheList);
                Assert.Equal(expected.EmpfängerspannungList, actual.EmpfängerspannungList);
            }
            Assert.Contains("<LogViewerSession", File.ReadAllText(fileName));
            Assert.Contains("xmlns=\"picolario_log_viewer.renlaro.net\"", File.ReadAllText(fileName));
        }
    }
}
