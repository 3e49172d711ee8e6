/*
 * Loads and saves viewer sessions through LogViewerSessionAccess and decodes a RawLogfileData into
 * absolute series. GetLogfileSessionData copies the header values, then rebuilds each series as a
 * running sum that starts at the base value and adds one signed delta per sample, so each list has
 * one more element than its delta list. Voltage counts are scaled by a fixed factor and pressure
 * values are turned into height with the international barometric formula. Both series are built
 * whatever the configuration flags say, and each step's duration is logged.
 */
using System;
using System.Collections.Generic;
using Picolario_Log_Viewer.BusinessEntities.Logger;
using Picolario_Log_Viewer.BusinessEntities.Viewer;
using Picolario_Log_Viewer.DataAccess.Viewer;
using Picolario_Log_Viewer.Util;

namespace Picolario_Log_Viewer.BusinessLogic.Viewer
{
    public class LogViewerSessionLogic : Core.BaseLogic
    {

        /// <summary>
        /// Scale applied to every accumulated voltage count.
        /// </summary>
        private const float empfängerspannungFaktor = 0.0037896F;
        /// <summary>
        /// Exponent, scale factor and reference pressure of the barometric formula used in
        /// GetHöheFromDruck.
        /// </summary>
        private const double einFünfKomaZweiFünfFünftel = 1D / 5.255D;
        private const int höhenFaktor = 44330;
        private const double druckAuf0MeterÜberMeer = 101325;

        private LogViewerSessionAccess logViewerSessionAccess;

        public LogViewerSessionLogic(AppContext ctx)
        {
            Initialize(typeof(LogViewerSessionLogic), ctx);
            logViewerSessionAccess = new LogViewerSessionAccess(Ctx);
        }

        public LogViewerSession ReadLogViewerSession(string fileName)
        {
            Log.Debug("ReadLogViewerSession");

            return logViewerSessionAccess.ReadLogViewerSession(fileName);
        }

        public void WriteLogViewerSession(string fileName, LogViewerSession logViewerSession)
        {
            Log.Debug("WriteLogViewerSession");
            logViewerSessionAccess.WriteLogViewerSession(fileName, logViewerSession);
        }

        /// <summary>
        /// Returns a new LogfileData; the raw object is only read, never changed.
        /// </summary>
        public LogfileData GetLogfileSessionData(RawLogfileData logfileRawData)
        {
            Log.Debug("LogfileSessionData");

            DateTime totalStart = DateTime.Now;

            LogfileData logfileSessionData = new LogfileData();
            logfileSessionData.LogFileName = logfileRawData.LogFileName;
            logfileSessionData.FirmwareVersion = logfileRawData.FirmwareVersion;
            logfileSessionData.LoggerKonfiguration = logfileRawData.LoggerKonfiguration;

            DateTime start = DateTime.Now;
            logfileSessionData.EmpfängerspannungList = GetEmpfängerspannungList(logfileRawData);
            DateTime end = DateTime.Now;
            Log.Debug("GetEmpfängerspannungList time: " + (end - start).TotalSeconds);

            start = DateTime.Now;
            logfileSessionData.HöheList = GetHöheList(logfileRawData);
            end = DateTime.Now;
            Log.Debug("GetHöheList time: " + (end - start).TotalSeconds);
            
            DateTime totalEnd = DateTime.Now;
            Log.Debug("LogfileSessionData total time: " + (totalEnd - totalStart).TotalSeconds);
            return logfileSessionData;
        }

        private List<float> GetEmpfängerspannungList(RawLogfileData logfileRawData)
        {
            Log.Debug("GetEmpfängerspannungList");

            List<float> empfängerspannungList = new List<float>();

            // Example: base 3000 and deltas +2, −1 give counts 3000, 3002 and 3001, each
            // multiplied by empfängerspannungFaktor; the compound assignment keeps the sum a
            // short.
            short lastEmpfängerspannung = logfileRawData.BasisEmpfängerspannung;
            empfängerspannungList.Add(lastEmpfängerspannung * empfängerspannungFaktor);
            foreach (sbyte empfängerspannungDifferenz in logfileRawData.EmpfängerspannungDifferenzList)
            {
                lastEmpfängerspannung += empfängerspannungDifferenz;
                empfängerspannungList.Add(lastEmpfängerspannung * empfängerspannungFaktor);
            }

            return empfängerspannungList;
        }

        private List<float> GetHöheList(RawLogfileData logfileRawData)
        {
            Log.Debug("GetHöheList");

            List<float> höheList = new List<float>();
            // Example: base 101325 and deltas −12, +3 give 101325, 101313 and 101316 before
            // conversion; a file without pressure data yields one entry computed from the default
            // base of 0.
            int lastDruck = logfileRawData.BasisDruck;
            höheList.Add(GetHöheFromDruck(lastDruck));

            foreach (sbyte druckDifferenz in logfileRawData.DruckDifferenzList)
            {
                lastDruck += druckDifferenz;
                höheList.Add(GetHöheFromDruck(lastDruck));
            }

            return höheList;
        }

        private float GetHöheFromDruck(int druck)
        {
            // h = 44330 · (1 − (druck / 101325)^(1/5.255)): druck 101325 gives 0 and 89875 gives
            // about 1000, so lower pressure means greater height.
            return (Convert.ToSingle(höhenFaktor * (1d - Math.Pow(druck/druckAuf0MeterÜberMeer, einFünfKomaZweiFünfFünftel))));
        }
    }
}
