/*
 * Drives the transmitter dialog and the serial port class against a fake device on a socat
 * pseudo-terminal pair. The program opens one end by its link path. PtyPeer reads whole frames
 * from the other end, records them and writes back what the test's answer function returns. Each
 * test sets the port, latency and retry count through run and runs the exchange on the test
 * thread. It then checks the end code, the recorded request frames and the last error in
 * LastErrorMng or the error log. A frame is STX, a length byte counting command and data, the
 * command and data, a byte-sum checksum and ETX.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace ReplyCallLR.Tests
{
    /// <summary>
    /// The transmitter dialog's exchange over a socat pty pair, the test answering on the far end.
    /// Under Mono the program's end opens only with stubs/build/ptyioctl.so in LD_PRELOAD.
    /// </summary>
    public class FRMActionTests
    {
        /// <summary>
        /// Stands in for the transmitter: owns the socat process and both handles on the peer end,
        /// while the program is given PortName.
        /// </summary>
        private sealed class PtyPeer : IDisposable
        {
            private readonly Process socat;
            /// <summary>
            /// Separate read and write streams on the same peer link, each with a one-byte buffer
            /// so neither holds bytes back.
            /// </summary>
            private readonly FileStream input, output;
            /// <summary>
            /// Every frame received, in arrival order; the reader thread adds to it under a lock on
            /// the list itself.
            /// </summary>
            public readonly List<byte[]> Frames = new List<byte[]>();
            public readonly string PortName;

            public PtyPeer(Func<byte[], byte[]> answer)
            {
                // A fresh random folder per peer keeps each pair's two link names apart from every
                // other pair's.
                string dir = Path.Combine(TestEnv.DataDir, Path.GetRandomFileName());
                Directory.CreateDirectory(dir);
                PortName = dir + "/program";
                string peer = dir + "/peer";
                // socat's rawer option puts both ptys in raw mode without echo, so bytes pass
                // through unchanged.
                socat = Process.Start(new ProcessStartInfo("socat", "pty,rawer,link=" + PortName + " pty,rawer,link=" + peer) { UseShellExecute = false });
                // socat creates the links asynchronously; this waits at most 100 × 50 ms = 5 s and
                // then goes on regardless, so a slow start shows up as an open failure.
                for (int i = 0; i < 100 && !(File.Exists(PortName) && File.Exists(peer)); i++) Thread.Sleep(50);
                input = new FileStream(peer, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                output = new FileStream(peer, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                Thread th = new Thread(() =>
                {
                    // The loop ends only by an exception, such as the EndOfStreamException from
                    // read when the pty closes, which is swallowed so the thread ends quietly.
                    try
                    {
                        while (true)
                        {
                            byte[] head = read(2);
                            // The whole frame is the length byte plus 4 (STX, length, checksum,
                            // ETX); the connect request 02 01 01 02 03 has length 1, so 5 bytes, 3
                            // of them read next.
                            byte[] frame = new byte[head[1] + 4];
                            head.CopyTo(frame, 0);
                            read(head[1] + 2).CopyTo(frame, 2);
                            lock (Frames) Frames.Add(frame);
                            // Called after recording; returning null means staying silent.
                            byte[] reply = answer(frame);
                            if (reply != null)
                            {
                                output.Write(reply, 0, reply.Length);
                                output.Flush();
                            }
                        }
                    }
                    catch (Exception) { }
                });
                // Background, so a reader still blocked on the pty never keeps the test process
                // alive.
                th.IsBackground = true;
                th.Start();
            }

            /// <summary>
            /// Loops because a pty read may return fewer bytes than asked; a zero-byte read means
            /// the far side closed and throws rather than returning a short buffer.
            /// </summary>
            private byte[] read(int count)
            {
                byte[] buf = new byte[count];
                for (int got = 0; got < count; )
                {
                    int r = input.Read(buf, got, count - got);
                    if (r <= 0) throw new EndOfStreamException();
                    got += r;
                }
                return buf;
            }

            public void Dispose()
            {
                socat.Kill();
                input.Dispose();
                output.Dispose();
            }
        }

        /// <summary>
        /// Builds a 6-byte reply with length 2 (command and result) and checksum as the low byte of
        /// length + command + result; reply(0x81, 0x00) gives 02 02 81 00 83 03, since 0x02 + 0x81
        /// + 0x00 = 0x83.
        /// </summary>
        private static byte[] reply(byte cmd, byte result)
        {
            return new byte[] { 0x02, 0x02, cmd, result, (byte)(0x02 + cmd + result), 0x03 };
        }

        /// <summary>
        /// The settings go into the static Program.refDataParam that FRMAction reads, so each call
        /// overwrites the previous test's values.
        /// </summary>
        private static int run(int mode, string port, int latency = 2000, int retry = 0)
        {
            Program.refDataParam.strComPort = port;
            Program.refDataParam.iResLatency = latency;
            Program.refDataParam.iRetryCount = retry;
            using (FRMAction action = new FRMAction(mode))
            {
                // Reading Handle creates the window handle without showing the form, so execAction
                // runs here on the test thread.
                IntPtr handle = action.Handle;   // progress is posted to the dialog
                return action.execAction();
            }
        }

        [Fact]
        public void ConnectionTestSendsTheRequestAndSucceedsOnDone()
        {
            using (PtyPeer peer = new PtyPeer(f => reply(0x81, 0x00)))
            {
                Assert.Equal(Constants.NORMAL_END, run(FRMAction.MODE_CONNECT, peer.PortName));
                // The connect request: length 1, command 01, checksum 01 + 01 = 02.
                Assert.Equal(new byte[] { 0x02, 0x01, 0x01, 0x02, 0x03 }, peer.Frames[0]);
            }
        }

        [Fact]
        public void WritingSendsEveryMessageAsOneShiftJisTelegram()
        {
            // Replaces the shared static list so the write sends exactly these messages.
            Program.msgList = new List<DtObjList>();
            for (int i = 1; i <= Constants.MSG_COUNT; i++)
            {
                // Message i ends in the full-width digit for i mod 10, so message 256 ends in ６.
                Program.msgList.Add(new DtObjList(i, Util.convRightSpAdd("受付 " + (char)('０' + i % 10))));
            }
            using (PtyPeer peer = new PtyPeer(f => reply(0x82, 0x00)))
            {
                Assert.Equal(Constants.NORMAL_END, run(FRMAction.MODE_WRITE, peer.PortName));

                Assert.Equal(Constants.MSG_COUNT, peer.Frames.Count);
                // Frame 255 is the one for message 256.
                byte[] last = peer.Frames[255];
                // Length 66 counts the command, the message number and 64 bytes of Shift-JIS text,
                // giving 66 + 4 = 70 bytes; the fourth byte is 255 here.
                Assert.Equal(70, last.Length);
                Assert.Equal(new byte[] { 0x02, 66, 0x02, 255 }, new[] { last[0], last[1], last[2], last[3] });
                byte[] text = new byte[64];
                Array.Copy(last, 4, text, 0, 64);
                // The half-width space in the stored message comes back as a full-width one, and
                // the padded text fills all 64 bytes.
                Assert.Equal(Util.convRightSpAdd("受付　６"), System.Text.Encoding.GetEncoding("shift_jis").GetString(text));
                int sum = 0;
                // The checksum is the low byte of the sum from the length byte through the end of
                // the text.
                for (int i = 1; i < 68; i++) sum += last[i];
                Assert.Equal((byte)sum, last[68]);
                Assert.Equal(0x03, last[69]);
            }
        }

        [Fact]
        public void SilentTransmitterTimesOutAfterTheRetries()
        {
            using (PtyPeer peer = new PtyPeer(f => null))
            {
                // With latency 200 and 2 retries the request is sent once and repeated twice,
                // giving 3 frames before TIMEOUT_END.
                Assert.Equal(Constants.TIMEOUT_END, run(FRMAction.MODE_CONNECT, peer.PortName, 200, 2));
                Assert.Equal(3, peer.Frames.Count);
                Assert.Equal(LOG_ERROR.WARNING_TIMEOUT, LastErrorMng.GetCode());
            }
        }

        /// <summary>
        /// Checksums are right in every case but the third: 0x02 + 0x81 + 0x01 = 0x84 and 0x02 +
        /// 0x81 + 0x05 = 0x88, while result 00 needs 0x83, not 0x84; the fourth answers a connect
        /// request with the write command 0x82 and the fifth carries result 06, both logged as an
        /// invalid receive.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0x02, 0x02, 0x81, 0x01, 0x84, 0x03 }, LOG_ERROR.ERROR_ILLEGAL_DATA_VALUE)]
        [InlineData(new byte[] { 0x02, 0x02, 0x81, 0x05, 0x88, 0x03 }, LOG_ERROR.ERROR_OTHER_ERROR)]
        [InlineData(new byte[] { 0x02, 0x02, 0x81, 0x00, 0x84, 0x03 }, LOG_ERROR.WARNING_CHECKSUM_ERROR)]
        [InlineData(new byte[] { 0x02, 0x02, 0x82, 0x00, 0x84, 0x03 }, LOG_ERROR.WARNING_INVALID_RECEIVE)]
        [InlineData(new byte[] { 0x02, 0x02, 0x81, 0x06, 0x89, 0x03 }, LOG_ERROR.WARNING_INVALID_RECEIVE)]
        public void ErrorReplyIsReportedAndLogged(byte[] answer, string code)
        {
            using (PtyPeer peer = new PtyPeer(f => answer))
            {
                Assert.Equal(Constants.ERROR_END, run(FRMAction.MODE_CONNECT, peer.PortName));
                Assert.Equal(code, LastErrorMng.GetCode());
                // The error log line carries the code followed by ",FRMAction".
                Assert.Contains(code + ",FRMAction", TestEnv.ErrorLogText());
            }
        }

        [Fact]
        public void TelegramsArrivingTogetherAreEachQueued()
        {
            // Two complete replies written back in one write, so they reach the program as a
            // single burst.
            byte[] first = reply(0x81, 0x00), second = reply(0x82, 0x04);
            byte[] both = new byte[first.Length + second.Length];
            first.CopyTo(both, 0);
            second.CopyTo(both, first.Length);
            using (PtyPeer peer = new PtyPeer(f => both))
            {
                ReceiveQueue que = new ReceiveQueue();
                // Uses the port class without the dialog, so both telegrams stay queued to be
                // inspected.
                SerialPortProcessor port = new SerialPortProcessor { PortName = peer.PortName };
                port.setReceiveQueue(que);
                Assert.Equal(0, port.Start());
                port.WriteData(new byte[] { 0x02, 0x01, 0x01, 0x02, 0x03 });
                // Waits up to 100 × 20 ms for both telegrams to be queued.
                for (int i = 0; i < 100 && que.Count() < 2; i++) Thread.Sleep(20);
                port.Close();

                // Each comes out separately, in order and exactly as sent, so the receiver must
                // split the burst at the frame boundary.
                Assert.Equal(first, que.RcvDequeue());
                Assert.Equal(second, que.RcvDequeue());
            }
        }

        [Fact]
        public void EmptyOrMissingPortOpensNothing()
        {
            // An empty port name fails before any open, with ERROR_COMEMPTY and its message.
            Assert.Equal(Constants.ERROR_END, run(FRMAction.MODE_CONNECT, ""));
            Assert.Equal(LOG_ERROR.ERROR_COMEMPTY, LastErrorMng.GetCode());
            Assert.Equal(constMessage.MSG_PART_WARMSG_ERROR_COMEMPTY_MSG, LastErrorMng.GetMessage());

            // A path that does not exist fails at open with ERROR_COMOPEN.
            Assert.Equal(Constants.ERROR_END, run(FRMAction.MODE_CONNECT, Path.Combine(TestEnv.DataDir, "no-port")));
            Assert.Equal(LOG_ERROR.ERROR_COMOPEN, LastErrorMng.GetCode());
        }
    }
}
