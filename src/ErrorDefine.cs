/*
 * Holds only compile-time constants: LOG_ERROR pairs short log codes with Japanese texts for
 * errors and warnings, and constMessage holds dialog prompts, result notices and input warnings.
 * These cover serial transmitter, socket, database, bitmap and ini-file handling. There are no
 * methods or shared state, and no call order applies; every member is a literal. Following the
 * section comments, codes open with T for trace, F for errors and W for warnings, and a code is
 * usually followed by a member ending in _MSG that carries its text. Because these are const, C#
 * copies each value into every compiled caller, so callers in other assemblies keep an old value
 * until they are rebuilt.
 */
using System;

namespace ReplyCallLR
{
    /// <summary>
    /// ログエラー定義
    /// </summary>
    public class LOG_ERROR
    {

        // トレース専用
        public const String TRACE = "T00000000";
        public const String TRACE_MSG = "";

        // 基本エラー

        public const String ERROR_RETURN = "F00000000";
        /// <summary>
        /// Generic text for when a called method reports an error. Its code F00000000 lies outside
        /// the F9 numbering used by every other error code in this class.
        /// </summary>
        public const String ERROR_RETURN_MSG = "呼び出したメソッドでエラー返却";

        /// <summary>
        /// The F900000xx group covers general failures: parameters, the serial API, bad transmitter
        /// data, internal errors, exceptions, COM port problems, transmitter connection problems
        /// and the DIP switch setting.
        /// </summary>
        public const String ERROR_PARAMETER = "F90000000";		//ＳＴＤパラメータエラー
        public const String ERROR_PARAMETER_MSG = "入力パラメータのエラー";

        /// <summary>
        /// Serial-object failure at the code level. The ERROR_EX_* texts near the end of the class
        /// describe individual serial and queue exception cases in more detail, but they carry no
        /// code of their own.
        /// </summary>
        public const String ERROR_SERIAL = "F90000002";		//シリアルＡＰＩリターンエラー
        public const String ERROR_SERIAL_MSG = "シリアル通信オブジェクトでエラーを検出";

        /// <summary>
        /// Used for data judged invalid on the transmitter side, as the trailing comment says. It
        /// is distinct from ERROR_ILLEGAL_DATA_VALUE (F90003000), whose text marks it as an error
        /// reported by the transmitter itself.
        /// </summary>
        public const String ERROR_ILLEGAL_DATA = "F90000003";		//モバイル送信機データ不正
        public const String ERROR_ILLEGAL_DATA_MSG = "不正データを検出";

        public const String ERROR_PROGRAM_ERROR = "F90000004";		//内部エラー
        public const String ERROR_PROGRAM_ERROR_MSG = "内部エラーを検出";

        public const String ERROR_EXCEPTION = "F90000005";		//エクセプション
        public const String ERROR_EXCEPTION_MSG = "エクセプションを検出";

        /// <summary>
        /// A port was named but could not be opened. ERROR_COMEMPTY (F90000009) further down is the
        /// separate case where no port was set at all.
        /// </summary>
        public const String ERROR_COMOPEN = "F90000006";
        public const String ERROR_COMOPEN_MSG = "ローカルＣＯＭポートのオープンに失敗しました。";

        //送信機未接続エラー
        public const String ERROR_TRNS_CONNECT_NG = "F90000007";
        /// <summary>
        /// Both texts for F90000007 split into two lines with \r\n. The second line asks the user
        /// to change the connected COM port name.
        /// </summary>
        public const String ERROR_TRNS_CONNECT_NG_MSG = "送信機との接続に失敗しました。\r\n接続COMポート名を変更してください。";
        /// <summary>
        /// A second text under the same code F90000007. Its wording currently matches
        /// ERROR_TRNS_CONNECT_NG_MSG exactly, so edit both if the two should keep reading alike.
        /// </summary>
        public const String ERROR_TRNS_CONNECT_COMNG_MSG = "送信機との接続に失敗しました。\r\n接続COMポート名を変更してください。";

        //送信機作動中
        public const String ERROR_TRNS_CONNECT_WORKING_NG = "F90000008";
        /// <summary>
        /// Separate code F90000008 for the state where a transmitter connection check is still in
        /// progress. The text still advises changing the COM port name.
        /// </summary>
        public const String ERROR_TRNS_CONNECT_WORKING_NG_MSG = "送信機接続確認中です。\r\n接続COMポート名を変更してください。";

        // パラメータエラー

        public const String ERROR_PARAM_NULL = "F90001000";		//入力パラメータがNULL
        public const String ERROR_PARAM_NULL_MSG = "入力パラメータにNULLを設定";

        public const String ERROR_PARAM_NEED = "F90001001";		//入力パラメータ必須項目未設定
        public const String ERROR_PARAM_NEED_MSG = "入力パラメータ必須項目未設定";

