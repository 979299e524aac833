using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ReplyCallLR
{
    /// <summary>
    /// Reads and writes the settings file, a plain INI file (sections and key=value lines) in the
    /// folder from Util.getDataDirectoryPath. Each write changes only its own keys.
    /// </summary>
    class IniFileAcc
    {
        private const string SEC_COM = "COM";
        private const string SEC_FORM = "FORM";
        private const string SEC_FOLDER = "FOLDER";

        private string iniFileName;

        public IniFileAcc()
        {
            iniFileName = Util.getDataDirectoryPath() + "\\" + "ReplyCallLR.ini";
        }

        /// <summary>
        /// INIファイル読込
        /// </summary>
        /// <returns>0:正常、-1:ファイル未存在または設定値異常、-2:COMポート未設定</returns>
        public int getIniFileData(DtObjIniData iniData)
        {
            List<string> lines;
            try
            {
                lines = readLines();
            }
            catch (System.Exception e)
            {
                return setReadError(iniFileName + ":" + e.Message);
            }

            string strComPort = getValue(lines, SEC_COM, "ComPort");
            string strOpenFolder = getValue(lines, SEC_FOLDER, "OpenFolder");
            string strSaveFolder = getValue(lines, SEC_FOLDER, "SaveFolder");
            int iResLatency, iRetryCount, iFormSizeX, iFormSizeY, iEdFrmPosX, iEdFrmPosY;

            if (strComPort == null) return setReadError("ComPort");
            if (strOpenFolder == null) return setReadError("OpenFolder");
            if (strSaveFolder == null) return setReadError("SaveFolder");
            if (!getInt(lines, SEC_COM, "ResLatency", 1, out iResLatency)) return setReadError("ResLatency");
            if (!getInt(lines, SEC_COM, "RetryCount", 0, out iRetryCount)) return setReadError("RetryCount");
            if (!getInt(lines, SEC_FORM, "FormSizeX", 1, out iFormSizeX)) return setReadError("FormSizeX");
            if (!getInt(lines, SEC_FORM, "FormSizeY", 1, out iFormSizeY)) return setReadError("FormSizeY");
            if (!getInt(lines, SEC_FORM, "EdFrmPosX", int.MinValue, out iEdFrmPosX)) return setReadError("EdFrmPosX");
            if (!getInt(lines, SEC_FORM, "EdFrmPosY", int.MinValue, out iEdFrmPosY)) return setReadError("EdFrmPosY");

            iniData.strComPort = strComPort;
            iniData.iResLatency = iResLatency;
            iniData.iRetryCount = iRetryCount;
            iniData.iFormSizeX = iFormSizeX;
            iniData.iFormSizeY = iFormSizeY;
            iniData.iEdFrmPosX = iEdFrmPosX;
            iniData.iEdFrmPosY = iEdFrmPosY;
            iniData.strOpenFolder = strOpenFolder;
            iniData.strSaveFolder = strSaveFolder;

            if (strComPort.Length == 0)
            {
                return -2;
            }
            return 0;
        }

        //COMポート、応答待ち時間、リトライ回数を書込む
        public int writeIniFile(DtObjIniData iniData)
        {
            return writeValues(LOG_ERROR.WARNING_WRITEFILE_INI2, LOG_ERROR.WARNING_WRITEFILE_INI2_MSG,
                               SEC_COM, "ComPort", iniData.strComPort,
                               SEC_COM, "ResLatency", iniData.iResLatency.ToString(),
                               SEC_COM, "RetryCount", iniData.iRetryCount.ToString());
        }

        //読込フォルダを書込む
        public int writeIniFileOpenFolder(DtObjIniData iniData)
        {
            return writeValues(LOG_ERROR.WARNING_WRITEFILE_INI21, LOG_ERROR.WARNING_WRITEFILE_INI21_MSG,
                               SEC_FOLDER, "OpenFolder", iniData.strOpenFolder);
        }

        //保存フォルダを書込む
        public int writeIniFileSaveFolder(DtObjIniData iniData)
        {
            return writeValues(LOG_ERROR.WARNING_WRITEFILE_INI21, LOG_ERROR.WARNING_WRITEFILE_INI21_MSG,
                               SEC_FOLDER, "SaveFolder", iniData.strSaveFolder);
        }

        //メインフォームサイズを書込む
        public int writeIniFileFormSize(int width, int height)
        {
            return writeValues(LOG_ERROR.WARNING_WRITEFILE_INI4, LOG_ERROR.WARNING_WRITEFILE_INI4_MSG,
                               SEC_FORM, "FormSizeX", width.ToString(),
                               SEC_FORM, "FormSizeY", height.ToString());
        }

        //編集フォーム相対位置を書込む
        public int writeIniFileEdFrmPos(int x, int y)
        {
            return writeValues(LOG_ERROR.WARNING_WRITEFILE_INI, LOG_ERROR.WARNING_WRITEFILE_INI_MSG,
                               SEC_FORM, "EdFrmPosX", x.ToString(),
                               SEC_FORM, "EdFrmPosY", y.ToString());
        }

        private List<string> readLines()
        {
            return new List<string>(File.ReadAllLines(iniFileName, new UTF8Encoding(false)));
        }

        private int setReadError(string detail)
        {
            ErrorLog.Instance.WriteLine(LOG_ERROR.ERROR_PARAMETER, "IniFileAcc_getIniFileData", LOG_ERROR.ERROR_PARAMETER_MSG + "(" + detail + ")");
            LastErrorMng.Set(LOG_ERROR.ERROR_PARAMETER);
            LastErrorMng.SetMessage(LOG_ERROR.ERROR_PARAMETER_MSG + "(" + detail + ")");
            return -1;
        }

        //セクション、キー、値の組を書込む(ファイルが無い場合はエラー)
        private int writeValues(string errCode, string errMsg, params string[] secKeyVal)
        {
            try
            {
                List<string> lines = readLines();
                for (int i = 0; i < secKeyVal.Length; i += 3)
                {
                    setValue(lines, secKeyVal[i], secKeyVal[i + 1], secKeyVal[i + 2]);
                }
                File.WriteAllLines(iniFileName, lines.ToArray(), new UTF8Encoding(false));
            }
            catch (System.Exception e)
            {
                ErrorLog.Instance.WriteLine(errCode, "IniFileAcc_writeValues", errMsg + "[" + e.Message + "]");
                LastErrorMng.Set(errCode);
                LastErrorMng.SetMessage(errMsg);
                return -1;
            }
            return 0;
        }

        private static bool getInt(List<string> lines, string sec, string key, int min, out int value)
        {
            return int.TryParse(getValue(lines, sec, key), out value) && value >= min;
        }

        private static string getValue(List<string> lines, string sec, string key)
        {
            int k = findKey(lines, findSection(lines, sec), key);
            if (k < 0)
            {
                return null;
            }
            return lines[k].Substring(lines[k].IndexOf('=') + 1).Trim();
        }

        private static void setValue(List<string> lines, string sec, string key, string value)
        {
            int s = findSection(lines, sec);
            if (s < 0)
            {
                lines.Add("[" + sec + "]");
                s = lines.Count - 1;
            }
            int k = findKey(lines, s, key);
            if (k < 0)
            {
                lines.Insert(s + 1, key + "=" + value);
            }
            else
            {
                lines[k] = key + "=" + value;
            }
        }

        private static int findSection(List<string> lines, string sec)
        {
            return lines.FindIndex(l => string.Equals(l.Trim(), "[" + sec + "]", StringComparison.OrdinalIgnoreCase));
        }

        //セクション内のキーの行番号(無い場合は-1)
        private static int findKey(List<string> lines, int sec, string key)
        {
            for (int i = sec + 1; sec >= 0 && i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
