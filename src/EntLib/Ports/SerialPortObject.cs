/*
 * Fills a WinForms combo box with the baud rates as decimal strings, which the dialogs then match
 * by text.
 */
using System;
using System.Windows.Forms;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 串口的公共操作
    /// </summary>
    public class SerialPortObject
    {
        /// <summary>
        /// 以整数文本填充波特率下拉框
        /// </summary>
        public static void SetBauRateValues(ComboBox comboBox)
        {
            // Clearing first means repeated calls leave exactly eight entries, from "1200" up to
            // "115200" in the enum's ascending order.
            comboBox.Items.Clear();
            foreach (SerialPortBaudRates rate in Enum.GetValues(typeof(SerialPortBaudRates)))
            {
                comboBox.Items.Add(((int)rate).ToString());
            }
        }
    }
}
