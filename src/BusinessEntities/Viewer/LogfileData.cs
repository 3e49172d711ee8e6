/*
 * Decoded series of one logger file: HöheList holds heights computed from pressure and
 * EmpfängerspannungList scaled voltage values, one per sample with the base reading first.
 * Sessions store it as XML.
 */
using System.Collections.Generic;
using Picolario_Log_Viewer.BusinessEntities.Core;

namespace Picolario_Log_Viewer.BusinessEntities.Viewer
{
    public class LogfileData : BaseLogfileEntity
    {
        private List<float> höheList;
        private List<float> empfängerspannungList;

        public List<float> HöheList
        {
            get { return höheList; }
            set { höheList = value; }
        }

        public List<float> EmpfängerspannungList
        {
            get { return empfängerspannungList; }
            set { empfängerspannungList = value; }
        }
    }
}
