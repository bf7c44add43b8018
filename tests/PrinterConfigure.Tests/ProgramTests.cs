/*
 * Runs the real entry point with a model, port and "--factory", answers the serial dialog and then
 * the parameter window, and checks that the whole start-up path writes to the printer.
 */
using System.Windows.Forms;
using BRITETO.PrinterSetting;
using Xunit;

namespace PrinterConfigure.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartOpensTheSerialDialogThenTheParameterWindowOnThatPort()
        {
            using (PrinterStandIn standIn = new PrinterStandIn("tsc", 200))
            {
                string rate = null;
                bool printType = false, labelLength = false;
                Ui ui = new Ui();
                // Invoking EntryPoint passes the string array as Main's one argument; the two
                // callbacks then handle the dialog and the main window, in that order.
                ui.Run(() => typeof(FormSetting_118).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "LPQ118", standIn.Port, "--factory" } }),
                    dialog =>
                    {
                        rate = Ui.Find<ComboBox>(dialog, "cmbBaudRate").Text;
                        Ui.Find<Button>(dialog, "btnOK").PerformClick();
                    },
                    window =>
                    {
                        printType = Ui.Find<GroupBox>(window, "groupBox1").Visible;
                        labelLength = Ui.Find<TextBox>(window, "txtLabelLength").Visible;
                        Ui.Find<RadioButton>(window, "rdoPrintDes1").Checked = true;
                        Ui.Find<Button>(window, "btnWrite").PerformClick();
                    });
                // The dialog shows the default 9600, factory mode makes the print type group and
                // the length box visible, and density 1 writes 0 at offset 34.
                Assert.Equal("9600", rate);
                Assert.True(printType);
                Assert.True(labelLength);
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess }, ui.Messages);
                Assert.Equal(0, standIn.Block[34]);
            }
        }
    }
}