        public const String ERROR_PARAM_MISMATCH = "F90001002";		//入力パラメータ不一致
        public const String ERROR_PARAM_MISMATCH_MSG = "入力パラメータ不一致";

        /// <summary>
        /// Although it sits among the parameter codes, F90001006 reports a call made while the
        /// database connection is not established.
        /// </summary>
        public const String ERROR_NOT_CONNECTED = "F90001006";		//未接続呼出し
        public const String ERROR_NOT_CONNECTED_MSG = "DBコネクション未接続";

        // ソケットエラー
        public const String ERROR_SOCKET_MAKE_ERROR = "F90002000";		// ソケット作成エラー
        /// <summary>
        /// F90002000 is currently the only code in the socket group.
        /// </summary>
        public const String ERROR_SOCKET_MAKE_ERROR_MSG = "ソケット作成に失敗しました。";


        // モバイルデータ異常
        public const String ERROR_ILLEGAL_DATA_VALUE = "F90003000";		//受信機通信異常データ
        /// <summary>
        /// The F90003xxx entries describe conditions the transmitter reports. Each text starts with
        /// the literal prefix 【送信機エラー】, so the source stays visible wherever the text is shown.
        /// </summary>
        public const String ERROR_ILLEGAL_DATA_VALUE_MSG = "【送信機エラー】送信データ不正";

        public const String ERROR_DEVICE_FAILURE = "F90003001";		//受信機通信エラー
        public const String ERROR_DEVICE_FAILURE_MSG = "【送信機エラー】要求動作中にエラーを検出";

        public const String ERROR_DEVICE_BUSY = "F90003002";		//受信機ビジー
        public const String ERROR_DEVICE_BUSY_MSG = "【送信機エラー】ビジー状態";

        public const String ERROR_CHECKSUM_ERROR = "F90003003";		//受信機チェックサムエラー
        /// <summary>
        /// Checksum appears at two levels: F90003003 here is the transmitter reporting a mismatch,
        /// while W90000003 below records a checksum problem as a warning.
        /// </summary>
        public const String ERROR_CHECKSUM_ERROR_MSG = "【送信機エラー】チェックサム不一致";

        public const String ERROR_OTHER_ERROR = "F90003004"; //　送信機内部エラー
        public const String ERROR_OTHER_ERROR_MSG = "【送信機エラー】内部エラー";

        // ワーニング

        public const String WARNING_TIMEOUT = "W90000001";		//タイムアウト
        /// <summary>
        /// The W900000xx warnings cover communication conditions that are not treated as hard
        /// failures: timeout, unexpected reception and bad checksum.
        /// </summary>
        public const String WARNING_TIMEOUT_MSG = "通信タイムアウトを検出しました。";

        public const String WARNING_INVALID_RECEIVE = "W90000002";
        public const String WARNING_INVALID_RECEIVE_MSG = "想定外の受信を検出しました。";

        public const String WARNING_CHECKSUM_ERROR = "W90000003";
        public const String WARNING_CHECKSUM_ERROR_MSG = "チェックサム不正を検出しました。";


        // データベース

        public const String WARNING_DBCONNECT = "W90001001";		//データベース接続警告
        /// <summary>
        /// The W90001xxx series mixes database, bitmap, ini-file and duplicate-number warnings, and
        /// its numbers do not follow the section order. For example, W90001010 (duplicate group)
        /// comes after the bitmap codes, and W90001033/34 sit between W90001012 and W90001013.
        /// Check the whole class before choosing a free number.
        /// </summary>
        public const String WARNING_DBCONNECT_MSG = "データベースにアクセスできません。\r\nネットワーク環境を確認してください。";


        public const String WARNING_DBIDENTITY_DBSET = "W90001003"; //同一Ｄｂセット名存在エラー
        /// <summary>
        /// Shown when a data set name being created already exists. The text is split in two with
        /// \r\n and asks for a different name.
        /// </summary>
        public const String WARNING_DBIDENTITY_DBSET_MSG = "既に同盟の作成データセット名が存在します。\r\n異なる作成データセット名を指定してください。";

        public const String WARNING_DBCOPYACCS = "W90001004";		//使用中止エラー
        /// <summary>
        /// Shown when the source data set is in use by another user. The text asks the user to
        /// retry once use has stopped.
        /// </summary>
        public const String WARNING_DBCOPYACCS_MSG = "参照元データセットは他ユーザが使用しています。\r\n使用中止が確認できたら再度実施してください。";

        // 24ビットビットマップチェック

