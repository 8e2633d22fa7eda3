using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace thermograph.Tests
{
    /// <summary>One second of a recorder file; x, y in decimal degrees (0 = no fix).</summary>
    public class Sec
    {
        public DateTime T;
        public int Speed, Rpm = 1500, Trip = 1, Odo = 1000, Brake = 0;
        public double X = 127.0, Y = 37.5;
    }

    /// <summary>Writes recorder files in the layouts the converters read (formats.md).</summary>
    public static class RecorderFiles
    {
        public static Sec S(DateTime t, int speed, int rpm = 1500, double x = 127.0, double y = 37.5, int trip = 1, int odo = 1000)
        {
            return new Sec { T = t, Speed = speed, Rpm = rpm, X = x, Y = y, Trip = trip, Odo = odo };
        }

        /// <summary>.G3T / .bin: 128-byte head (the 79-char header, 40 bytes of read date text, 9 bytes),
        /// then 39-byte records: yy MM dd HH mm ss cc, then the 32 bytes type_GRT1000_DATA_File reads
        /// (little-endian; GPS as degrees x1e6).</summary>
        public static string WriteG3T(string path, string vehicle, IEnumerable<Sec> secs, string driver = "DRV00000000000001")
        {
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write(Encoding.Default.GetBytes(TestData.Header(vehicle, driver)));
                w.Write(Encoding.ASCII.GetBytes("20240105".PadRight(40, ' ')));
                w.Write(new byte[9]);
                foreach (var s in secs)
                {
                    w.Write(new[] { (byte)(s.T.Year % 100), (byte)s.T.Month, (byte)s.T.Day, (byte)s.T.Hour, (byte)s.T.Minute, (byte)s.T.Second, (byte)0 });
                    w.Write((ushort)s.Trip); w.Write((uint)s.Odo); w.Write((byte)s.Speed); w.Write((ushort)s.Rpm); w.Write((byte)s.Brake);
                    w.Write((uint)Math.Round(s.X * 1e6)); w.Write((uint)Math.Round(s.Y * 1e6));
                    w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)0); w.Write((byte)0);  // angle, accel X, Y, error
                    w.Write(new byte[7]);                                                             // gas, volt, temperatures
                }
            }
            return path;
        }

        /// <summary>.DRV / .GRV: a 2048-byte head, an "HMC" header block (header at 0, vehicle at 39, date at 288),
        /// then 512-byte blocks of 16 big-endian 32-byte records, unused slots 0xFF; GPS as
        /// degrees x1e6 + minutes x1e4.</summary>
        public static string WriteDRV(string path, string vehicle, IEnumerable<Sec> secs, string driver = "DRV00000000000001")
        {
            var head = new byte[512];
            Encoding.Default.GetBytes("HMC" + TestData.Header(vehicle, driver).Substring(3)).CopyTo(head, 0);
            var recs = secs.ToList();
            var t = recs[0].T;   // the header block carries the first date (288-290) and time (291-292)
            new[] { (byte)(t.Year % 100), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute }.CopyTo(head, 288);
            var bytes = new List<byte>(new byte[2048]);
            bytes.AddRange(head);
            for (int b = 0; b < recs.Count; b += 16)
            {
                var block = Enumerable.Repeat((byte)0xFF, 512).ToArray();
                for (int i = 0; i < 16 && b + i < recs.Count; i++)
                {
                    var s = recs[b + i];
                    var r = new List<byte>();
                    r.AddRange(Be(s.Trip, 2)); r.AddRange(Be(s.Odo, 3));
                    r.AddRange(new[] { (byte)(s.T.Year % 100), (byte)s.T.Month, (byte)s.T.Day, (byte)s.T.Hour, (byte)s.T.Minute, (byte)s.T.Second, (byte)0 });
                    r.Add(0); r.Add((byte)s.Speed); r.AddRange(Be(s.Rpm, 2)); r.Add((byte)s.Brake);
                    r.AddRange(Be(DegMin(s.Y), 4)); r.AddRange(Be(DegMin(s.X), 4));
                    r.AddRange(new byte[7]);   // angle, accel X, Y, spare
                    r.CopyTo(block, i * 32);
                }
                bytes.AddRange(block);
            }
            File.WriteAllBytes(path, bytes.ToArray());
            return path;
        }

        static long DegMin(double v)
        {
            var d = Math.Floor(v);
            return (long)d * 1000000 + (long)Math.Round((v - d) * 60 * 10000);
        }

        static IEnumerable<byte> Be(long v, int n)
        {
            for (int i = n - 1; i >= 0; i--) yield return (byte)(v >> (8 * i));
        }
    }
}
