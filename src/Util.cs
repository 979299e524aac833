//Version 28.06

using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;                      // アセンブリ情報を取得するために必要
using System.Text.RegularExpressions;

using System.Drawing;
using System.Drawing.Imaging;



namespace ReplyCallLR
{
    public class Util
    {
        /// <summary>
        /// Inclusive bounds used by chkShiftJis: a character passes only when its two Shift_JIS
        /// bytes, read with the first byte high, form a value in this range.
        /// </summary>
        public const int SHIFTJIS_FROM = 0x8140;
        public const int SHIFTJIS_TO = 0x9870;

        //値のチェック（必須）
        public static bool chkHissu(TextBox txtobj)
        {
            // Text is compared with the empty string only, so a box holding just spaces passes.
            if (""==txtobj.Text)
            {
                txtobj.Focus();
                return false ;
            }
            return true ;
        }

        //各種文字数のチェック
        public static bool chkZenkaku(string strChkMoji)
        {
            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            //バイト数を調べる
            int len = enc.GetByteCount(strChkMoji);
            // Returns true only when every character takes two bytes. "アイ" gives 4 = 2 × 2 and
            // passes, "aア" gives 3 against 4 and fails, and an empty string passes.
            if ( (len != (strChkMoji.Length * 2)) )
            {
                return false;
            }
            return true;
        }

        //文字数のチェック（全角カタカナのみ）
        public static bool chkZenKata(string strChkMoji)
        {
            // The class runs from ァ to ー by code point, so it also admits characters between them
            // such as ヴ and ・; an empty string fails because of the +.
            return Regex.IsMatch(strChkMoji, "^[ァ-ー]+$");
        }

        public enum PRTDAY
        {
            SYSTEM,
            BEFORE,
            NEXT,
        }

        //印刷日を設定する
        public static void setPrtDay(int iDayCtlFlg, ref DateTime prtDateTime, out string strDate)
        {
            // SYSTEM ignores the passed date and uses today, and BEFORE moves the passed date back
            // one day. Any other value, not only NEXT, moves it forward one day.
            if (iDayCtlFlg == (int)PRTDAY.SYSTEM)
            {
                prtDateTime = DateTime.Today;
            }
            else if (((int)PRTDAY.BEFORE) == iDayCtlFlg)
            {
                prtDateTime = prtDateTime.AddDays(-1);
            }
            else
            {
                prtDateTime = prtDateTime.AddDays(1);
            }
            // ddd gives the abbreviated weekday name of the current culture.
            strDate = prtDateTime.ToString("yyyy年MM月dd日(ddd)");
        }

        //文字列の字種のチェック
        public static bool chkShiftJis(string strObj, ref string strNg)
        {
            strNg = string.Empty;

            byte[] uni;
            Encoding sjis = Encoding.GetEncoding("Shift_JIS");

            //変換する文字列（Unicode）を、文字コードの配列に入れる 
            uni = sjis.GetBytes(strObj);

            ushort lnChk;
            // Steps two bytes at a time, which assumes every character is double-byte; a
            // single-byte character shifts the pairing, and one left alone at the end is rejected.
            for (int i = 0; i < uni.Length; i += 2)
            {
                if (i + 1 == uni.Length)
                {
                    strNg = sjis.GetString(uni, i, 1);
                    return false;
                }
                // The first byte is taken as the high byte, so 0x82 followed by 0xA0 gives 0x82A0,
                // which lies inside the range.
                lnChk = (ushort)((uni[i] << 8) + uni[i + 1]);

                //文字コードを調べる 
                if (lnChk < SHIFTJIS_FROM || lnChk > SHIFTJIS_TO)
                {
                    byte[] ngbyte = new byte[2];
                    ngbyte[0] = uni[i];
                    ngbyte[1] = uni[i + 1];

                    // Code page 932 decodes the rejected pair for the caller; on success strNg
                    // stays empty.
                    strNg = Encoding.GetEncoding(932).GetString(ngbyte);

                    return false;
                }
            }

            // An empty string also reaches this line, because the loop never runs.
            return true;
        }

        //16進数文字のチェック
        public static bool chkHexString(string strChkMoji)
        {
            //入力値がnull値、空白ならfalse
            if (string.IsNullOrEmpty(strChkMoji))
            {
                return false;
            }

            //入力値を1文字ずつ判定、１文字でも16進数以外ならfalse
            foreach (char ch in strChkMoji)
            {
                //System.Uri.IsHexDigit は文字列が16進数で表されているかどうかを判定するメソッド
                if (!System.Uri.IsHexDigit(ch))
                {
                    // A "0x" prefix fails here at the x, so only bare hex digits pass.
                    return false;
                }
            }

            //判定に合格したのでtrue
            return true;
        }