        public const String WARNING_BITMAP_NOT24BIT = "W90001005";		//24ビットビットマップ以外のデータエラー
        /// <summary>
        /// Bitmap validation has one warning per rule: not 24-bit, not a bitmap at all, compressed,
        /// width not a multiple of 8, and height not a multiple of 8. A 100-pixel-wide image breaks
        /// the width rule because 100 mod 8 = 4, while 96 passes.
        /// </summary>
        public const String WARNING_BITMAP_NOT24BIT_MSG = "指定したファイルは24bitビットマップファイルではありません。";

        public const String WARNING_BITMAP_FORMAT = "W90001006";		//ビットマップフォ−マットエラー
        public const String WARNING_BITMAP_FORMAT_MSG = "指定したファイルはビットマップファイルではありません。";

        public const String WARNING_BITMAP_COMP = "W90001007";		//圧縮データデータ
        public const String WARNING_BITMAP_COMP_MSG = "圧縮されているビットマップファイルが指定されました。\r\n圧縮していないビットマップファイルを指定してください。";

        public const String WARNING_BITMAP_WIDTH8 = "W90001008";		//幅８反射データエラー
        /// <summary>
        /// Width and height each get their own code, so the message can name which dimension broke
        /// the multiple-of-8 rule.
        /// </summary>
        public const String WARNING_BITMAP_WIDTH8_MSG = "ビットマップファイルの幅が８の倍数になっていません。";

        public const String WARNING_BITMAP_HEIGHT8 = "W90001009";		//高さ反射データエラー
        public const String WARNING_BITMAP_HEIGHT8_MSG = "ビットマップファイルの高さ８の倍数になっていません。";



        // データベース

        public const String WARNING_DBIDENTITY_GROUP = "W90001010";		//同一グループ番号存在エラー
        public const String WARNING_DBIDENTITY_GROUP_MSG = "既に同じグループ番号が存在します。\r\n異なるグループ番号を指定してください。";

        public const String WARNING_BITMAP_MULTIPLE8 = "W90001011";     //８倍数エラー
        /// <summary>
        /// W90001011 states the multiple-of-8 rule for the overall size in one message. It is
        /// separate from the width-only and height-only warnings above.
        /// </summary>
        public const String WARNING_BITMAP_MULTIPLE8_MSG = "指定したビットマップは８の倍数のサイズではありません。";

        //同一定型文番号存在
        public const String WARNING_DBIDENTITY_FIXEDMSGCD = "W90001012"; //WORK、重複定型文番号エラー対応
        /// <summary>
        /// Duplicate fixed-message number. Like the other duplicate warnings, it uses two lines:
        /// the conflict, then a request for a different number.
        /// </summary>
        public const String WARNING_DBIDENTITY_FIXEDMSGCD_MSG = "既に同じ定型文番号が存在します。\r\n異なる定型文番号を指定してください。";

        //同一受信機番号存在
        public const String WARNING_DBIDENTITY_RECEIVERNO = "W90001033"; //WORK、重複受信機番号エラー対応
        /// <summary>
        /// The receiver number has a matching pair of warnings: W90001033 when the number already
        /// exists, and W90001034 when a given number is not registered.
        /// </summary>
        public const String WARNING_DBIDENTITY_RECEIVERNO_MSG = "既に同じ受信機番号が存在します。\r\n異なる受信機番号を指定してください。";

        //受信機番号未登録
        public const String WARNING_DBNOTEXIST_RECEIVERNO = "W90001034";
        public const String WARNING_DBNOTEXIST_RECEIVERNO_MSG = "入力した受信機番号は登録されていません。\r\n受信機番号を再確認してください。";

