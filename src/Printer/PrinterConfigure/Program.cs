/*
 * Starts the configuration tool: a serial dialog edits the port settings, then the parameter
 * window runs against a printer on that port.
 */
using System;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.Common;
using BRITETO.PrinterSetting;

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
            // args[0] is the model name and args[1] the port, so fewer than two arguments throws
            // here.
            SerialPortSettings portSettings = new SerialPortSettings(args[1]);
            if (new FormPortConfigure_Serial(portSettings).ShowDialog() != DialogResult.OK)
            {
                return;
            }
            SerialPrinter printer = new SerialPrinter(portSettings, args[0]);
            FormSetting_118 formSetting = new FormSetting_118();
            // The protocol is probed once, before the window shows, and handed over as 0, 1 or 2.
            formSetting.WhichProtocol = printer.IsESCProtocol();
            // Factory mode is on only when a third argument equals exactly "--factory".
            formSetting.IsFactory = args.Length > 2 && args[2] == "--factory";
            formSetting.SetPrinter(printer);
            Application.Run(formSetting);
        }
    }
}
