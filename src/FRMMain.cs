/*
 * Main editing window for a fixed-count list of messages. The raw texts live in Program.msgList,
 * and Program.msgListView holds display copies shown in the left grid; the row the user picks is
 * drawn as a 4 × 8 character preview in the right grid, backed by Program.layoutList. The mode
 * field records whether the list was opened from a file or created new, and whether an edit dialog
 * is open over it; setObjEnable turns that mode into the enabled state of each button.
 * Program.fUpdate acts as the unsaved-changes flag: it is checked before discarding, on closing,
 * and before Save As or sending while still in new mode. Load runs procInit and then starts a new
 * list, and Shown reports any startup error after the form is visible, then closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ReplyCallLR
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class FRMMain : Form
    {
        /// <summary>
        /// Startup result saved by FRMMain_Load and read in FRMMain_Shown, so any error dialog
        /// appears only after the window is on screen.
        /// </summary>
        private int m_iInitErr;

        /* 行列数 */
        private const int ROW_MAX = 4;
        /// <summary>
        /// The preview splits a message into 4 rows of 8 cells, 32 characters in all, the same
        /// length convRightSpAdd pads a message to.
        /// </summary>
        private const int COL_MAX = 8;

        //フォームサイズ
        private const int LIST_MIN_HIGHT    = 400;
        /// <summary>
        /// setDgvListHight widens the message list from LIST_MIN_WIDTH as the form grows, and
        /// LIST_MAX_WIDTH caps that width.
        /// </summary>
        private const int LIST_MIN_WIDTH    = 405;
        /// <summary>
        /// The cap equals the designer width of dgvListMsg, so the list never grows past its
        /// designed size.
        /// </summary>
        private const int LIST_MAX_WIDTH    = 675;

        /* モード */
        private const int SETOBJ_INIT       = 1;
        /// <summary>
        /// OPENED means a file is loaded and has a path; overwrite save is allowed.
        /// </summary>
        private const int SETOBJ_OPENED     = 2;
        /// <summary>
        /// NEW means a fresh list with no file path, so overwrite save stays disabled.
        /// </summary>
        private const int SETOBJ_NEW        = 3;
        /// <summary>
        /// OP_EDIT and NW_EDIT are the OPENED and NEW states while a modal edit dialog is open;
        /// setObjEditEnable switches between each pair.
        /// </summary>
        private const int SETOBJ_OP_EDIT    = 4;
        private const int SETOBJ_NW_EDIT    = 5;

        /* タイトル */
        private const string TITLE_INIT     = "（未編集）"; 
        /// <summary>
        /// setTitle wraps these between "－" marks, and FormClosing takes the text between the first
        /// two marks as the name in its save prompt.
        /// </summary>
        private const string TITLE_NEW      = "＜新規＞";
        /// <summary>
        /// Appended by setTitleUpd to mark unsaved changes; it contains no "－", so the name parsed
        /// in FormClosing is unaffected.
        /// </summary>
        private const string TITLE_UPDATE   = " (変更有)";

        /* 開始時処理結果 */
        public const int START_NOERR            = 0;                        //正常
        /// <summary>
        /// procInit returns only START_NOERR, START_ERR_INIFILE or START_ERR_COMEMPTY.
        /// FRMMain_Shown treats every non-zero value except COMEMPTY as fatal and closes the form.
        /// </summary>
        public const int START_ERR_MULTISTART   = 1;                        //多重起動
        public const int START_ERR_INIFILE      = 2;                        //INIファイル異常
        public const int START_ERR_COMOPEN      = 3;                        //COMオープン失敗
        public const int START_ERR_CONNECT      = 4;                        //接続先情報なし
        public const int START_ERR_COMEMPTY     = 5;

        /// <summary>
        /// Current UI state. setObjEnable overwrites it, and setObjEditEnable, rdBtnSaveAs_Click
        /// and rdBtnSendMsg_Click read it.
        /// </summary>
        private int mode = SETOBJ_INIT;
        /// <summary>
        /// An empty path means the list has not been saved or opened yet. rdBtnSaveOw_Click then
        /// refuses, and FormClosing uses Save As instead of overwrite.
        /// </summary>
        private string openFileName = "";
        /// <summary>
        /// Last message text handed to updateLayoutMsg.
        /// </summary>
        private string dispNowMsg = "";

        /// <summary>
        /// メインフォームコンストラクタ
        /// </summary>
        public FRMMain()
        {
            // Order matters: setList binds the list grid before its columns are sized, and
            // setLayout must bind the layout grid before the MsgChr columns below exist to be
            // styled.
            InitializeComponent();

            // Binding here can raise SelectionChanged before layoutList exists; the guard in
            // dgvListMsg_SelectionChanged skips that call.
            setList();                  //一覧初期値設定
            setLayout();                //レイアウト初期値設定
            setFormMaxHight();          //最大サイズ制限設定
            // The form starts with the "not edited" title; FRMMain_Load soon replaces it through
            // rdBtnNew_Click.
            setTitle(TITLE_INIT);       //タイトル設定

            //一覧設定
            dgvListMsg.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvListMsg.RowTemplate.Height = 30;
            dgvListMsg.RowHeadersVisible = false;
            dgvListMsg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Sizes the list from the current form Height/Width and the designer MinimumSize, the
            // same routine FRMMain_SizeChanged reruns.
            setDgvListHight();
            dgvListMsg.DefaultCellStyle.Font = new System.Drawing.Font("ＭＳ ゴシック", 11F, System.Drawing.FontStyle.Bold);
            dgvListMsg.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);

            dgvListMsg.AllowUserToResizeColumns = false;
            dgvListMsg.AllowUserToResizeRows = false;

            //レイアウト設定
            dgvLayoutMsg.RowHeadersVisible = false;
            dgvLayoutMsg.ColumnHeadersVisible = false;
            // Fill mode shares the layout grid width equally among its eight character columns.
            dgvLayoutMsg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLayoutMsg.RowTemplate.Height = 25;
            dgvLayoutMsg.DefaultCellStyle.Font = new System.Drawing.Font("ＭＳ ゴシック", 11F, System.Drawing.FontStyle.Bold);
            // These column names come from the DtObjLayout binding made in setLayout, so these
            // lines must stay after that call.
            dgvLayoutMsg.Columns["MsgChr1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvLayoutMsg.Columns["MsgChr2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvLayoutMsg.Columns["MsgChr3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvLayoutMsg.Columns["MsgChr4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvLayoutMsg.Columns["MsgChr5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvLayoutMsg.Columns["MsgChr6"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvLayoutMsg.Columns["MsgChr7"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvLayoutMsg.Columns["MsgChr8"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Black cells with yellow text. dgvLayoutMsg_CellPainting and
            // dgvLayoutMsg_SelectionChanged keep the selection highlight from covering these
            // colours.
            dgvLayoutMsg.DefaultCellStyle.BackColor = Color.Black;
            dgvLayoutMsg.DefaultCellStyle.ForeColor = Color.Yellow;

            dgvLayoutMsg.AllowUserToResizeColumns = false;
            dgvLayoutMsg.AllowUserToResizeRows = false;

            // Both grids start disabled; FRMMain_Load switches to NEW mode by calling
            // rdBtnNew_Click.
            setObjEnable(SETOBJ_INIT);
        }

        /// <summary>
        /// オブジェクト活性状態設定処理
        /// </summary>
        /// <param name="mode">オブジェクト状態</param>
        private void setObjEnable(int mode)
        {
            // Stored before the switch so later mode checks see the new state; any value other
            // than 1 to 5 changes the stored mode but leaves every control as it was.
            this.mode = mode;

            switch(mode)
            {
                // Before any list exists, only open, new, settings and the connection test are
                // usable. Each disabled round button is also greyed with ControlLight, and each
                // enabled one uses Control.
                case SETOBJ_INIT:
                    rdBtnOpen.Enabled       = true;
                    rdBtnOpen.SurfaceColor  = SystemColors.Control;
                    rdBtnNew.Enabled        = true;
                    rdBtnNew.SurfaceColor   = SystemColors.Control;
                    rdBtnSaveOw.Enabled     = false;
                    rdBtnSaveOw.SurfaceColor= SystemColors.ControlLight;
                    rdBtnSaveAs.Enabled     = false;
                    rdBtnSaveAs.SurfaceColor= SystemColors.ControlLight;
                    btnSetting.Enabled      = true;
                    rdBtnSendTest.Enabled   = true;
                    rdBtnSendTest.SurfaceColor  = SystemColors.Control;
                    rdBtnSendMsg.Enabled    = false;
                    rdBtnSendMsg.SurfaceColor = SystemColors.ControlLight;
                    dgvListMsg.Enabled      = false;
                    dgvLayoutMsg.Enabled    = false;
                    break;
                // A loaded file enables everything, including overwrite save, and moves focus to
                // the list so keyboard editing can start at once.
                case SETOBJ_OPENED:
                    rdBtnOpen.Enabled       = true;
                    rdBtnOpen.SurfaceColor  = SystemColors.Control;
                    rdBtnNew.Enabled        = true;
                    rdBtnNew.SurfaceColor   = SystemColors.Control;
                    rdBtnSaveOw.Enabled     = true;
                    rdBtnSaveOw.SurfaceColor = SystemColors.Control;
                    rdBtnSaveAs.Enabled     = true;
                    rdBtnSaveAs.SurfaceColor = SystemColors.Control;
                    btnSetting.Enabled      = true;
                    rdBtnSendTest.Enabled   = true;
                    rdBtnSendTest.SurfaceColor  = SystemColors.Control;
                    rdBtnSendMsg.Enabled    = true;
                    rdBtnSendMsg.SurfaceColor = SystemColors.Control;
                    dgvListMsg.Enabled      = true;
                    dgvLayoutMsg.Enabled    = true;

                    dgvListMsg.Select();
                    
                    break;
                // Same as OPENED except overwrite save, because a new list has no file path to
                // overwrite.
                case SETOBJ_NEW:
                    rdBtnOpen.Enabled       = true;
                    rdBtnOpen.SurfaceColor  = SystemColors.Control;
                    rdBtnNew.Enabled        = true;
                    rdBtnNew.SurfaceColor   = SystemColors.Control;
                    rdBtnSaveOw.Enabled     = false;
                    rdBtnSaveOw.SurfaceColor = SystemColors.ControlLight;
                    rdBtnSaveAs.Enabled     = true;
                    rdBtnSaveAs.SurfaceColor = SystemColors.Control;
                    btnSetting.Enabled      = true;
                    rdBtnSendTest.Enabled   = true;
                    rdBtnSendTest.SurfaceColor  = SystemColors.Control;
                    rdBtnSendMsg.Enabled    = true;
                    rdBtnSendMsg.SurfaceColor  = SystemColors.Control;
                    dgvListMsg.Enabled      = true;
                    dgvLayoutMsg.Enabled    = true;

                    dgvListMsg.Select();
                    break;
                // While the modal editor is open, every button is disabled and only the two grids
                // stay enabled. NW_EDIT below is identical.
                case SETOBJ_OP_EDIT:
                    rdBtnOpen.Enabled       = false;
                    rdBtnOpen.SurfaceColor  = SystemColors.ControlLight;
                    rdBtnNew.Enabled        = false;
                    rdBtnNew.SurfaceColor   = SystemColors.ControlLight;
                    rdBtnSaveOw.Enabled     = false;
                    rdBtnSaveOw.SurfaceColor = SystemColors.ControlLight;
                    rdBtnSaveAs.Enabled     = false;
                    rdBtnSaveAs.SurfaceColor = SystemColors.ControlLight;
                    btnSetting.Enabled      = false;
                    rdBtnSendTest.Enabled   = false;
                    rdBtnSendTest.SurfaceColor = SystemColors.ControlLight;
                    rdBtnSendMsg.Enabled    = false;
                    rdBtnSendMsg.SurfaceColor = SystemColors.ControlLight;
                    dgvListMsg.Enabled      = true;
                    dgvLayoutMsg.Enabled    = true;
                    break;
                case SETOBJ_NW_EDIT:
                    rdBtnOpen.Enabled       = false;
                    rdBtnOpen.SurfaceColor  = SystemColors.ControlLight;
                    rdBtnNew.Enabled        = false;
                    rdBtnNew.SurfaceColor   = SystemColors.ControlLight;
                    rdBtnSaveOw.Enabled     = false;
                    rdBtnSaveOw.SurfaceColor = SystemColors.ControlLight;
                    rdBtnSaveAs.Enabled     = false;
                    rdBtnSaveAs.SurfaceColor = SystemColors.ControlLight;
                    btnSetting.Enabled      = false;
                    rdBtnSendTest.Enabled   = false;
                    rdBtnSendTest.SurfaceColor = SystemColors.ControlLight;
                    rdBtnSendMsg.Enabled    = false;
                    rdBtnSendMsg.SurfaceColor = SystemColors.ControlLight;
                    dgvListMsg.Enabled      = true;
                    dgvLayoutMsg.Enabled    = true;
                    break;
            }
        }

        /// <summary>
        /// オブジェクト活性状態設定処理
        /// </summary>
        /// <param name="action">true:開始、false:終了</param>
        private void setObjEditEnable(bool action)
        {
            // Only OPENED or NEW move to their edit states, and only the two edit states move
            // back. Any other mode is left alone. After the first transition the second test
            // cannot match, so each call changes the mode at most once.
            if (action)
            {
                if (mode == SETOBJ_OPENED)
                {
                    setObjEnable(SETOBJ_OP_EDIT);
                }

                if (mode == SETOBJ_NEW)
                {
                    setObjEnable(SETOBJ_NW_EDIT);
                }
            }
            else
            {
                if (mode == SETOBJ_OP_EDIT)
                {
                    setObjEnable(SETOBJ_OPENED );
                }

                if (mode == SETOBJ_NW_EDIT)
                {
                    setObjEnable(SETOBJ_NEW);
                }
            }
        }

        /// <summary>
        /// 一覧初期値設定
        /// </summary>
        private void setList()
        {
            // Creates new list objects, so Program.msgList and msgListView point to fresh
            // instances after each call. The grid is rebound to the view list below.
            Program.msgList = new List<DtObjList>();
            Program.msgListView = new List<DtObjList>();

            // Entries are numbered from 1 to Constants.MSG_COUNT. Each starts as a run of
            // full-width spaces, and its display copy is collapsed to a single full-width space.
            for (int i = 1;i <= Constants.MSG_COUNT; i++)
            {
                string strMsg = "　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　";
                Program.msgList.Add(new DtObjList(i, strMsg));
                Program.msgListView.Add(new DtObjList(i, convMultiSp2SigleSp(strMsg)));
            }

            // Columns come from the bound DtObjList properties. Column 0 is handled as the number
            // and column 1 as the message text; both are read-only, so all editing goes through
            // FRMEdit.
            dgvListMsg.DataSource = Program.msgListView;
            dgvListMsg.Columns[0].ReadOnly = true;
            dgvListMsg.Columns[1].ReadOnly = true;
            // At construction the grid still has its designer width of 675, so column 0 gets 675 /
            // 10 = 67 pixels and column 1 gets 675 − 67 − 20 = 588.
            int iColWidth0 = dgvListMsg.Width / 10;
            int iColWidth1 = dgvListMsg.Width - iColWidth0 - 20;
            dgvListMsg.Columns[0].Width = iColWidth0;
            dgvListMsg.Columns[1].Width = iColWidth1;
            dgvListMsg.Columns[0].HeaderText = "  No.";
            dgvListMsg.Columns[1].HeaderText = "メッセージ";
            dgvListMsg.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 全角スペース連続を単独に変換
        /// </summary>
        /// <param name="orgStr">対象文字列</param>
        /// <returns>変換後文字列</returns>
        private string convMultiSp2SigleSp(string orgStr)
        {
            System.Text.RegularExpressions.Regex rg =
                new System.Text.RegularExpressions.Regex("　+");
            
            return rg.Replace(orgStr, "　");
        }



        /// <summary>
        /// 右端全角スペース削除
        /// </summary>
        /// <param name="orgStr">対象文字列</param>
        /// <returns>変換後文字列</returns>
        private string convRightSpDel(string orgStr)
        {
            System.Text.RegularExpressions.Regex rg =
                new System.Text.RegularExpressions.Regex(@"[ 　\t]+(?=\r?\n|$)");

            return rg.Replace(orgStr, "");
        }

        /// <summary>
        /// 右端全角スペース追加
        /// </summary>
        /// <param name="orgStr">対象文字列</param>
        /// <returns>変換後文字列</returns>
        private string convRightSpAdd(string orgStr)
        {
            // Pads with full-width spaces up to 32 characters; "AB" gains 30 spaces. Strings
            // already 32 characters or longer are returned unchanged.
            string outStr = orgStr;
            int len = orgStr.Length;

            for (int i = len; i < 32; i++)
            {
                outStr = outStr + "　";
            }

            return outStr;
        }

        /// <summary>
        /// 一覧再設定
        /// </summary>
        /// <param name="inpMsgList">入力一覧</param>
        private void setList(List<DtObjList> inpMsgList)
        {
            // Clears and refills the existing lists, which keeps the same list objects. msgList
            // stores the input objects themselves, while the view gets new objects with collapsed
            // spaces at the same indexes.
            Program.msgList.Clear();
            Program.msgListView.Clear();

            foreach (DtObjList obj in inpMsgList)
            {
                Program.msgList.Add(obj);
                Program.msgListView.Add(new DtObjList(obj.No, convMultiSp2SigleSp(obj.Msg)));
            }

            // Reassigning the same list lets the grid rebuild its rows from the new contents.
            dgvListMsg.DataSource = Program.msgListView;

            // Requires at least one entry: with an empty input there is no cell [0, 0]. The
            // preview is then rebuilt from the first row.
            dgvListMsg.CurrentCell = dgvListMsg[0, 0];
            dgvListMsg.Refresh();
            updateLayoutMsg();
        }

        /// <summary>
        /// レイアウト初期値設定
        /// </summary>
        private void setLayout()
        {
            // Four rows of eight full-width spaces give a blank preview. updateLayoutMsg later
            // refills this same list in place, so the grid binding stays valid.
            Program.layoutList = new List<DtObjLayout>();

            //全角スペースで初期化
            Program.layoutList.Add(new DtObjLayout("　","　","　","　","　","　","　","　"));
            Program.layoutList.Add(new DtObjLayout("　", "　", "　", "　", "　", "　", "　", "　"));
            Program.layoutList.Add(new DtObjLayout("　", "　", "　", "　", "　", "　", "　", "　"));
            Program.layoutList.Add(new DtObjLayout("　", "　", "　", "　", "　", "　", "　", "　"));

            dgvLayoutMsg.DataSource = Program.layoutList;

        }

        /// <summary>
        /// 現在行取得処理
        /// </summary>
        /// <returns>現在行</returns>
        private int getCurrentRow()
        {
            // Throws if the grid has no current row. dgvListMsg_SelectionChanged checks for that
            // before calling through here.
            return dgvListMsg.CurrentRow.Index;
        }

        /// <summary>
        /// 現在メッセージ取得処理
        /// </summary>
        /// <returns>現在メッセージ</returns>
        private string getCurrentMsg()
        {
            int currentRow = getCurrentRow();
            // The grid row index is used to index msgList. This works only because setList and
            // setList(inp) keep msgList and msgListView the same length and order.
            return Program.msgList[currentRow].Msg;
        }

        /// <summary>
        /// レイアウト表示再設定処理
        /// </summary>
        private void updateLayoutMsg()
        {
            string currentMsg = getCurrentMsg();
            // Uses the raw text from msgList, not the collapsed display text, so characters land
            // in their real positions in the preview.
            updateLayoutMsg(currentMsg);
        }

        /// <summary>
        /// レイアウト表示再設定処理
        /// </summary>
        /// <param name="msg">メッセージ</param>
        public void updateLayoutMsg(string msg)
        {
            int currentRow = getCurrentRow();
            dispNowMsg = msg;
            
            //レイアウト表示編集用リスト
            List<DtObjLayout> layoutListT = new List<DtObjLayout>();

            // Builds the whole preview in a temporary list first. Characters past position 31 are
            // not shown.
            for(int i = 0;i < ROW_MAX;i++)
            {
                string[] msgModuLay = new string[]{"","","","","","","",""};
                
                for(int j = 0;j < COL_MAX;j++)
                {
                    // Row-major position in the message: row 2, column 3 gives k = 2 × 8 + 3 = 19.
                    int k = i * COL_MAX + j;

                    // A short message leaves its trailing cells empty; a 10-character message
                    // fills row 0 and two cells of row 1.
                    if (k >= msg.Length)
                    {
                        msgModuLay[j] = "";
                    }
                    else if (msg.Substring(k, 1) == "　")
                    {
                        // Full-width spaces are shown as empty cells rather than as a space
                        // character.
                        msgModuLay[j] = "";
                    }
                    else
                    {
                        msgModuLay[j] = msg.Substring(k, 1);
                    }
                }
                layoutListT.Add(new DtObjLayout(msgModuLay[0], msgModuLay[1], msgModuLay[2],
                                                msgModuLay[3], msgModuLay[4], msgModuLay[5],
                                                msgModuLay[6], msgModuLay[7]));
            }

            // Copies into the existing layoutList so the grid stays bound to the same object. A
            // plain List raises no change events, so Refresh is needed to redraw.
            Program.layoutList.Clear();
            foreach (DtObjLayout obj in layoutListT)
            {
                Program.layoutList.Add(obj);
            }
            dgvLayoutMsg.Refresh();
        }

        /// <summary>
        /// フォーム最大サイズ制限
        /// </summary>
        private void setFormMaxHight()
        {
            // 現在のデスクトップ画面サイズを取得
            Rectangle rect = Screen.GetWorkingArea(this);

            // フォームの最大サイズを、デスクトップ画面のサイズに設定
            this.MaximumSize = new System.Drawing.Size(rect.Width, rect.Height);
        }


        /// <summary>
        /// 一覧サイズ設定
        /// </summary>
        private void setDgvListHight()
        {
            // At the minimum height of 508 the list is 400 + (508 − 508 − 50) = 350 high. Each
            // extra pixel of form height adds one pixel of list height.
            dgvListMsg.Height = LIST_MIN_HIGHT + (Height - MinimumSize.Height - 50);

            // At the minimum width of 770 the list is 405 + 50 = 455 wide. At a form width of 990
            // it reaches 405 + 270 = 675, and it is capped there for any wider form.
            dgvListMsg.Width = LIST_MIN_WIDTH + (Width - MinimumSize.Width + 50);
            if (dgvListMsg.Width > LIST_MAX_WIDTH)
            {
                dgvListMsg.Width = LIST_MAX_WIDTH;
            }
        }

        /// <summary>
        /// 座標再設定処理
        /// </summary>
        private void setLocateObject()
        {
            // Places the right-hand controls 30 pixels past the list. With the list at X 25 and
            // 675 wide, w = 730: the label goes to 715, the layout grid and send buttons to 730,
            // and the settings button to 900.
            int w = dgvListMsg.Location.X + dgvListMsg.Width + 30;

            lblHeadLayout.Left = w - 15;
            dgvLayoutMsg.Left = w;
            rdBtnSendTest.Left = w;
            rdBtnSendMsg.Left = w;
            btnSetting.Left = w + 170;
        }

        /// <summary>
        /// タイトル設定
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        private void setTitle(string fileName)
        {
            // FormClosing relies on this "－name－" shape to pull out the name for its save prompt.
            Text = "RemoteReplyCall　－" + fileName + "－";
        }

        /// <summary>
        /// タイトル設定（更新有）
        /// </summary>
        public void setTitleUpd()
        {
            // Repeated calls add the change marker only once.
            if (Text.IndexOf(TITLE_UPDATE) >= 0)
            {
                return;
            }
            Text = Text + TITLE_UPDATE;
        }

        /// <summary>
        /// 編集破棄確認メッセージ
        /// </summary>
        /// <returns>true:処理継続、false:処理中止</returns>
        private bool isEditDiscard()
        {
            // Asks only when there are unsaved changes; No is the default button, so pressing
            // Enter keeps the edits and cancels the action.
            if (Program.fUpdate)
            {
                DialogResult dResult = MessageBox.Show("編集内容を破棄します。よろしいですか？", "確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

                if (dResult == DialogResult.No)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Init処理
        /// </summary>
        /// <returns>開始時処理結果</returns>
        private int procInit()
        {
            //INIファイルの取得
            IniFileAcc inifile = new IniFileAcc();
            // getIniFileData returning -1 is fatal. -2 starts with a warning. Any other value
            // counts as success.
            int iRet = inifile.getIniFileData(Program.refDataParam);
            if (-1 == iRet)
            {
                //INIﾌｧｲﾙ未存在または設定値異常
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_RETURN, "MainForm_procInit", "INIファイル未存在または設定値異常");
                // Returns before the form size is applied, so the window keeps its designer size
                // until Shown closes it.
                return(START_ERR_INIFILE); //起動失敗

            }
            //フォーム初期サイズ設定
            this.Size = new System.Drawing.Size(Program.refDataParam.iFormSizeX, Program.refDataParam.iFormSizeY);

            //文字損失無視フラグが警告モードだったら
            if (-2 == iRet)
            {
                // The -2 case still applies the saved size above before returning, and
                // FRMMain_Shown lets startup continue.
                return (START_ERR_COMEMPTY); //プリセット警告モード時は続行して起動
            }
            return (START_NOERR);  //正常起動
        }


        #region メッセージ一覧
        /// <summary>
        /// メッセージ一覧キー押下処理
        /// </summary>
        private void dgvListMsg_KeyDown(object sender, KeyEventArgs e)
        {
            // Row index read before the editor opens; FRMEdit receives this form and the row
            // index.
            int currentRow = getCurrentRow();

            if (e.KeyCode == Keys.Enter)
            {
                FRMEdit frmEdit = new FRMEdit(this, currentRow);
                // The editor opens at an INI-configured offset from this form's position.
                frmEdit.Left = Location.X + Program.refDataParam.iEdFrmPosX;
                frmEdit.Top = Location.Y + Program.refDataParam.iEdFrmPosY;
                frmEdit.StartPosition = FormStartPosition.Manual;
                // Switches to the edit state for the duration of the modal dialog and restores it
                // afterwards. The dialog is disposed explicitly because a form shown with
                // ShowDialog is not disposed when it closes.
                setObjEditEnable(true);
                frmEdit.ShowDialog();
                frmEdit.Dispose();
                setObjEditEnable(false);
            }
        }

        /// <summary>
        /// メッセージ一覧選択時処理
        /// </summary>
        private void dgvListMsg_SelectionChanged(object sender, EventArgs e)
        {
            // Mono raises this while the grid is bound, before setLayout and with no current row.
            if (Program.layoutList == null || dgvListMsg.CurrentRow == null) return;
            // Rebuilds the preview from msgList for the newly current row.
            updateLayoutMsg();
        }

        /// <summary>
        /// メッセージ一覧ダブルクリック処理
        /// </summary>
        private void dgvListMsg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the grid's current row rather than e.RowIndex, so a double-click on the column
            // header still opens the current row.
            int currentRow = getCurrentRow();

            FRMEdit frmEdit = new FRMEdit(this, currentRow);
            frmEdit.Left = Location.X + Program.refDataParam.iEdFrmPosX;
            frmEdit.Top = Location.Y + Program.refDataParam.iEdFrmPosY;
            frmEdit.StartPosition = FormStartPosition.Manual;
            // Same modal-edit bracket as the Enter key path in dgvListMsg_KeyDown.
            setObjEditEnable(true);
            frmEdit.ShowDialog();
            frmEdit.Dispose();
            setObjEditEnable(false);

        }
        #endregion

        #region メッセージ一覧　Enterライン描画
        /// <summary>
        /// メッセージ一覧DGVフォーカス取得時処理
        /// </summary>
        private void dgvListMsg_Enter(object sender, EventArgs e)
        {
            // Blue selection highlight while the list has focus.
            dgvListMsg.DefaultCellStyle.SelectionBackColor = Color.DodgerBlue;
        }

        /// <summary>
        /// メッセージ一覧DGVフォーカス解除時処理
        /// </summary>
        private void dgvListMsg_Validated(object sender, EventArgs e)
        {
            // Validated fires after focus leaves the list, so the selection fades to gray while
            // another control is active.
            dgvListMsg.DefaultCellStyle.SelectionBackColor = Color.Gray;
        }
        #endregion

        #region レイアウト表示
        /// <summary>
        /// メッセージオーバーライド処理
        /// </summary>
        private void dgvLayoutMsg_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have index -1 and are painted normally. Data cells are painted without
            // the selection background, keeping their black background even when selected.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                //選択状態の背景を除外
                DataGridViewPaintParts parts = e.PaintParts & ~DataGridViewPaintParts.SelectionBackground;
                //選択状態の再描画
                e.Paint(e.ClipBounds, parts);

                //選択状態の描画を中止
                e.Handled = true;
            }
        }

        private void dgvLayoutMsg_SelectionChanged(object sender, EventArgs e)
        {
            // Deselects the current row on every selection change, so the preview never shows a
            // selected row.
            dgvLayoutMsg.Rows[dgvLayoutMsg.CurrentCell.RowIndex].Selected = false;
        }
        #endregion

        #region ボタンアクション

        /// <summary>
        /// Loadイベント処理
        /// </summary>
        private void FRMMain_Load(System.Object sender, System.EventArgs e)
        {
            //起動時処理
            m_iInitErr = procInit();

            //初期画面設定（新規作成）
            rdBtnNew_Click(sender, e);

            // 「設定」ボタンの処理
            btnSetting.FlatAppearance.BorderSize = 0;
            // Loaded from a path relative to the current working directory, replacing the designer
            // image; pixels of the RGB(204, 204, 204) gray become transparent.
            Bitmap wImg = new Bitmap("./Img/setting.gif");
            Color wTrn = Color.FromArgb(204, 204, 204);
            wImg.MakeTransparent(wTrn);
            btnSetting.Image = wImg;

            // Focus starts on the message list.
            chgSelectCntl();
        }

        /// <summary>
        /// Activatedイベント処理
        /// </summary>
        private void FRMMain_Activated(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        ///FormClosingイベント処理
        /// </summary>
        private void FRMMain_FormClosing(System.Object sender, FormClosingEventArgs e)
        {
            // Stays true, and closing proceeds, when there are no unsaved changes.
            bool fEnd = true;

            if (Program.fUpdate)
            {
                string wStr1 = this.Text;
                int a1 = wStr1.IndexOf("－");

                string wStr2 = wStr1.Substring(a1 + 1);
                int a2 = wStr2.IndexOf("－");

                string wStrOpenFile = wStr2.Substring(0, a2);

                DialogResult dResult = MessageBox.Show(wStrOpenFile + " への変更を保存しますか？",
                "RemoteReplyCall", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
                MessageBoxDefaultButton.Button1);

                if (dResult == DialogResult.Yes)
                {
                    bool fRet = true;
                    // No path yet, so the Save As dialog is shown. Cancelling it returns false,
                    // which keeps the window open.
                    if (openFileName == "")
                    {
                        fRet = fileSaveAs(true);
                    }
                    else
                    {
                        fRet = fileSaveOw(true);
                    }

                    // A failed or cancelled save cancels closing so no edits are lost.
                    if (fRet == false)
                    {
                        e.Cancel = true;
                        fEnd = false;
                    }
                    else
                    {
                        fEnd = true;
                    }
                }
                else if (dResult == DialogResult.No)
                {

                    fEnd = true;
                }
                else if (dResult == DialogResult.Cancel)
                {
                    // Cancel keeps the window open and skips saving settings.
                    e.Cancel = true;
                    fEnd = false;
                }
            }
            // Settings and the window size are written only when the form really closes. The
            // Location binding keeps MyLocation current as the window moves, so this Save stores
            // the last position.
            if (fEnd)
            {
                //リスタート用起動オプション保存
                Properties.Settings.Default.Save();
                //フォームサイズを記録
                IniFileAcc inifile = new IniFileAcc();
                // Saved width and height feed iFormSizeX/Y, which procInit applies at the next
                // start.
                inifile.writeIniFileFormSize(this.Width, this.Height);
            }
        }


        /// <summary>
        /// Shown（表示直後）イベント処理
        /// </summary>
        private void FRMMain_Shown(object sender, EventArgs e)
        {
            //起動時処理
            if (m_iInitErr != START_NOERR)
            {
                // The warning result from procInit lets the app keep running.
                if (m_iInitErr == START_ERR_COMEMPTY)
                {
                    //プリセット警告モードだったら、動作継続
                    return;
                }
                // Only an INI problem shows a message; any other non-zero result closes the form
                // silently.
                if (m_iInitErr == START_ERR_INIFILE)
                {
                    string wStr = "INIファイルが未存在または設定内容に不備があります。" + System.Environment.NewLine +
                          "INIファイルを確認後、アプリケーションを再実行してください。";
                    
                    MessageBox.Show(wStr, "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Close runs FormClosing, which saves settings and size unless there are unsaved
                // changes to ask about.
                Close();
            }
        }

        /// <summary>
        /// ResizeEndイベント処理
        /// </summary>
        private void FRMMain_ResizeEnd(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ResizeBeginイベント処理
        /// </summary>
        private void FRMMain_ResizeBegin(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SizeChangedイベント処理
        /// </summary>
        private void FRMMain_SizeChanged(object sender, EventArgs e)
        {
            // Recomputes the maximum size for the current screen, then resizes the list, then
            // positions the right-hand controls from the list's new width. That order matters.
            setFormMaxHight();
            setDgvListHight();
            setLocateObject();
        }

        #endregion

        #region ボタンアクション
        /// <summary>
        /// フォーカス位置切替処理
        /// </summary>
        private void chgSelectCntl()
        {
            // Returns keyboard focus to the message list after each file action.
            dgvListMsg.Focus();
        }

        /// <summary>
        /// 「Open」ボタン処理
        /// </summary>
        private void rdBtnOpen_Click(object sender, EventArgs e)
        {
            // Stops if there are unsaved changes and the user declines to discard them.
            if (!isEditDiscard()) return;

            // 新しいインスタンスを生成
            OpenFileDialog fld = new OpenFileDialog();

            // ［ファイルの種類］ボックスに表示される選択肢を設定する
            fld.FileName = "";
            // Starts in the last folder opened, kept in the INI file.
            fld.InitialDirectory = Program.refDataParam.strOpenFolder;
            fld.Filter = "メッセージファイル(*.txt)|*.txt|すべてのファイル(*.*)|*.*";
            fld.FilterIndex = 1;

            //タイトルを設定する
            fld.Title = "開くファイルを選択してください";

            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            fld.RestoreDirectory = true;

            // 存在しないファイルの名前が指定されたとき警告を表示する
            fld.CheckFileExists = true;
            // The dialog itself rejects nonexistent files or paths, so only existing files reach
            // readMsgFile.
            fld.CheckPathExists = true;
            if (fld.ShowDialog() == DialogResult.OK)
            {
                // Debug output to the console only.
                Console.WriteLine(System.IO.Directory.GetCurrentDirectory());
                Console.WriteLine(fld.FileName);

                //メッセージファイル読込
                MsgFileAcc msgFileAcc = new MsgFileAcc(fld.FileName);
                int iRet = msgFileAcc.readMsgFile();
                // A positive result is the failing line number, shown with the last recorded error
                // text. Zero or negative counts as success.
                if (iRet > 0)
                {
                    string wStr = "メッセージファイルの読込に失敗しました。(行：" + iRet + ") [" +
                                  LastErrorMng.GetMessage() + "]";
                    MessageBox.Show(wStr, "エラー",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Order: replace the list, switch to OPENED, clear the dirty flag, then show the
                // path in the title and remember it for overwrite saves.
                setList(msgFileAcc.getRecList());

                setObjEnable(SETOBJ_OPENED);
                Program.fUpdate = false;

                setTitle(fld.FileName);
                openFileName = fld.FileName;

                //読込フォルダを設定
                Program.refDataParam.strOpenFolder = Path.GetDirectoryName(fld.FileName);
                IniFileAcc inifile = new IniFileAcc();
                // The folder is persisted for the next Open. If that write fails, focus is not
                // moved back, but the file stays loaded.
                int iRet2 = inifile.writeIniFileOpenFolder(Program.refDataParam);
                if (iRet2 != 0)
                {
                    return;
                }

                chgSelectCntl();
            }
        }

        /// <summary>
        /// 「新規作成」ボタン処理
        /// </summary>
        private void rdBtnNew_Click(object sender, EventArgs e)
        {
            // Same discard check as Open; a declined prompt leaves the current list untouched.
            if (!isEditDiscard()) return;

            setList();
            // setList rebinds the grid, so the current cell is reset to row 0 and the preview
            // rebuilt from the first blank message.
            dgvListMsg.CurrentCell = dgvListMsg[0, 0];
            dgvListMsg.Refresh();
            updateLayoutMsg();

            setObjEnable(SETOBJ_NEW);
            Program.fUpdate = false;

            // Clearing openFileName makes overwrite save refuse and FormClosing use Save As.
            setTitle(TITLE_NEW);
            openFileName = "";

            chgSelectCntl();
        }

        /// <summary>
        /// 「上書き保存」ボタン処理
        /// </summary>
        private void rdBtnSaveOw_Click(object sender, EventArgs e)
        {
            //ファイル名未設定チェック
            if (openFileName.Length == 0)
            {
                // The button is disabled without a path, but setObjEnable never disables the menu
                // items, so the menu can still reach this check.
                MessageBox.Show("ファイル名が指定されていません。「上書き保存」できません。",
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //上書き保存確認
            DialogResult dResult = MessageBox.Show("メッセージファイルを上書きします。よろしいですか？", "確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2);

            // No is the default, so pressing Enter cancels the overwrite.
            if (dResult == DialogResult.No )
            {
                return;
            }


            //メッセージファイル出力
            fileSaveOw(false);

            chgSelectCntl();
        }

        /// <summary>
        /// メッセージファイル上書き保存処理
        /// </summary>
        private bool fileSaveOw(bool fEndding)
        {
            // Writes the raw msgList, not the collapsed display copies, so the file keeps the
            // original spacing.
            MsgFileAcc msgFileAcc = new MsgFileAcc(openFileName);
            int iRet = msgFileAcc.writeMsgFile(Program.msgList);
            if (iRet != 0)
            {
                string wStr = "メッセージファイルの書込みに失敗しました。(" + iRet + ") [" +
                              LastErrorMng.GetMessage() + "]";
                MessageBox.Show(wStr, "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            // A successful save clears the dirty flag and refreshes the title, which drops the
            // change marker.
            setObjEnable(SETOBJ_OPENED);
            Program.fUpdate = false;
            setTitle(openFileName);

            return true;
        }

        /// <summary>
        /// 「名前を付けて保存」ボタン処理
        /// </summary>
        private void rdBtnSaveAs_Click(object sender, EventArgs e)
        {
            //新規作成モード＆setされているメッセージ無い時の対策
            if ((mode == SETOBJ_NEW) && (Program.fUpdate == false))
            {
                MessageBox.Show("出力対象のメッセージがありません。", "警告", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Result ignored here; the dialog or an error message has already told the user.
            fileSaveAs(false);
            chgSelectCntl();
        }

        /// <summary>
        /// メッセージファイル名付けて保存処理
        /// </summary>
        private bool fileSaveAs(bool fEndding)
        {
            // 新しいインスタンスを生成
            SaveFileDialog fld = new SaveFileDialog();

            // ［ファイルの種類］ボックスに表示される選択肢を設定する
            fld.FileName = "message.txt";
            // Suggests "message.txt" in the last save folder from the INI file.
            fld.InitialDirectory = Program.refDataParam.strSaveFolder;
            fld.Filter = "メッセージファイル(*.txt)|*.txt|すべてのファイル(*.*)|*.*";
            fld.FilterIndex = 1;

            //タイトルを設定する
            fld.Title = "保存先のファイルを選択してください";

            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            fld.RestoreDirectory = true;

            //既に存在するファイル名を指定したとき警告する。既定値はtrue
            fld.OverwritePrompt = true;

            //存在しないパスが指定されたとき警告を表示する
            fld.CheckPathExists = true;

            // ダイアログを表示する
            if (fld.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(fld.FileName);

                //メッセージファイル出力
                MsgFileAcc msgFileAcc = new MsgFileAcc(fld.FileName);
                // Same raw-list write as fileSaveOw, to the chosen path.
                int iRet = msgFileAcc.writeMsgFile(Program.msgList);
                if (iRet != 0)
                {
                    string wStr = "メッセージファイルの書込みに失敗しました。(" + iRet + ") [" +
                                  LastErrorMng.GetMessage() + "]";
                    MessageBox.Show(wStr, "エラー",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
                // On success the list counts as opened from this file, so overwrite save becomes
                // available and openFileName points at the new path.
                setObjEnable(SETOBJ_OPENED);
                Program.fUpdate = false;

                setTitle(fld.FileName);

                openFileName = fld.FileName;

                //保存フォルダを設定
                Program.refDataParam.strSaveFolder = Path.GetDirectoryName(fld.FileName);
                IniFileAcc inifile = new IniFileAcc();
                // Remembers the save folder. If this INI write fails the result is false even
                // though the message file was written, so closing from FormClosing is cancelled.
                int iRet2 = inifile.writeIniFileSaveFolder(Program.refDataParam);
                if (iRet2 != 0)
                {
                    return false; //名前を付けて保存失敗
                }

                return true; //名前を付けて保存成功
            }

            // Reached when the user cancels the dialog; FormClosing then cancels the close.
            return false; //名前を付けて保存失敗
        }

        /// <summary>
        /// 「設定」ボタン処理
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Settings dialog opens 100 pixels right of and below this form.
            FRMSetting frmSetting = new FRMSetting();
            frmSetting.Left = this.Left + 100;
            frmSetting.Top = this.Top + 100;
            frmSetting.StartPosition = FormStartPosition.Manual;
            frmSetting.ShowDialog();
        }

        /// <summary>
        /// 「送信機接続テスト」ボタン処理
        /// </summary>
        private void rdBtnSendTest_Click(object sender, EventArgs e)
        {
            // Opens the action dialog in connection-test mode; available in every mode except
            // while editing.
            FRMAction frmAction = new FRMAction(FRMAction.MODE_CONNECT);
            frmAction.Left = this.Left + 100;
            frmAction.Top = this.Top + 100;
            frmAction.StartPosition = FormStartPosition.Manual;
            frmAction.ShowDialog();
        }

        /// <summary>
        /// 「送信機メッセージ書込み」ボタン処理
        /// </summary>
        private void rdBtnSendMsg_Click(object sender, EventArgs e)
        {
            //新規作成モード＆setされているメッセージ無い時の対策
            if ((mode == SETOBJ_NEW) && (Program.fUpdate == false))
            {
                MessageBox.Show("出力対象のメッセージがありません。", "警告", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Opens the action dialog in write mode.
            FRMAction frmAction = new FRMAction(FRMAction.MODE_WRITE);
            frmAction.Left = this.Left + 100;
            frmAction.Top = this.Top + 100;
            frmAction.StartPosition = FormStartPosition.Manual;
            frmAction.ShowDialog();

        }

        /// <summary>
        /// 「新規作成(N)メニュー」処理
        /// </summary>
        private void 新規作成NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu item reuses its button handler, so menu and button share the same checks.
            rdBtnNew_Click(sender, e);
        }

        /// <summary>
        /// 「開く(Ｏ)」メニュー処理
        /// </summary>
        private void 開くOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rdBtnOpen_Click(sender, e);
        }

        /// <summary>
        /// 「上書き保存(S)」メニュー処理
        /// </summary>
        private void 上書き保存SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rdBtnSaveOw_Click(sender, e);
        }

        /// <summary>
        /// 「名前を付けて保存(A)」メニュー処理
        /// </summary>
        private void 名前を付けて保存AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rdBtnSaveAs_Click(sender, e);
        }

        /// <summary>
        /// 「終了(X)」
        /// </summary>
        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close runs FormClosing, including the save prompt when there are unsaved changes.
            Close();
        }

        /// <summary>
        /// 「バージョン情報(A)」メニュー処理
        /// </summary>
        private void バージョン情報AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FRMVersion frmVersion = new FRMVersion();
            frmVersion.Left = this.Left + 100;
            frmVersion.Top = this.Top + 100;
            frmVersion.StartPosition = FormStartPosition.Manual;
            frmVersion.ShowDialog();
        }

        /// <summary>
        /// 「設定(O)」メニュー処理
        /// </summary>
        private void 設定OToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnSetting_Click(sender, e);
        }

        /// <summary>
        /// 「開く」でキー押下時処理
        /// </summary>
        private void rdBtnOpen_KeyDown(object sender, KeyEventArgs e)
        {
            //Enterの場合は直接処理起動
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on a focused round button runs the same handler as a click; each button
                // below follows this pattern.
                rdBtnOpen_Click(sender, e);
            }
        }
        /// <summary>
        /// 「新規作成」でキー押下時処理
        /// </summary>
        private void rdBtnNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                rdBtnNew_Click(sender, e);
            }
        }

        /// <summary>
        /// 「上書き保存」でキー押下時処理
        /// </summary>
        private void rdBtnSaveOw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                rdBtnSaveOw_Click(sender, e);
            }
        }

        /// <summary>
        /// 「名前を付けて保存」でキー押下時処理
        /// </summary>
        private void rdBtnSaveAs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                rdBtnSaveAs_Click(sender, e);
            }
        }

        /// <summary>
        /// 「送信機接続テスト」でキー押下時処理
        /// </summary>
        private void rdBtnSendTest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                rdBtnSendTest_Click(sender, e);
            }
        }

        /// <summary>
        /// 「送信機にメッセージを書込む」でキー押下時処理
        /// </summary>
        private void rdBtnSendMsg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                rdBtnSendMsg_Click(sender, e);
            }
        }

        #endregion

    }
}