        /// <summary>
        /// The INI suffix numbers do not tell which file or which problem is meant. INI, INI2-INI5,
        /// INI17 and INI21 are ini write failures while saving a particular setting. INI6 and INI7
        /// concern the message and history files. INI8-INI10 and INI13-INI16 report unexpected
        /// values read from the ini file. INI11 and INI12 report that no COM port is set.
        /// </summary>
        public const String WARNING_WRITEFILE_INI = "W90001013";
        public const String WARNING_WRITEFILE_INI_MSG = "iniファイルの書込みに失敗しました。\r\niniファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI2 = "W90001014";
        /// <summary>
        /// Write failure while saving the connected COM port setting. INI3, INI4, INI5, INI17 and
        /// INI21 follow the same two-line pattern for other settings.
        /// </summary>
        public const String WARNING_WRITEFILE_INI2_MSG = "接続COMポート設定中にiniファイルの書込みに失敗しました。\r\niniファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI3 = "W90001015";
        public const String WARNING_WRITEFILE_INI3_MSG = "動作モード設定中にiniファイルの書込みに失敗しました。\r\niniファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI4 = "W90001016";
        public const String WARNING_WRITEFILE_INI4_MSG = "画面の大きさを設定中にiniファイルの書込みに失敗しました。\r\niniファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI5 = "W90001017";
        public const String WARNING_WRITEFILE_INI5_MSG = "画送信前確認メッセージ表示有無を設定中にiniファイルの書込みに失敗しました。\r\niniファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI6 = "W90001018";
        /// <summary>
        /// Unlike its neighbours, this write failure concerns the send message file, not the ini
        /// file. INI18 and INI19 below cover reading that file.
        /// </summary>
        public const String WARNING_WRITEFILE_INI6_MSG = "送信メッセージファイルの書込みに失敗しました。\r\nメッセージファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI7 = "W90001019";
        /// <summary>
        /// Write failure for the communication history file. INI20 below is the matching read
        /// failure.
        /// </summary>
        public const String WARNING_WRITEFILE_INI7_MSG = "通信履歴ファイルの書込みに失敗しました。\r\n通信履歴ファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI8 = "W90001020";
        /// <summary>
        /// INI8-INI10 report a value read from the ini file that is not one the program expects,
        /// rather than a failed write.
        /// </summary>
        public const String WARNING_WRITEFILE_INI8_MSG = "iniファイルの動作モードに想定外の値が設定されていました。\r\niniファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI9 = "W90001021";
        public const String WARNING_WRITEFILE_INI9_MSG = "iniファイルの画面モードに想定外の値が設定されていました。\r\niniファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI10 = "W90001022";
        public const String WARNING_WRITEFILE_INI10_MSG = "iniファイルの確認メッセージ表示有無に想定外の値が設定されていました。\r\niniファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI11 = "W90001023";
        /// <summary>
        /// INI11 says no COM port has been selected. INI12 also tells the user to specify one on
        /// the settings screen.
        /// </summary>
        public const String WARNING_WRITEFILE_INI11_MSG = "接続ＣＯＭポートが未選択です。";

        public const String WARNING_WRITEFILE_INI12 = "W90001024";
        public const String WARNING_WRITEFILE_INI12_MSG = "ＣＯＭポートが指定されていません。\r\n設定画面でＣＯＭポートを指定して下さい。";

        public const String WARNING_WRITEFILE_INI13 = "W90001025";
        public const String WARNING_WRITEFILE_INI13_MSG = "iniファイルの名称に想定外の値が設定されていました。\r\niniファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI14 = "W90001026";
        public const String WARNING_WRITEFILE_INI14_MSG = "iniファイルのサーバーIPアドレスに想定外の値が設定されていました。\r\niniファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI15 = "W90001027";
        public const String WARNING_WRITEFILE_INI15_MSG = "iniファイルのサーバーポート番号に想定外の値が設定されていました。\r\niniファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI16 = "W90001028";
        public const String WARNING_WRITEFILE_INI16_MSG = "iniファイルのシリアルポート番号に想定外の値が設定されていました。\r\niniファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI17 = "W90001029";
        public const String WARNING_WRITEFILE_INI17_MSG = "リモート／ローカルを設定中にiniファイルの書込みに失敗しました。\r\niniファイルが壊れている可能性があります。";

        /// <summary>
        /// WARNING_MSG and ERROR_MSG have no code. Both end with \r\n, so any text appended after
        /// them begins on its own line.
        /// </summary>
        public const String WARNING_MSG = "受信機等との通信ができません。\r\n電源、接続設定を確認して再度送信してください。\r\n";
        /// <summary>
        /// Same text as ERROR_MSG01 further down.
        /// </summary>
        public const String ERROR_MSG = "受信機等との通信処理で異常を検出しました。\r\n";

        //20120322_CH_S3516.4：本添文メッセージファイルフォーマット追加対応
        public const String WARNING_WRITEFILE_INI18 = "W900010130";
        /// <summary>
        /// INI18 is a failure to parse the send message file's contents. INI19 below is a failure
        /// to read the file at all.
        /// </summary>
        public const String WARNING_WRITEFILE_INI18_MSG = "送信メッセージファイルの読み込み解析に失敗しました\r\nメッセージファイルが壊れている可能性があります。";
        //20120322_CH_E：本添文メッセージファイルフォーマット追加対応
        //不具合2195対応
        public const String WARNING_WRITEFILE_INI19 = "W900010131";
        public const String WARNING_WRITEFILE_INI19_MSG = "送信メッセージファイルの読み込みに失敗しました。\r\nメッセージファイルが壊れている可能性があります。";
        //不具合2245対応
        public const String WARNING_WRITEFILE_INI20 = "W900010120";
        /// <summary>
        /// Read-side counterpart of INI7, which covers writing the history file.
        /// </summary>
        public const String WARNING_WRITEFILE_INI20_MSG = "通信履歴ファイルの読み込みに失敗しました。\r\n通信履歴ファイルが壊れている可能性があります。";

