using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ReplyCallLR
{
    /// <summary>
    /// Transmitter dialog: mode 1 tests the connection, mode 2 writes every message to the
    /// transmitter. The exchange runs off the UI thread; the dialog closes once the result has
    /// been shown.
    /// </summary>
    public class FRMAction : Form
    {
        /* モード */
        public const int MODE_CONNECT = 1;      //送信機接続テスト
        public const int MODE_WRITE = 2;        //送信機メッセージ書込み

        /* 電文 */
        private const byte STX = 0x02;
        private const byte ETX = 0x03;
        private const byte CMD_CONNECT = 0x01;  //接続要求
        private const byte CMD_WRITE = 0x02;    //メッセージ書込み
        private const byte RSP_FLAG = 0x80;     //応答
        private const byte RES_OK = 0x00;       //正常

        /// <summary>
        /// Transmitter errors, reported in the reply's result byte as 0x01 to 0x05 in this order.
        /// </summary>
        private static readonly string[,] RES_ERROR = {
            { LOG_ERROR.ERROR_ILLEGAL_DATA_VALUE, LOG_ERROR.ERROR_ILLEGAL_DATA_VALUE_MSG },
            { LOG_ERROR.ERROR_DEVICE_FAILURE, LOG_ERROR.ERROR_DEVICE_FAILURE_MSG },
            { LOG_ERROR.ERROR_DEVICE_BUSY, LOG_ERROR.ERROR_DEVICE_BUSY_MSG },
            { LOG_ERROR.ERROR_CHECKSUM_ERROR, LOG_ERROR.ERROR_CHECKSUM_ERROR_MSG },
            { LOG_ERROR.ERROR_OTHER_ERROR, LOG_ERROR.ERROR_OTHER_ERROR_MSG },
        };

        private int iMode;
        private SerialPortProcessor serialPort;
        private ReceiveQueue recQue;

        private PictureBox picWait;
        private ProgressBar prgAction;

        public FRMAction(int mode)
        {
            InitializeComponent();
            iMode = mode;
            Text = (mode == MODE_CONNECT) ? "送信機接続テスト" : "送信機にメッセージを書込む";
        }

        private void FRMAction_Shown(object sender, EventArgs e)
        {
            Thread th = new Thread(procAction);
            th.IsBackground = true;
            th.Start();
        }

        //送信機処理(ワーカースレッド)
        private void procAction()
        {
            int iRet = execAction();
            BeginInvoke((MethodInvoker)delegate
            {
                picWait.Visible = false;
                dispResult(iRet);
                Close();
            });
        }

        /// <summary>
        /// 送信機処理実行
        /// </summary>
        /// <returns>NORMAL_END、ERROR_END、TIMEOUT_END(エラー内容はLastErrorMng)</returns>
        internal int execAction()
        {
            if (Program.refDataParam.strComPort.Length == 0)
            {
                setError(LOG_ERROR.ERROR_COMEMPTY, constMessage.MSG_PART_WARMSG_ERROR_COMEMPTY_MSG);
                return Constants.ERROR_END;
            }

            recQue = new ReceiveQueue();
            serialPort = new SerialPortProcessor();
            serialPort.PortName = Program.refDataParam.strComPort;
            serialPort.setReceiveQueue(recQue);
            try
            {
                //ポートオープン(失敗時はLastErrorMng設定済み)
                if (serialPort.Start() != 0)
                {
                    return Constants.ERROR_END;
                }

                if (iMode == MODE_CONNECT)
                {
                    return sendTelegram(CMD_CONNECT, new byte[0]);
                }

                Encoding enc = Encoding.GetEncoding("shift_jis");
                for (int i = 0; i < Program.msgList.Count; i++)
                {
                    //メッセージコード(No - 1)、メッセージ(全角32文字)
                    byte[] text = enc.GetBytes(Program.msgList[i].Msg.Replace(" ", Constants.SPACE_CHR));
                    byte[] data = new byte[text.Length + 1];
                    data[0] = (byte)(Program.msgList[i].No - 1);
                    text.CopyTo(data, 1);

                    int iRet = sendTelegram(CMD_WRITE, data);
                    if (iRet != Constants.NORMAL_END)
                    {
                        return iRet;
                    }
                    int iCount = i + 1;
                    BeginInvoke((MethodInvoker)delegate { prgAction.Value = iCount; });
                }
                return Constants.NORMAL_END;
            }
            finally
            {
                serialPort.Close();
            }
        }

        /// <summary>
        /// 電文を送信して応答を待つ。応答が無い場合はiRetryCount回まで再送する。
        /// </summary>
        private int sendTelegram(byte cmd, byte[] data)
        {
            //STX、長さ、コマンド、データ、チェックサム、ETX
            byte[] tel = new byte[data.Length + 5];
            tel[0] = STX;
            tel[1] = (byte)(data.Length + 1);
            tel[2] = cmd;
            data.CopyTo(tel, 3);
            tel[tel.Length - 2] = checkSum(tel);
            tel[tel.Length - 1] = ETX;

            for (int iRetry = 0; iRetry <= Program.refDataParam.iRetryCount; iRetry++)
            {
                int iRet = sendRecv(tel, cmd);
                if (iRet != Constants.RETRY_END)
                {
                    return iRet;
                }
            }
            setError(LOG_ERROR.WARNING_TIMEOUT, LOG_ERROR.WARNING_TIMEOUT_MSG);
            return Constants.TIMEOUT_END;
        }

        //1電文の送受信(応答待ちタイムアウトはRETRY_END)
        private int sendRecv(byte[] tel, byte cmd)
        {
            recQue.Clear();
            if (serialPort.WriteData(tel) != 0)
            {
                return Constants.ERROR_END;
            }

            byte[] rsp;
            //応答待ち時間経過後、別スレッドから待ちを解除する
            using (new System.Threading.Timer(delegate { recQue.RcvDequeueWaitReset(); }, null,
                                              Program.refDataParam.iResLatency, 100))
            {
                rsp = recQue.RcvDequeueWait();
            }
            if (rsp == null)
            {
                return Constants.RETRY_END;
            }
            return checkResponse(rsp, cmd);
        }

        //応答電文のチェック
        private int checkResponse(byte[] rsp, byte cmd)
        {
            if (rsp[0] != STX || rsp[rsp.Length - 1] != ETX)
            {
                setError(LOG_ERROR.WARNING_INVALID_RECEIVE, LOG_ERROR.WARNING_INVALID_RECEIVE_MSG);
                return Constants.ERROR_END;
            }
            if (checkSum(rsp) != rsp[rsp.Length - 2])
            {
                setError(LOG_ERROR.WARNING_CHECKSUM_ERROR, LOG_ERROR.WARNING_CHECKSUM_ERROR_MSG);
                return Constants.ERROR_END;
            }
            //応答コマンド、結果
            if (rsp.Length < 6 || rsp[2] != (cmd | RSP_FLAG) || rsp[3] > RES_ERROR.GetLength(0))
            {
                setError(LOG_ERROR.WARNING_INVALID_RECEIVE, LOG_ERROR.WARNING_INVALID_RECEIVE_MSG);
                return Constants.ERROR_END;
            }
            if (rsp[3] != RES_OK)
            {
                setError(RES_ERROR[rsp[3] - 1, 0], RES_ERROR[rsp[3] - 1, 1]);
                return Constants.ERROR_END;
            }
            return Constants.NORMAL_END;
        }

        //チェックサム(長さと本体の和の下位バイト)
        private static byte checkSum(byte[] tel)
        {
            int sum = 0;
            for (int i = 1; i < tel.Length - 2; i++)
            {
                sum += tel[i];
            }
            return (byte)sum;
        }

        private void setError(string code, string msg)
        {
            LastErrorMng.Set(code);
            LastErrorMng.SetMessage(msg);
            ErrorLog.Instance.WriteLine(code, "FRMAction", msg);
        }

        //結果表示
        private void dispResult(int iRet)
        {
            if (iRet == Constants.NORMAL_END)
            {
                MessageBox.Show(this, (iMode == MODE_CONNECT) ? constMessage.MSG_PART_COM_OPENOK : constMessage.MSG_INFO_REFLECT,
                                "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string code = LastErrorMng.GetCode();
            if (code == LOG_ERROR.ERROR_COMEMPTY)
            {
                MessageBox.Show(this, LastErrorMng.GetMessage(), "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bool fWarn = code.StartsWith("W");
            string wStr = (fWarn ? LOG_ERROR.WARNING_MSG : LOG_ERROR.ERROR_MSG) +
                          constMessage.MSG_PART_ERRCODE + code + "\r\n" +
                          constMessage.MSG_PART_ERRMSG + LastErrorMng.GetMessage();
            MessageBox.Show(this, wStr, fWarn ? "警告" : "エラー", MessageBoxButtons.OK,
                            fWarn ? MessageBoxIcon.Warning : MessageBoxIcon.Error);
        }

        private void InitializeComponent()
        {
            this.picWait = new System.Windows.Forms.PictureBox();
            this.prgAction = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).BeginInit();
            this.SuspendLayout();
            // 
            // picWait
            // 
            this.picWait.Image = global::ReplyCallLR.Properties.Resources.RecvWait_l;
            this.picWait.Location = new System.Drawing.Point(12, 12);
            this.picWait.Name = "picWait";
            this.picWait.Size = new System.Drawing.Size(32, 32);
            this.picWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // prgAction
            // 
            this.prgAction.Location = new System.Drawing.Point(56, 18);
            this.prgAction.Maximum = Constants.MSG_COUNT;
            this.prgAction.Name = "prgAction";
            this.prgAction.Size = new System.Drawing.Size(260, 20);
            // 
            // FRMAction
            // 
            this.ClientSize = new System.Drawing.Size(330, 56);
            this.ControlBox = false;
            this.Controls.Add(this.picWait);
            this.Controls.Add(this.prgAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FRMAction";
            this.Shown += new System.EventHandler(this.FRMAction_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
