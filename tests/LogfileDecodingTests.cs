/*
 * Checks logfile decoding in two steps. LogfileLogic turns a file built by TestLogfiles into bases
 * and delta lists, and LogViewerSessionLogic turns those into height and voltage series. The tests
 * cover how the configuration flags split the deltas, rejection of a truncated header, and worked
 * conversions of running sums.
 */
using System;
using System.IO;
using Picolario_Log_Viewer.BusinessEntities.Logger;
using Picolario_Log_Viewer.BusinessEntities.Viewer;
using Picolario_Log_Viewer.BusinessLogic.Logger;
using Picolario_Log_Viewer.BusinessLogic.Viewer;
using Xunit;

namespace Picolario_Log_Viewer.Tests
{
    public class LogfileDecodingTests
    {
        private readonly LogfileLogic logfileLogic = new LogfileLogic(AppContext.Instance);
        private readonly LogViewerSessionLogic logViewerSessionLogic = new LogViewerSessionLogic(AppContext.Instance);

        [Fact]
        public void ReadsHeaderBasesAndInterleavedDeltasUpToTheEndOfTheFile()
        {
            // With both flags set, deltas alternate pressure then voltage. So -12, 5, -12, -3, -7
            // gives pressure -12, -12, -7 and voltage 5, -3, and the trailing pressure delta
            // without a voltage partner is still kept.
            string fileName = TestLogfiles.Write("beide.P2L", 0x00000003, 101325, 1000, -12, 5, -12, -3, -7);

            RawLogfileData raw = logfileLogic.GetLogfileRawData(fileName);

            Assert.Equal("beide.P2L", raw.LogFileName);
            Assert.Equal(0x02000009u, raw.FirmwareVersion);
            Assert.True(raw.HasDruckDaten && raw.HasEmpfängerspannungDaten && !raw.IsRobbeModus);
            Assert.Equal(101325, raw.BasisDruck);
            Assert.Equal(1000, raw.BasisEmpfängerspannung);
            Assert.Equal(new sbyte[] { -12, -12, -7 }, raw.DruckDifferenzList);
            Assert.Equal(new sbyte[] { 5, -3 }, raw.EmpfängerspannungDifferenzList);
        }

        [Fact]
        public void ReadsOnlyTheFlaggedSeries()
        {
            RawLogfileData druck = logfileLogic.GetLogfileRawData(TestLogfiles.Write("druck.P2L", 0x80000001, 90000, 0, 1, 2));
            RawLogfileData spannung = logfileLogic.GetLogfileRawData(TestLogfiles.Write("spannung.P2L", 0x00000002, 0, 1200, 1, 2));
            // With no flag set, no base is written and the deltas 1, 2 go to neither series.
            RawLogfileData keine = logfileLogic.GetLogfileRawData(TestLogfiles.Write("keine.P2L", 0x00000000, 0, 0, 1, 2));

            Assert.True(druck.IsRobbeModus);
            Assert.Equal(90000, druck.BasisDruck);
            Assert.Equal(new sbyte[] { 1, 2 }, druck.DruckDifferenzList);
            Assert.Empty(druck.EmpfängerspannungDifferenzList);
            Assert.Equal(1200, spannung.BasisEmpfängerspannung);
            Assert.Equal(new sbyte[] { 1, 2 }, spannung.EmpfängerspannungDifferenzList);
            Assert.Empty(spannung.DruckDifferenzList);
            Assert.Empty(keine.DruckDifferenzList);
            Assert.Empty(keine.EmpfängerspannungDifferenzList);
        }

        [Fact]
        public void FileShorterThanItsHeaderIsAFormatError()
        {
            string fileName = TestLogfiles.Write("kurz.P2L", 0x00000003, 0, 0);
            // Overwrites the file with six bytes: the four-byte firmware version and only half of
            // the configuration word, so the header ends early.
            File.WriteAllBytes(fileName, new byte[] { 9, 0, 0, 2, 3, 0 });

            ApplicationException exception = Assert.Throws<ApplicationException>(() => logfileLogic.GetLogfileRawData(fileName));
            Assert.Equal(Properties.Resources.MsgLogFileFormatError, exception.Message);
        }

        [Fact]
        public void DecodesBarometricHeightAndReceiverVoltageFromRunningSums()
        {
            RawLogfileData raw = new RawLogfileData();
            raw.LogFileName = "flug.P2L";
            raw.LoggerKonfiguration = 0x00000003;
            raw.BasisDruck = 89975;
            // Pressure running sums are 89975, 89925, 89875, 90002, giving four heights, one more
            // than the deltas. The lowest sum gives the highest point, near 1000 m. The last sum
            // lies above the base, so the last height falls below the first.
            raw.DruckDifferenzList = new System.Collections.Generic.List<sbyte> { -50, -50, 127 };
            raw.BasisEmpfängerspannung = 1000;
            // Voltage sums 1000, 1010, 990 are expected as 3.7896, 3.8275, 3.7517, that is, each
            // sum times 0.0037896.
            raw.EmpfängerspannungDifferenzList = new System.Collections.Generic.List<sbyte> { 10, -20 };

            LogfileData data = logViewerSessionLogic.GetLogfileSessionData(raw);

            Assert.Equal("flug.P2L", data.LogFileName);
            Assert.Equal(4, data.HöheList.Count);
            Assert.Equal(1000.0, data.HöheList[2], 0);
            Assert.True(data.HöheList[1] < data.HöheList[2] && data.HöheList[3] < data.HöheList[0]);
            Assert.Equal(new[] { 3.7896f, 3.8275f, 3.7517f }, data.EmpfängerspannungList.ToArray(), new ToleranceComparer());
        }

        [Fact]
        public void SeriesWithoutFlagHoldsOnlyItsConvertedZeroBase()
        {
            // Only the pressure flag is set, so no voltage base is written. Both zero deltas go to
            // pressure, and the base 101325 is expected to map to height 0.
            RawLogfileData raw = logfileLogic.GetLogfileRawData(TestLogfiles.Write("nurdruck.P2L", 0x00000001, 101325, 0, 0, 0));

            LogfileData data = logViewerSessionLogic.GetLogfileSessionData(raw);

            Assert.Equal(new[] { 0f, 0f, 0f }, data.HöheList.ToArray(), new ToleranceComparer());
            Assert.Equal(new[] { 0f }, data.EmpfängerspannungList.ToArray());
        }

        /// <summary>
        /// Uses an absolute tolerance of 0.001. The constant hash puts every value in one bucket,
        /// so only Equals decides.
        /// </summary>
        private class ToleranceComparer : System.Collections.Generic.IEqualityComparer<float>
        {
            public bool Equals(float x, float y)
            {
                return Math.Abs(x - y) < 0.001f;
            }

            public int GetHashCode(float value)
            {
                return 0;
            }
        }
    }
}
