// Stand-in for the caller-ID box (来电显示设备) that the caller-ID window listens to.
// No such device exists here: Open() finds none and returns false, and Ring is never raised.
namespace CallerId
{
    using System;

    /// <summary>
    /// 来电:phone 为来电号码
    /// </summary>
    public delegate void RingHandler(string phone);

    /// <summary>
    /// 来电显示设备
    /// </summary>
    public class CallerIdDevice : IDisposable
    {
        /// <summary>
        /// 有来电时发生(在设备线程上)
        /// </summary>
        public event RingHandler Ring
        {
            add { }
            remove { }
        }

        /// <summary>
        /// 打开设备;没有设备时返回 false
        /// </summary>
        public bool Open()
        {
            return false;
        }

        /// <summary>
        /// 关闭设备
        /// </summary>
        public void Close()
        {
        }

        public void Dispose()
        {
            Close();
        }
    }
}
