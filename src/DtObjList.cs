/*
 * Holds one message as a pair of a number and its text.
 */
namespace ReplyCallLR
{
    class DtObjList
    {
        public int No { get; set; }
        public string Msg { get; set; }

        public DtObjList(int no, string msg)
        {
            this.No = no;
            this.Msg = msg;
        }
    }
}