        public const String WARNING_WRITEFILE_INI21 = "W90001032";
        /// <summary>
        /// Write failure while saving the access folder setting.
        /// </summary>
        public const String WARNING_WRITEFILE_INI21_MSG = "アクセスフォルダを設定中にiniファイルの書込みに失敗しました。\r\niniファイルが壊れている可能性があります。";


        public const String ERROR_TRNS_CONNECT_DIPSW_NG = "F90000010";
        /// <summary>
        /// Reports a DIP switch setting error found on the transmitter body. Its code is F90000010,
        /// though it appears in the class before F90000009.
        /// </summary>
        public const String ERROR_TRNS_CONNECT_DIPSW_NG_MSG = "送信機の本体DIPSWの設定エラーを検出";
         
        public const String ERROR_COMEMPTY = "F90000009";
        /// <summary>
        /// Same wording as WARNING_WRITEFILE_INI12_MSG but filed under an F code, so an empty COM
        /// port setting can be recorded as either a warning or an error depending on the constant
        /// used.
        /// </summary>
        public const String ERROR_COMEMPTY_MSG = "ローカルＣＯＭポートが指定されていません。\r\n設定画面でＣＯＭポートを指定して下さい。";


        //20111118_CH_S3516.3：リソース化対応
        /// <summary> エラーメッセージ:通常時(ＲＡＴの指定通信種別) </summary>
        public const String ERROR_MSG01 = "受信機等との通信処理で異常を検出しました。\r\n";
        /// <summary> エラーメッセージ:通常時(ＲＡＴの指定通信種別) </summary>
        public const String ERROR_MSG02 = "ローカル送信機との接続確認がとれませんでした。\r\n接続設定を確認して再度送信してください。";
        /// <summary>
        /// The entries from here to the end of the class are message texts only, with no paired
        /// code. Most describe a failure in one step of the serial link or the send queue.
        /// </summary>
        public const String ERROR_CLEANT_ERR_MSG01 = "クライアント通信処理で異常を検出しました。\r\n";
        /// <summary>
        /// Separate texts exist for a port found not open here, a port that could not be closed
        /// (ERROR_EX_CUTTED_CLOSED) and a named port that is not open (ERROR_EX_INVALIDOPERATION).
        /// </summary>
        public const String ERROR_EX_CUTTED_OPENNG = "ローカルＣＯＭポートがオープンしていません。";
        public const String ERROR_EX_CONNECTIONL_REQ = "送信機との接続確認に失敗しました。";
        public const String ERROR_EX_INVALIDOPERATION = "指定したローカルＣＯＭポートが開いていません";
        /// <summary>
        /// Timeout while writing a message to the COM port. ERROR_EX_COMMWRITE below covers other
        /// exceptions during that write.
        /// </summary>
        public const String ERROR_EX_WRITETIMEOUT = "時間内にローカルＣＯＭポートへ電文を書き込めませんでした。";
        public const String ERROR_EX_COMMWRITE = "電文書き込み中にローカルＣＯＭポート例外エラーが発生しました。";
        public const String ERROR_EX_CUTTED_CLOSED = "ローカルＣＯＭポートがクローズできませんでした。";
        /// <summary>
        /// ERROR_EX_CALL_REQ_QUEERROR and ERROR_EX_PUT_CALL_REQ_QUEERROR carry the same text about
        /// adding a CALL_REQ to the send queue. The GET entries cover taking from the queue: one
        /// for a CALL_REQ specifically, and one for any data.
        /// </summary>
        public const String ERROR_EX_CALL_REQ_QUEERROR = "CALL_REQメッセージを送信QUEに登録中に例外エラーが発生しました。";
        public const String ERROR_EX_GET_CALL_REQ_QUEERROR = "送信QUEからCALL_REQメッセージを取得中に例外エラーが発生しました。";
        public const String ERROR_EX_PUT_CALL_REQ_QUEERROR = "CALL_REQメッセージを送信QUEに登録中に例外エラーが発生しました。";
        public const String ERROR_EX_GET_QUEERROR = "送信QUEからデータ取り出し中に例外エラーが発生しました。";
        /// <summary>
        /// The two event-handler texts separate exceptions raised while handling a received
        /// CONNECTION_RSP from those raised while handling a received CALL_RSP.
        /// </summary>
        public const String ERROR_EX_CONNECTION_RSP_EVENT_HANDLE_ERROR = "CONNECTION_RSP受信イベントハンドラで例外エラーが発生しました。";
        public const String ERROR_EX_CALL_RSP_EVENT_HANDLE_ERROR = "CALL_RSP受信イベントハンドラで例外エラーが発生しました。";
        public const String ERROR_EX_SIRIAL_APIERROR = "シリアル通信オブジェクトの起動処理で例外エラーが発生しました";
        public const String ERROR_EX_COMOPEN_ERROR = "ローカルＣＯＭポートで例外エラーが発生しました。";
        /// <summary>
        /// Covers an exception in the CALL_RSP receive sequence as a whole, as opposed to the
        /// CALL_RSP event handler above.
        /// </summary>
        public const String ERROR_EX_RECV_CALL_RSP_ERROR = "CALL_RSP受信シーケンス処理で例外エラーが発生しました";
        public const String ERROR_EX_CONNECTION_RSP_API_ERROR = " 送信機接続確認処理で例外エラーが発生しました";
        /// <summary>
        /// Two-line text for a failed call to the local receiver, asking the user to check the
        /// connection settings and send again.
        /// </summary>
        public const String ERROR_API_BUSY__CALL_REQ = "ローカル受信機呼出しができませんでした。\r\n接続設定を確認して再度送信してください。";

    }


