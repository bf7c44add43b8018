/*
 * Drives FormSetting_118 against the printer script on a pseudo-terminal. Reading the parameter
 * block fills the controls, the model and protocol decide which controls are visible, writing
 * sends changed values back, and read or connection failures show messages. Each test gets its own
 * PrinterStandIn, so block files never carry over between tests.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using Xunit;

namespace PrinterConfigure.Tests
{
    public class FormSetting_118Tests
    {
        /// <summary>
        /// Sets the protocol and factory mode before SetPrinter, in the same order Program.Main
        /// uses.
        /// </summary>
        private static FormSetting_118 Window(PrinterStandIn standIn, string model, int protocol, bool factory = false)
        {
            FormSetting_118 window = new FormSetting_118();
            window.WhichProtocol = protocol;
            window.IsFactory = factory;
            window.SetPrinter(standIn.Printer(model));
            return window;
        }

        private static bool Checked(Form form, string name)
        {
            return Ui.Find<RadioButton>(form, name).Checked;
        }

        [Fact]
        public void ReadShowsTheBlockOfAnEscPrinter()
        {
            // The block's initial values come from the printer script, so these asserts fail if
            // either the script's defaults or the form's reading of them changes.
            using (PrinterStandIn standIn = new PrinterStandIn("esc", 200))
            {
                Ui ui = new Ui();
                ui.Show(Window(standIn, "LPQ118", 0), form =>
                {
                    Assert.Equal("9600", Ui.Find<ComboBox>(form, "cmbBaudRate").Text);
                    Assert.True(Checked(form, "rdoPrintDes3"));
                    Assert.True(Ui.Find<RadioButton>(form, "rdoPrintDes5").Visible);
                    Assert.True(Ui.Find<GroupBox>(form, "groupBox1").Visible);
                    Assert.True(Checked(form, "rdoPrintType1"));
                    Assert.True(Checked(form, "rdoAutoFeedLabelEnable"));
                    Assert.Equal("100", Ui.Find<TextBox>(form, "txtLabelLength").Text);
                    // Outside factory mode the length box stays hidden even though its value is
                    // filled in.
                    Assert.False(Ui.Find<TextBox>(form, "txtLabelLength").Visible);
                });
                // No message box means both the read and the checksum passed.
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void ReadOverTscHidesPrintTypeAndUpperDensitiesForAnOldTP801()
        {
            // Version 120 with model TP801 is the case the test name calls old: densities 4 and 5
            // and the print type group are hidden.
            using (PrinterStandIn standIn = new PrinterStandIn("tsc", 120))
            {
                Ui ui = new Ui();
                ui.Show(Window(standIn, "TP801", 1), form =>
                {
                    Assert.True(Checked(form, "rdoPrintDes3"));
                    Assert.False(Ui.Find<RadioButton>(form, "rdoPrintDes4").Visible);
                    Assert.False(Ui.Find<RadioButton>(form, "rdoPrintDes5").Visible);
                    Assert.False(Ui.Find<GroupBox>(form, "groupBox1").Visible);
                });
                Assert.Empty(ui.Messages);
            }
        }

        [Theory]
        [InlineData("esc", 0)]
        [InlineData("tsc", 1)]
        public void SetWritesTheChangedValuesAndReadingAgainShowsThem(string protocol, int whichProtocol)
        {
            using (PrinterStandIn standIn = new PrinterStandIn(protocol, 200))
            {
                Ui ui = new Ui();
                ui.Show(Window(standIn, "LPQ118", whichProtocol), form =>
                {
                    // Four changes are made at once, and the second window below reads the same
                    // block file to see that they were all kept.
                    Ui.Find<ComboBox>(form, "cmbBaudRate").SelectedItem = "38400";
                    Ui.Find<RadioButton>(form, "rdoPrintDes5").Checked = true;
                    Ui.Find<RadioButton>(form, "rdoPrintType2").Checked = true;
                    Ui.Find<RadioButton>(form, "rdoAutoFeedLabelDisable").Checked = true;
                    Ui.Find<Button>(form, "btnWrite").PerformClick();
                });
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, ui.Messages);
                byte[] block = standIn.Block;
                // These four bytes of the block file take the values the test expects after the
                // changes; for example, density 5 gives 4 at offset 34.
                Assert.Equal(new byte[] { 2, 4, 1, 0 }, new[] { block[4], block[34], block[76], block[83] });

                // A new window on the same port reads the written block back.
                ui.Show(Window(standIn, "LPQ118", whichProtocol), form =>
                {
                    Assert.Equal("38400", Ui.Find<ComboBox>(form, "cmbBaudRate").Text);
                    Assert.True(Checked(form, "rdoPrintDes5"));
                    Assert.True(Checked(form, "rdoPrintType2"));
                    Assert.True(Checked(form, "rdoAutoFeedLabelDisable"));
                });
                // Still only one message, so the second window's read raised none.
                Assert.Single(ui.Messages);
            }
        }

        [Fact]
        public void SetWithNoProtocolFailsThenAsksTheProtocolAndWrites()
        {
            using (PrinterStandIn standIn = new PrinterStandIn("esc", 200))
            {
                Ui ui = new Ui();
                // Protocol 2 means no command set is known, so the first write gives
                // SettingsFailure; the test name says the form then asks the printer, and the
                // second click succeeds.
                ui.Show(Window(standIn, "LPQ118", 2), form =>
                {
                    Ui.Find<RadioButton>(form, "rdoPrintDes1").Checked = true;
                    Ui.Find<Button>(form, "btnWrite").PerformClick();
                    Ui.Find<Button>(form, "btnWrite").PerformClick();
                });
                Assert.Equal(new[] { ResourceMine.SettingsFailure, ResourceMine.SettingsSuccess }, ui.Messages);
                // Density 1 lands as 0 at offset 34, the same pattern as density 5 giving 4 above.
                Assert.Equal(0, standIn.Block[34]);
            }
        }

        [Fact]
        public void FactoryLabelLengthTakesDigitsUpTo500AndStoresEightTimesIt()
        {
            using (PrinterStandIn standIn = new PrinterStandIn("esc", 200))
            {
                bool[] typed = null;
                Ui ui = new Ui();
                ui.Show(Window(standIn, "LPQ118", 0, true), form =>
                {
                    TextBox length = Ui.Find<TextBox>(form, "txtLabelLength");
                    Assert.True(length.Visible);
                    // OnKeyPress is protected, so it is called through reflection to raise
                    // KeyPress the way typing would; a key the form sets Handled on is refused.
                    MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Typing '7', '/', backspace, 'a' and '-' gives accepted, accepted, accepted,
                    // refused, refused.
                    typed = "7/\ba-".Select(c =>
                    {
                        KeyPressEventArgs key = new KeyPressEventArgs(c);
                        onKeyPress.Invoke(length, new object[] { key });
                        return !key.Handled;
                    }).ToArray();
                    // Setting 800 leaves 500 in the box, which is the upper limit.
                    length.Text = "800";
                    Assert.Equal("500", length.Text);
                    Ui.Find<Button>(form, "btnWrite").PerformClick();
                });
                Assert.Equal(new[] { true, true, true, false, false }, typed);
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, ui.Messages);
                // 500 times eight is 4000, which is 0x0FA0, stored low byte first at offsets 70
                // and 71.
                Assert.Equal(new byte[] { 0xA0, 0x0F }, standIn.Block.Skip(70).Take(2));
            }
        }

        /// <summary>
        /// Three read failures: a block rejected by the read check, one rejected by the checksum,
        /// and a port path that does not exist.
        /// </summary>
        public static TheoryData<byte[], string, bool> ReadErrors()
        {
            byte[] wrongChecksum = new byte[256];
            // The test expects this block, which differs from the first only at byte 0, to get
            // past the read check but fail the checksum.
            wrongChecksum[0] = 0x78;
            return new TheoryData<byte[], string, bool>
            {
                { new byte[256], ResourceMine.ReadDataNotSucess, false },
                { wrongChecksum, ResourceMine.CheckCodeMismatched, false },
                { null, ResourceMine.connectFailure, true },
            };
        }

        [Theory]
        [MemberData(nameof(ReadErrors))]
        public void ReadErrorsShowTheirMessage(byte[] block, string message, bool noPort)
        {
            using (PrinterStandIn standIn = new PrinterStandIn("esc", 200, block))
            {
                FormSetting_118 window = Window(standIn, "LPQ118", 0);
                if (noPort)
                {
                    // Swapping in a printer on a path that does not exist makes the connection
                    // fail while the block file stays in place.
                    window.SetPrinter(new SerialPrinter(new SerialPortSettings(standIn.Port + ".missing"), "LPQ118"));
                }
                bool opened = false;
                Ui ui = new Ui();
                // opened records whether the shown callback ran; it is expected to run only in the
                // connection case, so a bad block keeps the window from opening.
                ui.Show(window, form => opened = true);
                Assert.Equal(message, ui.Messages.First());
                Assert.Equal(noPort, opened);
            }
        }
    }
}
