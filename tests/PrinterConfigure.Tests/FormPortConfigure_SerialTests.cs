/*
 * Drives the serial port dialog to check that it lists every baud rate, preselects the current
 * one, and writes the choice back to the settings only on OK.
 */
using System.Linq;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.Common;
using Xunit;

namespace PrinterConfigure.Tests
{
    public class FormPortConfigure_SerialTests
    {
        [Fact]
        public void OkTakesTheChosenRateAndCancelKeepsTheOldOne()
        {
            // 19200 differs from the default 9600, so seeing it preselected proves the dialog
            // reads the rate from these settings.
            SerialPortSettings settings = new SerialPortSettings("/dev/null") { BaudRate = SerialPortBaudRates.BaudRate_19200 };
            string[] shown = null;
            string selected = null;
            DialogResult result = new Ui().Show(new FormPortConfigure_Serial(settings), form =>
            {
                ComboBox rates = Ui.Find<ComboBox>(form, "cmbBaudRate");
                shown = rates.Items.Cast<string>().ToArray();
                selected = (string)rates.SelectedItem;
                rates.SelectedItem = "57600";
                Ui.Find<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal(new[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" }, shown);
            Assert.Equal("19200", selected);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(SerialPortBaudRates.BaudRate_57600, settings.BaudRate);

            // The same settings object is reused after the first OK, showing that Cancel drops the
            // 9600 choice and keeps 57600.
            result = new Ui().Show(new FormPortConfigure_Serial(settings), form =>
            {
                Ui.Find<ComboBox>(form, "cmbBaudRate").SelectedItem = "9600";
                Ui.Find<Button>(form, "btnCancel").PerformClick();
            });
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(SerialPortBaudRates.BaudRate_57600, settings.BaudRate);
        }
    }
}
