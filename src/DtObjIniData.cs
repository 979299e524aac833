namespace ReplyCallLR
{
    /// <summary>
    /// Values of the settings file, filled by IniFileAcc.getIniFileData.
    /// </summary>
    public class DtObjIniData
    {
        public string strComPort = "";      //接続COMポート
        public int iResLatency;             //応答待ち時間(ms)
        public int iRetryCount;             //リトライ回数
        public int iFormSizeX;              //メインフォーム幅
        public int iFormSizeY;              //メインフォーム高さ
        public int iEdFrmPosX;              //編集フォーム相対位置X
        public int iEdFrmPosY;              //編集フォーム相対位置Y
        public string strOpenFolder = "";   //読込フォルダ
        public string strSaveFolder = "";   //保存フォルダ
    }
}
