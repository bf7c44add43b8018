/*
 * A fixed-size dialog that edits the baud rate of a SerialPortSettings object. The constructor
 * that takes settings selects the current rate in cmbBaudRate and keeps a reference to the object.
 * OK parses the selected text back into that same object's BaudRate, so the caller sees the change
 * once the dialog returns OK. Cancel leaves the object untouched.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer.Common
{
    /// <summary>
    /// 工作时间: 2007年12月13日
    /// 功能描述: FormPortConfigure_Serial
    /// </summary>
    public class FormPortConfigure_Serial : System.Windows.Forms.Form
    {
        /// <summary>
        /// The caller's settings object, edited in place by btnOK_Click; it stays null when the
        /// parameterless constructor is used on its own.
        /// </summary>
        private BRITETO.EntLib.Ports.SerialPortSettings serialPortSettings;
        #region Windows 窗体设计器生成的变量
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion


        public FormPortConfigure_Serial()
        {
            InitializeComponent();
            // Runs after InitializeComponent because cmbBaudRate must exist before it is handed to
            // SetBauRateValues.
            BRITETO.EntLib.Ports.SerialPortObject.SetBauRateValues(cmbBaudRate);
        }
    
        public FormPortConfigure_Serial(BRITETO.EntLib.Ports.SerialPortSettings portSettings)
            : this()
        {
            serialPortSettings = portSettings;
            try
            {
                // The enum is cast to int and then turned into text, so a member whose value is
                // 9600 selects the item "9600". The empty catch lets the dialog open even if this
                // selection throws.
                this.cmbBaudRate.SelectedItem = ((int)portSettings.BaudRate).ToString().Trim();
            }
            catch
            {

            }
        }
      
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            // Enum.Parse accepts either a member name or a numeric string, so the item text "9600"
            // maps back to the member whose value is 9600.
            serialPortSettings.BaudRate = (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), this.cmbBaudRate.SelectedItem.ToString());
       

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton and has DialogResult.Cancel set in the
            // designer, so Escape gives the same result.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPortConfigure_Serial));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.cmbBaudRate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cmbBaudRate
            // 
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // FormPortConfigure_Serial
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPortConfigure_Serial";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
