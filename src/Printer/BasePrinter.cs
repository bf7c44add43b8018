/*
 * Defines the port operations a printer needs and adds a probe that finds which command set the
 * printer answers. Subclasses supply opening, closing, writing and reading, and IsESCProtocol
 * calls only those four, so it works the same for any transport.
 */
using System.Text;

namespace BRITETO.Printer
{
    /// <summary>
    /// 打印机基类
    /// </summary>
    public abstract class BasePrinter
    {
        /// <summary>
        /// 打印机型号名称（见 GlobalConst）
        /// </summary>
        public string ModelName { get; protected set; }

        public abstract bool IsPortOpen { get; }

        public abstract void OpenPort();

        public abstract void ClosePort();

        public abstract bool WriteData(byte[] data, int length);

        public abstract int ReadData(ref byte[] buffer);

        /// <summary>
        /// 询问打印机所用的命令集: 0, ESC; 1, TSC; 2, 无应答
        /// </summary>
        public int IsESCProtocol()
        {
            // Remembering the earlier state lets the probe leave the port as it found it, so a
            // port the caller opened stays open afterwards.
            bool wasOpen = IsPortOpen;
            if (!wasOpen)
            {
                OpenPort();
            }
            if (!IsPortOpen)
            {
                // The open failed, so nothing is sent and the result is 2, the same as no answer.
                return 2;
            }

            int protocol = 2;
            byte[] answer = new byte[20];
            byte[] escQuery = new byte[] { 0x1D, 0x49, 0x41 };
            byte[] tscQuery = Encoding.ASCII.GetBytes("ZZZGETVERSION\r\n");
            // The ESC query goes first and any byte read back counts as an answer; only when that
            // fails is the TSC text query sent, reusing the same buffer.
            if (WriteData(escQuery, escQuery.Length) && ReadData(ref answer) > 0)
            {
                protocol = 0;
            }
            else if (WriteData(tscQuery, tscQuery.Length) && ReadData(ref answer) > 0)
            {
                protocol = 1;
            }

            if (!wasOpen)
            {
                ClosePort();
            }
            return protocol;
        }
    }
}
