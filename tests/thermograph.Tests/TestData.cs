/*
 * Builds fixed-width DATA text files for tests: Header packs the vehicle and driver into a
 * 79-character first line, Record packs one timestamped 101-character line, and WriteDataFile
 * writes a header and the given records under DATA/yyyyMMdd in the test tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace thermograph.Tests
{
    /// <summary>Writes DATA text files in the program's layout (formats.md).</summary>
    public static class TestData
    {
        /// <summary>The 79-char header: model 20, body 17, type 2, vehicle 12, corp 10, driver 18.</summary>
        public static string Header(string vehicle, string driver = "DRV00000000000001", string model = "#########SVMS-01-150")
        {
            // The model is padded with '#' and then cut to its first 20 characters; vehicle and
            // driver are only padded, so values longer than 12 or 18 characters make the line
            // longer than 79.
            return model.PadLeft(20, '#').Substring(0, 20) + "12345678901234567" + "11" + vehicle.PadLeft(12, '#')
                + "1234567890" + driver.PadLeft(18, '#');
        }

        /// <summary>One 101-char record; x, y in decimal degrees (0 = no fix).</summary>
        public static string Record(DateTime t, int speed, int rpm = 1500, int odo = 1000, double x = 127.0, double y = 37.5, int trip = 1, int brake = 0)
        {
            // Coordinates become millionths of a degree written as nine digits: x = 127.0 gives
            // 127000000 and y = 37.5 gives 037500000.
            var s = t.ToString("yyMMdd") + t.ToString("HHmmss") + "00" + trip.ToString("0000") + odo.ToString("0000000")
                + speed.ToString("000") + rpm.ToString("0000") + brake + "01.2"
                + ((long)Math.Round(x * 1e6)).ToString("000000000") + ((long)Math.Round(y * 1e6)).ToString("000000000")
                + "000" + "+000.0" + "+000.0" + "00" + "+99.9+99.905.7+000099.9110000";
            // A value too wide for its field, such as speed 1000 or a negative coordinate that
            // adds a '-', changes the length and throws here.
            if (s.Length != 101) throw new InvalidOperationException("record length " + s.Length);
            return s;
        }

        public static string WriteDataFile(string vehicle, DateTime day, IEnumerable<string> records, string header = null)
        {
            var dir = Tree.P("DATA", day.ToString("yyyyMMdd"));
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, day.ToString("yyyyMMdd") + "-" + vehicle + ".TXT");
            // A null header means the default Header for this vehicle.
            var lines = new List<string> { header ?? Header(vehicle) };
            lines.AddRange(records);
            // Encoding.Default matches the encoding Tree.Lines uses to read files back.
            File.WriteAllLines(path, lines, Encoding.Default);
            return path;
        }
    }
}
