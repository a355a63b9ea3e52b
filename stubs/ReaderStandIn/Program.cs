// Stand-in for the contactless card reader, for running the demo without the device. It speaks the
// reader's wire format on stdin/stdout (joined to a pty by socat) and keeps one virtual card of each
// kind in memory. Usage: mono ReaderStandIn.exe --image FILE --apdu apdu.txt
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace ReaderStandIn
{
    class DfFile
    {
        public byte byType, byRd, byWr, byRw, byCh;
        public byte[] byData;
        public int i32Lo, i32Hi, i32Val, i32RecSize, i32MaxRec;
        public bool bLc;
        public List<byte[]> lstRecs = new List<byte[]>();
    }

    class DfApp
    {
        public byte[] byAid, byVer;
        public byte byKs, byCrypto;
        public byte[][] byKeys;
        public SortedDictionary<byte, DfFile> dicFiles = new SortedDictionary<byte, DfFile>();

        public DfApp(byte[] aid, byte ks, int keys, byte crypto)
        {
            byAid = aid; byKs = ks; byCrypto = crypto;
            byKeys = Program.Mem(keys, 16);
            byVer = new byte[keys];
        }
    }

    class ReaderException : Exception
    {
        public byte byStatus;
        public byte[] byData;
    }

    class Program
    {
        static Stream m_objIn = Console.OpenStandardInput(), m_objOut = Console.OpenStandardOutput();
        static string m_strImage;
        static Dictionary<string, byte[]> m_dicApdu = new Dictionary<string, byte[]>();
        static int m_i32Protocol = -1;

        static byte[] m_byUid14443A = Hex("045A3C219B6E80"), m_byAts = Hex("067577810280");
        static byte[] m_byUidTopaz = Hex("3A4B5C6D"), m_byUidPayWaveA = Hex("1122334455667788");
        static byte[] m_byPupi = Hex("3F8A12C7"), m_byUidCepas = Hex("1000123456789012");
        static byte[] m_byUidSri = Hex("D0021A2B3C4D5E6F"), m_byUidPayWaveB = Hex("8877665544332211");
        static byte[] m_byUid15693 = Hex("E004015012345678"), m_byCsnPicoTag = Hex("517B2C00F7FF12E0");
        static byte[] m_byIdmFelica = Hex("012E4CD1A2B3C4D5"), m_bySysFelica = Hex("88B4");
        static byte[] m_byAtr = Hex("3B8880015354414E44494E3173");
        static byte[] m_byUlcKey = new byte[16];
        static byte[][] m_byMifare = Mem(64, 16), m_byUl = Mem(16, 4), m_byUlc = Mem(48, 4), m_byTopaz = Mem(128, 8);
        static byte[][] m_bySri = Mem(128, 4), m_by15693 = Mem(64, 4), m_byPicoTag = Mem(32, 4);

        static DfApp m_objPicc = new DfApp(new byte[3], 0x0F, 1, 0), m_objSel = m_objPicc;
        static List<DfApp> m_lstApps = new List<DfApp>();

        static void Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--image") m_strImage = args[++i];
                else if (args[i] == "--apdu")
                    foreach (string strLine in File.ReadAllLines(args[++i]))
                    {
                        string[] strParts = strLine.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                        if (strParts.Length == 2) m_dicApdu[strParts[0].ToUpper()] = Hex(strParts[1]);
                    }
            }
            for (int i = 3; i < 64; i += 4) m_byMifare[i] = Hex("FFFFFFFFFFFFFF078069FFFFFFFFFFFF");
            Array.Copy(m_byCsnPicoTag, m_byPicoTag[0], 4);
            Array.Copy(m_byCsnPicoTag, 4, m_byPicoTag[1], 0, 4);
            Console.Error.WriteLine("ReaderStandIn: ready, " + m_dicApdu.Count + " APDUs");

            while (true)
            {
                try
                {
                    int b = Rd();
                    if (b == 0xAE) Frame();
                    else if (b == 0x7F) { Send(0x79); Bootloader(); }
                }
                catch (Exception ex) { Console.Error.WriteLine("ReaderStandIn: " + ex.Message); }
            }
        }

        #region I/O
        static int Rd()
        {
            int b = m_objIn.ReadByte();
            if (b < 0) Environment.Exit(0);
            return b;
        }

        static byte[] RdN(int n)
        {
            byte[] by = new byte[n];
            for (int i = 0; i < n; i++) by[i] = (byte)Rd();
            return by;
        }

        static void Send(params byte[] by)
        {
            m_objOut.Write(by, 0, by.Length);
            m_objOut.Flush();
        }

        static void Reply(byte cat, byte cmd, byte status, byte[] data)
        {
            data = data ?? new byte[0];
            int i32Len = 3 + data.Length;
            byte[] by = new byte[i32Len + 4];
            by[0] = 0xAE; by[1] = (byte)(i32Len >> 8); by[2] = (byte)i32Len;
            by[3] = cat; by[4] = cmd; by[5] = status;
            data.CopyTo(by, 6);
            for (int i = 1; i < by.Length - 1; i++) by[by.Length - 1] ^= by[i];
            Send(by);
        }

        public static byte[] Hex(string s)
        {
            return Enumerable.Range(0, s.Length / 2).Select(i => Convert.ToByte(s.Substring(i * 2, 2), 16)).ToArray();
        }

        public static byte[][] Mem(int n, int size)
        {
            return Enumerable.Range(0, n).Select(i => new byte[size]).ToArray();
        }

        static ReaderException E(byte status, params byte[] data)
        {
            return new ReaderException { byStatus = status, byData = data };
        }

        static int Le(byte[] d, int o) { return d[o] | d[o + 1] << 8 | d[o + 2] << 16; }
        static byte[] Le(int v) { return new[] { (byte)v, (byte)(v >> 8), (byte)(v >> 16) }; }
        #endregion

        #region Frames
        static void Frame()
        {
            int hi = Rd(), lo = Rd(), i32Len = hi << 8 | lo;
            byte[] f = RdN(i32Len + 1);
            byte x = (byte)(hi ^ lo);
            for (int i = 0; i < i32Len; i++) x ^= f[i];
            byte cat = i32Len > 0 ? f[0] : (byte)0, cmd = i32Len > 1 ? f[1] : (byte)0;
            if (x != f[i32Len] || i32Len < 2) { Reply(cat, cmd, 0xE1, null); return; }
            if (cat == 0 && cmd == 0xFF) { Console.Error.WriteLine("ReaderStandIn: boot mode"); BootMode(); return; }
            byte[] d = f.Skip(2).Take(i32Len - 2).ToArray();
            try { Reply(cat, cmd, 0x01, Command(cat, cmd, d)); }
            catch (ReaderException ex) { Reply(cat, cmd, ex.byStatus, ex.byData); }
            catch (Exception ex) { Console.Error.WriteLine("ReaderStandIn: " + ex.Message); Reply(cat, cmd, 0xE1, null); }
        }

        static byte[] Command(byte cat, byte cmd, byte[] d)
        {
            int p = m_i32Protocol;
            bool bOk = cat == 0 || cat == 6 || cat == 8 || (cat == 1 || cat == 5) && p == 0 || cat == 2 && p == 1
                || cat == 3 && p == 2 || cat == 4 && p >= 2 && p <= 4 || cat == 7 && p == 5;
            if (!bOk) throw E(0xE0);
            switch (cat << 8 | cmd)
            {
                case 0x0000: m_i32Protocol = d[0]; return null;
                case 0x0001: return Encoding.ASCII.GetBytes("ReaderStandIn,1.00,standin.bin");
                case 0x0002: case 0x0003: case 0x0004: case 0x0005: case 0x00FE: return null;

                case 0x0100: return m_byUid14443A;
                case 0x0101: return m_byAts;
                case 0x0102: case 0x0202: case 0x0601: return Apdu(d);
                case 0x0103: case 0x0201: case 0x0203: case 0x0800: case 0x0801: return null;
                case 0x0104: case 0x0105:
                    {
                        byte[] t = Blk(m_byMifare, d[0] | 3);
                        if (!t.Skip(d[1] == 0 ? 0 : 10).Take(6).SequenceEqual(d.Skip(2).Take(6))) throw E(0xA1);
                        // Reading a sector trailer in this stub returns key A as stored, whereas a
                        // real Mifare Classic card always reads key A back as zeros.
                        if (cmd == 4) return m_byMifare[d[0]];
                        Array.Copy(d, 8, m_byMifare[d[0]], 0, 16);
                        return null;
                    }
                case 0x0106: return Blk(m_byUl, d[0]);
                case 0x0107: return Write(m_byUl, d);
                case 0x0108: if (!d.SequenceEqual(m_byUlcKey)) throw E(0xA1); return null;
                case 0x0109: return Blk(m_byUlc, d[0]);
                case 0x010A: return Write(m_byUlc, d);
                case 0x010B: return m_byUidTopaz;
                case 0x010C: return Blk(m_byTopaz, d[0]);
                case 0x010D: return Write(m_byTopaz, d);
                case 0x010E: return m_byUidPayWaveA;

                case 0x0200: return m_byPupi;
                case 0x0204: return m_byUidCepas;
                case 0x0205: return m_byUidSri;
                case 0x0206: return Blk(m_bySri, d[0]);
                case 0x0207: return Write(m_bySri, d);
                case 0x0208: return m_byUidPayWaveB;

                case 0x0300: return m_byUid15693;
                case 0x0301: return Blk(m_by15693, d[0]);
                case 0x0302: return Write(m_by15693, d);
                case 0x0400: return m_byCsnPicoTag;
                case 0x0401: return Blk(m_byPicoTag, d[0]);

                case 0x0600: return m_byAtr;
                case 0x0700:
                    if (!d.Take(2).SequenceEqual(m_bySysFelica) && !(d[0] == 0xFF && d[1] == 0xFF)) throw E(0xE0);
                    return m_byIdmFelica;
            }
            if (cat == 5) return Desfire(cmd, d);
            throw E(0xE1);
        }

        static byte[] Blk(byte[][] mem, int i)
        {
            if (i >= mem.Length) throw E(0xE0);
            return mem[i];
        }

        static byte[] Write(byte[][] mem, byte[] d)
        {
            byte[] b = Blk(mem, d[0]);
            Array.Copy(d, 1, b, 0, b.Length);
            return null;
        }

        static byte[] Apdu(byte[] d)
        {
            byte[] r;
            return m_dicApdu.TryGetValue(BitConverter.ToString(d).Replace("-", ""), out r) ? r : Hex("6A82");
        }
        #endregion

        #region DESFire
        static ReaderException Df(byte code) { return E(0xDF, code); }

        static DfApp App(byte[] d)
        {
            byte[] aid = d.Take(3).ToArray();
            return aid.All(b => b == 0) ? m_objPicc : m_lstApps.FirstOrDefault(a => a.byAid.SequenceEqual(aid));
        }

        static byte[] Key(int no)
        {
            if (no >= m_objSel.byKeys.Length) throw Df(0x40);
            return m_objSel.byKeys[no];
        }

        static byte KeySettings(byte[] d, int o)
        {
            return (byte)(d[o] << 4 | d[o + 1] << 3 | d[o + 2] << 2 | d[o + 3] << 1 | d[o + 4]);
        }

        static DfFile GetFile(byte no, params byte[] types)
        {
            DfFile f;
            if (!m_objSel.dicFiles.TryGetValue(no, out f)) throw Df(0xF0);
            if (types.Length > 0 && !types.Contains(f.byType)) throw Df(0x9E);
            return f;
        }

        static DfFile NewFile(byte[] d, byte type)
        {
            if (m_objSel.dicFiles.ContainsKey(d[0])) throw Df(0xDE);
            DfFile f = new DfFile { byType = type, byRd = d[1], byWr = d[2], byRw = d[3], byCh = d[4] };
            m_objSel.dicFiles[d[0]] = f;
            return f;
        }

        static byte[] Desfire(byte cmd, byte[] d)
        {
            DfFile f;
            DfApp a;
            switch (cmd)
            {
                case 0x00: return Hex("04010101001A05" + "04010101041A05").Concat(m_byUid14443A).Concat(Hex("BA7C112233" + "2024")).ToArray();
                case 0x01: m_objSel = App(d) ?? throw Df(0xA0); return null;
                case 0x02: if (!Key(d[1]).SequenceEqual(d.Skip(2).Take(16))) throw Df(0xAE); return null;
                case 0x03: Key(d[0]); return new[] { m_objSel.byVer[d[0]] };
                case 0x04: return new[] { m_objSel.byKs, (byte)(m_objSel.byKeys.Length | m_objSel.byCrypto << 6) };
                case 0x05: return m_lstApps.SelectMany(x => x.byAid).ToArray();
                case 0x06:
                    a = App(d);
                    if (a == null || a == m_objPicc) throw Df(0xA0);
                    m_lstApps.Remove(a);
                    if (m_objSel == a) m_objSel = m_objPicc;
                    return null;
                case 0x07:
                    if (App(d) != null) throw Df(0xDE);
                    m_lstApps.Add(new DfApp(d.Take(3).ToArray(), KeySettings(d, 5), d[3], d[4]));
                    return null;
                case 0x08:
                    return Le(Math.Max(0, 8192 - m_lstApps.SelectMany(x => x.dicFiles.Values)
                        .Sum(x => x.byType < 2 ? x.byData.Length : x.byType == 2 ? 4 : x.i32RecSize * x.i32MaxRec)));
                case 0x09: Thread.Sleep(1000); m_lstApps.Clear(); m_objSel = m_objPicc; return null;  // a card takes about a second to format
                case 0x0A: m_objSel.byKs = KeySettings(d, 0); return null;
                case 0x0B:
                    if (!Key(d[0]).SequenceEqual(d.Skip(1).Take(16))) throw Df(0xAE);
                    Array.Copy(d, 17, Key(d[0]), 0, 16);
                    m_objSel.byVer[d[0]] = d[33];
                    return null;
                case 0x0C: return m_objSel.dicFiles.Keys.ToArray();
                case 0x0D: case 0x0F: NewFile(d, (byte)(cmd == 0x0D ? 0 : 1)).byData = new byte[Le(d, 5)]; return null;
                case 0x0E: GetFile(d[0]); m_objSel.dicFiles.Remove(d[0]); return null;
                case 0x10:
                    f = NewFile(d, 2);
                    f.i32Lo = BitConverter.ToInt32(d, 5); f.i32Hi = BitConverter.ToInt32(d, 9);
                    f.i32Val = BitConverter.ToInt32(d, 13); f.bLc = d[17] != 0;
                    return null;
                case 0x11: case 0x12:
                    f = NewFile(d, (byte)(cmd == 0x11 ? 3 : 4));
                    f.i32RecSize = Le(d, 5); f.i32MaxRec = Le(d, 8);
                    return null;
                case 0x13:
                    {
                        f = GetFile(d[0]);
                        List<byte> l = new List<byte> { f.byType, (byte)(f.byRw << 4 | f.byCh), (byte)(f.byRd << 4 | f.byWr) };
                        if (f.byType < 2) l.AddRange(Le(f.byData.Length));
                        else if (f.byType == 2)
                            l.AddRange(new[] { f.i32Lo, f.i32Hi, f.i32Val }.SelectMany(BitConverter.GetBytes).Concat(new[] { (byte)(f.bLc ? 1 : 0) }));
                        else l.AddRange(Le(f.i32RecSize).Concat(Le(f.i32MaxRec)).Concat(Le(f.lstRecs.Count)));
                        return l.ToArray();
                    }
                case 0x14:
                    f = GetFile(d[0]);
                    f.byRd = d[1]; f.byWr = d[2]; f.byRw = d[3]; f.byCh = d[4];
                    return null;
                case 0x15: case 0x16: return null;
                case 0x17: return BitConverter.GetBytes(GetFile(d[0], 2).i32Val);
                case 0x18: case 0x19: case 0x1A:
                    {
                        f = GetFile(d[0], 2);
                        int v = BitConverter.ToInt32(d, 1);
                        if (cmd == 0x1A && !f.bLc) throw Df(0x9D);
                        long n = (long)f.i32Val + (cmd == 0x19 ? -v : v);
                        if (v < 0 || n < f.i32Lo || n > f.i32Hi) throw Df(0xBE);
                        f.i32Val = (int)n;
                        return null;
                    }
                case 0x1B:
                    {
                        f = GetFile(d[0], 3, 4);
                        int o = Le(d, 1), n = Le(d, 4);
                        if (n == 0) n = f.lstRecs.Count - o;
                        if (n <= 0 || o + n > f.lstRecs.Count) throw Df(0xBE);
                        return f.lstRecs.Skip(o).Take(n).SelectMany(x => x).ToArray();
                    }
                case 0x1C:
                    {
                        f = GetFile(d[0], 3, 4);
                        int o = Le(d, 1), n = Le(d, 4);
                        if (o + n > f.i32RecSize || 7 + n > d.Length) throw Df(0xBE);
                        if (f.lstRecs.Count >= f.i32MaxRec)
                        {
                            if (f.byType == 3) throw Df(0xBE);
                            f.lstRecs.RemoveAt(0);
                        }
                        byte[] r = new byte[f.i32RecSize];
                        Array.Copy(d, 7, r, o, n);
                        f.lstRecs.Add(r);
                        return null;
                    }
                case 0x1D: GetFile(d[0], 3, 4).lstRecs.Clear(); return null;
                case 0x1E: case 0x1F:
                    {
                        f = GetFile(d[0], 0, 1);
                        int o = Le(d, 1), n = Le(d, 4);
                        if (cmd == 0x1F && n == 0) n = f.byData.Length - o;
                        if (n < 0 || o + n > f.byData.Length || cmd == 0x1E && 7 + n > d.Length) throw Df(0xBE);
                        if (cmd == 0x1F) return f.byData.Skip(o).Take(n).ToArray();
                        Array.Copy(d, 7, f.byData, o, n);
                        return null;
                    }
            }
            throw Df(0x1C);
        }
        #endregion

        #region Firmware update (XMODEM-CRC) and bootloader
        static void BootMode()
        {
            while (true)
            {
                int b = Rd();
                if (b == 0x0D) Send(Encoding.ASCII.GetBytes("\r\nReaderStandIn boot\r\n1: Download image\r\n2: Run\r\n"));
                else if (b == '1') { Send((byte)'C'); Xmodem(); }
                else if (b == '2') { Console.Error.WriteLine("ReaderStandIn: run"); return; }
            }
        }

        static void Xmodem()
        {
            MemoryStream ms = new MemoryStream();
            int i32Size = -1, i32Next = 1;
            bool bEot = false;
            while (true)
            {
                int b = Rd();
                if (b == 0x04) { Send((byte)(bEot ? 0x06 : 0x15)); bEot = true; continue; }  // the first EOT is NAKed to make sure of it
                if (b != 0x01) continue;
                byte[] p = RdN(132);
                bool bGood = (p[0] ^ p[1]) == 0xFF && Crc(p, 2, 128) == (p[130] << 8 | p[131]);
                if (bGood && i32Size < 0 && p[0] == 0)
                {
                    string[] strParts = Encoding.ASCII.GetString(p, 2, 128).Split('\0');
                    i32Size = int.Parse(strParts[1].Split(' ')[0]);
                    Console.Error.WriteLine("ReaderStandIn: receiving " + strParts[0] + ", " + i32Size + " bytes");
                    if (i32Size > 0x20000) { Send(0x18, 0x18); throw new Exception("image larger than the 128 KiB flash, cancelled"); }
                    Send(0x06);
                }
                else if (bGood && bEot && p[0] == 0)
                {
                    byte[] by = ms.ToArray().Take(i32Size).ToArray();
                    if (m_strImage != null) File.WriteAllBytes(m_strImage, by);
                    Console.Error.WriteLine("ReaderStandIn: image written, " + by.Length + " bytes");
                    Send(0x06);
                    return;
                }
                else if (bGood && i32Size >= 0 && !bEot && p[0] == (byte)i32Next)
                {
                    ms.Write(p, 2, 128);
                    i32Next++;
                    Send(0x06);
                }
                else Send(0x15);
            }
        }

        static int Crc(byte[] by, int o, int n)
        {
            int c = 0;
            for (int i = 0; i < n; i++)
            {
                c ^= by[o + i] << 8;
                for (int k = 0; k < 8; k++) c = (c & 0x8000) != 0 ? (c << 1) ^ 0x1021 : c << 1;
            }
            return c & 0xFFFF;
        }

        static void Bootloader()
        {
            Console.Error.WriteLine("ReaderStandIn: bootloader");
            MemoryStream ms = new MemoryStream();
            while (true)
            {
                int c = Rd();
                if ((c ^ Rd()) != 0xFF) { Send(0x1F); continue; }
                if (c == 0x43)
                {
                    Send(0x79);
                    int a = Rd(), x = Rd();
                    if (a != 0xFF || x != 0) { Send(0x1F); continue; }
                    ms.SetLength(0);
                    Send(0x79);
                }
                else if (c == 0x31 || c == 0x21)
                {
                    Send(0x79);
                    byte[] a = RdN(5);
                    if ((a[0] ^ a[1] ^ a[2] ^ a[3] ^ a[4]) != 0) { Send(0x1F); continue; }
                    if (c == 0x21)
                    {
                        if (m_strImage != null) File.WriteAllBytes(m_strImage, ms.ToArray());
                        Console.Error.WriteLine("ReaderStandIn: image written, " + ms.Length + " bytes");
                        Send(0x79);
                        return;
                    }
                    Send(0x79);
                    int n = Rd();
                    byte[] p = RdN(n + 2);
                    byte x = (byte)n;
                    foreach (byte b in p) x ^= b;
                    if (x != 0) { Send(0x1F); continue; }
                    ms.Position = ((uint)(a[0] << 24 | a[1] << 16 | a[2] << 8 | a[3])) - 0x08000000L;
                    ms.Write(p, 0, n + 1);
                    Send(0x79);
                }
                else Send(0x1F);
            }
        }
        #endregion
    }
}
