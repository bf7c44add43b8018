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

        public abstract int IsESCProtocol();
    }
}