    /// <summary>
    /// 定数管理クラス
    /// </summary>
    class constMessage
    {
        /// <summary> データベース接続失敗時に表示するメッセージ </summary>
        public const String MSG_ERR_DBCONNECT = "データベース接続に失敗しました。\nデータベースの接続先情報を確認してください。";

        /// <summary> 送信機接続失敗時に表示するメッセージ </summary>
        public const String MSG_ERR_TRANS_CONNECT = "送信機との接続に失敗しました。\n送信機を接続してください。";

        /// <summary> エラー  </summary>
        public const String ERRTRCMSG_PARAMETER_ERR = "パラメータエラー";



        /// <summary>受信機番号</summary>
        public const String MSG_PART_MANDATORYAREA_JYUSINKINO = "受信機番号";
        /// <summary>メッセージ</summary>
        public const String MSG_PART_MANDATORYAREA_MESSAGE = "メッセージ";
        /// <summary>メッセージ</summary>
        public const String MSG_PART_MANDATORYAREA_YOUSERNAME = "ユーザー名";
        /// <summary>メッセージ</summary>
        public const String MSG_PART_MANDATORYAREA_PASSWORD = "パスワード";
        /// <summary>正常終了</summary>
        public const String MSG_PART_COM_OPENOK = "送信機と正しく接続できました。";

        /// <summary>中継機番号</summary>
        public const String MSG_PART_RELAY_NO = "中継機番号";
        /// <summary>エラーコード文字</summary>
        public const String MSG_PART_ERRCODE = "　エラーコード：";
        /// <summary>エラーメッセージ文字</summary>
        public const String MSG_PART_ERRMSG = "　エラーメッセージ：";

        /// <summary>警告メッセージ（が入力されていません）</summary>
        public const String MSG_PART_WARMSG_NOENTER = "が入力されていません。";
        /// <summary>値保存ない警告メッセージ${1}</summary>
        public const String MSG_PART_WARMSG_NOSAVE1 = "入力された値が保存されていません。";
        /// <summary>値保存ない警告メッセージ${2}</summary>
        public const String MSG_PART_WARMSG_NOSAVE2 = "保存しないまま画面を切り替えしますか？";
        /// <summary>警告メッセージ（は全角文字で指定してください。）</summary>
        public const String MSG_PART_WARMSG_CHARWIDE = "は全角文字で指定してください。";
        /// <summary>警告メッセージ（は全角カタカナで指定してください。）</summary>
        public const String MSG_PART_WARMSG_CHARWIDEKATA = "は全角カタカナで指定してください。";
        /// <summary>警告メッセージ（該当するデータが存在しません。）</summary>
        public const String MSG_PART_WARMSG_NODATA = "該当するデータが存在しません。";
        /// <summary>警告メッセージ（は１６進数で入力してください。）</summary>
        public const String MSG_PART_WARMSG_NOTHEX = "は１６進数で入力してください。";
        /// <summary>警告メッセージ（先頭文字'0'を削除し登録します。）</summary>
        public const String MSG_PART_WARMSG_NOLEADINGCHAR = "先頭文字'0'を削除し登録します。";
        /// <summary>警告メッセージ（メッセージを直接入力するときは３０文字までしか送信できません。）</summary>
        public const String MSG_PART_WARMSG_DIRECTINPUT_LENGTH = "メッセージを直接入力するときは３０文字までしか送信できません。";
        /// <summary>警告メッセージ（半角文字は送信できません。）</summary>
        public const String MSG_PART_WARMSG_HALFWIDTHCHAR1 = "半角文字は送信できません。";
        /// <summary>警告メッセージ（全角文字に変換して送信しますか？）</summary>
        public const String MSG_PART_WARMSG_HALFWIDTHCHAR2 = "全角文字に変換して送信しますか？";
        /// <summary>警告メッセージ（直接入力のときは画像データは送信できません。）</summary>
        public const String MSG_PART_WARMSG_DIRECTINPUT_NOIMAGE1 = "直接入力のときは画像データは受信機に表示されません。";
        /// <summary>警告メッセージ（送信してよろしいですか？）</summary>
        public const String MSG_PART_WARMSG_DIRECTINPUT_NOIMAGE2 = "送信してよろしいですか？";
        /// <summary>警告メッセージ(シリアルポートｵｰﾌﾟﾝ失敗)</summary>
        public const String MSG_PART_WARMSG_COM_OPENNG = "指定されたＣＯＭポートがオープンできません。";
        /// <summary>警告メッセージ</summary>
        public const String MSG_PART_WARMSG_COM_NOT_SELECT = "ＣＯＭポートが選択されていません。";

