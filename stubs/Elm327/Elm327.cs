// A stand-in for an ELM327 OBD-II adapter plugged into a vehicle. It reads commands on standard
// input and answers on standard output, so that socat can put it behind a pseudo-terminal:
//
//     socat PTY,link=/dev/ttyUSB9,raw,echo=0 EXEC:"mono Elm327.exe vehicle.txt"
//
// Commands end with CR or LF; empty ones are ignored; spaces and case do not matter. Each reply
// line ends with "\r\n", echo and headers are off whatever AT E/AT H say, and no ">" prompt is
// sent. The adapter's own words: ATZ/ATWS/ATI answer the banner, ATDPN "A" and the protocol
// number, ATDP "AUTO, " and the protocol's name, AT MP xx "OK" when the vehicle supports Mode 01
// PID xx (else NO DATA), every other AT command "OK"; a request that is not hex is answered "?",
// one the vehicle does not answer "NO DATA". OBD replies are the data bytes in hex, each followed
// by a space ("41 0C 1A F8 "), in the single-frame form of the K-line/J1850 protocols.
//
// Everything the vehicle says comes from the vehicle file: one item a line, '#' starts a comment,
// bytes in hex.
//
//     protocol 6              ELM327 protocol number (1-9, A-C)
//     pid 0C 1A F8            Mode 01 PID and its data bytes; PIDs 00, 20, 40... (which PIDs are
//                             supported) are computed from these lines; PID 01 is always there
//     pid 01 07 E5 00         PID 01 takes bytes B C D only: byte A is the MIL (bit 7) and the
//                             number of stored codes
//     mil on                  the MIL, on or off
//     stored P0133 P0300      stored trouble codes (Mode 03), three to a reply line
//     pending P0171           pending trouble codes (Mode 07)
//     vin 1G1JC5444R7252367   the VIN (Mode 09 PID 02, five lines of four bytes after a 00 00 00)
//     ffdtc P0133             the code that stored the freeze frame (Mode 02 PID 02): a freeze
//                             frame exists only with it; its PIDs 00, 20... are computed
//     ff 05 7B                a freeze-frame PID and its data bytes (Mode 02, frame 00)
//     o2 01 01 80             Mode 05: test id, O2 sensor number, result byte(s)
//
// Mode 04 clears the stored and pending codes, the MIL, the freeze frame and the O2 results, as
// a vehicle does (in this process; the file is not changed).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

static class Elm327
{
    const string Banner = "ELM327 v1.5";

    static readonly string[] Protocols =
    {
        "", "SAE J1850 PWM", "SAE J1850 VPW", "ISO 9141-2", "ISO 14230-4 (KWP 5BAUD)",
        "ISO 14230-4 (KWP FAST)", "ISO 15765-4 (CAN 11/500)", "ISO 15765-4 (CAN 29/500)",
        "ISO 15765-4 (CAN 11/250)", "ISO 15765-4 (CAN 29/250)", "SAE J1939 (CAN 29/250)",
        "USER1 (CAN 11/125)", "USER2 (CAN 11/50)",
    };

