using System;

namespace ReplyCallLR
{
    /// <summary>
    /// エクセプション情報取得
    /// </summary>
    class EXCEPTION
    {
        //エクセプションのHRESULTを取得する
        public static int HResult(Exception e)
        {
            return e.HResult;
        }
    }
}