        /// <summary>警告メッセージ(使用禁止文字が存在します。)</summary>
        public const String MSG_PART_WARMSG_NGWORD = "メッセージに使用できない文字が含まれています。\n対象文字：";

        /// <summary>警告メッセージ(同じ受信機番号が存在します。)</summary>
        public const String MSG_PART_WARMSG_EXIST_RECEICVER = "既に同じ受信機番号が存在します。\r\n異なる受信機番号を指定してください。";
        /// <summary>エラーメッセージ(INIファイル不備)${1}</summary>
        public const String MSG_PART_ERROR_INIFILE1 = "INIファイルが未存在または設定内容に不備があります。";
        /// <summary>エラーメッセージ(INIファイル不備)${2}</summary>
        public const String MSG_PART_ERROR_INIFILE2 = "INIファイルを確認後、アプリケーションを再実行してください。";
        /// <summary>エラーメッセージ(システムエラー)</summary>
        public const String MSG_PART_ERROR_SYSERR = "システムエラーが発生しました。";
        /// <summary>警告メッセージ(番号が既に存在します。)</summary>
        public const String MSG_PART_WRN_EXIST = "入力された番号は既に存在します。";

        /// <summary>警告メッセージ(対象のグループ情報は受信機情報に紐付けされています。))</summary>
        public const String MSG_WRN_GROUP_ISUSED = "対象のグループ情報は受信機情報に紐付けされています。\n受信機情報の紐付けを解除してから削除してください。";

        /// <summary>保存ボタン押下後の入力チェック</summary>
        public const String REQMSG_CHK = "確認して下さい。";

        /// <summary>定型文/コードに「CC」使用不可エラー</summary>
        public const String MSG_PART_WARMSG_NG_MSGCD_CC = "ＣＣは登録できないコードです。";

        /// <summary>ＣＯＭポート指定なし警告メッセージ</summary>
        public const String MSG_PART_WARMSG_ERROR_COMEMPTY_MSG = "ＣＯＭポートが指定されていません。\r\n設定画面でＣＯＭポートを指定して下さい。";

        /// <summary>送信メッセージ未選択エラー</summary>
        public const String MSG_PART_WARMSG_SENDMSG_NOT_SELECT = "送信メッセージを選択してください。";
        /// <summary>送信先なしエラー</summary>
        public const String MSG_PART_WARMSG_DESTINATION_NOT_INPUT = "送信先を入力してください。";
        /// <summary>範囲外フォーマット</summary>
        public const String MSG_PART_WARMSG_DESTINATION_OUTRANGE = "送信先は1～500の範囲で入力してください。";
        /// <summary>使用禁止番号エラー</summary>
        public const String MSG_PART_WARMSG_DESTINATION_NG = "入力した送信先は使用禁止の番号です。";

        // add 2011/11/15
        /// <summary> 登録時の確認ダイアログ用メッセージ</summary>
        public const String MSG_CONF_REGIST = "登録します。よろしいですか？";
        /// <summary> 更新時の確認ダイアログ用メッセージ</summary>
        public const String MSG_CONF_UPDATE = "更新します。よろしいですか？";
        /// <summary> 削除時の確認ダイアログ用メッセージ</summary>
        public const String MSG_CONF_DELETE = "削除します。よろしいですか？";

        /// <summary> 確認時の確認ダイアログ用メッセージ</summary>
        public const String MSG_CONF_CONF = "確認します。よろしいですか？";
        /// <summary> 呼出時の確認ダイアログ用メッセージ</summary>
        public const String MSG_CONF_CALL = "呼出します。よろしいですか？";
        /// <summary> 終了時の確認ダイアログ用メッセージ</summary>
        public const String MSG_CONF_END = "終了します。よろしいですか？";
        /// <summary> 更新とモバイル送信機反映時用確認メッセージ</summary>
        public const String MSG_CONF_UPD_REFLECT = "更新および受信機への反映を行います。よろしいですか？";
        /// <summary> 登録とモバイル送信機反映時用確認メッセージ</summary>
        public const String MSG_CONF_REG_REFLECT = "登録および受信機への反映を行います。よろしいですか？";
        /// <summary> クリア時の確認ダイアログ用表示メッセージ</summary>
        public const String MSG_CONF_CLR_MSG = "選択された定型文をクリアします。よろしいですか？";

