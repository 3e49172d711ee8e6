/*
 * Stacks three date-axis panes in one column and draws a logfile's series on them as separately
 * coloured curves. Show takes a colour from the shared UniqueColorProvider for each series present
 * and stores each curve on the LogfileChartData. Hide reads those stored curves back, removes
 * them, returns their colours and clears the properties, so Hide must get the same object Show
 * filled.
 */
using System.Drawing;
using ZedGraph;
using Picolario_Log_Viewer.BusinessEntities.Viewer;
using Picolario_Log_Viewer.Properties;
using Picolario_Log_Viewer.Util;

namespace Picolario_Log_Viewer.Presentation.Viewer.Chart
{
    /// <summary>
    /// Chart with three diagrams over a common time axis: Höhe, Steigrate and Empfängerspannung.
    /// Puts the series of a LogfileChartData on it and takes them off again.
    /// </summary>
    public class LogfileChartControl : ZedGraphControl
    {
        private readonly GraphPane höhePane;
        private readonly GraphPane steigratePane;
        private readonly GraphPane empfängerspannungPane;

        public LogfileChartControl()
        {
            höhePane = CreatePane(Resources.TxtDiagramHöhe, Resources.TxtAxisHöhe);
            steigratePane = CreatePane(Resources.TxtDiagramSteigrate, Resources.TxtAxisSteigrate);
            empfängerspannungPane = CreatePane(Resources.TxtDiagramEmpfängerspannung, Resources.TxtAxisEmpängerspannung);

            // Empties the master pane's list first so it holds just these three panes, in this
            // order.
            MasterPane.PaneList.Clear();
            MasterPane.Add(höhePane);
            MasterPane.Add(steigratePane);
            MasterPane.Add(empfängerspannungPane);
            // SetLayout measures with a Graphics object; the using block disposes it right after.
            using (Graphics graphics = CreateGraphics())
            {
                MasterPane.SetLayout(graphics, PaneLayout.SingleColumn);
            }
            AxisChange();
        }

        /// <summary>
        /// Draws each series the logfile has as a curve of its own colour, labelled with the
        /// logfile's name, and keeps the curve in the matching LineItem property.
        /// </summary>
        public void ShowLogfileChartData(LogfileChartData logfileChartData)
        {
            logfileChartData.HöheRelativLineItem = AddCurve(höhePane, logfileChartData, logfileChartData.HöheRelativPointPairList, Constants.CURVEITEM_HÖHE);
            // Relative and absolute height share one pane and one tag, so each logfile with height
            // adds two curves there.
            logfileChartData.HöheAbsolutLineItem = AddCurve(höhePane, logfileChartData, logfileChartData.HöheAbsolutPointPairList, Constants.CURVEITEM_HÖHE);
            logfileChartData.SteigrateLineItem = AddCurve(steigratePane, logfileChartData, logfileChartData.SteigratePointPairList, Constants.CURVEITEM_STEIGRATE);
            logfileChartData.EmpfängerspannungLineItem = AddCurve(empfängerspannungPane, logfileChartData, logfileChartData.EmpfängerspannungPointPairList, Constants.CURVEITEM_EMPFÄGERSPANNUNG);
            // AxisChange rescales the axes to the new data before Invalidate asks for a repaint.
            AxisChange();
            Invalidate();
        }

        /// <summary>
        /// Takes the logfile's curves off and gives their colours back.
        /// </summary>
        public void HideLogfileChartData(LogfileChartData logfileChartData)
        {
            // RemoveCurve returns null every time, so each property is cleared and a second Hide
            // on the same object does nothing.
            logfileChartData.HöheRelativLineItem = RemoveCurve(höhePane, logfileChartData.HöheRelativLineItem);
            logfileChartData.HöheAbsolutLineItem = RemoveCurve(höhePane, logfileChartData.HöheAbsolutLineItem);
            logfileChartData.SteigrateLineItem = RemoveCurve(steigratePane, logfileChartData.SteigrateLineItem);
            logfileChartData.EmpfängerspannungLineItem = RemoveCurve(empfängerspannungPane, logfileChartData.EmpfängerspannungLineItem);
            AxisChange();
            Invalidate();
        }

        private static GraphPane CreatePane(string title, string yAxisTitle)
        {
            GraphPane pane = new GraphPane(new RectangleF(0, 0, 400, 200), title, Resources.TxtAxisZeit, yAxisTitle);
            // X values are dates counted in days; the format shows only the time of day.
            pane.XAxis.Type = AxisType.Date;
            pane.XAxis.Scale.Format = "HH:mm:ss";
            return pane;
        }

        private static LineItem AddCurve(GraphPane pane, LogfileChartData logfileChartData, PointPairList pointPairList, string curveItemKey)
        {
            // A null list means the series is absent: no curve is made and no colour is taken, and
            // the null result lets Hide skip it.
            if (pointPairList == null) return null;

            LineItem lineItem = pane.AddCurve(logfileChartData.LogFileName, pointPairList, UniqueColorProvider.Instance.GetUniqueColor(), SymbolType.None);
            lineItem.Tag = curveItemKey;
            return lineItem;
        }

        private static LineItem RemoveCurve(GraphPane pane, LineItem lineItem)
        {
            if (lineItem == null) return null;

            pane.CurveList.Remove(lineItem);
            // Returning the colour lets the provider hand it to a later curve.
            UniqueColorProvider.Instance.MarkAsAvailabe(lineItem.Color);
            return null;
        }
    }
}
