/*
 * Wraps System.Version behind settable integer parts so a version can be built one part at a time.
 * Getters read the wrapped Version, while each setter stores its part in a backing field and
 * rebuilds the Version from all four fields through BuildVersion. ToString and CompareTo pass
 * straight to the wrapped Version.
 */
using System;

namespace Picolario_Log_Viewer.Util
{
    public class SerializableVersion
    {
        private Version _version;

        public int Major
        {
            get { return _version.Major; }
            set
            {
                _Major = value;
                _version = BuildVersion();
            }
        }
        public int Minor
        {
            get { return _version.Minor; }
            set
            {
                _Minor = value;
                _version = BuildVersion();
            }
        }
        public int Build
        {
            get { return _version.Build; }
            set
            {
                _Build = value;
                _version = BuildVersion();
            }
        }
        public int Revision
        {
            get { return _version.Revision; }
            set
            {
                _Revision = value;
                _version = BuildVersion();
            }
        }

        private int _Major;
        private int _Minor;
        /// <summary>
        /// -1 marks a part as absent, the same value Version reports for an unset build or
        /// revision.
        /// </summary>
        private int _Build = -1;
        private int _Revision = -1;

        public SerializableVersion()
        {
            _version = new Version();
            _Major = _version.Major;
            _Minor = _version.Minor;
            _Build = _version.Build;
            _Revision = _version.Revision;
        }

        public SerializableVersion(Version version)
        {
            _version = version;
            _Major = _version.Major;
            _Minor = _version.Minor;
            _Build = _version.Build;
            _Revision = _version.Revision;
        }

        public int CompareTo(Object version)
        {
            return _version.CompareTo(version);
        }

        public override string ToString()
        {
            return _version.ToString();
        }

        /// <summary>
        /// Picks the constructor by which trailing parts are set, so Major 1, Minor 2, Build 5 and
        /// Revision -1 give 1.2.5. Setting Revision while Build is still -1 makes the four-part
        /// constructor throw.
        /// </summary>
        private Version BuildVersion()
        {
            if (_Revision > -1)
                return new Version(_Major, _Minor, _Build, _Revision);
            if (_Build > -1)
                return new Version(_Major, _Minor, _Build);
            return new Version(_Major, _Minor);
        }
    }
}
