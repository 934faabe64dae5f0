// Panel stand-in: a plain stand-in for the gas-detection control panel device, for development
// and tests on machines without the device. It is not the device's firmware.
//
// Reads the PC's frames (E0 53 SRC DST CMD payload CS E1) on standard input and writes its
// replies to standard output, one flushed frame at a time. Replies come from its state (kept in
// the --state file) and the zone readings (the --readings file); nothing is canned. A trace line
// per frame goes to standard error.
// Build: mcs -out:panel.exe Panel.cs     Run: mono panel.exe --state FILE --readings FILE
//
// Readings file (created with all zones 0.0 when missing; read again on every request):
//   one line per zone "ZONE PERCENT", zone 1-8, reading in % of the measuring range with one
//   decimal (0-159.9); '#' starts a comment; zones not listed read 0.
// State file (created empty when missing; rewritten on every change; bytes in hex):
//   clock-offset SECONDS    added to the system clock (set by the date/time frame 0x50)
//   language HH             in-service HHx8 (non-zero = in service)    in-test HH (bit z = zone z+1)
//   config K HEX            decoded data bytes of configuration packet K (1-7)
//   card HEX                one relay card (115 bytes, without count and index), in order
//   dossier N HEX           raw payload of dossier packet N (1-46)
//   log HEX                 one 16-byte log record, oldest first
// Values computed per zone z from the reading r (%) and the stored configuration:
//   Value  = 10*NulCalibratie + r*(HonderdCalibratie-NulCalibratie)/100 (units of the thresholds)
//   Status = 0, or the highest alarm level 1-4 whose non-zero threshold Value reaches;
//            always 0 for a zone not active in the configuration or out of service
//   LFL = whole percent of r, komma1Digit = its tenths digit, LFLppm = TypeZoneExtended,
//   maxPPM = MaxPPM, notation = Indicatie (zeros as spaces). The detector test reports the same
//   for the highest reading since the start frame (0x30), frozen by the stop frame (0x31).
// Other rules: the identity name is the stored panel name (a default when none); what was never
// received is answered as zeros of the right layout; configuration packet 1 drops the stored
// relay cards (the cards of that configuration follow it); peripheral slot i = relay card i
// (type 1, version 1.0); a clean install clears everything except the clock offset.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

class Panel
{
    const byte Address = 0x01;                                  // this panel's address, sent in [2]
    const string DefaultName = "Panel stand-in";
    static readonly byte[] Version = { (byte)'1', (byte)'0', (byte)'6' };
    static readonly int[] ConfigLength = { 81, 89, 95, 80, 68, 72, 32 };   // data bytes of packets 1..7
    const int CardLength = 115;                                 // relay card bytes after count and index

    // Log codes (the PC's log texts in brackets).
    const byte LogReset = 0x01;               // "Reset"
    const byte LogSilence = 0x02;             // "Stilte"
    const byte LogConfigRequested = 0x03;     // "Opvragen configuratie"
    const byte LogConfigReceived = 0x04;      // "Configuratie ontvangen"
    const byte LogTimeSet = 0x5A;             // "Tijd aangepast"  value1..3 = h, m, s
    const byte LogDateSet = 0x5B;             // "Datum aangepast" value1 = day, value2 = month, value3/4 = year
    const byte LogFactorySettings = 0xE7;     // "Bedrijfsinstellingen terug geplaatst" (clean install)
    const int LogMax = 1000;                  // oldest records are dropped beyond this

    // State kept in the state file.
    static byte[][] config = new byte[7][];   // decoded packets 1..7, null = not received
    static List<byte[]> cards = new List<byte[]>();
    static Dictionary<int, byte[]> dossier = new Dictionary<int, byte[]>();
    static List<byte[]> log = new List<byte[]>();
    static byte[] inService = new byte[8];
    static byte inTest, language;
    static long clockOffset;                  // seconds added to the system clock

    // Detector test, kept in memory only.
    static bool testRunning;
    static int[] testMax = new int[8];        // tenths of a percent

    static string statePath, readingsPath;
    static Stream output;

