/*
 * Lets the user edit one entry of Program.msgList, chosen by row index, and write it back. While
 * the user types, each change is passed to the main form with rejected characters shown as '■',
 * but only after Load has cleared the init flag. OK runs Util.convRightSpAdd on the text and
 * requires 32 characters, each two bytes in Shift-JIS and accepted by the byte-range test. It then
 * updates both Program.msgList and Program.msgListView, and marks the data changed only if the
 * text differs. Cancel asks before discarding edits and sends the stored text back to the main
 * form.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace ReplyCallLR
{
    public partial class FRMEdit : Form
    {
        #region "イニシャライズ処理"
        /// <summary>
        /// Index into both Program.msgList and Program.msgListView; the constructor sets it before
        /// any handler reads it.
        /// </summary>
        private int selRowNo = -1;
        /// <summary>
        /// Stays true until Load, so Text assignments made while the form is being built do not
        /// send a preview to the main form.
        /// </summary>
        private bool init = true;

        //コンストラクタ
        public FRMEdit(FRMMain mainCls,int selRowNo)
        {
            InitializeComponent();

            this.mainCls = mainCls;
            this.selRowNo = selRowNo;

            //フォントを再設定する
            tbxEditMsg.Font = new System.Drawing.Font("ＭＳ ゴシック", 11, System.Drawing.FontStyle.Regular);
            string msg = Program.msgList[this.selRowNo].Msg;
            string no = Program.msgList[this.selRowNo].No.ToString();
            // Setting Text here raises TextChanged, which returns early because init is still
            // true.
            tbxEditMsg.Text = Util.convRightSpDel(msg);
            tbxEditMsgNo.Text = no;
        }
        #endregion "イニシャライズ処理"

        #region "イベント"
        private void tbxEditMsg_TextChanged(object sender, EventArgs e)
        {
            //未初期化状態
            if (init)
            {   return;
            }

            //表示されないコードが挿入されても文字列が欠けて見えないようにするため、
            // 表示できない文字は'■'で表示する。
            TextBox textBox = (TextBox)sender;
            // The main form gets the masked text on every change, not only when OK is pressed.
            string msg = cnvStringAtt(textBox.Text);
            mainCls.updateLayoutMsg(msg);
        }

        private void tbxEditMsg_Enter(object sender, EventArgs e)
        {
            // Puts the caret after the last character with nothing selected, so typing appends
            // instead of replacing the text.
            tbxEditMsg.Select((tbxEditMsg.Text).Length, 0);
        }

        /// <summary>
        /// Builds a copy one char at a time, keeping each char that isStringAtt accepts and putting
        /// '■' in place of the rest, so the result has the same length as the input.
        /// </summary>
        private String cnvStringAtt(string trgStr)
        {
            string chgStr = "";
            for (int cntr = 0; cntr < trgStr.Length; cntr++)
            {
                string chkStr = trgStr.Substring(cntr, 1);
                // 表示対象文字
                if (isStringAtt(chkStr))
                {
                    chgStr = chgStr + chkStr;

                }
                else
                {
                    chgStr = chgStr + "■";
                }
            }
            return chgStr;
        }


        private void rdBtnEditOK_Click(object sender, EventArgs e)
        {
            // Validation and storage both use the text after Util.convRightSpAdd, not the raw box
            // text.
            string inpMsg = Util.convRightSpAdd(tbxEditMsg.Text);
            if (!messageCheck(inpMsg))
            {
                // On a failed check the form stays open; messageCheck has already shown the
                // reason.
                tbxEditMsg.Focus();
                return;
            }
            // Read before the overwrite below, so the change test compares against the previous
            // value.
            string chkOrg = Program.msgList[selRowNo].Msg;

            Program.msgList[selRowNo].Msg = inpMsg;
            // The view copy is stored after Util.convMultiSp2SigleSp, so the two lists can hold
            // different strings for the same row.
            Program.msgListView[selRowNo].Msg = Util.convMultiSp2SigleSp(inpMsg);

            // Saving unchanged text leaves Program.fUpdate and the title as they are.
            if (!chkOrg.Equals(inpMsg))
            {
                Program.fUpdate = true;
                mainCls.setTitleUpd();
            }

            Close();

        }

        private void rdBtnEditOK_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter Key
            if(e.KeyCode == Keys.Return) {
                rdBtnEditOK_Click(sender, e);
            }
        }

        /// <summary>
        /// Checks stop at the first failure, so only one error box appears; text with a one-byte
        /// character fails the first check even if its length is also wrong.
        /// </summary>
        private bool messageCheck(String trgStr)
        {
            // 全角以外の文字
            if (!isAll2byte(trgStr))
            {
                MessageBox.Show("全角文字以外が使用されています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }
            // 桁数チェック
            if (trgStr.Length != 32)
            {
                MessageBox.Show("全角３２文字で入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //文字列属性チェック
            if (!isStringAtt(trgStr))
            {
                MessageBox.Show("第一水準以外の文字が含まれています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private bool isAll2byte(string trgStr)
        {
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift-JIS");
            // Each character must take two bytes: 32 two-byte characters give 64 bytes, while 31
            // two-byte plus one one-byte character give 63 and fail.
            if (enc.GetByteCount(trgStr) == trgStr.Length * 2)
                return true;
            return false;
        }

        /// <summary>
        /// Encodes each character to Shift-JIS and tests its lead byte, and the trail byte where
        /// needed; returns false at the first rejected character, and true otherwise, including for
        /// empty text. Lead bytes below 0x88 fall through every test and are accepted.
        /// </summary>
        private bool isStringAtt(string trgStr)
        {
            // 文字列属性チェック
            bool ret = true;
            Encoding enc = Encoding.GetEncoding("shift-jis");
            for (int cntr = 0; cntr < trgStr.Length; cntr++)
            {
                byte[] bytes = enc.GetBytes(trgStr.Substring(cntr, 1));
                // 0x8840-9872
                if ((bytes[0] >= 0x88) && ((bytes[0] < 0x98))) {
                    // Lead bytes 0x88 to 0x97 are accepted whatever the trail byte.
                    continue;
                }
                // 0x9840-9872
                if ((bytes[0] == 0x98) && (bytes[1] <= 0x72))
                {
                    // With lead byte 0x98, trail bytes up to 0x72 pass; for example 0x9872 passes
                    // here, while 0x9873 goes on and is rejected by the next test.
                    continue;
                }
                // 0x9873-FBFC
                if ((bytes[0] >= 0x98) && ((bytes[0]) < 0xfc))
                {
                    // Lead bytes 0x98 to 0xFB that reach here are rejected; a one-byte character
                    // in that range is rejected before any trail byte is read.
                    ret = false;
                    break;
                }
                // 0xFC40-FC4B
                if ((bytes[0] == 0xFC) && (bytes[1] <= 0x4B))
                {
                    // Lead 0xFC with trail up to 0x4B is rejected; 0xFC with a higher trail byte,
                    // and lead bytes above 0xFC, are accepted.
                    ret = false;
                    break;
                }
                //表示対象文字
            }
            return ret;
        }

        private void rdBtnEditCancel_Click(object sender, EventArgs e)
        {
            // Uses the same Util.convRightSpAdd form as OK, so the comparison matches what OK
            // would save.
            string editMsg = Util.convRightSpAdd(tbxEditMsg.Text);
            string orgMsg = Program.msgList[selRowNo].Msg;
            if (!orgMsg.Equals(editMsg))
            {
                // Asked only when the text differs; the default button is No, so pressing Enter
                // keeps the edit.
                DialogResult ret = MessageBox.Show("編集内容を破棄します。よろしいですか？", "確認", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (ret == DialogResult.No)
                {
                    tbxEditMsg.Focus();
                    return;
                }
            }

            // Clearing the box raises TextChanged and sends an empty preview, so the stored text
            // must be sent after this, as the next line does.
            tbxEditMsg.Text = "";
            tbxEditMsgNo.Text = "";
            // Undoes the live preview, because the main form was updated on each keystroke.
            mainCls.updateLayoutMsg(orgMsg);
            Close();
        }

        private void rdBtnEditCancel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter Key
            if (e.KeyCode == Keys.Return)
            {
                rdBtnEditCancel_Click(sender, e);
            }
        }

        private void FRMEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            //絶対座標を相対座標に変換
            // Saved relative to the main window so the dialog reopens in the same place next to
            // it; the write result is not checked.
            int relX = Location.X - mainCls.Location.X;
            int relY = Location.Y - mainCls.Location.Y;
            IniFileAcc iniFileAcc = new IniFileAcc();
            iniFileAcc.writeIniFileEdFrmPos(relX, relY);
        }

        private void FRMEdit_Load(object sender, EventArgs e)
        {
            init = false;
        }
        #endregion "イベント"
    }
}