    static int protocol = 6;
    static readonly SortedDictionary<int, byte[]> pids = new SortedDictionary<int, byte[]>();
    static byte[] pid01 = new byte[3];
    static bool mil;
    static List<string> stored = new List<string>(), pending = new List<string>();
    static string vin = "";
    static string ffdtc;
    static readonly SortedDictionary<int, byte[]> ff = new SortedDictionary<int, byte[]>();
    static readonly Dictionary<string, byte[]> o2 = new Dictionary<string, byte[]>();

    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: Elm327.exe vehicle.txt");
            return 2;
        }
        Load(args[0]);
        Stream input = Console.OpenStandardInput(), output = Console.OpenStandardOutput();
        var command = new StringBuilder();
        int b;
        while ((b = input.ReadByte()) != -1)
        {
            if (b != '\r' && b != '\n')
            {
                command.Append((char)b);
                continue;
            }
            string c = command.ToString().Replace(" ", "").ToUpperInvariant();
            command.Clear();
            if (c.Length == 0)
                continue;
            // An adapter takes some milliseconds to answer; the program discards its input right
            // after each write and reads the reply later.
            Thread.Sleep(30);
            byte[] reply = Encoding.ASCII.GetBytes(string.Concat(Answer(c).Select(l => l + "\r\n")));
            output.Write(reply, 0, reply.Length);
            output.Flush();
        }
        return 0;
    }

    static void Load(string file)
    {
        foreach (string raw in File.ReadAllLines(file))
        {
            string[] w = raw.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0)
                continue;
            string[] rest = w.Skip(1).ToArray();
            switch (w[0].ToLowerInvariant())
            {
                case "protocol": protocol = Convert.ToInt32(w[1], 16); break;
                case "pid":
                    if (Hex(w[1]) == 1) pid01 = Bytes(rest.Skip(1));
                    else pids[Hex(w[1])] = Bytes(rest.Skip(1));
                    break;
                case "mil": mil = w[1].ToLowerInvariant() == "on"; break;
                case "stored": stored.AddRange(rest); break;
                case "pending": pending.AddRange(rest); break;
                case "vin": vin = w[1]; break;
                case "ffdtc": ffdtc = w[1]; break;
                case "ff": ff[Hex(w[1])] = Bytes(rest.Skip(1)); break;
                case "o2": o2[(w[1] + w[2]).ToUpperInvariant()] = Bytes(rest.Skip(2)); break;
                default: throw new InvalidDataException("unknown vehicle file item: " + raw);
            }
        }
        pids[1] = null;
    }

    static int Hex(string s) { return Convert.ToInt32(s, 16); }

    static byte[] Bytes(IEnumerable<string> hex) { return hex.Select(h => (byte)Hex(h)).ToArray(); }

    static string Line(IEnumerable<byte> bytes) { return string.Concat(bytes.Select(x => x.ToString("X2") + " ")); }

    static IEnumerable<string> Answer(string c)
    {
        if (c.StartsWith("AT"))
            return new[] { At(c.Substring(2)) };
        if (c.Length % 2 != 0 || !c.All(Uri.IsHexDigit))
            return new[] { "?" };
        byte[] req = Enumerable.Range(0, c.Length / 2).Select(i => (byte)Hex(c.Substring(2 * i, 2))).ToArray();
        List<string> lines = Obd(req);
        return lines.Count > 0 ? lines : new List<string> { "NO DATA" };
    }

    static string At(string c)
    {
        if (c == "Z" || c == "WS" || c == "I")
            return Banner;
        if (c == "DPN")
            return "A" + protocol.ToString("X");
        if (c == "DP")
            return "AUTO, " + Protocols[protocol];
        if (c.StartsWith("MP"))
            return c.Length == 4 && c.Skip(2).All(Uri.IsHexDigit) && Mode01(Hex(c.Substring(2))) != null ? "OK" : "NO DATA";
        return "OK";
    }

    // The data bytes of a Mode 01 PID, or null when the vehicle does not support it.
    static byte[] Mode01(int pid)
    {
        if (pid == 1)
            return new[] { (byte)((mil ? 0x80 : 0) | Math.Min(stored.Count, 0x7F)) }.Concat(pid01).ToArray();
        if (pid % 0x20 == 0)
            return Support(pids.Keys, pid);
        byte[] data;
        return pids.TryGetValue(pid, out data) ? data : null;
    }

    // The bitmap of PIDs pid+1..pid+0x20 among those listed (bit 7 of the first byte for pid+1);
    // the last bit says whether a later bitmap follows. Null when no PID lies beyond pid.
    static byte[] Support(IEnumerable<int> listed, int pid)
    {
        if (pid != 0 && !listed.Any(p => p > pid))
            return null;
        uint bits = 0;
        foreach (int p in listed)
            if (p > pid && p <= pid + 0x20)
                bits |= 1u << (pid + 0x20 - p);
        if (listed.Any(p => p > pid + 0x20))
            bits |= 1;
        return new[] { (byte)(bits >> 24), (byte)(bits >> 16), (byte)(bits >> 8), (byte)bits };
    }

    static List<string> Obd(byte[] r)
    {
        var lines = new List<string>();
        byte[] data;
        switch (r[0])
        {
            case 0x01:
                // Several PIDs may be asked at once; the reply holds those the vehicle has.
                var reply = new List<byte> { 0x41 };
                foreach (byte pid in r.Skip(1))
                    if ((data = Mode01(pid)) != null)
                        reply.AddRange(new[] { pid }.Concat(data));
                if (r.Length > 1 && reply.Count > 1)
                    lines.Add(Line(reply));
                break;
            case 0x02:
                if (r.Length < 2 || r.Length > 3 || (r.Length == 3 && r[2] != 0) || ffdtc == null)
                    break;
                var ffPids = ff.Keys.Concat(new[] { 2 }).ToList();
                if (r[1] == 2)
                    data = Dtc(ffdtc);
                else if (r[1] % 0x20 == 0)
                    data = Support(ffPids, r[1]);
                else if (!ff.TryGetValue(r[1], out data))
                    data = null;
                if (data != null)
                    lines.Add(Line(new byte[] { 0x42 }.Concat(r.Skip(1)).Concat(data)));
                break;
            case 0x03:
            case 0x07:
                List<string> codes = r[0] == 3 ? stored : pending;
                var all = codes.SelectMany(Dtc).ToList();
                do
                {
                    var chunk = all.Take(6).ToList();
                    while (chunk.Count < 6)
                        chunk.Add(0);
                    lines.Add(Line(new[] { (byte)(r[0] + 0x40) }.Concat(chunk)));
                    all = all.Skip(6).ToList();
                } while (all.Count > 0);
                break;
            case 0x04:
                stored.Clear();
                pending.Clear();
                mil = false;
                ffdtc = null;
                ff.Clear();
                o2.Clear();
                lines.Add("44 ");
                break;
            case 0x05:
                if (r.Length == 3 && o2.TryGetValue(r[1].ToString("X2") + r[2].ToString("X2"), out data))
                    lines.Add(Line(new byte[] { 0x45, r[1], r[2] }.Concat(data)));
                break;
            case 0x09:
                if (r.Length == 2 && r[1] == 2 && vin.Length > 0)
                {
                    byte[] v = new byte[3].Concat(Encoding.ASCII.GetBytes(vin.PadRight(17).Substring(0, 17))).ToArray();
                    for (int i = 0; i < 5; i++)
                        lines.Add(Line(new byte[] { 0x49, 0x02, (byte)(i + 1) }.Concat(v.Skip(4 * i).Take(4))));
                }
                break;
        }
        return lines;
    }

    // A trouble code such as P0133 as its two bytes (SAE J1979: the top two bits give P, C, B, U).
    static byte[] Dtc(string code)
    {
        int kind = "PCBU".IndexOf(char.ToUpperInvariant(code[0]));
        int n = Hex(code.Substring(1, 4));
        return new[] { (byte)((kind << 6) | (n >> 8)), (byte)n };
    }
}
