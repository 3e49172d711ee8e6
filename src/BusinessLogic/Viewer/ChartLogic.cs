/*
 * Turns decoded sample series into ZedGraph point lists for charting. GetLogfileChartData copies
 * the header values from the LogfileData, then builds the Empfängerspannung list when
 * HasEmpfängerspannungDaten is set and the relative height, absolute height and climb rate lists
 * when HasDruckDaten is set; lists for absent data stay null. Both builders walk the samples with
 * a time stamp that advances 25 ms per sample, or 30 ms when IsRobbeModus is set, and plot the
 * mean of each block of chartResolution samples. The duration of each phase is written to the
 * debug log.
 */
using System;
using ZedGraph;
using Picolario_Log_Viewer.BusinessEntities.Viewer;
using Picolario_Log_Viewer.Presentation.Viewer.Chart;
using Picolario_Log_Viewer.Util;

namespace Picolario_Log_Viewer.BusinessLogic.Viewer
{
    class ChartLogic : Core.BaseLogic
    {

        public ChartLogic(AppContext ctx)
        {
            Initialize(typeof(ChartLogic), ctx);
        }

        /// <summary>
        /// chartResolution is the number of raw samples averaged into one plotted point; the
        /// LineItem properties of the result are left unset.
        /// </summary>
        public LogfileChartData GetLogfileChartData(LogfileData logfileSessionData, int chartResolution)
        {
            Log.Debug("GetLogfileChartData");

            DateTime totalStart = DateTime.Now;

            LogfileChartData logfileChartData = new LogfileChartData();
            logfileChartData.LogFileName = logfileSessionData.LogFileName;
            logfileChartData.FirmwareVersion = logfileSessionData.FirmwareVersion;
            logfileChartData.LoggerKonfiguration = logfileSessionData.LoggerKonfiguration;

            if (logfileSessionData.HasEmpfängerspannungDaten)
            {
                DateTime start = DateTime.Now;
                logfileChartData.EmpfängerspannungPointPairList = GetEmpfängerspannungPointPairList(logfileSessionData, chartResolution);
                DateTime end = DateTime.Now;
                Log.Debug("GetEmpfängerspannungPointPairList time: " + (end - start).TotalSeconds);
            }

            if (logfileSessionData.HasDruckDaten)
            {
                DateTime start = DateTime.Now;
                PointPairList höheAbsolutPointPairList;
                PointPairList steigratePointPairList;
                // Relative height is returned and the other two lists come back through the out
                // parameters; absolute height shares the relative list's time stamps, while climb
                // rate gets one point per 8 samples.
                logfileChartData.HöheRelativPointPairList = GetHöhenAndSteigratePointPairList(logfileSessionData,
                                                                                              out höheAbsolutPointPairList,
                                                                                              out steigratePointPairList,
                                                                                              chartResolution);
                logfileChartData.HöheAbsolutPointPairList = höheAbsolutPointPairList;
                logfileChartData.SteigratePointPairList = steigratePointPairList;
                DateTime end = DateTime.Now;
                Log.Debug("GetHöhenAndSteigratePointPairList time: " + (end - start).TotalSeconds);
            }

            DateTime totalEnd = DateTime.Now;
            Log.Debug("GetChartData total time: " + (totalEnd - totalStart).TotalSeconds);
            return logfileChartData;
        }

        private PointPairList GetEmpfängerspannungPointPairList(LogfileData logfileSessionData, int chartResolution)
        {
            Log.Debug("GetEmpfängerspannungPointPairList");

            PointPairList empfängerspannungPointPairList = new PointPairList();
            // Time stamps are offsets from this fixed base date, so x values show elapsed time
            // since the first sample; AddMilliseconds below advances this local in place, its
            // result is not reassigned.
            XDate dateTime = new XDate(1899, 12, 30, 0, 0, 0);
            // The first sample is plotted unaveraged at time zero; an empty list throws here, so
            // at least one sample is required.
            empfängerspannungPointPairList.Add(dateTime, logfileSessionData.EmpfängerspannungList[0]);

            double timeOffset = 25;

            if (logfileSessionData.IsRobbeModus == true)
            {
                timeOffset = 30;
            }

            double averageEmpfängerspannungSum = 0;
            int averageEmpfängerspannungSumCount = 0;
            // Example with chartResolution 4 and 25 ms: the sample at index 0 is stamped 25 ms, so
            // samples 0 to 3 give their mean at 100 ms and samples 4 to 7 at 200 ms; a final block
            // shorter than chartResolution adds no point.
            foreach (float empfängerspannungValue in logfileSessionData.EmpfängerspannungList)
            {
                dateTime.AddMilliseconds(timeOffset);

                averageEmpfängerspannungSum += empfängerspannungValue;
                averageEmpfängerspannungSumCount++;
                // Every chartResolution samples, the block average is added at the current time. A
                // chartResolution of 0 or less never matches.
                if (averageEmpfängerspannungSumCount == chartResolution)
                {
                    empfängerspannungPointPairList.Add(dateTime, (averageEmpfängerspannungSum / averageEmpfängerspannungSumCount));
                    averageEmpfängerspannungSum = 0;
                    averageEmpfängerspannungSumCount = 0;
                }
            }

            return empfängerspannungPointPairList;
        }

