/*
 * Parses a binary logger file into a RawLogfileData. The layout read is a 32-bit firmware version,
 * a 32-bit configuration word, a 32-bit base pressure if HasDruckDaten, a 16-bit base voltage if
 * HasEmpfängerspannungDaten, then per sample one signed byte for each present series, pressure
 * first, until the stream ends. BinaryReader reads the multi-byte values little-endian. Failures
 * other than ApplicationException are logged and rethrown as an ApplicationException with a
 * message naming the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Picolario_Log_Viewer.BusinessEntities.Logger;
using Picolario_Log_Viewer.DataAccess.Core;
using Picolario_Log_Viewer.Util;
using Picolario_Log_Viewer.Properties;

namespace Picolario_Log_Viewer.DataAccess.Logger
{
    public class LogfileAccess : BaseAccess
    {
        public LogfileAccess(AppContext ctx)
        {
            Initialize(typeof(LogfileAccess), ctx);
        }

        public RawLogfileData ReadLogfile(string fileName)
        {
            Log.Debug("ReadLogfile");

            RawLogfileData logfileData = null;

            // Errors while opening, such as a missing file, happen outside the try and reach the
            // caller unwrapped.
            using (FileStream fileStream = File.OpenRead(fileName))
            {
                try
                {
                    BinaryReader br = new BinaryReader(fileStream);
                    logfileData = new RawLogfileData();

                    // Only the part after the last backslash or slash is kept as the display name.
                    string[] logFileNameToken = fileName.Split('\\', '/');
                    logfileData.LogFileName = logFileNameToken[logFileNameToken.Length - 1];
                    // The configuration word must be read before the flags below, since
                    // HasDruckDaten and HasEmpfängerspannungDaten are derived from it and decide
                    // which base values follow.
                    logfileData.FirmwareVersion = br.ReadUInt32();
                    logfileData.LoggerKonfiguration = br.ReadUInt32();

                    bool hasDruck = logfileData.HasDruckDaten;
                    bool hasEmpfängerspannung = logfileData.HasEmpfängerspannungDaten;

                    if (hasDruck == true)
                    {
                        logfileData.BasisDruck = br.ReadInt32();
                    }
                    if (hasEmpfängerspannung == true)
                    {
                        logfileData.BasisEmpfängerspannung = br.ReadInt16();
                    }

                    List<sbyte> druckDifferenzList = new List<sbyte>();
                    List<sbyte> empfängerspannungDifferenzList = new List<sbyte>();

                    try
                    {
                        // The loop ends only through EndOfStreamException; with neither flag set
                        // it is skipped and both lists stay empty.
                        while (hasDruck || hasEmpfängerspannung)
                        {
                            if (hasDruck == true)
                            {
                                druckDifferenzList.Add(br.ReadSByte());
                            }
                            // If the file ends between the two bytes of one sample, the pressure
                            // list ends one entry longer than the voltage list.
                            if (hasEmpfängerspannung == true)
                            {
                                empfängerspannungDifferenzList.Add(br.ReadSByte());
                            }
                        }
                    }
                    catch (EndOfStreamException)
                    {
                    }

                    // Both lists are assigned even when empty, so later decoding does not meet
                    // null lists.
                    logfileData.DruckDifferenzList = druckDifferenzList;
                    logfileData.EmpfängerspannungDifferenzList = empfängerspannungDifferenzList;
                }
                catch (ApplicationException)
                {
                    // Already wrapped errors pass through unchanged.
                    throw;
                }
                catch (Exception ex)
                {
                    // Any other failure, such as a file shorter than its header, is logged with
                    // its own message and replaced by an ApplicationException that carries only
                    // the formatted message.
                    String msg = String.Format(Resources.MsgLogFileFormatError, logfileData.LogFileName);
                    Log.Error(msg + "\r\n" + ex.Message, ex);
                    throw new ApplicationException(msg);
                }
            }

            return logfileData;
        }
    }
}
