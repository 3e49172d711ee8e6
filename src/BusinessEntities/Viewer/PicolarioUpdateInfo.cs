/*
 * XML-serializable record of update information: two SerializableVersion values, one for the
 * viewer and one for the logger firmware, the firmware file name and a free-text Beschreibung.
 * Every member is a plain get/set property with no checks, so a deserialized instance holds
 * whatever the XML held, with null for any missing element.
 */
using Picolario_Log_Viewer.BusinessEntities.Core;
using System.Xml.Serialization;
using Picolario_Log_Viewer.Util;

namespace Picolario_Log_Viewer.BusinessEntities.Viewer
{
    /// <summary>
    /// The XML root name "PicolarionUpdateInfo" and its namespace must stay fixed for written
    /// update info files to be read again.
    /// </summary>
    [XmlRoot("PicolarionUpdateInfo", Namespace = "picolario_log_viewer.renlaro.net", IsNullable = false)]
    public class PicolarionUpdateInfo : BaseEntity
    {
        private SerializableVersion _picolarioLogViewerVersion;
        private SerializableVersion _picolarioFirmwareVersion;
        private string _picolarioFirmwareFileName;
        private string _beschreibung;

        public SerializableVersion PicolarioLogViewerVersion
        {
            get { return _picolarioLogViewerVersion; }
            set { _picolarioLogViewerVersion = value; }
        }

        public SerializableVersion PicolarioFirmwareVersion
        {
            get { return _picolarioFirmwareVersion; }
            set { _picolarioFirmwareVersion = value; }
        }

        public string PicolarioFirmwareFileName
        {
            get { return _picolarioFirmwareFileName; }
            set { _picolarioFirmwareFileName = value; }
        }

        public string Beschreibung
        {
            get { return _beschreibung; }
            set { _beschreibung = value; }
        }
    }
}
