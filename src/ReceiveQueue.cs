/*
 * Passes received byte arrays from a producer thread to a consumer through a FIFO queue, and every
 * queue access is taken under one lock. RcvDequeueWait polls until data arrives or until another
 * thread calls RcvDequeueWaitReset.
 */
using System.Collections.Generic;
using System.Threading;

namespace ReplyCallLR
{
    class ReceiveQueue
    {
        private Queue<byte[]> _queue_Receive;

        public ReceiveQueue()
        {
            _queue_Receive = new Queue<byte[]>();
        }

        ~ReceiveQueue()
        {
            _queue_Receive = null;
        }

        //キューの初期化
        public void Clear()
        {
            lock (_ReceiveQueue_Lock)
            {
                _queue_Receive.Clear();
            }
        }

        //キューの要素数
        public int Count()
        {
            int iCurrentCount;
            lock (_ReceiveQueue_Lock)
            {
                iCurrentCount = _queue_Receive.Count;
            }

            return iCurrentCount;
        }

        //Enqueue()
        public int RcvEnqueue(byte[] queueData)
        {
            lock (_ReceiveQueue_Lock)
            {
                _queue_Receive.Enqueue(queueData);
            }

            return 0;
        }

        //Dequeue()
        public byte[] RcvDequeue()
        {
            byte[] rtnByte;

            lock (_ReceiveQueue_Lock)
            {
                // Queue.Dequeue throws InvalidOperationException on an empty queue, so callers
                // check Count first, as RcvDequeueWait does.
                rtnByte = _queue_Receive.Dequeue();
            }

            return rtnByte;
        }

        //DequeueWait()
        public byte[] RcvDequeueWait()
        {
            byte[] rtnByte = null;
            // The cancel flag is cleared on entry, so a reset issued before this call starts does
            // not stop it.
            fCancel = false;
            while (true)
            {
                int idataCount = Count();
                if (idataCount > 0)
                {
                    rtnByte = RcvDequeue();
                    break;
                }
                if( fCancel )
                {
                    return null;
                }
                // The queue is polled every 100 ms, so new data or a cancel can go unnoticed for
                // up to that long.
                Thread.Sleep(100);
            }

            return rtnByte;
        }

        private bool fCancel;

        //RcvDequeueWaitを強制リセットする
        //Waitに入った後、別スレッドからResetをかけても反応できる優先度を高くする
        public void RcvDequeueWaitReset()
        {
            fCancel = true;
        }

        /// <summary>
        /// This field is static, so one lock is shared by every ReceiveQueue instance.
        /// </summary>
        private static object _ReceiveQueue_Lock = new object();
    }
}
