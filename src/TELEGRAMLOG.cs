/*
 * Appends timestamped lines to a per-day log file in the log folder under the data directory. One
 * instance is created lazily with double-checked locking, and its constructor creates that folder
 * if it is missing. Each WriteLine then takes a shared writer lock, opens the current day's file
 * in append mode, writes one line and closes the file. The folder is only checked at construction,
 * not before each write.
 */
using System;
using System.Text;
using System.IO;
using System.Threading;

namespace ReplyCallLR
{
    //電文ログ
    class TelegramLog
    {
        /// <summary>
        /// Volatile, so a thread outside the lock does not see a half-built instance.
        /// </summary>
        private static volatile TelegramLog _instance;
        private static object _syncRoot = new Object();
        private static ReaderWriterLock _rw_lock = new ReaderWriterLock();

        //コンストラクタ
        private TelegramLog()
        {
            Init();
        }

        //インスタンスを取得
        public static TelegramLog Instance
        {
            get
            {
                    if (_instance == null)
                    {
                        lock (_syncRoot)
                        {
                            // The second check inside the lock stops two threads that both saw
                            // null from each creating an instance.
                            if (_instance == null)
                            {
                                _instance = new TelegramLog();
                            }
                        }
                    }

                return _instance;
            }
        }

        /// <summary>
        /// 電文ログ出力
        /// </summary>
        /// <param name="Msg">出力文字列</param>
        public void WriteLine(string Msg)
        {
            // Only writer locks are taken, so writes from all threads run one at a time, and each
            // caller waits without limit.
            _rw_lock.AcquireWriterLock(Timeout.Infinite);

            try
            {

                using (StreamWriter sW = new StreamWriter(getTgmLogFName(), true, Encoding.GetEncoding("UTF-8")))
                {
                    // A line is the local time in the current culture's default format, then a
                    // comma, then the message.
                    sW.WriteLine(DateTime.Now.ToString() + "," + Msg);
                    sW.Flush();
                    sW.Close();
                }


            }
            finally
            {
                _rw_lock.ReleaseWriterLock();
            }

            return;
        }

        //初期化
        public void Init()
        {
            String s = Util.getDataDirectoryPath() + "\\" + "log";
            //log出力フォルダ
            if (!Directory.Exists(s))
            {
                Directory.CreateDirectory(s);
            }
        }

        //ログファイル作成
        private string getTgmLogFName()
        {
            String s = Util.getDataDirectoryPath() + "\\" + "log";
            // The date is read on every call, so writes after midnight go to a new file.
            return s + "\\" + "REPLY_telegram" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
        }
    }
}
