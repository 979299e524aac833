using System;
using System.Text;
using System.IO;
using System.Threading;

namespace ReplyCallLR
{
    //エラーログ
    class ErrorLog
    {
        private static volatile ErrorLog _instance;
        private static object _syncRoot = new Object();
        private static ReaderWriterLock _rw_lock = new ReaderWriterLock();

        //コンストラクタ
        private ErrorLog()
        {
            Init();
        }

        //インスタンスを取得
        public static ErrorLog Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                        {
                            _instance = new ErrorLog();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// エラーログ出力
        /// </summary>
        /// <param name="Code">エラーコード</param>
        /// <param name="Place">発生箇所</param>
        /// <param name="Msg">出力文字列</param>
        public void WriteLine(string Code, string Place, string Msg)
        {
            _rw_lock.AcquireWriterLock(Timeout.Infinite);

            try
            {
                using (StreamWriter sW = new StreamWriter(getErrLogFName(), true, Encoding.GetEncoding("UTF-8")))
                {
                    sW.WriteLine(DateTime.Now.ToString() + "," + Code + "," + Place + "," + Msg);
                }
            }
            finally
            {
                _rw_lock.ReleaseWriterLock();
            }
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
        private string getErrLogFName()
        {
            String s = Util.getDataDirectoryPath() + "\\" + "log";
            return s + "\\" + "REPLY_error" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
        }
    }
}
