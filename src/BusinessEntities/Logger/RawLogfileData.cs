/*
 * Carries a logger file as LogfileAccess reads it: the inherited header values, one base reading
 * per series and the signed per-sample deltas that follow it. LogViewerSessionLogic turns each
 * series into absolute values by adding the deltas in order to the base. The lists stay null until
 * assigned.
 */
using System.Collections.Generic;
using Picolario_Log_Viewer.BusinessEntities.Core;

namespace Picolario_Log_Viewer.BusinessEntities.Logger
{
    public class RawLogfileData : BaseLogfileEntity
    {
        private int basisDruck;
        private short basisEmpfängerspannung;

        private List<sbyte> druckDifferenzList;
        private List<sbyte> empfängerspannungDifferenzList;

        public int BasisDruck
        {
            get { return basisDruck; }
            set { basisDruck = value; }
        }

        public short BasisEmpfängerspannung
        {
            get { return basisEmpfängerspannung; }
            set { basisEmpfängerspannung = value; }
        }

        public List<sbyte> DruckDifferenzList
        {
            get { return druckDifferenzList; }
            set { druckDifferenzList = value; }
        }

        public List<sbyte> EmpfängerspannungDifferenzList
        {
            get { return empfängerspannungDifferenzList; }
            set { empfängerspannungDifferenzList = value; }
        }
    }
}
