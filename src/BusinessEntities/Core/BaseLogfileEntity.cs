namespace Picolario_Log_Viewer.BusinessEntities.Core
{
    /// <summary>
    /// Shared header of a logfile: file name, firmware word and configuration bit mask, plus flags
    /// decoded from that mask.
    /// </summary>
    public class BaseLogfileEntity : BaseEntity
    {
        /// <summary>
        /// Bit masks tested against LoggerKonfiguration; each flag is set only when its exact bit
        /// is present.
        /// </summary>
        private const uint ROBBE_MODUS = 0x80000000;
        private const uint DRUCK_DATEN = 0x00000001;
        private const uint EMPFÄNGERSPANNUNG_DATEN = 0x00000002;

        private string logFileName;
        /// <summary>
        /// Aktuelle Firmware-Version:
        ///   Major 0xFF000000
        ///   Minor 0x00FF0000
        ///   Patch 0x0000FFFF
        /// Example: V 2.0.9 0x02000009
        ///
        /// Historie:
        /// V 2.0.9   0x02000009    - Angepasste Anzahl der Einstellungen beim "Einrichten"
        /// V 2.0.8   0x02000008    - Modus-Erkennung entfernt; Erkennung über die Anzahl der Refernzwerte
        /// V 2.0.7   0x02000007    - StierStatus ausgebaut (scheinbar nicht genügend Strom)
        /// V 2.0.6   0x02000006    - StierStatus Ein-/Ausschalten; Dauerhaft Modus-Anzeige
        /// V 2.0.5   0x02000005
        /// </summary>
        private uint firmwareVersion;
        private uint loggerKonfiguration;

        public string LogFileName
        {
            get { return logFileName; }
            set { logFileName = value; }
        }

        /// <summary>
        /// Maske: 0xffff.ffff
        ///   Major 0xFF000000
        ///   Minor 0x00FF0000
        ///   Patch 0x0000FFFF
        /// </summary>
        public uint FirmwareVersion
        {
            get { return firmwareVersion; }
            set { firmwareVersion = value; }
        }

        /// <summary>
        /// Maske: 0xffff.ffff
        ///   0x80000000 Robbe-Modus
        ///   0x00000001 Mit Druck Daten
        ///   0x00000002 Mit Empfängerspannung-Daten
        /// </summary>
        public uint LoggerKonfiguration
        {
            get { return loggerKonfiguration; }
            set { loggerKonfiguration = value; }
        }

        public bool IsRobbeModus
        {
            // The mask is unsigned, so the top bit tests cleanly without sign issues.
            get { return ((loggerKonfiguration & ROBBE_MODUS) == ROBBE_MODUS); }
        }

        public bool HasDruckDaten
        {
            // When false, no base pressure and no pressure deltas are stored in the file.
            get { return ((loggerKonfiguration & DRUCK_DATEN) == DRUCK_DATEN); }
        }

        public bool HasEmpfängerspannungDaten
        {
            // When false, no base voltage and no voltage deltas are stored in the file.
            get { return ((loggerKonfiguration & EMPFÄNGERSPANNUNG_DATEN) == EMPFÄNGERSPANNUNG_DATEN); }
        }

        /// <summary>
        /// The file name is returned so list controls show the logfile by name; it is null until
        /// LogFileName is set.
        /// </summary>
        public override string ToString()
        {
            return LogFileName;
        }
    }
}