        /// <summary>登録時の結果用表示メッセージ</summary>
        public const String MSG_INFO_REGIST = "登録が完了しました。";
        /// <summary>更新時の結果用表示メッセージ</summary>
        public const String MSG_INFO_UPDATE = "更新が完了しました。";
        /// <summary>削除時の結果用表示メッセージ</summary>
        public const String MSG_INFO_DELETE = "削除が完了しました。";
        /// <summary>呼出時の結果用表示メッセージ</summary>
        public const String MSG_INFO_CALL = "呼出が完了しました。";

        /// <summary> モバイル送信機反映時用表示メッセージ</summary>
        public const String MSG_INFO_REFLECT = "設定の反映が完了しました。";

        /// <summary> 400番要求正常完了用表示メッセージ</summary>
        public const String MSG_INFO_GET_STATUS_OK = "状態を取得しました。";

        /// <summary> データベース接続正常完了用表示メッセージ</summary>
        public const String MSG_INFO_DB_CONNNECT_OK = "データベースに正しく接続できました。";
        /// <summary> データベース接続失敗用表示メッセージ</summary>
        public const String MSG_INFO_DB_CONNNECT_NG = "データベースに接続できません。";

        /// <summary> ローカル送信機ポートオープン失敗用表示メッセージ</summary>
        public const String MSG_INFO_COM_OPEN_NG = "指定されたCOMポートがオープンできません。";

        /// <summary> ローカル送信機オープン成功用表示メッセージ</summary>
        public const String MSG_INFO_COM_OPEN_OK = "送信機に正しく接続できました。";
        /// <summary> ローカル送信機オープン失敗用表示メッセージ</summary>
        public const String MSG_INFO_TRANS_CONNECT_NG = "送信機に接続できません。";

        /// <summary> 更新およびモバイル送信機反映時結果用表示メッセージ</summary>
        public const String MSG_INFO_UPDATE_REFLECT = "更新および受信機への反映が完了しました。";

        /// <summary> 登録およびモバイル送信機反映時結果用表示メッセージ</summary>
        public const String MSG_INFO_REGIST_REFLECT = "登録および受信機への反映が完了しました。";
        // add 2011/11/15
        /// <summary>変更した項目はプログラムの再起動を必要とする項目です。</summary>
        public const String MSG_INFO_CHG_RESTART = "変更した項目はプログラムの再起動を必要とする項目です。\r\n今からプログラムの再起動を行います。";

        /// <summary>メッセージ編集終了言を終了する場合</summary>
        public const String MSG_INFO_END = "メッセージ編集を終了します。";

        //20111106_CH_S3516.3：リソース化対応
        /// <summary> 全角チェック警告メッセージリソース定義 </summary>
        public const String WAR_ZENKAKUCHK_MSG = "メッセージが全角ではありません。";
        /// <summary> 全角チェック（患者氏名）警告メッセージリソース定義 </summary>
        public const String WAR_ZENKAKUCHK_NAME = "患者氏名が全角ではありません。";
        /// <summary> 全角チェック（カナ氏名）警告メッセージリソース定義 </summary>
        public const String WAR_ZENKAKUCHK_KANANAME = "カナ氏名が全角ではありません。";
        /// <summary> 個別呼出でのシステム異常警告メッセージリソース定義 </summary>
        public const String ERR_SYSERR = "個別呼出にてシステムエラーが発生しました。";
        /// <summary> 入力チェック（受信機番号）警告メッセージリソース定義 </summary>
        public const String WAR_JYUSINKINO = "受信機番号が未入力です。";
        /// <summary> 入力チェック（患者氏名）警告メッセージリソース定義 </summary>
        public const String WAR_KANJYANAME = "患者氏名が未入力です。";
        /// <summary> 入力チェック（カナ氏名）警告メッセージリソース定義 </summary>
        public const String WAR_KANJYAKANA = "カナ氏名が未入力です。";
        /// <summary> 入力チェック（メッセージ）警告メッセージリソース定義 </summary>
        public const String WAR_MSG = "メッセージが未入力です。";
        /// <summary> 入力チェック（再入力「メッセージ長が最大数を超えています」）警告メッセージリソース定義 </summary>
        public const String WAR_MSG_MAXLENGTH = "メッセージが最大文字数３２文字を超えています。";
    }
}
