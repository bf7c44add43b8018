using System;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.Common;

namespace BRITETO.Printer.PrinterConfigure
{
    static class Program
    {
        /// <summary>
        /// 参数: 打印机型号 串口名 [--factory]
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            SerialPortSettings portSettings = new SerialPortSettings(args[1]);
            if (new FormPortConfigure_Serial(portSettings).ShowDialog() != DialogResult.OK)
            {
                return;
            }
        }
    }
}
