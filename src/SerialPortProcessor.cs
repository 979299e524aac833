/*
 * Wraps a SerialPort: Start opens it with the configured settings, and WriteData sends bytes.
 * Incoming bytes are cut into telegrams and pushed onto the ReceiveQueue given through
 * setReceiveQueue. A telegram's total length is its second byte plus four; each complete telegram
 * is copied into its own array, logged in hex through TelegramLog and enqueued. The settings and
 * the queue must be in place before Start, because without a queue the receive handler's exception
 * is only logged. Start and WriteData record failures in ErrorLog and LastErrorMng and return -1,
 * while Close shuts the port and resets state but keeps the settings.
 */
using System;
using System.IO.Ports;

namespace ReplyCallLR
{
    class SerialPortProcessor
    {
        //状態
        public const int STS_INIT = 0;      //初期状態
        public const int STS_START = 1;     //スタート状態
        public const int STS_ERREND = -1;   //異常終了

        private SerialPort myPort;
        private ReceiveQueue recQue;

        public string PortName { get; set; }    //シリアルのポート名(COM1、COM2等)
        public int BaudRate {get; set; }        //伝送速度：ボーレート
        public Parity Parity {get; set; }       //パリティ
        public int DataBits {get; set; }        //データビット長
        public StopBits StopBits {get; set; }   //ストップビット

        /// <summary>
        /// Holds STS_INIT until Start opens the port and STS_START afterwards; Close sets it back
        /// to STS_INIT.
        /// </summary>
        public int status { get; set; }         //状態管理
        public string lastError { get; set; }   //最終エラー
        public string lastErrorMsg { get; set; }//最終エラーメッセージ

        /// <summary>
        /// Working buffer for one receive pass; its 100 bytes also set the largest telegram that is
        /// accepted.
        /// </summary>
        private byte[] _receive_data_buf = new byte[100];

        //コンストラクタ
        public SerialPortProcessor()
        {
            init();
            initParam();
        }

        //クラスを初期化する
        private void init()
        {
            myPort = null;

            status = SerialPortProcessor.STS_INIT;
            lastError = "";
            lastErrorMsg = "";
      }

        //パラメータの初期化する
        private void initParam()
        {
            PortName = "";
            BaudRate = 0;
            Parity = Parity.None;
            DataBits = 0;
            StopBits = StopBits.None;
        }

        //パラメータを設定する
        private void setParam()
        {
            // This method is called only from Start, after the port object exists; the null check
            // just returns otherwise.
            if (myPort == null)
            {
                return;
            }

            // A value is applied only when it differs from its initParam default (empty, 0 or
            // None); otherwise the SerialPort default stays. As a result, Parity.None and
            // StopBits.None are never set from here.
            if (PortName.Length > 0)
            {
                myPort.PortName = PortName;
            }
            if (BaudRate > 0)
            {
                myPort.BaudRate = BaudRate;
            }
            if (Parity != Parity.None)
            {
                myPort.Parity = Parity;
            }
            if (DataBits > 0)
            {
                myPort.DataBits = DataBits;
            }
            if (StopBits != StopBits.None)
            {
                myPort.StopBits = StopBits;
            }
        }

