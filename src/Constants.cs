using System;


namespace ReplyCallLR
{
    /// <summary>
    /// 定数クラス
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// メッセージコード数
        /// </summary>
        public const int MSG_COUNT = 256;

        /// <summary>
        /// メッセージ内にスペースが含まれる場合、"　"に置き換える
        /// </summary>
        public const String SPACE_CHR = "　";

                        /// <summary> 正常終了(戻り値で返す) </summary>
        public const int NORMAL_END = 0;
        /// <summary> エラー終了(戻り値で返す) </summary>
        public const int ERROR_END = -1;
        /// <summary> タイムアウト(戻り値で返す) </summary>
        public const int TIMEOUT_END = -2;
        /// <summary> リトライようのコードとして使用(戻り値に使用しない) </summary>
        public const int RETRY_END = -3;



    }
}
