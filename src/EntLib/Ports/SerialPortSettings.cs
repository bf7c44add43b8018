/*
 * Holds the port name and baud rate for one serial port; the rate is 9600 until a caller sets it.
 */
namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 一个串口的设置
    /// </summary>
    public class SerialPortSettings
    {
        public SerialPortSettings(string portName)
        {
            PortName = portName;
        }

        public string PortName { get; set; }

        public SerialPortBaudRates BaudRate { get; set; } = SerialPortBaudRates.BaudRate_9600;
    }
}