        //データフォルダのパスを取得する
        public static string getDataDirectoryPath()
        {
            // The per-user local application data folder plus RemoteReplyCall, not the exe folder.
            return System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\RemoteReplyCall";
        }

        public static bool isIPAddress(string strIP)
        {
            try
            {
                // IPAddress.Parse also accepts IPv6 text, so this check accepts more than
                // CheckIpString does; null or any unparsable text lands in the catch.
                System.Net.IPAddress.Parse(strIP);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /*
        * コンボボックスの表示を返す
        * 引数1：表示するコンボボックスオブジェクト
        * 引数2：表示するリスト（二次元配列ID,NAME）
        * 引数3：初期表示するコードID
        * 
         */
        public static void setCmbBoxList(ComboBox cmbMakeCmb , string[,] strDataArray , string strSelectItem )
        {
            // Row i takes its ID from column 0 and its NAME from column 1 of the n×2 array; any
            // further columns are ignored.
            System.Data.DataTable dtTable = new System.Data.DataTable();
            dtTable.Columns.Add("ID", typeof(string));
            dtTable.Columns.Add("NAME", typeof(string));
            for(int i = 0; i < strDataArray.GetLength(0); i++)
            {
                DataRow dr = dtTable.NewRow();
                dr["ID"] = strDataArray[i,0];
                dr["NAME"] = strDataArray[i, 1];

                dtTable.Rows.Add( dr );
            }
            dtTable.AcceptChanges();

            cmbMakeCmb.DataSource = dtTable;

            cmbMakeCmb.DisplayMember = "NAME";//表示用のName
            cmbMakeCmb.ValueMember = "ID";//Value用のName
            // This is set after the data source, so the value can be matched against the ID
            // column.
            cmbMakeCmb.SelectedValue = strSelectItem;
        }
        
        //BMPファイルを読み込む
        public static Image CreateImage(string filename)
        {
            // The file is read whole and closed at once; the image keeps the memory stream, which
            // GDI+ may need for the image's lifetime.
            Image img = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(filename)));

            return img;
        }

        //指定したビットマップ画像のサイズを取得する
        public static long getBitmapDataSize(System.Drawing.Bitmap bmp)
        {
            long size = 0;

            ImageConverter conv = new ImageConverter();
            // ImageConverter yields the encoded image bytes. In the BMP format, the 32-bit value
            // at offset 10 is where pixel data starts, so the result is the pixel byte count, for
            // example 1086 − 62 = 1024.
            byte[] bytes = (byte[])conv.ConvertTo(bmp, typeof(byte[]));

            size = bytes.Length - BitConverter.ToUInt32(bytes, 10);

            return size;
        }

        /*
         * サウンド情報（ＷＡＶ）を返す
         * 引数1：wavファイル名
 
         * 
        */
        public static byte[] getSoundData(string strFileName )
        {
            string strWavFile;

            strWavFile = Util.getDataDirectoryPath() + "\\"+ strFileName ;
            byte[] wav_data;
            try
            {
                 // The file must be in the folder from getDataDirectoryPath; any failure
                 // returns null rather than throwing.
                 FileStream fs = new FileStream(strWavFile, FileMode.Open, FileAccess.Read);

                 wav_data = new byte[fs.Length];
                 fs.Read(wav_data, 0, wav_data.Length);
                 fs.Close();
            }
            catch
            {
                wav_data = null;
            }
 
            return wav_data ;
        }

        public static Color SelectColor(Color initColor)
        {
            // The result of ShowDialog is ignored; the dialog's Color is returned however the
            // dialog closes.
            ColorDialog cdialog = new ColorDialog();

            //Shows the dialog box
            cdialog.Color = initColor;
            cdialog.AllowFullOpen = false;          //Disables Define Custom Color
            cdialog.SolidColorOnly = true;          //solid color only

            cdialog.ShowDialog();
            return cdialog.Color;
        }


