/*
 * Checks INI reading and writing in the test data folder. The shipped file reads with a -2
 * empty-port result yet fills in the other values. Each write method changes only its own keys. A
 * missing or invalid value fails the read with -1 and ERROR_PARAMETER, and a missing file fails
 * both read and write without creating it.
 */
using System.IO;
using Xunit;

namespace ReplyCallLR.Tests
{
    public class IniFileAccTests
    {
        [Fact]
        public void DefaultIniStartsWithEmptyPortAndEachWriteKeepsTheOtherKeys()
        {
            // Starts from the shipped file, since other tests change it.
            TestEnv.InstallDefaultIni();
            IniFileAcc ini = new IniFileAcc();
            DtObjIniData data = new DtObjIniData();

            // The shipped INI has no port: start-up goes on with the empty-port result.
            Assert.Equal(-2, ini.getIniFileData(data));
            Assert.Equal("", data.strComPort);
            Assert.True(data.iResLatency > 0);
            Assert.True(data.iFormSizeX >= 770 && data.iFormSizeY >= 508);

            data.strComPort = "/dev/ttyS0";
            data.strOpenFolder = "/srv/開く";
            Assert.Equal(0, ini.writeIniFile(data));
            Assert.Equal(0, ini.writeIniFileOpenFolder(data));
            Assert.Equal(0, ini.writeIniFileFormSize(900, 600));
            // Negative positions are written and read back unchanged.
            Assert.Equal(0, ini.writeIniFileEdFrmPos(-20, 30));

            DtObjIniData back = new DtObjIniData();
            // One read after four separate writes: every written key survives the later writes,
            // and untouched keys keep their values, like the empty save folder.
            Assert.Equal(0, ini.getIniFileData(back));
            Assert.Equal("/dev/ttyS0", back.strComPort);
            Assert.Equal(data.iResLatency, back.iResLatency);
            Assert.Equal(data.iRetryCount, back.iRetryCount);
            Assert.Equal("/srv/開く", back.strOpenFolder);
            Assert.Equal("", back.strSaveFolder);
            Assert.Equal(900, back.iFormSizeX);
            Assert.Equal(600, back.iFormSizeY);
            Assert.Equal(-20, back.iEdFrmPosX);
            Assert.Equal(30, back.iEdFrmPosY);
        }

        [Theory]
        [InlineData("ResLatency=3000", "ResLatency=abc")]
        [InlineData("ResLatency=3000", "ResLatency=0")]
        [InlineData("RetryCount=2", "RetryCount=-1")]
        [InlineData("SaveFolder=", "")]
        public void MissingOrInvalidValueFailsAndLeavesTheSettingsAlone(string line, string replacement)
        {
            TestEnv.InstallDefaultIni();
            // Spoils a value (a non-number, zero latency, a negative retry count) or removes the
            // SaveFolder key, which the read rejects though an empty value is accepted.
            File.WriteAllText(TestEnv.IniPath, File.ReadAllText(TestEnv.IniPath).Replace(line, replacement));
            DtObjIniData data = new DtObjIniData();

            Assert.Equal(-1, new IniFileAcc().getIniFileData(data));
            // Latency stays 0 even when the bad key is another one, so this field is not filled on
            // a failed read.
            Assert.Equal(0, data.iResLatency);
            Assert.Equal(LOG_ERROR.ERROR_PARAMETER, LastErrorMng.GetCode());
        }

        [Fact]
        public void MissingFileFailsReadAndWriteWithTheWriteErrorLogged()
        {
            File.Delete(TestEnv.IniPath);
            IniFileAcc ini = new IniFileAcc();

            Assert.Equal(-1, ini.getIniFileData(new DtObjIniData()));
            // The write reports failure and logs its warning instead of creating the file.
            Assert.NotEqual(0, ini.writeIniFileFormSize(800, 600));
            Assert.Equal(LOG_ERROR.WARNING_WRITEFILE_INI4, LastErrorMng.GetCode());
            Assert.Equal(LOG_ERROR.WARNING_WRITEFILE_INI4_MSG, LastErrorMng.GetMessage());
            Assert.Contains(LOG_ERROR.WARNING_WRITEFILE_INI4, TestEnv.ErrorLogText());
            Assert.False(File.Exists(TestEnv.IniPath));
        }
    }
}
