/*
 * Loads and saves a message list as a Shift_JIS text file holding one "number,message" record per
 * line, and converts between those lines and DtObjList entries. readMsgFile rebuilds the record
 * list that getRecList returns, so getRecList returns null until the first read. Both methods
 * write failures to ErrorLog and record them in LastErrorMng. They report a failure as a nonzero
 * line number instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace ReplyCallLR
{
    class MsgFileAcc
    {
        /// <summary>
        /// Every line read must be exactly this many characters, not bytes. For example, a
        /// three-digit number, a comma and a 32-character message give 3 + 1 + 32 = 36.
        /// </summary>
        const int REC_SIZE = 36;

        private List<DtObjList> recList;
        private string msgFileName = "";

        public MsgFileAcc(string fileName)
        {
            msgFileName = fileName;
        }

        public List<DtObjList> getRecList()
        {
            return recList;
        }

        public int readMsgFile()
        {
            String strLine;

            // A fresh list is made on each call, so the records of an earlier read are dropped
            // even when this read fails.
            recList = new List<DtObjList>();

            bool fErr = false;

            StreamReader sr = null;

            int lineNo = 0;

            try
            {
                sr = new StreamReader(msgFileName, Encoding.GetEncoding("shift_jis"));

                while ((strLine = sr.ReadLine()) != null)
                {
                    lineNo++;
                    //レコード長のチェック
                    if (strLine.Length != REC_SIZE)
                    {
                        ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_RETURN, "readMsgFile", "メッセージファイル不正(レコード長)：" + lineNo);
                        LastErrorMng.Set(LOG_ERROR.ERROR_ILLEGAL_DATA);
                        LastErrorMng.SetMessage("不正データを検出");

                        fErr = true;
                        break;
                    }

                    //項目数
                    char[] delimiter = { ',' };
                    // A message that contains a comma splits into three or more fields, so it is
                    // rejected in the same way as a line with no comma.
                    string[] values = strLine.Split(delimiter);
                    if (values.Count() != 2)
                    {
                        ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_RETURN, "readMsgFile", "メッセージファイル不正(要素数)：" + lineNo);
                        LastErrorMng.Set(LOG_ERROR.ERROR_ILLEGAL_DATA);
                        LastErrorMng.SetMessage("不正データを検出");

                        fErr = true;
                        break;
                    }

                    // Int32.Parse throws on a non-numeric first field such as "0A1", and the catch
                    // below then reports this line's number.
                    int no = Int32.Parse(values[0]);
                    DtObjList dtObjLst = new DtObjList(no, values[1]);

                    recList.Add(dtObjLst);
                }
            }
            catch (System.Exception e)
            {
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_RETURN, "readMsgFile", "メッセージファイル読込エラー：" + lineNo);

                //とりあえずログに残す
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_EXCEPTION, "[" + e.Source + ":" + e.StackTrace + "]", "[" + EXCEPTION.HResult(e).ToString("X8") + "]" + e.Message); 
                LastErrorMng.Set(LOG_ERROR.ERROR_EXCEPTION);
                LastErrorMng.SetMessage("エクセプションを検出");
                fErr = true;
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }

            if (fErr)
            {
                // On error the failing line number is returned (1 when the file cannot be opened)
                // and recList keeps the records read before it; 0 means success.
                return Math.Max(lineNo, 1);
            }

            return 0;
        }

        public int writeMsgFile(List<DtObjList> msgList)
        {
            bool fErr = false;

            StreamWriter sw = null;

            int lineNo = 0;

            try
            {
                // The file is created or overwritten, never appended to, and an empty list leaves
                // an empty file. Nothing checks lengths here, so readMsgFile accepts the result
                // only for numbers of up to three digits with 32-character messages.
                sw = new StreamWriter(msgFileName, false, Encoding.GetEncoding("shift_jis"));

                foreach (DtObjList objList in msgList)
                {
                    // D3 pads to at least three digits: 5 becomes "005", while 1234 stays "1234".
                    string strNo = objList.No.ToString("D3");
                    string strOut = strNo + "," + objList.Msg;
                    sw.WriteLine(strOut);
                    lineNo++;
                }
            }
            catch (System.Exception e)
            {

                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_RETURN, "writeMsgFile", "メッセージファイル書込みエラー：" + lineNo);

                //とりあえずログに残す
                ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_EXCEPTION, "[" + e.Source + ":" + e.StackTrace + "]", "[" + EXCEPTION.HResult(e).ToString("X8") + "]" + e.Message); 
                LastErrorMng.Set(LOG_ERROR.ERROR_EXCEPTION);
                LastErrorMng.SetMessage("エクセプションを検出");
                fErr = true;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }

            if (fErr)
            {
                // Returns the number of the line where writing stopped, counted from 1; 0 means
                // success.
                return lineNo + 1;
            }

            return 0;
        }
    }
}
