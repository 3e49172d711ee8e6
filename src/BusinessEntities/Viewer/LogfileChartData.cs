/*
 * Holds what the chart needs for one logger file: the header values copied from its LogfileData,
 * and for relative height, absolute height, Empfängerspannung and climb rate a ZedGraph
 * PointPairList plus a LineItem slot. ChartLogic fills the Empfängerspannung list only when
 * HasEmpfängerspannungDaten is set and the three height-based lists only when HasDruckDaten is
 * set; the others stay null. The point lists use elapsed time as their x values. ChartLogic does
 * not set the LineItem properties.
 */
using ZedGraph;
using Picolario_Log_Viewer.BusinessEntities.Core;

namespace Picolario_Log_Viewer.BusinessEntities.Viewer
{
    public class LogfileChartData : BaseLogfileEntity
    {
        private PointPairList höheAbsolutPointPairList;
        private LineItem höheAbsolutLineItem;
        private PointPairList höheRelativPointPairList;
        private LineItem höheRelativLineItem;

        private PointPairList empfängerspannungPointPairList;
        private LineItem empfängerspannungLineItem;

        private PointPairList steigratePointPairList;
        private LineItem steigrateLineItem;

        public PointPairList HöheAbsolutPointPairList
        {
            get { return höheAbsolutPointPairList; }
            set { höheAbsolutPointPairList = value; }
        }

        public LineItem HöheAbsolutLineItem
        {
            get { return höheAbsolutLineItem; }
            set { höheAbsolutLineItem = value; }
        }

        public PointPairList HöheRelativPointPairList
        {
            get { return höheRelativPointPairList; }
            set { höheRelativPointPairList = value; }
        }

        public LineItem HöheRelativLineItem
        {
            get { return höheRelativLineItem; }
            set { höheRelativLineItem = value; }
        }

        public PointPairList EmpfängerspannungPointPairList
        {
            get { return empfängerspannungPointPairList; }
            set { empfängerspannungPointPairList = value; }
        }

        public LineItem EmpfängerspannungLineItem
        {
            get { return empfängerspannungLineItem; }
            set { empfängerspannungLineItem = value; }
        }

        public PointPairList SteigratePointPairList
        {
            get { return steigratePointPairList; }
            set { steigratePointPairList = value; }
        }

        public LineItem SteigrateLineItem
        {
            get { return steigrateLineItem; }
            set { steigrateLineItem = value; }
        }
    }
}
