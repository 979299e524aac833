/*
 * Exercises the message file: writing a full list and reading it back, failure on a missing
 * folder, and the line number reported for a bad record. readMsgFile returns 0 on success, a
 * positive value on failure and, for a bad record, its 1-based line number. Records are a
 * three-digit number, a comma and the padded message, in Shift-JIS.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace ReplyCallLR.Tests
{
    public class MsgFileAccTests
    {
        private static string tempFile()
        {
            return Path.Combine(TestEnv.DataDir, Path.GetRandomFileName() + ".txt");
        }

        [Fact]
        public void SavedFileReadsBackAsTheSameList()
        {
            List<DtObjList> list = new List<DtObjList>();
            for (int i = 1; i <= Constants.MSG_COUNT; i++)
            {
                list.Add(new DtObjList(i, Util.convRightSpAdd("呼出" + i)));
            }
            string file = tempFile();

            Assert.Equal(0, new MsgFileAcc(file).writeMsgFile(list));
            Assert.StartsWith("007,呼出7　", File.ReadAllLines(file, Encoding.GetEncoding("shift_jis"))[6]);

            MsgFileAcc reader = new MsgFileAcc(file);
            // A separate instance reads it, so only the file carries the data.
            Assert.Equal(0, reader.readMsgFile());
            Assert.Equal(Constants.MSG_COUNT, reader.getRecList().Count);
            Assert.Equal(256, reader.getRecList()[255].No);
            Assert.Equal(list[255].Msg, reader.getRecList()[255].Msg);
        }

        [Fact]
        public void FailureBeforeTheFirstLineIsNotSuccess()
        {
            string noFolder = Path.Combine(TestEnv.DataDir, "missing", "message.txt");
            List<DtObjList> list = new List<DtObjList> { new DtObjList(1, Util.convRightSpAdd("")) };

            Assert.NotEqual(0, new MsgFileAcc(noFolder).writeMsgFile(list));
            Assert.Equal(LOG_ERROR.ERROR_EXCEPTION, LastErrorMng.GetCode());
            // Reading the same missing path gives a positive result, not 0.
            Assert.True(new MsgFileAcc(noFolder).readMsgFile() > 0);
        }

        [Theory]
        [InlineData("001,あいう", 1)]                                      // record length
        [InlineData("001,ああああああああああああああああああああああああああああああああ\nx02,いいいいいいいいいいいいいいいいいいいいいいいいいいいいいいいい", 2)]  // number
        public void BadRecordGivesItsLineNumber(string content, int line)
        {
            string file = tempFile();
            File.WriteAllText(file, content + "\n", Encoding.GetEncoding("shift_jis"));

            Assert.Equal(line, new MsgFileAcc(file).readMsgFile());
        }
    }
}
