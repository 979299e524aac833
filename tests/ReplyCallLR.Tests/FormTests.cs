/*
 * Opens the program's windows on a real display and checks their layout, settings round-trips and
 * dialog flows, reaching private controls and handlers by reflection through TestEnv.Field and
 * TestEnv.Call. A modal dialog is driven by queuing a delegate with BeginInvoke before the call
 * that opens it. The delegate runs inside the dialog's modal loop, finds the dialog in
 * Application.OpenForms, acts on it and closes it. Only then does the opening call return and the
 * test check the result. Every test starts from the shipped INI.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReplyCallLR.Tests
{
    /// <summary>
    /// The windows, opened as the program opens them (needs an X display: DISPLAY).
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// Shows the main window and pumps messages once so its load handling runs before any
        /// control is read.
        /// </summary>
        private static FRMMain openMain()
        {
            TestEnv.InstallDefaultIni();
            FRMMain main = new FRMMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Single throws unless exactly one form of that type is open, so a dialog that never
        /// opened fails the test there.
        /// </summary>
        private static T openForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void MainWindowOpensAtTheSavedSizePreviewsTheRowAndSavesItsSizeOnExit()
        {
            TestEnv.InstallDefaultIni();
            // Written before FRMMain exists, so loading must pick up this size.
            new IniFileAcc().writeIniFileFormSize(1000, 650);
            FRMMain main = new FRMMain();
            main.Show();
            Application.DoEvents();
            DataGridView list = TestEnv.Field<DataGridView>(main, "dgvListMsg");

            Assert.Equal(256, list.Rows.Count);
            Assert.Equal(new System.Drawing.Size(1000, 650), main.Size);
            // A new, unsaved list shows ＜新規＞ in the title.
            Assert.Equal("RemoteReplyCall　－＜新規＞－", main.Text);

            // Changes the stored text directly; moving the current cell to row 2 is what refreshes
            // the preview from it.
            Program.msgList[2].Msg = Util.convRightSpAdd("会議室へ来てください");
            list.CurrentCell = list[0, 2];
            // The preview spreads the message over layout rows: 'さ', the ninth character, opens
            // row 1, so row 0 holds eight, and cells past the text are empty strings.
            Assert.Equal("会", Program.layoutList[0].MsgChr1);
            Assert.Equal("さ", Program.layoutList[1].MsgChr1);
            Assert.Equal("", Program.layoutList[1].MsgChr3);

            main.Width = 1010;
            // Exiting writes the current width to the INI.
            TestEnv.Field<ToolStripMenuItem>(main, "終了XToolStripMenuItem").PerformClick();
            // Closed and disposed, or only hidden, both count as closed.
            Assert.True(main.IsDisposed || !main.Visible);
            Assert.Equal("1010", TestEnv.IniValue("FormSizeX"));
        }

        [Fact]
        public void MessageListKeepsItsHeadersWidthsAndCentredNumbersAfterLoad()
        {
            using (FRMMain main = openMain())
            {
                DataGridView list = TestEnv.Field<DataGridView>(main, "dgvListMsg");

                Assert.Equal("  No.", list.Columns[0].HeaderText);
                Assert.Equal("メッセージ", list.Columns[1].HeaderText);
                Assert.True(list.Columns[1].ReadOnly);
                Assert.Equal(DataGridViewContentAlignment.MiddleCenter, list.Columns[0].DefaultCellStyle.Alignment);
                // The message column gets what is left after a tenth of the grid and 20 more; an
                // 800-wide grid gives 800 - 80 - 20 = 700.
                Assert.Equal(list.Width - list.Width / 10 - 20, list.Columns[1].Width);
            }
        }

        [Fact]
        public void EditDialogGreysTheMainButtonsAndItsOkStoresThePaddedMessage()
        {
            using (FRMMain main = openMain())
            {
                DataGridView list = TestEnv.Field<DataGridView>(main, "dgvListMsg");
                RoundButton open = TestEnv.Field<RoundButton>(main, "rdBtnOpen");
                // Mono disables the whole owner while a dialog is modal: the face tells the mode.
                System.Drawing.Color openWhileEditing = open.SurfaceColor;
                // Set by the queued delegate while the edit dialog is modal.
                FRMEdit edit = null;
                // Queued before the double-click handler opens the edit dialog modally; it runs
                // inside that modal loop, reads the Open button's face, enters text and presses
                // OK.
                main.BeginInvoke((MethodInvoker)delegate
                {
                    openWhileEditing = open.SurfaceColor;
                    edit = openForm<FRMEdit>();
                    TestEnv.Field<TextBox>(edit, "tbxEditMsg").Text = "至急受付へ";
                    TestEnv.Call(edit, "rdBtnEditOK_Click", null, EventArgs.Empty);
                });
                list.CurrentCell = list[0, 4];
                // Returns only once the dialog has closed, after the queued delegate has run.
                TestEnv.Call(main, "dgvListMsg_CellDoubleClick", list, new DataGridViewCellEventArgs(0, 4));

                Assert.Equal(System.Drawing.SystemColors.ControlLight, openWhileEditing);
                // Disposed once closed: Mono's finalizers would otherwise lay it out after its fonts are gone.
                Assert.True(edit.IsDisposed);
                Assert.True(open.Enabled);
                Assert.Equal(System.Drawing.SystemColors.Control, open.SurfaceColor);
                Assert.False(TestEnv.Field<RoundButton>(main, "rdBtnSaveOw").Enabled);   // a new list has no file
                // OK stores the text padded the way convRightSpAdd pads it.
                Assert.Equal(Util.convRightSpAdd("至急受付へ"), Program.msgList[4].Msg);
                Assert.True(Program.fUpdate);
                Assert.EndsWith(" (変更有)", main.Text);
                // Clears the static flag so later tests start from an unchanged list.
                Program.fUpdate = false;
            }
        }

        [Fact]
        public void VersionDialogShowsTheVersion()
        {
            using (FRMMain main = openMain())
            {
                string shown = null;
                // Reads the label and closes with OK from inside the modal loop the menu click
                // starts.
                main.BeginInvoke((MethodInvoker)delegate
                {
                    FRMVersion version = openForm<FRMVersion>();
                    shown = TestEnv.Field<Label>(version, "lblVersion").Text;
                    TestEnv.Field<Button>(version, "btnOK").PerformClick();
                });
                TestEnv.Field<ToolStripMenuItem>(main, "バージョン情報AToolStripMenuItem").PerformClick();

                Assert.Equal("Version 1.00", shown);
            }
        }

        [Fact]
        public void SettingsCloseButtonSavesThePortAndTheWindowCloseDoesNot()
        {
            using (FRMMain main = openMain())
            {
                string chosen = null;
                int portCount = 0;
                main.BeginInvoke((MethodInvoker)delegate
                {
                    FRMSetting setting = openForm<FRMSetting>();
                    ComboBox ports = TestEnv.Field<ComboBox>(setting, "cmbComPort");
                    portCount = ports.Items.Count;
                    // Picks the last listed port.
                    ports.SelectedIndex = portCount - 1;
                    chosen = ports.SelectedItem as string;
                    // The Close button saves the choice.
                    TestEnv.Field<Button>(setting, "btnClose").PerformClick();
                });
                TestEnv.Field<Button>(main, "btnSetting").PerformClick();

                Assert.NotEqual(0, portCount);        // these machines have /dev/ttyS0
                // Saved both to the INI and to the live settings.
                Assert.Equal(chosen, TestEnv.IniValue("ComPort"));
                Assert.Equal(chosen, Program.refDataParam.strComPort);

                main.BeginInvoke((MethodInvoker)delegate
                {
                    FRMSetting setting = openForm<FRMSetting>();
                    // Clears the selection, then closes through the window rather than the button.
                    TestEnv.Field<ComboBox>(setting, "cmbComPort").SelectedIndex = -1;
                    setting.Close();
                });
                TestEnv.Field<Button>(main, "btnSetting").PerformClick();

                // A window close saves nothing, so the INI keeps the earlier port.
                Assert.Equal(chosen, TestEnv.IniValue("ComPort"));
            }
        }
    }
}
