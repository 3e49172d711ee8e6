/*
 * Checks GetLogfileChartData on hand-built logfiles: which series the configuration word yields,
 * how far apart in time the points lie, and how samples are averaged into points.
 */
using System.Collections.Generic;
using System.Linq;
using Picolario_Log_Viewer.BusinessEntities.Viewer;
using Picolario_Log_Viewer.BusinessLogic.Viewer;
using Xunit;
using ZedGraph;

namespace Picolario_Log_Viewer.Tests
{
    public class ChartLogicTests
    {
        /// <summary>
        /// Point X values are days, so multiplying by this gives milliseconds.
        /// </summary>
        private const double MILLISEKUNDEN_PRO_TAG = 86400000D;

        private readonly ChartLogic chartLogic = new ChartLogic(AppContext.Instance);

        private static LogfileData Logfile(uint konfiguration, IEnumerable<float> höhe, IEnumerable<float> empfängerspannung)
        {
            LogfileData data = new LogfileData();
            data.LogFileName = "flug.P2L";
            data.LoggerKonfiguration = konfiguration;
            data.HöheList = höhe.ToList();
            data.EmpfängerspannungList = empfängerspannung.ToList();
            return data;
        }

        private static void AssertPoints(double[,] expected, PointPairList actual)
        {
            Assert.Equal(expected.GetLength(0), actual.Count);
            for (int i = 0; i < actual.Count; i++)
            {
                // Both coordinates are compared to three decimal places.
                Assert.Equal(expected[i, 0], actual[i].X * MILLISEKUNDEN_PRO_TAG, 3);
                Assert.Equal(expected[i, 1], actual[i].Y, 3);
            }
        }

        [Fact]
        public void AveragesHeightPerChartStepAndClimbRatePerEightSamplesAt25Milliseconds()
        {
            LogfileData data = Logfile(0x00000001, Enumerable.Range(100, 16).Select(i => (float)i), new[] { 0f });

            LogfileChartData chartData = chartLogic.GetLogfileChartData(data, 4);

            // Sixteen samples at resolution 4 give a start point plus four block points 100 ms
            // apart, so samples are 25 ms apart; block one averages 100 to 103 to 101.5, which is
            // 1.5 above the first sample.
            AssertPoints(new double[,] { { 0, 0 }, { 100, 1.5 }, { 200, 5.5 }, { 300, 9.5 }, { 400, 13.5 } }, chartData.HöheRelativPointPairList);
            AssertPoints(new double[,] { { 0, 100 }, { 100, 101.5 }, { 200, 105.5 }, { 300, 109.5 }, { 400, 113.5 } }, chartData.HöheAbsolutPointPairList);
            // Climb rate uses eight-sample means of relative height, 3.5 for samples 0 to 7 and
            // 11.5 for 8 to 15; each change over 0.2 s gives 3.5/0.2, then 8/0.2.
            AssertPoints(new double[,] { { 0, 0 }, { 200, 3.5 / 0.2 }, { 400, 8 / 0.2 } }, chartData.SteigratePointPairList);
            Assert.Null(chartData.EmpfängerspannungPointPairList);
        }

        [Fact]
        public void RobbeModeTakesThirtyMillisecondsPerSample()
        {
            LogfileData data = Logfile(0x80000003, Enumerable.Range(0, 8).Select(i => (float)i), Enumerable.Repeat(5f, 8));

            LogfileChartData chartData = chartLogic.GetLogfileChartData(data, 8);

            // Eight samples at 30 ms put the single block at 240 ms, and its mean 3.5 is divided
            // by 0.24 s.
            AssertPoints(new double[,] { { 0, 0 }, { 240, 3.5 / 0.24 } }, chartData.SteigratePointPairList);
            Assert.Equal(240, chartData.EmpfängerspannungPointPairList.Last().X * MILLISEKUNDEN_PRO_TAG, 3);
        }

        [Fact]
        public void ReceiverVoltageHoldsTheFirstValueAndTheBlockAverages()
        {
            LogfileData data = Logfile(0x00000002, new[] { 0f }, new[] { 4f, 6f, 5f, 3f });

            LogfileChartData chartData = chartLogic.GetLogfileChartData(data, 2);

            // The first point is the first raw value 4; then the pairs 4,6 and 5,3 average to 5
            // and 4 at 50 and 100 ms.
            AssertPoints(new double[,] { { 0, 4 }, { 50, 5 }, { 100, 4 } }, chartData.EmpfängerspannungPointPairList);
            Assert.Null(chartData.HöheRelativPointPairList);
            Assert.Null(chartData.HöheAbsolutPointPairList);
            Assert.Null(chartData.SteigratePointPairList);
        }
    }
}