        /* Windowビットマップの２値データをオージーファーイ形式に変更する
         * bBmpWB　：ビットマップデータ 
         * bCnvDat ：変更後のデータ
         */
         public static int convBMPBWtoOzv(byte[] bBmpWB , out byte[] bCnvDat)
        {
            bool fReverse = false;

            bCnvDat = null;

            uint uiWidth;
            uint uiHeight;
            uint uiOffset;

            // These are BMP header fields: width at 0x12, signed height at 0x16 and pixel data
            // offset at 0x0A. A negative height marks rows stored top-down.
            uiWidth  = BitConverter.ToUInt32(bBmpWB, 0x0012);   //横(X)
            int ihgt = BitConverter.ToInt32(bBmpWB, 0x0016);    //縦(Y)
            if (ihgt < 0)
            {
                ihgt = Math.Abs(ihgt);
                fReverse = true;        //上下を逆転
            }
            uiHeight = (uint)ihgt;

            uiOffset = BitConverter.ToUInt32(bBmpWB, 0x000A);   //ヘッダオフセット

            uint uiCnvWidth;
            // Each pixel is one bit, so a 48 × 10 image gives 48 × 10 / 8 = 60 bytes.
            uiCnvWidth = uiWidth * uiHeight / 8;

            //オツーファーイビットマップ変換用のバイト配列
            bCnvDat = new byte[uiCnvWidth];

            //Windowsビットマップ変換用のインデックス
            int idxW = 0, idxO = 0;

            //１ラインのサイズ（アンダーフローの有無で変わる）
            int BytePerLine;
            // Stored BMP rows are padded to a multiple of 4 bytes. Width 48 gives 6 bytes of
            // pixels and 6 % 4 = 2, so each stored line is (6 / 4 + 1) × 4 = 8 bytes; width 64
            // gives 8 bytes and no padding.
            int uiChk = ((int)uiWidth / 8) % 4;
            if (uiChk == 0)
            {
                BytePerLine = (int)uiWidth / 8;
            }
            else
            {
                BytePerLine = (((int)uiWidth / 8 / 4) + 1) * 4;
            }

            //Windowsビットマップからオージーファーイビット 

            while (idxW < (bBmpWB.Length-uiOffset))
            {
                //アンダーフローのデータを参照しない 
                if (((idxW % BytePerLine)) >= (uiWidth / 8))
                {
                    // idxW % BytePerLine is the column within a stored line; in the width-48
                    // example, columns 6 and 7 are padding and are stepped over without output.
                    idxW++; continue;
                }
                //Windowsビットマップ→オージーファーイビットマップ
                bCnvDat[idxO] = bBmpWB[uiOffset + idxW];

                idxW++; idxO++;
            }

            //指定された場合にビットマップ情報を上下に変換する
            if (0 != chgBmpUpSideDown(fReverse, uiHeight, ref bCnvDat))
            {
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_RETURN, "UtilOzv_convBMPBWtoOzv:001" , "");
                return -1;
            }

            return 0;
        }

        // ビットマップ情報の縦方向を反転させる関数
        // fReverse ： 反転させる判定フラグ
        // ここは常に１行ずつ上下をあべこべにしています。
        private static int chgBmpUpSideDown(bool fReverse , uint uiHeight, ref byte[] bBmp)
        {
            try
            {
                // Rows are reversed only when fReverse is false, that is for a positive height,
                // which BMP stores bottom-up. A negative height is already top-down, so that data
                // is returned unchanged.
                if (fReverse)
                {
                    return 0; //何もしない
                }

                // Bytes per row come from the total length; a height of 0 makes this division
                // throw, and the catch then returns -1.
                uint uiWidth = (uint)bBmp.Length / uiHeight;
                byte[] tempBmp = new byte[bBmp.Length];

                for (int h = 0; h < uiHeight; h++)
                {
                    for (int w = 0; w < uiWidth; w++)
                    {
                        // Output row h takes source row height − 1 − h, so with 10 rows, row 0
                        // receives row 9.
                        tempBmp[h * uiWidth + w] = bBmp[(uiHeight - 1 - h) * uiWidth + w];
                    }
                }
                // The ref parameter is replaced with the new array, and the input array itself is
                // not changed.
                bBmp = tempBmp;
            }
            catch (System.Exception e)
            {
                //とりあえずログに残す
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_EXCEPTION, "[" + e.Source + ":" + e.StackTrace + "]", "[" + EXCEPTION.HResult(e).ToString("X8") + "]" + e.Message); 
                LastErrorMng.Set(LOG_ERROR.ERROR_EXCEPTION);
                LastErrorMng.SetMessage("エクセプションを検出[F90000005]" + e.Message);

                return -1;
            }

