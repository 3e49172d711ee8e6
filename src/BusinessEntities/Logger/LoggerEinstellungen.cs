/*
 * Holds eight independent on/off settings, Höhe, Empfängerspannung, ExterneSpannung, Strom,
 * GpsGeschwindigkeit, GpsPosition, Drehzahl and Temperatur, each a plain field behind a get/set
 * property. The setters store the value as given, with no check and no link between the flags, so
 * any combination is possible. A new instance has every flag false, the bool default, until a
 * caller sets them.
 */
using Picolario_Log_Viewer.BusinessEntities.Core;

namespace Picolario_Log_Viewer.BusinessEntities.Logger
{
    public class LoggerEinstellungen : BaseEntity
    {
        private bool höhe;
        private bool empfängerspannung;
        private bool externeSpannung;
        private bool strom;
        private bool gpsGeschwindigkeit;
        private bool gpsPosition;
        private bool drehzahl;
        private bool temperatur;

        public bool Höhe
        {
            get { return höhe; }
            set { höhe = value; }
        }

        public bool Empfängerspannung
        {
            get { return empfängerspannung; }
            set { empfängerspannung = value; }
        }

        public bool ExterneSpannung
        {
            get { return externeSpannung; }
            set { externeSpannung = value; }
        }

        public bool Strom
        {
            get { return strom; }
            set { strom = value; }
        }

        public bool GpsGeschwindigkeit
        {
            get { return gpsGeschwindigkeit; }
            set { gpsGeschwindigkeit = value; }
        }

        public bool GpsPosition
        {
            get { return gpsPosition; }
            set { gpsPosition = value; }
        }

        public bool Drehzahl
        {
            get { return drehzahl; }
            set { drehzahl = value; }
        }

        public bool Temperatur
        {
            get { return temperatur; }
            set { temperatur = value; }
        }

    }
}
