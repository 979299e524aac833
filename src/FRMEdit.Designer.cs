using System.Windows.Forms;

namespace ReplyCallLR
{
    partial class FRMEdit
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lblHeadMsg = new System.Windows.Forms.Label();
            this.tbxEditMsgNo = new System.Windows.Forms.TextBox();
            this.tbxEditMsg = new System.Windows.Forms.TextBox();
            this.rdBtnEditCancel = new ReplyCallLR.RoundButton();
            this.rdBtnEditOK = new ReplyCallLR.RoundButton();
            this.SuspendLayout();
            // 
            // lblHeadMsg
            // 
            this.lblHeadMsg.AutoSize = true;
            this.lblHeadMsg.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHeadMsg.Location = new System.Drawing.Point(12, 5);
            this.lblHeadMsg.Name = "lblHeadMsg";
            this.lblHeadMsg.Size = new System.Drawing.Size(31, 15);
            this.lblHeadMsg.TabIndex = 7;
            this.lblHeadMsg.Text = "No.";
            // 
            // tbxEditMsgNo
            // 
            this.tbxEditMsgNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxEditMsgNo.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxEditMsgNo.Location = new System.Drawing.Point(49, 5);
            this.tbxEditMsgNo.Name = "tbxEditMsgNo";
            this.tbxEditMsgNo.ReadOnly = true;
            this.tbxEditMsgNo.Size = new System.Drawing.Size(25, 15);
            this.tbxEditMsgNo.TabIndex = 8;
            this.tbxEditMsgNo.TabStop = false;
            this.tbxEditMsgNo.Text = "999";
            // 
            // tbxEditMsg
            // 
            this.tbxEditMsg.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxEditMsg.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxEditMsg.Location = new System.Drawing.Point(15, 27);
            this.tbxEditMsg.MaxLength = 32;
            this.tbxEditMsg.Name = "tbxEditMsg";
            this.tbxEditMsg.Size = new System.Drawing.Size(524, 22);
            this.tbxEditMsg.TabIndex = 9;
            this.tbxEditMsg.Text = "１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０１２";
            this.tbxEditMsg.TextChanged += new System.EventHandler(this.tbxEditMsg_TextChanged);
            this.tbxEditMsg.Enter += new System.EventHandler(this.tbxEditMsg_Enter);

            // 
            // rdBtnEditCancel
            // 
            this.rdBtnEditCancel.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnEditCancel.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            this.rdBtnEditCancel.ButtonText = "取消";
            this.rdBtnEditCancel.CornerR = 5;
            this.rdBtnEditCancel.FocusColor = System.Drawing.Color.Blue;
            this.rdBtnEditCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtnEditCancel.HighLightColor = System.Drawing.Color.White;
            this.rdBtnEditCancel.Location = new System.Drawing.Point(279, 55);
            this.rdBtnEditCancel.Name = "rdBtnEditCancel";
            this.rdBtnEditCancel.Padding = new System.Windows.Forms.Padding(4);
            this.rdBtnEditCancel.ShadowSize = 2;
            this.rdBtnEditCancel.Size = new System.Drawing.Size(133, 47);
            this.rdBtnEditCancel.SurfaceColor = System.Drawing.SystemColors.Control;
            this.rdBtnEditCancel.TabIndex = 12;
            this.rdBtnEditCancel.Click += new System.EventHandler(this.rdBtnEditCancel_Click);
            this.rdBtnEditCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdBtnEditCancel_KeyDown);

            // 
            // rdBtnEditOK
            // 
            this.rdBtnEditOK.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnEditOK.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            this.rdBtnEditOK.ButtonText = "確定";
            this.rdBtnEditOK.CornerR = 5;
            this.rdBtnEditOK.FocusColor = System.Drawing.Color.Blue;
            this.rdBtnEditOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtnEditOK.HighLightColor = System.Drawing.Color.White;
            this.rdBtnEditOK.Location = new System.Drawing.Point(142, 55);
            this.rdBtnEditOK.Name = "rdBtnEditOK";
            this.rdBtnEditOK.Padding = new System.Windows.Forms.Padding(4);
            this.rdBtnEditOK.ShadowSize = 2;
            this.rdBtnEditOK.Size = new System.Drawing.Size(131, 47);
            this.rdBtnEditOK.SurfaceColor = System.Drawing.SystemColors.Control;
            this.rdBtnEditOK.TabIndex = 11;
            this.rdBtnEditOK.Click += new System.EventHandler(this.rdBtnEditOK_Click);
            this.rdBtnEditOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdBtnEditOK_KeyDown);

            // 
            // FRMEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 133);
            this.ControlBox = false;
            this.Controls.Add(this.rdBtnEditCancel);
            this.Controls.Add(this.rdBtnEditOK);
            this.Controls.Add(this.tbxEditMsg);
            this.Controls.Add(this.tbxEditMsgNo);
            this.Controls.Add(this.lblHeadMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FRMEdit";
            this.Text = "メッセージ編集";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRMEdit_FormClosing);
            this.Load += new System.EventHandler(this.FRMEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lblHeadMsg;
        private TextBox tbxEditMsgNo;
        private TextBox tbxEditMsg;
        private RoundButton rdBtnEditOK;
        private RoundButton rdBtnEditCancel;
        private FRMMain mainCls;
    }
}