            return 0;
        }

        /// <summary>
        /// 指定した文字列のバイト数を返す関数（Shift_JIS）
        /// </summary>
        /// <param name="strChkring">チェック文字列</param>
        /// <returns>バイト数</returns>
        public static int getByteCount(string strChkring)
        {
            // Counts Shift_JIS bytes, so "aア" gives 1 + 2 = 3.
            Encoding enc = Encoding.GetEncoding("Shift_JIS");

            //バイト数を調べる
            return enc.GetByteCount(strChkring);
        }

        //文字列中の制御文字をアスキーコードの文字列に変換する
        public static string ChangeControlDataToASC(string stext)
        {
            StringBuilder strbc = new StringBuilder();

            for (int i = 0; i < stext.Length; i++)
            {
                //1文字ずつ分解
                string sochr = stext.Substring(i, 1);

                char ch = sochr[0];

                // SPACE(0x20)未満とDEL（0x7F）の文字コード以外を書き込む
                if ((ch < 0x20 || ch == 0x7F) == false)
                {
                    strbc.Append(sochr);
                    continue;
                }

                string strTemp;
                // Only codes below 0x20 or equal to 0x7F reach this line, so Convert.ToByte cannot
                // overflow. For example, "A\r\n" gives "A[0D][0A]".
                byte bSJis = System.Convert.ToByte(ch);
                strTemp = ToHexString(bSJis);

                strbc.Append("[" + strTemp + "]");
            }

            // The builder is empty only when the input was empty, and in that case the input is
            // returned as it is.
            if (strbc.Length > 0)
            {
                stext = strbc.ToString();
            }

            return stext;
        }

        /// <summary>
        /// byte値を16進数表示にする関数
        /// </summary>
        /// <param name="bytes">変換するbyte値</param>
        /// <returns>16進数値文字列</returns>
        public static string ToHexString(byte bytes)
        {
            //byte値を16進数表示にし2つの文字列を返す
            //2桁未満の時は先頭に0をセットして返す

            StringBuilder strbHex = new StringBuilder();
            const int BYTE_LENGTH = 2;
            strbHex.Capacity = BYTE_LENGTH;

            // Pads the result to two digits: 10 gives "0A" and 255 gives "FF".
            if (bytes < 16)
            {
                strbHex.Append('0');
            }

            string strHex = bytes.ToString("X");
            strbHex.Append(strHex);

            return strbHex.ToString();
        }

        /// <summary>
        /// IPアドレス形式のチェックをする関数
        /// </summary>
        /// <param name="str">チェックする文字列</param>
        /// <returns>true:OK、false:エラー</returns>
        public static bool CheckIpString(string str)
        {
            //文字列がnullか空白ならエラー
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            //IPアドレスの最小は0.0.0.0、最大は255.255.255.255なので、文字列の長さが７～１５でないならエラー
            if (str.Length < 7 || str.Length > 15)
            {
                return false;
            }

            //  文字列の正規表現判定
            // 比較用文字列 ドット区切り数値判定
            const string PATTERN = @"^(\d+)\.(\d+)\.(\d+)\.(\d+)$";
            Match check = Regex.Match(str, PATTERN);    //正規表現
            if (check.Success)              //マッチしたらOK
            {
                //１個から順番にチェック
                for (int blocks = 1; blocks < 5; blocks++)
                {
                    if (!isInByteRange(check.Groups[blocks].Value))
                    {
                        return false;       //文字列からバイトに変換できなければNG
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        //バイト変換
        private static bool isInByteRange(string block)
        {
            Byte byteValue;
            // Byte.TryParse fails on any value above 255.
            return Byte.TryParse(block, out byteValue);
        }

        //連続した全角空白を1文字の全角空白にする
        public static string convMultiSp2SigleSp(string orgStr)
        {
            // Only the full-width space U+3000 is collapsed; half-width spaces and tabs are left
            // as they are.
            Regex re = new Regex("　+");
            return  re.Replace(orgStr, "　");
        }

        //行末の半角・全角空白・TABを取り除く
        public static string convRightSpDel(string orgStr)
        {
            // The lookahead keeps the line break itself, so only the trailing run is removed
            // before each \n or \r\n, or before the end of the string.
            Regex re = new Regex("[ 　\t]+(?=\r?\n|$)");
            return re.Replace(orgStr, "");
        }

        //左詰めの後に、全角空白を埋める
        public static string convRightSpAdd(string orgStr)
        {
            //全角半角混在
            int len = orgStr.Length;
            string wkStr = orgStr;
            // Counts characters, not bytes, up to 32: "ABC" gets 29 full-width spaces, and a
            // string of 32 or more characters is returned unchanged.
            for(int i=len; i<32; i++)
            {
                wkStr = wkStr + "　";
            }

            return wkStr;
        }
    }
}