        private PointPairList GetHöhenAndSteigratePointPairList(LogfileData logfileSessionData,
                                                                out PointPairList höheAbsolutPointPairList,
                                                                out PointPairList steigratePointPairList, int chartResolution)
        {
            Log.Debug("GetHöhenAndSteigratePointPairList");

            PointPairList höheRelativPointPairList = new PointPairList();
            höheAbsolutPointPairList = new PointPairList();
            steigratePointPairList = new PointPairList();

            XDate dateTime = new XDate(1899, 12, 30, 0, 0, 0);
            // The first height serves as the zero for relative height and as the reference for the
            // first climb-rate step; an empty HöheList throws here.
            double basisHöhe = logfileSessionData.HöheList[0];
            höheRelativPointPairList.Add(dateTime, 0);
            höheAbsolutPointPairList.Add(dateTime, basisHöhe);
            steigratePointPairList.Add(dateTime, 0);
            
            double timeOffset = 25;       // 40 Hz
            double chartTakt = 0.025;   // 40 Hz

            if (logfileSessionData.IsRobbeModus == true)
            {
                timeOffset = 30;        // 33,33 Hz
                chartTakt = 0.030;      // 33,33 Hz
            }

            // Chart sums and climb-rate sums are kept apart because chart blocks are
            // chartResolution samples long while the climb rate always uses groups of 8.
            double averageHöheAbsolutForChart = 0;
            double averageHöheRelativForChart;
            double averageHöheForSteigrate = basisHöhe;
            double averageHöheForSteigrateResult = 0;

            double averageHöheForChartSum = 0;
            int averageHöheForChartSumCount = 0;
            double averageHöheForSteigrateSum = 0;
            int averageHöheForSteigrateSumCount = 0;

            foreach (float höheValue in logfileSessionData.HöheList)
            {
                dateTime.AddMilliseconds(timeOffset);

                averageHöheForChartSum += höheValue;
                averageHöheForChartSumCount++;
                averageHöheForSteigrateSum += höheValue;
                averageHöheForSteigrateSumCount++;

                // Every chartResolution samples, the block mean is plotted as absolute height and as
                // height minus the base.
                if (averageHöheForChartSumCount == chartResolution)
                {
                    averageHöheAbsolutForChart = averageHöheForChartSum / averageHöheForChartSumCount;
                    averageHöheRelativForChart = averageHöheAbsolutForChart - basisHöhe;

                    höheRelativPointPairList.Add(dateTime, averageHöheRelativForChart);

                    höheAbsolutPointPairList.Add(dateTime, averageHöheAbsolutForChart);

                    averageHöheForChartSum = 0;
                    averageHöheForChartSumCount = 0;
                }

                // Climb rate is the mean of each 8 samples minus the previous mean, divided by the
                // duration of 8 samples. Example at 25 ms: means 100 then 101 give (101 − 100) /
                // 0.2 = 5 height units per second, plotted at the time of the 8th sample.
                if (averageHöheForSteigrateSumCount == 8)
                {
                    averageHöheForSteigrateResult = averageHöheForSteigrateSum / 8D;

                    steigratePointPairList.Add(dateTime,
                                               (averageHöheForSteigrateResult - averageHöheForSteigrate) /
                                               (chartTakt * 8));
                    // The new mean becomes the reference for the next 8-sample step, so each point
                    // measures change between consecutive groups.
                    averageHöheForSteigrate = averageHöheForSteigrateResult;

                    averageHöheForSteigrateSum = 0;
                    averageHöheForSteigrateSumCount = 0;
                }
            }

            // Samples left after the last full chart block or 8-sample group add no point to any
            // list.
            return höheRelativPointPairList;
        }
    }
}