    static int Main(string[] args)
    {
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--state") statePath = args[i + 1];
            else if (args[i] == "--readings") readingsPath = args[i + 1];
        }
        if (statePath == null || readingsPath == null)
        {
            Console.Error.WriteLine("usage: mono panel.exe --state FILE --readings FILE");
            return 2;
        }
        LoadState();
        if (!File.Exists(readingsPath)) WriteDefaultReadings();

        Stream input = Console.OpenStandardInput();
        output = Console.OpenStandardOutput();
        var frame = new List<byte>();
        bool inFrame = false;
        byte[] buffer = new byte[1024];
        int count;
        while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
        {
            for (int i = 0; i < count; i++)
            {
                byte b = buffer[i];
                if (b == 0xE0) { frame.Clear(); frame.Add(b); inFrame = true; }
                else if (!inFrame) continue;
                else
                {
                    frame.Add(b);
                    if (b == 0xE1) { inFrame = false; Handle(frame.ToArray()); }
                }
            }
        }
        return 0;
    }

    // ---------------------------------------------------------------- frames

    // The PC's checksum: the sum of frame[1] .. frame[Length-3], low 7 bits.
    static byte Checksum(byte[] f)
    {
        int sum = 0;
        for (int i = 1; i <= f.Length - 3; i++) sum += f[i];
        return (byte)(sum & 0x7F);
    }

    static void Send(byte dst, byte cmd, List<byte> payload)
    {
        var f = new List<byte> { 0xE0, 0x53, Address, dst, cmd };
        foreach (byte b in payload) f.Add(b >= 0xE0 ? (byte)'?' : b);   // no frame markers inside
        f.Add(0);
        f.Add(0xE1);
        byte[] arr = f.ToArray();
        arr[arr.Length - 2] = Checksum(arr);
        output.Write(arr, 0, arr.Length);
        output.Flush();
        Console.Error.WriteLine("  tx {0:X2} ({1} bytes)", cmd, arr.Length);
    }

    static void Ack(byte dst, byte code)
    {
        Send(dst, 0x01, new List<byte> { code });
    }

    // Pair: 0x40 + high nibble, 0x30 + low nibble.
    static void Pair(List<byte> p, int b)
    {
        p.Add((byte)(0x40 + ((b >> 4) & 15)));
        p.Add((byte)(0x30 + (b & 15)));
    }

    static void Pair16(List<byte> p, int v)
    {
        Pair(p, v & 0xFF);
        Pair(p, (v >> 8) & 0xFF);
    }

    // The PC decodes some fields as (c1-64)+(c2-48); 0x40+v, 0x30 shows v (0..159).
    static void SumPair(List<byte> p, int v)
    {
        p.Add((byte)(0x40 + Math.Max(0, Math.Min(v, 159))));
        p.Add(0x30);
    }

    static byte[] DecodePairs(byte[] f, int from, int to)
    {
        var d = new byte[(to - from) / 2];
        for (int i = 0; i < d.Length; i++)
            d[i] = (byte)(((f[from + 2 * i] - 0x40) << 4) + (f[from + 2 * i + 1] - 0x30));
        return d;
    }

    static void Handle(byte[] f)
    {
        int n = f.Length;
        if (n < 7 || f[n - 2] != Checksum(f))
        {
            Console.Error.WriteLine("rx frame ignored ({0} bytes, bad checksum or too short)", n);
            return;
        }
        byte dst = f[2], cmd = f[4];
        int last = n - 3;                        // index of the last payload byte
        Console.Error.WriteLine("rx {0:X2} ({1} bytes)", cmd, n);
        switch (cmd)
        {
            case 0x06: SendIdentity(dst); break;
            case 0x07: break;                    // the PC's own version frame: no answer
            case 0x10: AddLog(LogConfigRequested); SaveState(); SendConfig(dst, 1); break;
            case 0x01:
                if (n >= 9 && f[5] == 0x11 && f[6] >= 1 && f[6] <= 6) SendConfig(dst, f[6] + 1);
                else if (n >= 9 && f[5] == 0x11 && f[6] == 7) SendCard(dst, 0);
                else if (n >= 9 && f[5] == 0x56) SendCard(dst, f[6]);
                else if (n >= 12 && f[5] == 0x52)
                    SendLogBatch(dst, (f[6] - 0x30) | ((f[7] - 0x40) << 4) | ((f[8] - 0x30) << 8) | ((f[9] - 0x40) << 12));
                break;
            case 0x12: ReceiveConfig(dst, f); break;
            case 0x55: ReceiveCard(dst, f); break;
            case 0x13:
                if (n >= 8 && f[5] >= 1 && f[5] <= 46)
                {
                    var payload = new byte[last - 5];
                    Array.Copy(f, 6, payload, 0, payload.Length);
                    dossier[f[5]] = payload;
                    SaveState();
                    Ack(dst, 0x13);
                }
                break;
            case 0x14: if (f[5] >= 1 && f[5] <= 46) SendDossier(dst, f[5]); break;
            case 0x51: SendLogBatch(dst, 0); break;
            case 0x40: SendAnalog(dst); break;
            case 0x30:
                testRunning = true;
                testMax = ReadReadings();
                break;
            case 0x31: testRunning = false; break;
            case 0x32: SendDetectorTest(dst); break;
            case 0x22:
                if (n >= 15) { SetInService(f); SaveState(); SendInService(dst); }
                break;
            case 0x24: SendInService(dst); break;
            case 0x33: SetInTest(f[5]); SaveState(); break;
            case 0x34: Send(dst, 0x35, new List<byte> { (byte)(inTest & 15), (byte)(inTest >> 4) }); break;
            case 0x50: if (n >= 14 && SetClock(f)) { SaveState(); Ack(dst, 0x50); } break;
            case 0x60: Send(dst, 0x61, new List<byte> { language }); break;
            case 0x62: language = f[5]; SaveState(); Ack(dst, 0x62); break;
            case 0x70: SendPeripherals(dst); break;
            case 0x02: CleanInstall(); AddLog(LogFactorySettings); SaveState(); Ack(dst, 0x02); break;
            case 0x03: AddLog(LogReset); SaveState(); break;
            case 0x04: AddLog(LogSilence); SaveState(); break;
        }
    }

    // ---------------------------------------------------------------- identity and configuration

    // The configuration stream: packets 1..7 back to back, zeros where nothing was received.
    static byte[] ConfigStream()
    {
        var s = new List<byte>();
        for (int k = 0; k < 7; k++) s.AddRange(config[k] ?? new byte[ConfigLength[k]]);
        return s.ToArray();
    }

    static int U16(byte[] s, int offset) { return s[offset] | (s[offset + 1] << 8); }

    // Name: the panel name of the stored configuration, or a default when there is none.
    static void SendIdentity(byte dst)
    {
        byte[] s = ConfigStream();
        var name = new List<byte>();
        for (int i = 413; i < 433; i++) name.Add(s[i]);
        if (name.TrueForAll(b => b == 0))
        {
            name.Clear();
            name.AddRange(Encoding.ASCII.GetBytes(DefaultName));
            while (name.Count < 20) name.Add(0);
        }
        name.AddRange(Version);
        Send(dst, 0x07, name);
    }

    static void SendConfig(byte dst, int k)
    {
        var p = new List<byte> { (byte)k };
        foreach (byte b in config[k - 1] ?? new byte[ConfigLength[k - 1]]) Pair(p, b);
        Send(dst, 0x11, p);
    }

    static void ReceiveConfig(byte dst, byte[] f)
    {
        int k = f[5];
        if (k < 1 || k > 7 || f.Length - 8 != 2 * ConfigLength[k - 1]) return;
        config[k - 1] = DecodePairs(f, 6, f.Length - 2);
        if (k == 1) cards.Clear();               // a new configuration brings its own relay cards
        if (k == 7) AddLog(LogConfigReceived);
        SaveState();
        Ack(dst, 0x12);
    }

    // ---------------------------------------------------------------- relay cards

    static void ReceiveCard(byte dst, byte[] f)
    {
        if (f.Length - 7 != 2 * (CardLength + 2)) return;
        byte[] d = DecodePairs(f, 5, f.Length - 2);
        int index = d[1];
        if (index == 0) cards.Clear();
        while (cards.Count <= index) cards.Add(new byte[CardLength]);
        var card = new byte[CardLength];
        Array.Copy(d, 2, card, 0, CardLength);
        cards[index] = card;
        if (cards.Count > d[0] && d[0] > index) cards.RemoveRange(d[0], cards.Count - d[0]);
        SaveState();
        Ack(dst, 0x55);
    }

    // Card `index` (0-based), preceded by the card count; a lone count of 0 when there are none.
    static void SendCard(byte dst, int index)
    {
        var p = new List<byte>();
        Pair(p, Math.Min(cards.Count, 255));
        if (cards.Count > 0)
        {
            if (index >= cards.Count) return;
            foreach (byte b in cards[index]) Pair(p, b);
        }
        Send(dst, 0x56, p);
    }

    // Slot i holds relay card i: type 1, software version 1.0; empty slots are all 0.
    static void SendPeripherals(byte dst)
    {
        var p = new List<byte>();
        for (int i = 0; i < 8; i++) p.Add((byte)(i < cards.Count ? 1 : 0));
        for (int i = 0; i < 8; i++) { p.Add((byte)(i < cards.Count ? 1 : 0)); p.Add(0); }
        Send(dst, 0x71, p);
    }

    // ---------------------------------------------------------------- dossier

    // Payload length of dossier packet n (frame length minus 8).
    static int DossierLength(int n)
    {
        if (n == 1 || n == 3) return 210;
        if (n == 7) return 161;
        if (n == 8) return 190;
        if (n == 41) return 128;
        return 200;
    }

    static void SendDossier(byte dst, int n)
    {
        var p = new List<byte> { (byte)n };
        byte[] stored;
        dossier.TryGetValue(n, out stored);
        for (int i = 0; i < DossierLength(n); i++) p.Add(stored != null && i < stored.Length ? stored[i] : (byte)0);
        Send(dst, 0x13, p);
    }

    // ---------------------------------------------------------------- log and clock

    static DateTime Now() { return DateTime.Now.AddSeconds(clockOffset); }

    static void AddLog(byte code, int v1 = 0, int v2 = 0, int v3 = 0, int v4 = 0)
    {
        DateTime t = Now();
        log.Add(new byte[] { code, (byte)t.Day, (byte)t.Month, (byte)(t.Year & 0xFF), (byte)(t.Year >> 8),
                             (byte)t.Hour, (byte)t.Minute, (byte)t.Second,
                             (byte)v1, (byte)v2, (byte)v3, (byte)v4, 0, 0, 0, 0 });
        if (log.Count > LogMax) log.RemoveAt(0);
    }

    // Batch n holds records 5n .. 5n+4, oldest first; past the end the transfer ends with 0x53.
    static void SendLogBatch(byte dst, int batch)
    {
        int start = 5 * batch;
        if (start >= log.Count) { Send(dst, 0x53, new List<byte>()); return; }
        int k = Math.Min(5, log.Count - start);
        var p = new List<byte>();
        Pair(p, k);
        for (int i = start; i < start + k; i++) foreach (byte b in log[i]) Pair(p, b);
        Send(dst, 0x52, p);
    }

    static bool SetClock(byte[] f)
    {
        DateTime t;
        try { t = new DateTime(f[7] * 100 + f[8], f[6], f[5], f[9], f[10], f[11]); }
        catch (ArgumentOutOfRangeException) { return false; }
        DateTime now = DateTime.Now;
        clockOffset = (long)(t - now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond))).TotalSeconds;
        AddLog(LogTimeSet, t.Hour, t.Minute, t.Second);
        AddLog(LogDateSet, t.Day, t.Month, t.Year & 0xFF, t.Year >> 8);
        return true;
    }

    // ---------------------------------------------------------------- zones in/out of service, test

    // A non-zero byte means the zone is in service.
    static void SetInService(byte[] f)
    {
        for (int z = 0; z < 8; z++)
        {
            bool was = inService[z] != 0, now = f[5 + z] != 0;
            if (was && !now) AddLog((byte)(0x05 + z));                          // "Zone z: uit dienst"
            if (!was && now) AddLog((byte)(z == 0 ? 0x0D : 0x10 + z - 1));      // "Zone z: in dienst"
            inService[z] = f[5 + z];
        }
    }

    static void SendInService(byte dst)
    {
        Send(dst, 0x23, new List<byte>(inService));
    }

    // Bit z set means zone z+1 is in test.
    static void SetInTest(byte v)
    {
        for (int z = 0; z < 8; z++)
        {
            bool was = (inTest >> z & 1) != 0, now = (v >> z & 1) != 0;
            if (!was && now) AddLog((byte)(0x17 + z));                          // "Zone z: in test"
            if (was && !now) AddLog((byte)(0x21 + z));                          // "Zone z: uit test"
        }
        inTest = v;
    }

    // ---------------------------------------------------------------- readings

    // Readings in tenths of a percent of the measuring range, one per zone.
    static int[] ReadReadings()
    {
        var r = new int[8];
        try
        {
            foreach (string raw in File.ReadAllLines(readingsPath))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0) continue;
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                int zone;
                double pct;
                if (parts.Length >= 2 && int.TryParse(parts[0], out zone) && zone >= 1 && zone <= 8 &&
                    double.TryParse(parts[1].Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out pct))
                    r[zone - 1] = (int)Math.Max(0, Math.Min(Math.Round(pct * 10), 1599));
            }
        }
        catch (IOException e) { Console.Error.WriteLine("readings: " + e.Message); }
        return r;
    }

    static void WriteDefaultReadings()
    {
        var sb = new StringBuilder();
        sb.Append("# Zone readings for the panel stand-in, read on every value request.\n");
        sb.Append("# One line per zone: zone number (1-8), reading in % of the measuring range (0-159, one decimal).\n");
        for (int z = 1; z <= 8; z++) sb.Append(z + " 0.0\n");
        File.WriteAllText(readingsPath, sb.ToString());
    }

    // Value in the units of the stored alarm thresholds (tenths of the calibration units):
    // 10 * zero calibration + reading * (hundred calibration - zero calibration) / 100.
    static int ZoneValue(byte[] s, int z, int tenths)
    {
        int nul = U16(s, 449 + 2 * z), hon = U16(s, 465 + 2 * z);
        return Math.Max(0, Math.Min(10 * nul + tenths * (hon - nul) / 100, 65535));
    }

    // 0 = normal, 1..4 = highest alarm level whose (non-zero) threshold the value reaches.
    // Zones that are not active in the configuration or out of service stay 0.
    static int ZoneStatus(byte[] s, int z, int value)
    {
        if ((s[0] >> z & 1) == 0 || inService[z] == 0) return 0;
        int status = 0;
        for (int k = 0; k < 4; k++)
        {
            int threshold = U16(s, 33 + 16 * k + 2 * z);
            if (threshold > 0 && value >= threshold) status = k + 1;
        }
        return status;
    }

    // Notation: the zone's stored Indicatie, three characters, zeros shown as spaces.
    static void Notation(List<byte> p, byte[] s, int z)
    {
        for (int c = 0; c < 3; c++)
        {
            byte b = s[485 + 4 * z + c];
            SumPair(p, b == 0 ? 0x20 : b);
        }
    }

    static void SendAnalog(byte dst)
    {
        byte[] s = ConfigStream();
        int[] r = ReadReadings();
        UpdateTest(r);
        var p = new List<byte>();
        for (int z = 0; z < 8; z++) Pair16(p, ZoneValue(s, z, r[z]));
        for (int z = 0; z < 8; z++) SumPair(p, ZoneStatus(s, z, ZoneValue(s, z, r[z])));
        for (int z = 0; z < 8; z++) SumPair(p, r[z] / 10);                      // LFL: whole percent
        for (int z = 0; z < 8; z++) SumPair(p, s[130 + z]);                     // LFLppm: zone type
        for (int z = 0; z < 8; z++) Pair16(p, U16(s, 433 + 2 * z));            // maxPPM: MaxPPM
        for (int z = 0; z < 8; z++) Pair(p, r[z] % 10);                        // komma1Digit: tenths
        for (int z = 0; z < 8; z++) Notation(p, s, z);
        Send(dst, 0x41, p);
    }

    static void UpdateTest(int[] r)
    {
        if (!testRunning) return;
        for (int z = 0; z < 8; z++) testMax[z] = Math.Max(testMax[z], r[z]);
    }

    // The highest reading since the test started (0x30), frozen when it stops (0x31).
    static void SendDetectorTest(byte dst)
    {
        byte[] s = ConfigStream();
        UpdateTest(ReadReadings());
        var p = new List<byte>();
        for (int z = 0; z < 8; z++) SumPair(p, testMax[z] / 10);
        for (int z = 0; z < 8; z++) SumPair(p, ZoneStatus(s, z, ZoneValue(s, z, testMax[z])));
        for (int z = 0; z < 8; z++) SumPair(p, s[130 + z]);
        for (int z = 0; z < 8; z++) Pair16(p, U16(s, 433 + 2 * z));
        for (int z = 0; z < 8; z++) Pair(p, testMax[z] % 10);
        for (int z = 0; z < 8; z++) Notation(p, s, z);
        Send(dst, 0x33, p);
    }

    // ---------------------------------------------------------------- state file

    static void CleanInstall()
    {
        config = new byte[7][];
        cards.Clear();
        dossier.Clear();
        log.Clear();
        for (int z = 0; z < 8; z++) inService[z] = 1;
        inTest = 0;
        language = 0;                            // the clock keeps its offset
    }

    static string Hex(byte[] b) { return BitConverter.ToString(b).Replace("-", ""); }

    static byte[] Unhex(string h)
    {
        var b = new byte[h.Length / 2];
        for (int i = 0; i < b.Length; i++) b[i] = Convert.ToByte(h.Substring(2 * i, 2), 16);
        return b;
    }

    static void LoadState()
    {
        CleanInstall();
        clockOffset = 0;
        if (!File.Exists(statePath)) { SaveState(); return; }
        foreach (string raw in File.ReadAllLines(statePath))
        {
            string[] w = raw.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length < 2 || w[0].StartsWith("#")) continue;
            switch (w[0])
            {
                case "clock-offset": clockOffset = long.Parse(w[1], CultureInfo.InvariantCulture); break;
                case "language": language = Unhex(w[1])[0]; break;
                case "in-service": inService = Unhex(w[1]); break;
                case "in-test": inTest = Unhex(w[1])[0]; break;
                case "config": config[int.Parse(w[1]) - 1] = Unhex(w[2]); break;
                case "card": cards.Add(Unhex(w[1])); break;
                case "dossier": dossier[int.Parse(w[1])] = w.Length > 2 ? Unhex(w[2]) : new byte[0]; break;
                case "log": log.Add(Unhex(w[1])); break;
            }
        }
    }

    static void SaveState()
    {
        var sb = new StringBuilder();
        sb.Append("# State of the panel stand-in (rewritten on every change). Bytes in hex.\n");
        sb.Append("clock-offset " + clockOffset + "\n");
        sb.Append("language " + Hex(new[] { language }) + "\n");
        sb.Append("in-service " + Hex(inService) + "\n");
        sb.Append("in-test " + Hex(new[] { inTest }) + "\n");
        for (int k = 0; k < 7; k++) if (config[k] != null) sb.Append("config " + (k + 1) + " " + Hex(config[k]) + "\n");
        foreach (byte[] c in cards) sb.Append("card " + Hex(c) + "\n");
        var keys = new List<int>(dossier.Keys);
        keys.Sort();
        foreach (int n in keys) sb.Append("dossier " + n + " " + Hex(dossier[n]) + "\n");
        foreach (byte[] r in log) sb.Append("log " + Hex(r) + "\n");
        File.WriteAllText(statePath + ".tmp", sb.ToString());
        // Replace renames over the old file, so a reader never finds the file missing.
        if (File.Exists(statePath)) File.Replace(statePath + ".tmp", statePath, null);
        else File.Move(statePath + ".tmp", statePath);
    }
}
