/*
 * Lists the supported serial baud rates, where each member's integer value is the rate itself, so
 * casting to int gives bits per second.
 */
namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 串口波特率，枚举值即波特率本身
    /// </summary>
    public enum SerialPortBaudRates
    {
        BaudRate_1200 = 1200,
        BaudRate_2400 = 2400,
        BaudRate_4800 = 4800,
        BaudRate_9600 = 9600,
        BaudRate_19200 = 19200,
        BaudRate_38400 = 38400,
        BaudRate_57600 = 57600,
        BaudRate_115200 = 115200
    }
}
