/*
 * Fills a combo box with the serial ports found on the machine, sorted case-insensitively by
 * Japanese culture rules. The port saved in Program.refDataParam is selected when it is among
 * them, and inserted in sorted position but left unselected when it is not. The refresh button
 * rebuilds the list the same way. Closing through the close button writes an ini record with the
 * selected port and the current latency and retry values, then reloads Program.refDataParam from
 * the file; closing any other way saves nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Globalization;

namespace ReplyCallLR
{
    public class FRMSetting : Form
    {
        #region "メンバー変数"

        private System.ComponentModel.IContainer components = null;
        private Label lblHead;
        private Label lblItemHeadComPort;
        private ComboBox cmbComPort;
        private Button btnClose;
        private Button btnGetComPort;

        #endregion "メンバー変数"

        #region "イニシャライズ処理"

        public FRMSetting()
        {
            InitializeComponent();
            setInit();

            // Only btnClose_Click sets this flag to true afterwards.
            fCloseBtn = false;
        }

        private void setInit()
        {
            makCmbUseComPort();
        }

        /// <summary>
        /// True only when the close request came from btnClose, which tells FormClosing to save.
        /// </summary>
        private bool fCloseBtn ;

        #endregion "イニシャライズ処理"

        #region "内部関数"

        private void makCmbUseComPort()
        {
            // While true, the saved port still has to be either matched or inserted; an empty
            // saved port turns off both.
            bool fAdd = true;

            string[] portName = SerialPort.GetPortNames();
            CultureInfo ci = new CultureInfo("ja-JP");
            StringComparer sc = StringComparer.Create(ci, true);
            Array.Sort(portName, sc);
            cmbComPort.Items.Clear();
            // Stays -1, leaving nothing selected, unless a live port equals the saved one.
            int setNo = -1;

            //no item write
            if (Program.refDataParam.strComPort.Length == 0)
            {
                fAdd = false;
            }

            for (int i = 0; i < portName.Length; i++)
            {
                if (fAdd)
                {
                    if (portName[i].Equals(Program.refDataParam.strComPort, System.StringComparison.OrdinalIgnoreCase))
                    {
                        fAdd = false;
                        // i is also the combo box index here, because a match and an insertion
                        // never both happen, so no extra item comes before it.
                        setNo = i;
                    }
                    else
                    {
                        int cmpVal = string.Compare(portName[i], Program.refDataParam.strComPort, System.StringComparison.OrdinalIgnoreCase);
                        // For live ports COM1 and COM3 with saved COM2, COM1 is added first; at
                        // COM3 the compare is positive, so COM2 goes in before it, giving COM1,
                        // COM2, COM3 with nothing selected.
                        if (cmpVal > 0)
                        {
                            //set comp port in ini file
                            cmbComPort.Items.Add(Program.refDataParam.strComPort);
                            fAdd = false;
                        }
                    }
                }

                cmbComPort.Items.Add(portName[i]);
            }
            cmbComPort.SelectedIndex = setNo;
        }

        #endregion "内部関数"

        #region "イベント"
        private void btnGetComPort_Click(object sender, EventArgs e)
        {
            // Clearing and refilling resets the selection to the saved port, not to the user's
            // previous choice.
            makCmbUseComPort();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            fCloseBtn = true;
            // Close ends the dialog (Dispose does not end ShowDialog under Mono), so FormClosing
            // runs with the flag already set.
            Close();
        }

        private void FRMSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user-initiated or unspecified close reasons are handled; other reasons save
            // nothing.
            if (e.CloseReason == CloseReason.UserClosing || e.CloseReason == CloseReason.None)
            {
                if (!fCloseBtn)
                {
                    //Windowボタンは処理なし
                    return;
                }

                // Only strComPort comes from this dialog; latency and retry are copied so the
                // write keeps their current values.
                DtObjIniData inpIniData = new DtObjIniData();
                inpIniData.iResLatency = Program.refDataParam.iResLatency;
                inpIniData.iRetryCount = Program.refDataParam.iRetryCount;

                // With no selection an empty string is written, which makCmbUseComPort later
                // treats as no saved port.
                inpIniData.strComPort = cmbComPort.SelectedItem == null ? "" : cmbComPort.SelectedItem.ToString();

                IniFileAcc iniFileAcc = new IniFileAcc();

                //更新
                int ret = iniFileAcc.writeIniFile(inpIniData);
                // A failed write skips the reload, leaving Program.refDataParam as it was.
                if (ret != 0)
                {
                    return;
                }

                // iniファイルの読込
                ret = iniFileAcc.getIniFileData(Program.refDataParam);
                // Only a return of -1 is reported, using the text from LastErrorMng.GetMessage.
                if (ret == -1)
                {
                    //エラー処理
                    MessageBox.Show("INIファイルの読取に失敗しました。 [" + LastErrorMng.GetMessage() + "]", "エラー",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion "イベント"

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSetting));
            this.lblHead = new System.Windows.Forms.Label();
            this.lblItemHeadComPort = new System.Windows.Forms.Label();
            this.cmbComPort = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnGetComPort = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHead
            // 
            this.lblHead.AutoSize = true;
            this.lblHead.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHead.Location = new System.Drawing.Point(7, 9);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(93, 19);
            this.lblHead.TabIndex = 0;
            this.lblHead.Text = "動作設定";
            // 
            // lblItemHeadComPort
            // 
            this.lblItemHeadComPort.AutoSize = true;
            this.lblItemHeadComPort.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblItemHeadComPort.Location = new System.Drawing.Point(30, 41);
            this.lblItemHeadComPort.Name = "lblItemHeadComPort";
            this.lblItemHeadComPort.Size = new System.Drawing.Size(98, 13);
            this.lblItemHeadComPort.TabIndex = 3;
            this.lblItemHeadComPort.Text = "接続COMポート";
            // 
            // cmbComPort
            // 
            this.cmbComPort.FormattingEnabled = true;
            this.cmbComPort.Location = new System.Drawing.Point(157, 37);
            this.cmbComPort.Name = "cmbComPort";
            this.cmbComPort.Size = new System.Drawing.Size(142, 20);
            this.cmbComPort.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(105, 131);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 31);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGetComPort
            // 
            this.btnGetComPort.Location = new System.Drawing.Point(157, 63);
            this.btnGetComPort.Name = "btnGetComPort";
            this.btnGetComPort.Size = new System.Drawing.Size(142, 22);
            this.btnGetComPort.TabIndex = 7;
            this.btnGetComPort.Text = "接続COMポート再取得";
            this.btnGetComPort.UseVisualStyleBackColor = true;
            this.btnGetComPort.Click += new System.EventHandler(this.btnGetComPort_Click);
            // 
            // FRMSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 174);
            this.Controls.Add(this.btnGetComPort);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cmbComPort);
            this.Controls.Add(this.lblItemHeadComPort);
            this.Controls.Add(this.lblHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMSetting";
            this.Text = "設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRMSetting_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