        //コネクション開始
        public int Start()
        {
            // Each call builds a new port object and attaches both handlers before opening it.
            myPort = new SerialPort();
            // 0x4000000 bytes is 64 MiB of receive buffer.
            myPort.ReadBufferSize = 0x4000000;

            //受信イベントの受信関数の設定
            myPort.DataReceived += new
                                    System.IO.Ports.SerialDataReceivedEventHandler(
                                        ReceivedDataEvent);

            //エラー受信イベントの受信関数の設定
            myPort.ErrorReceived += new
                                    System.IO.Ports.SerialErrorReceivedEventHandler(
                                        ErrorReceivedEvent);

            //ポートの引き渡し
            myPort.DtrEnable = true;
            myPort.RtsEnable = true;

            //パラメータの設定
            setParam();

            // Every open failure returns -1 and leaves status at STS_INIT; the logged message
            // names the cause by exception type.
            try
            {
                //ポートオープン
                myPort.Open();
            }
            catch( UnauthorizedAccessException e)
            {
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_COMOPEN, "SerialPortProcessor_Start", e.Message);
                LastErrorMng.Set(LOG_ERROR.ERROR_COMOPEN);
                LastErrorMng.SetMessage("ローカルＣＯＭポートのオープンに失敗しました。(アクセス拒否)");
                return -1;
            }
            catch( ArgumentException e )
            {
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_COMOPEN, "SerialPortProcessor_Start", e.Message);
                LastErrorMng.Set(LOG_ERROR.ERROR_COMOPEN);
                LastErrorMng.SetMessage("ローカルＣＯＭポートのオープンに失敗しました。(パラメータ不正)");
                return -1;
            }
            catch (System.IO.IOException e)
            {
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_COMOPEN, "SerialPortProcessor_Start", e.Message);
                LastErrorMng.Set(LOG_ERROR.ERROR_COMOPEN);
                LastErrorMng.SetMessage("ローカルＣＯＭポートのオープンに失敗しました。(ポート無効)");
                return -1;
            }
            catch (System.InvalidOperationException e)
            {
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_COMOPEN, "SerialPortProcessor_Start", e.Message);
                LastErrorMng.Set(LOG_ERROR.ERROR_COMOPEN);
                LastErrorMng.SetMessage("ローカルＣＯＭポートのオープンに失敗しました。(既にOPEN済み)");
                return -1;
            }
            catch (System.Exception e)
            {
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_COMOPEN, "SerialPortProcessor_Start", e.Message);
                LastErrorMng.Set(LOG_ERROR.ERROR_COMOPEN);
                LastErrorMng.SetMessage("ローカルＣＯＭポートのオープンに失敗しました。(その他エラー)");
                return -1;
            }

            status = SerialPortProcessor.STS_START;

            // Mono never raises DataReceived on Linux: read here while bytes wait and the port is open.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // The thread captures this port object, so it stops when this port closes, even if
                // a later Start replaces myPort.
                SerialPort port = myPort;
                System.Threading.Thread reader = new System.Threading.Thread(() =>
                {
                    try
                    {
                        // The thread polls every 10 ms and calls ReceivedDataEvent with null event
                        // args, which that method does not read.
                        while (port.IsOpen)
                        {
                            if (port.BytesToRead > 0) ReceivedDataEvent(port, null);
                            else System.Threading.Thread.Sleep(10);
                        }
                    }
                    catch (Exception) { }   //Closeで終了
                });
                // A background thread does not keep the process alive at exit.
                reader.IsBackground = true;
                reader.Start();
            }

            return 0;
        }

        public void setReceiveQueue(ReceiveQueue recQue)
        {
            this.recQue = recQue;
        }

        //データ送信
        public int WriteData(byte[] buffer)
        {
            try
            {
                //送信
                myPort.Write(buffer, 0, buffer.Length);

                // The send is logged only after Write returns, so a failed send never appears in
                // the telegram log.
                string strLog = "";
                ByteArrayToString(buffer, buffer.Length, ref strLog);
                TelegramLog.Instance.WriteLine("SerialLow_Send," + strLog);
            }
            catch (System.TimeoutException e)
            {
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_SERIAL, "SerialPortProcessor_WriteData", e.Message);
                LastErrorMng.Set(LOG_ERROR.ERROR_SERIAL);
                LastErrorMng.SetMessage("シリアル通信オブジェクトでエラーを検出(タイムアウト)");
                return -1;
            }
            catch (System.InvalidOperationException e)
            {
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_SERIAL, "SerialPortProcessor_WriteData", e.Message);
                LastErrorMng.Set(LOG_ERROR.ERROR_SERIAL);
                LastErrorMng.SetMessage("シリアル通信オブジェクトでエラーを検出(未オープン)");
                return -1;
            }
            catch (System.Exception e)
            {
                // This catch takes everything else. That includes a call before Start, when myPort
                // is null, and an empty buffer, which makes ByteArrayToString throw after the
                // write has already gone out.
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_SERIAL, "SerialPortProcessor_WriteData", e.Message);
                LastErrorMng.Set(LOG_ERROR.ERROR_SERIAL);
                LastErrorMng.SetMessage("シリアル通信オブジェクトでエラーを検出(パラメータ不正)");
                return -1;
            }

            return 0;
        }

        //プロセスくるーず
        public void Close()
        {
            if (myPort != null)
            {
                myPort.Close();
            }

            if (recQue != null)
            {
                recQue = null;
            }

            // init resets the port and status but not the parameters, so Start can be called again
            // with the same settings; the queue must be given again through setReceiveQueue.
            init();
        }

        //受信イベント
        void ReceivedDataEvent(Object sender, System.EventArgs e)
        {
            try
            {
                //受信済みバッファ
                System.Array.Clear(_receive_data_buf, 0, 0);

                // Counts the bytes read so far in this call. The index is local, so each call
                // starts at the buffer front. The call returns only after every byte it read has
                // gone out in a whole telegram, or on a discard or an exception.
                int iRcvBufIdx;
                int iTelgram = -1;

                iRcvBufIdx = 0;

                // One pass per telegram: bytes read past a telegram are the start of the next one.
                do
                {
                    iTelgram = -1;
                    do
                    {
                        //受信要求前に到着したbyte数を記録しておく
                        int iRecvReadyLeng;
                        // The inner loop keeps reading, without sleeping, until the telegram
                        // length is known and that many bytes are held.
                        iRecvReadyLeng = this.myPort.BytesToRead;

                        //受信バッファの残りサイズを超えて読み込まない
                        int iRemain = _receive_data_buf.Length - iRcvBufIdx;
                        // The read is capped at the free space: with 90 bytes held and 30 waiting,
                        // only 10 are read now.
                        if (iRecvReadyLeng > iRemain)
                        {
                            iRecvReadyLeng = iRemain;
                        }

                        //受信(受信要求前に到着したbyte数だけ受信しEventを抜ける。受信要求前までに到着したbyteはスルー)
                        // Nothing is asked for when nothing waits: Mono's Read waits for data even for 0 bytes.
                        int leng = (iRecvReadyLeng > 0) ? myPort.Read(_receive_data_buf, iRcvBufIdx, iRecvReadyLeng) : 0;

                        //受信バッファインデックス更新
                        iRcvBufIdx = iRcvBufIdx + leng;

                        //コマンドが揃ったかをチェック
                        if (iRcvBufIdx > 2)
                        {
                            // At least three bytes must be held before the second byte is used as
                            // the length. For example, a value of 5 gives a telegram of 5 + 4 = 9
                            // bytes.
                            iTelgram = _receive_data_buf[1] + 4;

                            //受信バッファに収まらない電文は破棄する
                            if (iTelgram > _receive_data_buf.Length)
                            {
                                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_SERIAL, "SerialPortProcessor_ReceivedDataEvent", "受信電文長不正:" + iTelgram);
                                // The formula allows up to 255 + 4 = 259 bytes. Anything above
                                // 100, meaning a second byte above 96, is dropped together with
                                // all unread input, and the bytes already held in the buffer are
                                // abandoned.
                                this.myPort.DiscardInBuffer();
                                return;
                            }
                        }
                    }
                    while ((iTelgram == -1) || (iTelgram > iRcvBufIdx));

                    //電文サイズのbyte配列
                    byte[] oneTelBuf = new byte[iTelgram];

                    //1電文読込み
                    int i;
                    // The copy gives each queued telegram its own array, so later reads into the
                    // shared buffer cannot change it.
                    for (i = 0; i < iTelgram; i++)
                    {
                        oneTelBuf[i] = _receive_data_buf[i];
                    }

                    //16進表記に変換
                    string strBuff = "";
                    ByteArrayToString(oneTelBuf , iTelgram, ref strBuff);
                    TelegramLog.Instance.WriteLine("Serial_Receive,"+ strBuff);

                    //受信キューに格納
                    recQue.RcvEnqueue(oneTelBuf);

                    //残りを受信バッファの先頭へ詰める
                    iRcvBufIdx = iRcvBufIdx - iTelgram;
                    // With 12 bytes held and a 9-byte telegram, 3 bytes move to the front, and the
                    // outer loop runs again to complete the next telegram.
                    System.Array.Copy(_receive_data_buf, iTelgram, _receive_data_buf, 0, iRcvBufIdx);
                }
                while (iRcvBufIdx > 0);
            }
            catch (System.Exception eve)
            {
                //とりあえずログに残す
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_EXCEPTION, "[" + eve.Source + ":" + eve.StackTrace + "]", "[" + EXCEPTION.HResult(eve).ToString("X8") + "]" + eve.Message); 
            }
        }

        //エラー受信イベント
        public void ErrorReceivedEvent(Object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            // Only logs the error, with a numbered tag for each type; the port and the receive
            // state are left unchanged.
            System.IO.Ports.SerialError se = e.EventType;

            switch (se)
            {
                case SerialError.Frame:
                    ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_SERIAL, "SerialPortProcessor_ErrorReceived:001", "SerialPortオブジェクトのエラーを検出:Frameエラー");
                    break;
                case SerialError.Overrun:
                    ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_SERIAL, "SerialPortProcessor_ErrorReceived:002", "SerialPortオブジェクトのエラーを検出:Overrunエラー");
                    break;
                case SerialError.RXOver:
                    ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_SERIAL, "SerialPortProcessor_ErrorReceived:003", "SerialPortオブジェクトのエラーを検出:RXOverエラー");
                    break;
                case SerialError.RXParity:
                    ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_SERIAL, "SerialPortProcessor_ErrorReceived:004", "SerialPortオブジェクトのエラーを検出:RXParityエラー");
                    break;
                case SerialError.TXFull:
                    ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_SERIAL, "SerialPortProcessor_ErrorReceived:005", "SerialPortオブジェクトのエラーを検出:TXFullエラー");
                    break;
                default:
                    ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_SERIAL, "SerialPortProcessor_ErrorReceived:006", "SerialPortオブジェクトのエラーを検出:想定外エラー:" + se);
                    break;
            }
        }

        /// <summary>
        /// Formats the first leng bytes as 0x-prefixed two-digit hex joined by colons, so {0x01,
        /// 0xAB} gives "0x01:0xAB". data must hold at least one byte, because data[0] is read even
        /// when leng is 0.
        /// </summary>
        public static void ByteArrayToString(byte[] data, int leng, ref string str)
        {
            //先頭byteを取り出す
            str = ByteToString(data[0]);

            //引き続く区切り文字とbyte配列による文字列作成
            for (int i = 1; i < leng; i++)
            {
                str = str + ":" + ByteToString(data[i]);
            }
        }

        public static string ByteToString(byte data)
        {
            //16進表現
            string str = "0x" + data.ToString("X2");

            return str;
        }
    }
}
