// Transmitter stand-in, not the real pager transmitter: it sits on the other end of the socat pty
// pair (stubs/transmitter.sh) and speaks the program's telegram. Each frame is STX, body length N,
// N body bytes, a checksum (low byte of the sum of the length and the body) and ETX. It answers the
// connection request (0x01) and the message write (0x02: message code, 64 bytes of Shift_JIS text)
// with the command | 0x80 and the result it computed: 0x00 done, 0x01 bad data, 0x04 checksum.
// When every code 0-255 has been written it saves them in the message file's format.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Transmitter
{
    static class Program
    {
        const byte STX = 0x02, ETX = 0x03;
        const byte RES_OK = 0x00, RES_BAD_DATA = 0x01, RES_CHECKSUM = 0x04;

        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Transmitter.exe <pty> <message file to write>");
                return 2;
            }
            Encoding sjis = Encoding.GetEncoding("shift_jis");
            SortedDictionary<int, string> messages = new SortedDictionary<int, string>();

            // One stream each way: a read-write FileStream under Mono writes its read buffer back.
            using (FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (FileStream output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("transmitter stand-in listening on " + args[0]);
                while (true)
                {
                    int b = port.ReadByte();
                    if (b < 0) return 0;
                    if (b != STX) continue;

                    int n = port.ReadByte();
                    if (n < 0) return 0;
                    byte[] rest = readBytes(port, n + 2);       // body, checksum, ETX
                    byte cmd = n > 0 ? rest[0] : (byte)0;
                    byte result = check(sjis, n, rest, messages);
                    Console.WriteLine("received command 0x{0:X2}, {1} body bytes: result 0x{2:X2}", cmd, n, result);

                    byte[] reply = { STX, 2, (byte)(cmd | 0x80), result, 0, ETX };
                    reply[4] = (byte)(reply[1] + reply[2] + reply[3]);
                    output.Write(reply, 0, reply.Length);
                    output.Flush();

                    if (messages.Count == 256)
                    {
                        using (StreamWriter sw = new StreamWriter(args[1], false, sjis))
                        {
                            foreach (KeyValuePair<int, string> m in messages)
                            {
                                sw.WriteLine((m.Key + 1).ToString("D3") + "," + m.Value);
                            }
                        }
                        Console.WriteLine("all 256 messages written to " + args[1]);
                        messages.Clear();
                    }
                }
            }
        }

        // The result for one frame; a good message write is kept in messages.
        static byte check(Encoding sjis, int n, byte[] rest, IDictionary<int, string> messages)
        {
            int sum = n;
            for (int i = 0; i < n; i++) sum += rest[i];
            if (rest[n + 1] != ETX || n == 0) return RES_BAD_DATA;
            if ((byte)sum != rest[n]) return RES_CHECKSUM;

            if (rest[0] == 0x01 && n == 1) return RES_OK;
            if (rest[0] != 0x02 || n != 66) return RES_BAD_DATA;

            // 64 bytes that are 32 two-byte Shift_JIS characters
            string text = sjis.GetString(rest, 2, 64);
            byte[] back = sjis.GetBytes(text);
            if (text.Length != 32 || back.Length != 64) return RES_BAD_DATA;
            for (int i = 0; i < 64; i++)
            {
                if (back[i] != rest[2 + i]) return RES_BAD_DATA;
            }
            messages[rest[1]] = text;
            return RES_OK;
        }

        static byte[] readBytes(Stream s, int count)
        {
            byte[] buf = new byte[count];
            int got = 0;
            while (got < count)
            {
                int r = s.Read(buf, got, count - got);
                if (r <= 0) throw new EndOfStreamException();
                got += r;
            }
            return buf;
        }
    }
}
