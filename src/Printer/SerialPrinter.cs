/*
 * Implements the printer port operations over System.IO.Ports.SerialPort, built from a port name
 * and baud rate. Failures become results rather than exceptions: a failed open leaves the port
 * closed, a failed write returns false, and a read stops at the first timeout with whatever it
 * has.
 */
using System;
using System.IO;
using System.IO.Ports;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer
{
    /// <summary>
    /// 串口打印机
    /// </summary>
    public class SerialPrinter : BasePrinter
    {
        private SerialPort port;

        public SerialPrinter(SerialPortSettings portSettings, string modelName)
        {
            ModelName = modelName;
            port = new SerialPort(portSettings.PortName, (int)portSettings.BaudRate);
            // The 500 ms limit bounds each read and write, so a silent peer ends ReadData about
            // half a second after its last byte.
            port.ReadTimeout = 500;
            port.WriteTimeout = 500;
        }

        public override bool IsPortOpen
        {
            get { return port.IsOpen; }
        }

        public override void OpenPort()
        {
            try
            {
                // Only IOException and UnauthorizedAccessException are swallowed; other errors,
                // such as opening a port that is already open, reach the caller.
                port.Open();
            }
            catch (IOException)
            {
                // 打不开时 IsPortOpen 仍为 false
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        public override void ClosePort()
        {
            port.Close();
        }

        public override bool WriteData(byte[] data, int length)
        {
            try
            {
                port.Write(data, 0, length);
                return true;
            }
            catch (Exception)
            {
                // Any exception, including a timeout or a closed port, maps to false.
                return false;
            }
        }

        /// <summary>
        /// 从下标0起读入数据，直到缓冲区满或超时内无数据，返回读到的字节数
        /// </summary>
        public override int ReadData(ref byte[] buffer)
        {
            int count = 0;
            try
            {
                while (count < buffer.Length)
                {
                    // Each Read returns at least one byte or throws on timeout, so the loop always
                    // advances. For example, with a 20-byte buffer and a peer that sends 5 bytes,
                    // the result is 5 after one timeout.
                    count += port.Read(buffer, count, buffer.Length - count);
                }
            }
            catch (TimeoutException)
            {
            }
            // Exceptions other than a timeout are not caught and reach the caller.
            return count;
        }
    }
}
