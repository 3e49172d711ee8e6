/*
 * Builds test logfiles byte by byte with BinaryWriter, in little-endian order, into one shared
 * temporary folder.
 */
using System.IO;

namespace Picolario_Log_Viewer.Tests
{
    /// <summary>
    /// Writes logfiles in the logger's layout into a temporary folder.
    /// </summary>
    static class TestLogfiles
    {
        public static string Write(string name, uint konfiguration, int basisDruck, short basisEmpfängerspannung, params sbyte[] differenzen)
        {
            string directory = Path.Combine(Path.GetTempPath(), "plv-tests");
            Directory.CreateDirectory(directory);
            string fileName = Path.Combine(directory, name);
            using (BinaryWriter writer = new BinaryWriter(File.Create(fileName)))
            {
                // Writes a fixed firmware version, then the configuration word. The pressure base
                // (four-byte int) follows only if bit 0 is set, and the voltage base (two-byte
                // short) only if bit 1 is set. The deltas come last, one byte each.
                writer.Write(0x02000009u);
                writer.Write(konfiguration);
                if ((konfiguration & 1) != 0) writer.Write(basisDruck);
                if ((konfiguration & 2) != 0) writer.Write(basisEmpfängerspannung);
                foreach (sbyte differenz in differenzen) writer.Write(differenz);
            }
            return fileName;
        }
    }
}
