/*
 * A dialog that reads a 256-byte parameter block from a printer, shows some of its fields for
 * editing and writes the edited block back. On load it lays out the controls, asks the printer
 * whether three or five density levels apply, then reads the block and checks its header byte and
 * checksum. dataReceived is the shared buffer: ReadSettings fills it, SplitSetting copies its
 * fields into the controls, ReplacePrintSetting copies the controls back, and btnWrite_Click adds
 * the checksum and sends it behind a protocol-specific command prefix. SetPrinter must be called
 * before the form loads, since Load uses printer without a null check.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using System.Threading;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// 打印机参数设置窗口
    /// </summary>
    public class FormSetting_118 : System.Windows.Forms.Form
    {
        //协议
        private const int ESC_PROTOCOL = 0;
        /// <summary>
        /// These values are compared with WhichProtocol, which defaults to 0 (ESC).
        /// </summary>
        private const int TSC_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        /// <summary>
        /// 设置所使用的打印机类
        /// </summary>
        private BasePrinter printer;

        /// <summary>
        /// 通讯类型（0，ESC口令；1，TSC命令；2，STAR命令；3，针打）
        /// </summary>
        public int WhichProtocol;

        /// <summary>
        /// 打印机设置标签纸张长度是否可用（为兼容考虑）
        /// </summary>
        public bool IsFactory;
        /// <summary>
        /// Byte 0 must be 0x78 for a read to be accepted. Bytes 254 (low) and 255 (high) hold the
        /// sum of bytes 0 to 253.
        /// </summary>
        private byte[] dataReceived = new byte[256]; // 命令回应数据
        /// <summary>
        /// Counts presses of Set; from the second press on, btnWrite_Click asks the printer for its
        /// protocol again.
        /// </summary>
        private Int32 intSettingCount; // 设置次数
        private bool IsBeta; // 是否软件开发版本

        /// <summary>
        /// Either 5 or 3. It decides whether rdoPrintDes4 and rdoPrintDes5 are shown.
        /// </summary>
        private int PDLevel = 5;//默认为5级 

        #region Windows 窗体设计器生成的变量
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// rdoPrintDes1 to rdoPrintDes5 map to values 0 to 4 in byte 34.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoPrintDes2;
        /// <summary>
        /// rdoPrintType1 and rdoPrintType2 map to values 0 and 1 in byte 76.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoPrintType2;
        private System.Windows.Forms.RadioButton rdoPrintDes1;
        private System.Windows.Forms.RadioButton rdoPrintType1;
        /// <summary>
        /// This group's buttons map to byte 83. Disable maps to 0 and Enable to 1.
        /// </summary>
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
        private System.Windows.Forms.RadioButton rdoPrintDes3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoPrintDes5;
        private System.Windows.Forms.RadioButton rdoPrintDes4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Label lblLabelLength1;
        /// <summary>
        /// Length in mm; bytes 70 and 71 store eight times this value.
        /// </summary>
        private System.Windows.Forms.TextBox txtLabelLength;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lblLabelLength;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Its SelectedIndex is stored in byte 4, so index 0 is 9600 and index 4 is 115200.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBaudRate;
        #endregion

        private static byte[] writeByte = new byte[5];

        #region 清理资源

        /// <summary>
        /// 工作日期: 2007年12月13日
        /// 功能描述: Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 工作日期: 2007年12月13日
        /// 功能描述: InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.rdoPrintDes2 = new System.Windows.Forms.RadioButton();
            this.rdoPrintType2 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes1 = new System.Windows.Forms.RadioButton();
            this.rdoPrintType1 = new System.Windows.Forms.RadioButton();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes3 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoPrintDes5 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes4 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblLabelLength1 = new System.Windows.Forms.Label();
            this.txtLabelLength = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.lblLabelLength = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdoPrintDes2
            // 
            this.rdoPrintDes2.AutoSize = true;
            this.rdoPrintDes2.Checked = true;
            this.rdoPrintDes2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoPrintDes2.Location = new System.Drawing.Point(72, 24);
            this.rdoPrintDes2.Name = "rdoPrintDes2";
            this.rdoPrintDes2.Size = new System.Drawing.Size(29, 16);
            this.rdoPrintDes2.TabIndex = 1;
            this.rdoPrintDes2.TabStop = true;
            this.rdoPrintDes2.Text = "1";
            this.rdoPrintDes2.UseVisualStyleBackColor = true;
            // 
            // rdoPrintType2
            // 
            this.rdoPrintType2.AutoSize = true;
            this.rdoPrintType2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoPrintType2.Location = new System.Drawing.Point(105, 23);
            this.rdoPrintType2.Name = "rdoPrintType2";
            this.rdoPrintType2.Size = new System.Drawing.Size(65, 16);
            this.rdoPrintType2.TabIndex = 1;
            this.rdoPrintType2.Text = "Ribbons";
            this.rdoPrintType2.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes1
            // 
            this.rdoPrintDes1.AutoSize = true;
            this.rdoPrintDes1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoPrintDes1.Location = new System.Drawing.Point(14, 24);
            this.rdoPrintDes1.Name = "rdoPrintDes1";
            this.rdoPrintDes1.Size = new System.Drawing.Size(29, 16);
            this.rdoPrintDes1.TabIndex = 0;
            this.rdoPrintDes1.Text = "0";
            this.rdoPrintDes1.UseVisualStyleBackColor = true;
            // 
            // rdoPrintType1
            // 
            this.rdoPrintType1.AutoSize = true;
            this.rdoPrintType1.Checked = true;
            this.rdoPrintType1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoPrintType1.Location = new System.Drawing.Point(14, 23);
            this.rdoPrintType1.Name = "rdoPrintType1";
            this.rdoPrintType1.Size = new System.Drawing.Size(65, 16);
            this.rdoPrintType1.TabIndex = 0;
            this.rdoPrintType1.TabStop = true;
            this.rdoPrintType1.Text = "Thermal";
            this.rdoPrintType1.UseVisualStyleBackColor = true;
            // 
            // grpAutoFeedLabel
            // 
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
            this.grpAutoFeedLabel.Location = new System.Drawing.Point(10, 166);
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.Size = new System.Drawing.Size(289, 53);
            this.grpAutoFeedLabel.TabIndex = 30;
            this.grpAutoFeedLabel.TabStop = false;
            this.grpAutoFeedLabel.Text = "Label paper automatic position when pown on";
            // 
            // rdoAutoFeedLabelDisable
            // 
            this.rdoAutoFeedLabelDisable.AutoSize = true;
            this.rdoAutoFeedLabelDisable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoAutoFeedLabelDisable.Location = new System.Drawing.Point(105, 23);
            this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
            this.rdoAutoFeedLabelDisable.Size = new System.Drawing.Size(65, 16);
            this.rdoAutoFeedLabelDisable.TabIndex = 1;
            this.rdoAutoFeedLabelDisable.Text = "Disable";
            this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoAutoFeedLabelEnable
            // 
            this.rdoAutoFeedLabelEnable.AutoSize = true;
            this.rdoAutoFeedLabelEnable.Checked = true;
            this.rdoAutoFeedLabelEnable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoAutoFeedLabelEnable.Location = new System.Drawing.Point(14, 23);
            this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
            this.rdoAutoFeedLabelEnable.Size = new System.Drawing.Size(59, 16);
            this.rdoAutoFeedLabelEnable.TabIndex = 0;
            this.rdoAutoFeedLabelEnable.TabStop = true;
            this.rdoAutoFeedLabelEnable.Text = "Enable";
            this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes3
            // 
            this.rdoPrintDes3.AutoSize = true;
            this.rdoPrintDes3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoPrintDes3.Location = new System.Drawing.Point(130, 24);
            this.rdoPrintDes3.Name = "rdoPrintDes3";
            this.rdoPrintDes3.Size = new System.Drawing.Size(29, 16);
            this.rdoPrintDes3.TabIndex = 2;
            this.rdoPrintDes3.Text = "2";
            this.rdoPrintDes3.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoPrintDes5);
            this.groupBox2.Controls.Add(this.rdoPrintDes4);
            this.groupBox2.Controls.Add(this.rdoPrintDes3);
            this.groupBox2.Controls.Add(this.rdoPrintDes2);
            this.groupBox2.Controls.Add(this.rdoPrintDes1);
            this.groupBox2.Location = new System.Drawing.Point(10, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(289, 53);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Print Density(0:Washiest)";
            // 
            // rdoPrintDes5
            // 
            this.rdoPrintDes5.AutoSize = true;
            this.rdoPrintDes5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoPrintDes5.Location = new System.Drawing.Point(246, 24);
            this.rdoPrintDes5.Name = "rdoPrintDes5";
            this.rdoPrintDes5.Size = new System.Drawing.Size(29, 16);
            this.rdoPrintDes5.TabIndex = 4;
            this.rdoPrintDes5.Text = "4";
            this.rdoPrintDes5.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes4
            // 
            this.rdoPrintDes4.AutoSize = true;
            this.rdoPrintDes4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoPrintDes4.Location = new System.Drawing.Point(188, 24);
            this.rdoPrintDes4.Name = "rdoPrintDes4";
            this.rdoPrintDes4.Size = new System.Drawing.Size(29, 16);
            this.rdoPrintDes4.TabIndex = 3;
            this.rdoPrintDes4.Text = "3";
            this.rdoPrintDes4.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoPrintType2);
            this.groupBox1.Controls.Add(this.rdoPrintType1);
            this.groupBox1.Location = new System.Drawing.Point(10, 107);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(289, 53);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Print Type";
            // 
            // btnWrite
            // 
            this.btnWrite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnWrite.Location = new System.Drawing.Point(146, 273);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(75, 31);
            this.btnWrite.TabIndex = 8;
            this.btnWrite.Text = "Set";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // lblLabelLength1
            // 
            this.lblLabelLength1.AutoSize = true;
            this.lblLabelLength1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLabelLength1.Location = new System.Drawing.Point(169, 229);
            this.lblLabelLength1.Name = "lblLabelLength1";
            this.lblLabelLength1.Size = new System.Drawing.Size(59, 12);
            this.lblLabelLength1.TabIndex = 20;
            this.lblLabelLength1.Text = "(0-500)mm";
            this.lblLabelLength1.Visible = false;
            // 
            // txtLabelLength
            // 
            this.txtLabelLength.Location = new System.Drawing.Point(123, 225);
            this.txtLabelLength.Name = "txtLabelLength";
            this.txtLabelLength.Size = new System.Drawing.Size(40, 21);
            this.txtLabelLength.TabIndex = 19;
            this.txtLabelLength.Visible = false;
            this.txtLabelLength.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.cmbBaudRate);
            this.groupBox7.Controls.Add(this.grpAutoFeedLabel);
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.groupBox1);
            this.groupBox7.Controls.Add(this.lblLabelLength1);
            this.groupBox7.Controls.Add(this.txtLabelLength);
            this.groupBox7.Controls.Add(this.lblLabelLength);
            this.groupBox7.Location = new System.Drawing.Point(7, 9);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(309, 258);
            this.groupBox7.TabIndex = 10;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Print Setting";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(11, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 32;
            this.label11.Text = "Baud Rate:";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(78, 21);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(92, 20);
            this.cmbBaudRate.TabIndex = 31;
            // 
            // lblLabelLength
            // 
            this.lblLabelLength.AutoSize = true;
            this.lblLabelLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLabelLength.Location = new System.Drawing.Point(14, 229);
            this.lblLabelLength.Name = "lblLabelLength";
            this.lblLabelLength.Size = new System.Drawing.Size(107, 12);
            this.lblLabelLength.TabIndex = 18;
            this.lblLabelLength.Text = "Lable Max Length:";
            this.lblLabelLength.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(241, 273);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 31);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormSetting_118
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 312);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_118";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Printer Parameter settings";
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 工作日期: 2007年12月13日
        /// 功能描述: FormSetting
        /// </summary>
        public FormSetting_118()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 工作日期: 2007年12月13日
        /// 功能描述: 设置当前设置参数所对应的打印机
        /// </summary>
        /// <param name="print">打印机</param>
        public void SetPrinter(BasePrinter print)
        {
            // Every port call in this form goes through this printer.
            this.printer = print;
        }


        /// <summary>
        /// 工作日期: 2007年12月13日
        /// 功能描述: btnClose_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 工作日期: 2007年12月13日
        /// 功能描述: FormSetting_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            // The Print Type group is shown only when the trimmed model name, with a comma
            // appended, is found in GlobalConst.HLP106B_Serial.
            this.groupBox1.Visible = GlobalConst.HLP106B_Serial.Contains(printer.ModelName.Trim() + ",");
            if (!groupBox1.Visible)
            {
                // Moves the auto-feed group up into the hidden group's place.
                grpAutoFeedLabel.Top = groupBox1.Top;
            }
            this.lblLabelLength.Visible = IsFactory;
            this.txtLabelLength.Visible = IsFactory;
            this.lblLabelLength1.Visible = IsFactory;
            if (IsFactory)
            {
                // Places the label-length row 10 px below the auto-feed group, with the textbox 4
                // px higher than the labels.
                this.lblLabelLength.Top = grpAutoFeedLabel.Top + grpAutoFeedLabel.Height + 10;
                lblLabelLength1.Top = this.lblLabelLength.Top;
                this.txtLabelLength.Top = this.lblLabelLength.Top - 4;
            }
            // Runs before ReadSettings so the density buttons' visibility is set first. It leaves
            // the port open, and ReadSettings then reuses it and closes it.
            DisplayPrintDes();

            this.ReadSettings();
        }

        private void DisplayPrintDes()
        {
            //界面显示浓度等级	
            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
            }
            // Checked again because OpenPort may still leave the port closed.
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            if (WhichProtocol == ESC_PROTOCOL)
            {
                byte[] sendData = new byte[] { 0x1D, 0x49, 0x41 };
                printer.WriteData(sendData, sendData.Length);
                // Gives the printer 200 ms to reply before the read.
                Thread.Sleep(200);
                byte[] tmpReceiveData = new byte[20];
                printer.ReadData(ref tmpReceiveData);
                // The ESC reply holds ASCII digits, so 48 ('0') is subtracted from each. For
                // example, '2' at index 1 and '0' at indexes 3, 4, 6 and 7 give 20000, which means
                // five levels.
                int intVersion = (tmpReceiveData[1] - 48) * 10000 + ((tmpReceiveData[3] - 48) * 10 + tmpReceiveData[4] - 48) * 100 + (tmpReceiveData[6] - 48) * 10 + tmpReceiveData[7] - 48;
                // For example, 20000 gives five levels and 12000 gives three.
                if (intVersion >= 15000)
                {
                    PDLevel = 5;
                }
                else
                {
                    PDLevel = 3;
                }
            }

            if (TSC_PROTOCOL == WhichProtocol)
            {
                byte[] sendData = new byte[] { 0x5A, 0x5A, 0x5A, 0x47, 0x45, 0x54, 0x56, 0x45, 0x52, 0x53, 0x49, 0x4F, 0x4E, 0x0D, 0x0A };
                printer.WriteData(sendData, sendData.Length);
                byte[] tmpReceiveData = new byte[3];
                int i = 0;
                // Polls up to three times, 100 ms apart, until the first reply byte is non-zero.
                // After the third try, whatever was read is used.
                do
                {
                    i++;
                    Thread.Sleep(100);
                    printer.ReadData(ref tmpReceiveData);
                } while (tmpReceiveData[0] == 0x00 && i < 3);
                // The three bytes are weighted 100, 10 and 1 without an ASCII offset. For example,
                // 1, 6, 0 gives 160, so five levels, and 1, 2, 0 gives 120, so three levels.
                if (tmpReceiveData[0] * 100 + tmpReceiveData[1] * 10 + tmpReceiveData[2] >= 150)
                {
                    PDLevel = 5;
                }
                else
                {
                    PDLevel = 3;
                }
            }

            // With three levels, the buttons for values 3 and 4 are hidden.
            rdoPrintDes4.Visible = (PDLevel == 5);
            rdoPrintDes5.Visible = (PDLevel == 5);
        }


        /// <summary>
        /// 工作日期: 2007年12月28日
        /// 功能描述: ReadSettings
        /// </summary>
        /// <returns></returns>
        private void ReadSettings()
        {
            int intRecCount = 0;

            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
            }
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            //发送读参数命令
            byte[] TSCgsCommand = new byte[6] { 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A };
            byte[] ESCgsCommand = new byte[2] { 0x12, 0x62 };
            // Any protocol other than TSC sends the ESC read command.
            if (TSC_PROTOCOL == WhichProtocol)
            {
                printer.WriteData(TSCgsCommand, TSCgsCommand.Length);
                System.Threading.Thread.Sleep(100);
            }
            else
            {
                printer.WriteData(ESCgsCommand, ESCgsCommand.Length);
                System.Threading.Thread.Sleep(100);
            }

            //接收存储参数命令回应数据
            intRecCount = printer.ReadData(ref this.dataReceived);
            // If the checksum bytes are still zero and fewer than 256 bytes arrived, a second read
            // appends the rest at intRecCount. For example, 200 bytes and then 56 more fill
            // indexes 0 to 255.
            if (this.dataReceived[254] == 0x00 && this.dataReceived[255] == 0x00 && intRecCount != 256)
            {
                byte[] tmp = new byte[256];
                int j = printer.ReadData(ref tmp);
                for (int i = 0; i < j; i++)
                {
                    this.dataReceived[intRecCount + i] = tmp[i];
                }
            }

            // The checksum is compared low byte first. For example, a sum of 1000 must appear as
            // 232 at index 254 and 3 at index 255.
            int intCKSum = this.CreateCKSum();

            // On either a bad header or a checksum mismatch, the port is closed and the form
            // closes without filling the controls.
            if (this.dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                Close();
                return;
            }
            else if (this.dataReceived[254] != (byte)(intCKSum % 256) || this.dataReceived[255] != (byte)(intCKSum / 256))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                Close();
                return;
            }

            // Runs only after both checks pass, so the controls show only a verified block.
            SplitSetting();
            printer.ClosePort();
        }

        private void SplitSetting()
        {
            ///波特率
            if (this.dataReceived[4] < this.cmbBaudRate.Items.Count)
            {
                this.cmbBaudRate.SelectedIndex = this.dataReceived[4];
            }
            else
            {
                this.cmbBaudRate.SelectedIndex = 0;
            }

            // Any other value leaves the designer default, rdoPrintDes2, checked.
            if (this.dataReceived[34] == 0x00)
                this.rdoPrintDes1.Checked = true;
            else if (this.dataReceived[34] == 0x01)
                this.rdoPrintDes2.Checked = true;
            else if (this.dataReceived[34] == 0x02)
                this.rdoPrintDes3.Checked = true;
            else if (this.dataReceived[34] == 0x03)
                this.rdoPrintDes4.Checked = true;
            else if (this.dataReceived[34] == 0x04)
                this.rdoPrintDes5.Checked = true;

            if (this.dataReceived[76] == 0x00)
                this.rdoPrintType1.Checked = true;
            else if (this.dataReceived[76] == 0x01)
                this.rdoPrintType2.Checked = true;

            // When the group is disabled, ReplacePrintSetting leaves byte 83 as it was read.
            if (this.dataReceived[83] > 1)//只有0、1是有用的
            {
                grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                grpAutoFeedLabel.Enabled = true;
                if (this.dataReceived[83] == 0x00)
                    this.rdoAutoFeedLabelDisable.Checked = true;
                else if (this.dataReceived[83] == 0x01)
                    this.rdoAutoFeedLabelEnable.Checked = true;

            }
            // Byte 70 is the low byte and byte 71 the high byte, divided by 8 with truncation. For
            // example, 71 = 3 and 70 = 32 give 800 / 8 = 100 mm.
            this.txtLabelLength.Text = ((dataReceived[71] * 256 + dataReceived[70]) / 8).ToString();
        }

        /// <summary>
        /// 工作日期: 2007年5月11日16:33:29
        /// 功能描述: 写设置到打印机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool boolResult = false;

            // The first press uses WhichProtocol as the caller set it.
            this.intSettingCount++;
            if (this.intSettingCount > 1)
            {
                WhichProtocol = printer.IsESCProtocol();
            }

            byte[] ESCgsCommand = new byte[2] { 0x12, 0x63 };
            byte[] TSCgsCommand = new byte[6] { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 };

            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
            }
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }


            // The checksum has to be computed after the controls are copied in, because it covers
            // the edited bytes 0 to 253.
            this.ReplacePrintSetting();   //替换打印机设置
            int intCKSum = this.CreateCKSum();

            // Uses the same low/high layout that ReadSettings checks.
            this.dataReceived[254] = (byte)(intCKSum % 256);
            this.dataReceived[255] = (byte)(intCKSum / 256);
            try
            {
                //发送存储参数命令及参数
                byte[] TransSendData = new byte[256 + 14];
                // The frame is the command prefix followed by all 256 bytes: 258 bytes for ESC and
                // 262 for TSC. The length argument limits what is sent from the 270-byte buffer.
                if (WhichProtocol == ESC_PROTOCOL)
                {
                    TransSendData[0] = ESCgsCommand[0];
                    TransSendData[1] = ESCgsCommand[1];
                    for (int i = 0; i < 256; i++)
                    {
                        TransSendData[i + 2] = this.dataReceived[i];
                    }
                    boolResult = printer.WriteData(TransSendData, this.dataReceived.Length + ESCgsCommand.Length);   //发送命令及参数给打印机	
                }
                if (TSC_PROTOCOL == WhichProtocol)
                {
                    TransSendData[0] = TSCgsCommand[0];
                    TransSendData[1] = TSCgsCommand[1];
                    TransSendData[2] = TSCgsCommand[2];
                    TransSendData[3] = TSCgsCommand[3];
                    TransSendData[4] = TSCgsCommand[4];
                    TransSendData[5] = TSCgsCommand[5];
                    for (int i = 0; i < 256; i++)
                    {
                        TransSendData[i + 6] = this.dataReceived[i];
                    }
                    boolResult = printer.WriteData(TransSendData, this.dataReceived.Length + TSCgsCommand.Length);		//发送命令及参数给打印机
                }
                // If WhichProtocol matches neither branch, nothing is sent, boolResult stays false
                // and the failure message is shown.
                if (!boolResult)
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                    //已经成功写入,返回
                    this.Close();
                }
            }
            finally
            {
                // Closes the port whether the write succeeded, failed or threw.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }

        }


        /// <summary>
        /// 工作日期: 2007年12月24日
        /// 功能描述: ReplacePrintSetting
        /// </summary>
        private void ReplacePrintSetting()
        {
            this.dataReceived[4] = (byte)this.cmbBaudRate.SelectedIndex;

            // The radio buttons share a group, so at most one of these ifs sets the byte.
            if (rdoPrintDes1.Checked)
                this.dataReceived[34] = 0x00;
            if (rdoPrintDes2.Checked)
                this.dataReceived[34] = 0x01;
            if (rdoPrintDes3.Checked)
                this.dataReceived[34] = 0x02;
            if (rdoPrintDes4.Checked)
                this.dataReceived[34] = 0x03;
            if (rdoPrintDes5.Checked)
                this.dataReceived[34] = 0x04;
            if (rdoPrintType1.Checked)
                this.dataReceived[76] = 0x00;
            if (rdoPrintType2.Checked)
                this.dataReceived[76] = 0x01;
            if (grpAutoFeedLabel.Enabled)
            {
                this.dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0 : 1);
            }
            short labelLength;
            // If the field is hidden (not factory), empty or fails to parse, bytes 70 and 71 keep
            // their read values.
            if (IsFactory && Int16.TryParse(txtLabelLength.Text, out labelLength))
            {
                // For example, 100 mm becomes 800, stored as 32 (low) and 3 (high). The 500 mm
                // limit gives 4000, which fits in two bytes.
                this.dataReceived[70] = (byte)(labelLength * 8 % 256);
                this.dataReceived[71] = (byte)(labelLength * 8 / 256);
            }
        }

        /// <summary>
        /// 工作日期: 2007年7月20号
        /// 功能描述: 创建待发送buffer的累加和校验
        /// </summary>
        /// <returns></returns>
        private Int32 CreateCKSum()
        {
            Int32 intCKSum = 0;

            // The sum of 254 bytes is at most 64770, so the high byte is at most 253 and fits in
            // index 255.
            for (int i = 0; i < 254; i++)
            {
                intCKSum = intCKSum + this.dataReceived[i];
            }

            return intCKSum;
        }


        /// <summary>
        /// 工作日期: 2007年12月13日
        /// 功能描述: 检查导入的数据是否合法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Lets only digits, '/' and backspace through; any other key is suppressed by setting
            // Handled.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                //斜杠
                if (e.KeyChar != '/')
                {
                    //退格
                    if (e.KeyChar != '\b')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void CheckValue(object sender, EventArgs e)
        {
            if (sender == txtLabelLength)
            {
                int labelLength;
                // Text that doesn't parse as an integer, such as text containing '/', is left as
                // it is.
                if (!int.TryParse(txtLabelLength.Text.Trim(), out labelLength))
                {
                    return;
                }
                // Clamps the value to 0 to 500. Setting Text raises TextChanged again, and that
                // second pass then parses the clamped value and changes nothing.
                if (labelLength > 500)
                {
                    txtLabelLength.Text = "500";
                }
                if (labelLength < 0)
                {
                    txtLabelLength.Text = "0";
                }
            }
        }

    }
}
