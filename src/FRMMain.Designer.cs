namespace ReplyCallLR
{
    partial class FRMMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMMain));
            this.lblHeadList = new System.Windows.Forms.Label();
            this.dgvListMsg = new System.Windows.Forms.DataGridView();
            this.lblHeadLayout = new System.Windows.Forms.Label();
            this.dgvLayoutMsg = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規作成NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開くOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.上書き保存SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.名前を付けて保存AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定OToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSetting = new System.Windows.Forms.Button();
            this.rdBtnSendMsg = new RoundButton();
            this.rdBtnSendTest = new RoundButton();
            this.rdBtnSaveAs = new RoundButton();
            this.rdBtnSaveOw = new RoundButton();
            this.rdBtnNew = new RoundButton();
            this.rdBtnOpen = new RoundButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLayoutMsg)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeadList
            // 
            this.lblHeadList.AutoSize = true;
            this.lblHeadList.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHeadList.Location = new System.Drawing.Point(10, 81);
            this.lblHeadList.Name = "lblHeadList";
            this.lblHeadList.Size = new System.Drawing.Size(142, 13);
            this.lblHeadList.TabIndex = 11;
            this.lblHeadList.Text = "【メッセージ一覧】";
            // 
            // dgvListMsg
            // 
            this.dgvListMsg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListMsg.Location = new System.Drawing.Point(25, 100);
            this.dgvListMsg.Name = "dgvListMsg";
            this.dgvListMsg.RowTemplate.Height = 21;
            this.dgvListMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvListMsg.Size = new System.Drawing.Size(675, 438);
            this.dgvListMsg.TabIndex = 1;
            this.dgvListMsg.TabStop = false;
            this.dgvListMsg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListMsg_CellDoubleClick);
            this.dgvListMsg.SelectionChanged += new System.EventHandler(this.dgvListMsg_SelectionChanged);
            this.dgvListMsg.Enter += new System.EventHandler(this.dgvListMsg_Enter);
            this.dgvListMsg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvListMsg_KeyDown);
            this.dgvListMsg.Validated += new System.EventHandler(this.dgvListMsg_Validated);
            // 
            // lblHeadLayout
            // 
            this.lblHeadLayout.AutoSize = true;
            this.lblHeadLayout.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHeadLayout.Location = new System.Drawing.Point(731, 81);
            this.lblHeadLayout.Name = "lblHeadLayout";
            this.lblHeadLayout.Size = new System.Drawing.Size(142, 13);
            this.lblHeadLayout.TabIndex = 12;
            this.lblHeadLayout.Text = "【レイアウト確認】";
            // 
            // dgvLayoutMsg
            // 
            this.dgvLayoutMsg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLayoutMsg.Location = new System.Drawing.Point(744, 115);
            this.dgvLayoutMsg.Name = "dgvLayoutMsg";
            this.dgvLayoutMsg.RowTemplate.Height = 21;
            this.dgvLayoutMsg.Size = new System.Drawing.Size(216, 103);
            this.dgvLayoutMsg.TabIndex = 6;
            this.dgvLayoutMsg.TabStop = false;
            this.dgvLayoutMsg.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvLayoutMsg_CellPainting);
            this.dgvLayoutMsg.SelectionChanged += new System.EventHandler(this.dgvLayoutMsg_SelectionChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.設定OToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(976, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.TabStop = true;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規作成NToolStripMenuItem,
            this.開くOToolStripMenuItem,
            this.toolStripMenuItem1,
            this.上書き保存SToolStripMenuItem,
            this.名前を付けて保存AToolStripMenuItem,
            this.toolStripMenuItem2,
            this.終了XToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 新規作成NToolStripMenuItem
            // 
            this.新規作成NToolStripMenuItem.Name = "新規作成NToolStripMenuItem";
            this.新規作成NToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.新規作成NToolStripMenuItem.Text = "新規作成(&N)";
            this.新規作成NToolStripMenuItem.Click += new System.EventHandler(this.新規作成NToolStripMenuItem_Click);
            // 
            // 開くOToolStripMenuItem
            // 
            this.開くOToolStripMenuItem.Name = "開くOToolStripMenuItem";
            this.開くOToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.開くOToolStripMenuItem.Text = "開く(&O)...";
            this.開くOToolStripMenuItem.Click += new System.EventHandler(this.開くOToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(183, 6);
            // 
            // 上書き保存SToolStripMenuItem
            // 
            this.上書き保存SToolStripMenuItem.Name = "上書き保存SToolStripMenuItem";
            this.上書き保存SToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.上書き保存SToolStripMenuItem.Text = "上書き保存(&S)";
            this.上書き保存SToolStripMenuItem.Click += new System.EventHandler(this.上書き保存SToolStripMenuItem_Click);
            // 
            // 名前を付けて保存AToolStripMenuItem
            // 
            this.名前を付けて保存AToolStripMenuItem.Name = "名前を付けて保存AToolStripMenuItem";
            this.名前を付けて保存AToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.名前を付けて保存AToolStripMenuItem.Text = "名前を付けて保存(&A)...";
            this.名前を付けて保存AToolStripMenuItem.Click += new System.EventHandler(this.名前を付けて保存AToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(183, 6);
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // 設定OToolStripMenuItem
            // 
            this.設定OToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定OToolStripMenuItem1});
            this.設定OToolStripMenuItem.Name = "設定OToolStripMenuItem";
            this.設定OToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.設定OToolStripMenuItem.Text = "設定(&O)";
            // 
            // 設定OToolStripMenuItem1
            // 
            this.設定OToolStripMenuItem1.Name = "設定OToolStripMenuItem1";
            this.設定OToolStripMenuItem1.Size = new System.Drawing.Size(115, 22);
            this.設定OToolStripMenuItem1.Text = "設定(&O)";
            this.設定OToolStripMenuItem1.Click += new System.EventHandler(this.設定OToolStripMenuItem1_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報AToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // バージョン情報AToolStripMenuItem
            // 
            this.バージョン情報AToolStripMenuItem.Name = "バージョン情報AToolStripMenuItem";
            this.バージョン情報AToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.バージョン情報AToolStripMenuItem.Text = "バージョン情報(&A)";
            this.バージョン情報AToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報AToolStripMenuItem_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetting.Image = global::ReplyCallLR.Properties.Resources.setting;
            this.btnSetting.Location = new System.Drawing.Point(910, 27);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(50, 50);
            this.btnSetting.TabIndex = 6;
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // rdBtnSendMsg
            // 
            this.rdBtnSendMsg.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnSendMsg.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            this.rdBtnSendMsg.ButtonText = "送信機にメッセージを書込む";
            this.rdBtnSendMsg.CornerR = 5;
            this.rdBtnSendMsg.FocusColor = System.Drawing.Color.Blue;
            this.rdBtnSendMsg.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtnSendMsg.HighLightColor = System.Drawing.Color.White;
            this.rdBtnSendMsg.Location = new System.Drawing.Point(744, 280);
            this.rdBtnSendMsg.Name = "rdBtnSendMsg";
            this.rdBtnSendMsg.Padding = new System.Windows.Forms.Padding(4);
            this.rdBtnSendMsg.ShadowSize = 2;
            this.rdBtnSendMsg.Size = new System.Drawing.Size(216, 40);
            this.rdBtnSendMsg.SurfaceColor = System.Drawing.SystemColors.ControlLight;
            this.rdBtnSendMsg.TabIndex = 8;
            this.rdBtnSendMsg.Click += new System.EventHandler(this.rdBtnSendMsg_Click);
            this.rdBtnSendMsg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdBtnSendMsg_KeyDown);
            // 
            // rdBtnSendTest
            // 
            this.rdBtnSendTest.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnSendTest.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            this.rdBtnSendTest.ButtonText = "送信機接続テスト";
            this.rdBtnSendTest.CornerR = 5;
            this.rdBtnSendTest.FocusColor = System.Drawing.Color.Blue;
            this.rdBtnSendTest.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtnSendTest.HighLightColor = System.Drawing.Color.White;
            this.rdBtnSendTest.Location = new System.Drawing.Point(744, 234);
            this.rdBtnSendTest.Name = "rdBtnSendTest";
            this.rdBtnSendTest.Padding = new System.Windows.Forms.Padding(4);
            this.rdBtnSendTest.ShadowSize = 2;
            this.rdBtnSendTest.Size = new System.Drawing.Size(216, 40);
            this.rdBtnSendTest.SurfaceColor = System.Drawing.SystemColors.ControlLight;
            this.rdBtnSendTest.TabIndex = 7;
            this.rdBtnSendTest.Click += new System.EventHandler(this.rdBtnSendTest_Click);
            this.rdBtnSendTest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdBtnSendTest_KeyDown);
            // 
            // rdBtnSaveAs
            // 
            this.rdBtnSaveAs.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnSaveAs.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            this.rdBtnSaveAs.ButtonText = "名前を付けて保存";
            this.rdBtnSaveAs.CornerR = 5;
            this.rdBtnSaveAs.FocusColor = System.Drawing.Color.Blue;
            this.rdBtnSaveAs.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtnSaveAs.HighLightColor = System.Drawing.Color.White;
            this.rdBtnSaveAs.Location = new System.Drawing.Point(502, 27);
            this.rdBtnSaveAs.Name = "rdBtnSaveAs";
            this.rdBtnSaveAs.Padding = new System.Windows.Forms.Padding(4);
            this.rdBtnSaveAs.ShadowSize = 2;
            this.rdBtnSaveAs.Size = new System.Drawing.Size(160, 40);
            this.rdBtnSaveAs.SurfaceColor = System.Drawing.SystemColors.ControlLight;
            this.rdBtnSaveAs.TabIndex = 5;
            this.rdBtnSaveAs.Click += new System.EventHandler(this.rdBtnSaveAs_Click);
            this.rdBtnSaveAs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdBtnSaveAs_KeyDown);
            // 
            // rdBtnSaveOw
            // 
            this.rdBtnSaveOw.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnSaveOw.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            this.rdBtnSaveOw.ButtonText = "上書き保存";
            this.rdBtnSaveOw.CornerR = 5;
            this.rdBtnSaveOw.FocusColor = System.Drawing.Color.Blue;
            this.rdBtnSaveOw.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtnSaveOw.HighLightColor = System.Drawing.Color.White;
            this.rdBtnSaveOw.Location = new System.Drawing.Point(336, 27);
            this.rdBtnSaveOw.Name = "rdBtnSaveOw";
            this.rdBtnSaveOw.Padding = new System.Windows.Forms.Padding(4);
            this.rdBtnSaveOw.ShadowSize = 2;
            this.rdBtnSaveOw.Size = new System.Drawing.Size(160, 40);
            this.rdBtnSaveOw.SurfaceColor = System.Drawing.SystemColors.ControlLight;
            this.rdBtnSaveOw.TabIndex = 4;
            this.rdBtnSaveOw.Click += new System.EventHandler(this.rdBtnSaveOw_Click);
            this.rdBtnSaveOw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdBtnSaveOw_KeyDown);
            // 
            // rdBtnNew
            // 
            this.rdBtnNew.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnNew.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            this.rdBtnNew.ButtonText = "新規作成";
            this.rdBtnNew.CornerR = 5;
            this.rdBtnNew.FocusColor = System.Drawing.Color.Blue;
            this.rdBtnNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtnNew.HighLightColor = System.Drawing.Color.White;
            this.rdBtnNew.Location = new System.Drawing.Point(170, 27);
            this.rdBtnNew.Name = "rdBtnNew";
            this.rdBtnNew.Padding = new System.Windows.Forms.Padding(4);
            this.rdBtnNew.ShadowSize = 2;
            this.rdBtnNew.Size = new System.Drawing.Size(160, 40);
            this.rdBtnNew.SurfaceColor = System.Drawing.SystemColors.ControlLight;
            this.rdBtnNew.TabIndex = 3;
            this.rdBtnNew.Click += new System.EventHandler(this.rdBtnNew_Click);
            this.rdBtnNew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdBtnNew_KeyDown);
            // 
            // rdBtnOpen
            // 
            this.rdBtnOpen.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnOpen.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            this.rdBtnOpen.ButtonText = "開く";
            this.rdBtnOpen.CornerR = 5;
            this.rdBtnOpen.FocusColor = System.Drawing.Color.Blue;
            this.rdBtnOpen.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtnOpen.HighLightColor = System.Drawing.Color.White;
            this.rdBtnOpen.Location = new System.Drawing.Point(5, 27);
            this.rdBtnOpen.Name = "rdBtnOpen";
            this.rdBtnOpen.Padding = new System.Windows.Forms.Padding(4);
            this.rdBtnOpen.ShadowSize = 2;
            this.rdBtnOpen.Size = new System.Drawing.Size(160, 40);
            this.rdBtnOpen.SurfaceColor = System.Drawing.SystemColors.ControlLight;
            this.rdBtnOpen.TabIndex = 2;
            this.rdBtnOpen.Click += new System.EventHandler(this.rdBtnOpen_Click);
            this.rdBtnOpen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdBtnOpen_KeyDown);
            // 
            // FRMMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 561);
            this.Controls.Add(this.rdBtnSendMsg);
            this.Controls.Add(this.rdBtnSendTest);
            this.Controls.Add(this.rdBtnSaveAs);
            this.Controls.Add(this.rdBtnSaveOw);
            this.Controls.Add(this.rdBtnNew);
            this.Controls.Add(this.rdBtnOpen);
            this.Controls.Add(this.dgvLayoutMsg);
            this.Controls.Add(this.lblHeadLayout);
            this.Controls.Add(this.dgvListMsg);
            this.Controls.Add(this.lblHeadList);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.menuStrip1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::ReplyCallLR.Properties.Settings.Default, "MyLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::ReplyCallLR.Properties.Settings.Default.MyLocation;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(770, 508);
            this.Name = "FRMMain";
            this.Activated += new System.EventHandler(this.FRMMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRMMain_FormClosing);
            this.Load += new System.EventHandler(this.FRMMain_Load);
            this.Shown += new System.EventHandler(this.FRMMain_Shown);
            this.ResizeBegin += new System.EventHandler(this.FRMMain_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.FRMMain_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.FRMMain_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLayoutMsg)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Label lblHeadList;
        private System.Windows.Forms.DataGridView dgvListMsg;
        private System.Windows.Forms.Label lblHeadLayout;
        private System.Windows.Forms.DataGridView dgvLayoutMsg;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新規作成NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 開くOToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 上書き保存SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 名前を付けて保存AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報AToolStripMenuItem;
        private RoundButton rdBtnOpen;
        private RoundButton rdBtnNew;
        private RoundButton rdBtnSaveOw;
        private RoundButton rdBtnSaveAs;
        private RoundButton rdBtnSendTest;
        private RoundButton rdBtnSendMsg;
        private System.Windows.Forms.ToolStripMenuItem 設定OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定OToolStripMenuItem1;
    }
}
