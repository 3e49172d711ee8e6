/*
 * Declares string constants shared across the program: two upper-case file-name suffixes with
 * their leading dots, and four curve item keys.
 */
namespace Picolario_Log_Viewer.Util
{
    public static class Constants
    {
        public const string PLV_SUFFIX = ".PLV";
        public const string P2L_SUFFIX = ".P2L";

        public const string CURVEITEM_DRUCK = "DRUCK";
        public const string CURVEITEM_HÖHE = "HÖHE";
        public const string CURVEITEM_STEIGRATE = "STEIGRATE";
        public const string CURVEITEM_EMPFÄGERSPANNUNG = "EMPFÄGERSPANNUNG";
    }
}
