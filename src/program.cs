/*
 * Starts the Windows Forms application as a single instance and holds state shared across the
 * program. Main creates a named mutex that it owns at creation. If another process already created
 * that mutex, this process returns at once without showing a window. Otherwise it runs FRMMain
 * until the form closes and then releases the mutex. The static fields are shared data that other
 * code reads and writes. The lists start as null until they are assigned.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ReplyCallLR
{
    static class Program
    {
        public static List<DtObjList> msgList = null;
        public static List<DtObjList> msgListView = null;
        public static List<DtObjLayout> layoutList = null;
        public static string VERSION_NO = "Version 1.00";
        public static DtObjIniData refDataParam = new DtObjIniData();
        public static bool fUpdate = false;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool createdNew;
            // ミューテックス生成
            Mutex mutex = new Mutex(true, "ReplyCallLR", out createdNew);
            if (!createdNew)
            {
                // 多重起動禁止
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FRMMain form = new FRMMain();
            Application.Run(form);
            // Using the mutex here keeps it referenced, so it stays held while the form runs.
            mutex.ReleaseMutex();
        }
      

    }

    /// <summary>
    /// Holds eight text values per layout entry, stored in constructor order.
    /// </summary>
    class DtObjLayout
    {
        public string MsgChr1 { get; set; }
        public string MsgChr2 { get; set; }
        public string MsgChr3 { get; set; }
        public string MsgChr4 { get; set; }
        public string MsgChr5 { get; set; }
        public string MsgChr6 { get; set; }
        public string MsgChr7 { get; set; }
        public string MsgChr8 { get; set; }

        public DtObjLayout(string chr1, string chr2, string chr3, string chr4, string chr5, string chr6, string chr7, string chr8)
        {
            this.MsgChr1 = chr1;
            this.MsgChr2 = chr2;
            this.MsgChr3 = chr3;
            this.MsgChr4 = chr4;
            this.MsgChr5 = chr5;
            this.MsgChr6 = chr6;
            this.MsgChr7 = chr7;
            this.MsgChr8 = chr8;
        }

    }

}
