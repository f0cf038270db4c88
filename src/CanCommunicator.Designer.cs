namespace SampleCanCommunicator
{
    partial class CanCommunicator
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.groupBoxCanSetting = new System.Windows.Forms.GroupBox();
			this.buttonStopReceving = new System.Windows.Forms.Button();
			this.buttonStartRead = new System.Windows.Forms.Button();
			this.buttonCANreset = new System.Windows.Forms.Button();
			this.buttonWriteCanSetting = new System.Windows.Forms.Button();
			this.checkBoxWarningNotify = new System.Windows.Forms.CheckBox();
			this.checkBoxPassiveErrorNotify = new System.Windows.Forms.CheckBox();
			this.checkBoxBusOffErrorNotify = new System.Windows.Forms.CheckBox();
			this.checkBoxAutoReset = new System.Windows.Forms.CheckBox();
			this.buttonReadCANsetting = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBoxCANbps = new System.Windows.Forms.ComboBox();
			this.comboBoxCANmode = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonSerialPort = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
			this.comboBoxComPorts = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxCanCommunication = new System.Windows.Forms.GroupBox();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.statusCANmode = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusCanBPS = new System.Windows.Forms.ToolStripStatusLabel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.abouToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listBoxErrorMessage = new System.Windows.Forms.ListBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.userControl1 = new SampleCanCommunicator.UserControl1();
			this.groupBoxCanSetting.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBoxCanCommunication.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxCanSetting
			// 
			this.groupBoxCanSetting.Controls.Add(this.buttonStopReceving);
			this.groupBoxCanSetting.Controls.Add(this.buttonStartRead);
			this.groupBoxCanSetting.Controls.Add(this.buttonCANreset);
			this.groupBoxCanSetting.Controls.Add(this.buttonWriteCanSetting);
			this.groupBoxCanSetting.Controls.Add(this.checkBoxWarningNotify);
			this.groupBoxCanSetting.Controls.Add(this.checkBoxPassiveErrorNotify);
			this.groupBoxCanSetting.Controls.Add(this.checkBoxBusOffErrorNotify);
			this.groupBoxCanSetting.Controls.Add(this.checkBoxAutoReset);
			this.groupBoxCanSetting.Controls.Add(this.buttonReadCANsetting);
			this.groupBoxCanSetting.Controls.Add(this.label4);
			this.groupBoxCanSetting.Controls.Add(this.comboBoxCANbps);
			this.groupBoxCanSetting.Controls.Add(this.comboBoxCANmode);
			this.groupBoxCanSetting.Controls.Add(this.label2);
			this.groupBoxCanSetting.Enabled = false;
			this.groupBoxCanSetting.Location = new System.Drawing.Point(12, 171);
			this.groupBoxCanSetting.Name = "groupBoxCanSetting";
			this.groupBoxCanSetting.Size = new System.Drawing.Size(174, 253);
			this.groupBoxCanSetting.TabIndex = 9;
			this.groupBoxCanSetting.TabStop = false;
			this.groupBoxCanSetting.Text = "CAN Setting";
			// 
			// buttonStopReceving
			// 
			this.buttonStopReceving.Location = new System.Drawing.Point(120, 216);
			this.buttonStopReceving.Name = "buttonStopReceving";
			this.buttonStopReceving.Size = new System.Drawing.Size(40, 27);
			this.buttonStopReceving.TabIndex = 12;
			this.buttonStopReceving.Text = "■";
			this.buttonStopReceving.UseVisualStyleBackColor = false;
			this.buttonStopReceving.Click += new System.EventHandler(this.buttonStopReceving_Click);
			// 
			// buttonStartRead
			// 
			this.buttonStartRead.Location = new System.Drawing.Point(64, 215);
			this.buttonStartRead.Name = "buttonStartRead";
			this.buttonStartRead.Size = new System.Drawing.Size(50, 27);
			this.buttonStartRead.TabIndex = 11;
			this.buttonStartRead.Text = "Read";
			this.buttonStartRead.UseVisualStyleBackColor = true;
			this.buttonStartRead.Click += new System.EventHandler(this.buttonStartRead_Click);
			// 
			// buttonCANreset
			// 
			this.buttonCANreset.Location = new System.Drawing.Point(6, 215);
			this.buttonCANreset.Name = "buttonCANreset";
			this.buttonCANreset.Size = new System.Drawing.Size(52, 28);
			this.buttonCANreset.TabIndex = 8;
			this.buttonCANreset.Text = "Reset";
			this.buttonCANreset.UseVisualStyleBackColor = true;
			this.buttonCANreset.Click += new System.EventHandler(this.buttonCANreset_Click);
			// 
			// buttonWriteCanSetting
			// 
			this.buttonWriteCanSetting.Location = new System.Drawing.Point(81, 176);
			this.buttonWriteCanSetting.Name = "buttonWriteCanSetting";
			this.buttonWriteCanSetting.Size = new System.Drawing.Size(79, 33);
			this.buttonWriteCanSetting.TabIndex = 10;
			this.buttonWriteCanSetting.Text = "설정쓰기";
			this.buttonWriteCanSetting.UseVisualStyleBackColor = true;
			this.buttonWriteCanSetting.Click += new System.EventHandler(this.buttonWriteCanSetting_Click);
			// 
			// checkBoxWarningNotify
			// 
			this.checkBoxWarningNotify.AutoSize = true;
			this.checkBoxWarningNotify.Location = new System.Drawing.Point(12, 153);
			this.checkBoxWarningNotify.Name = "checkBoxWarningNotify";
			this.checkBoxWarningNotify.Size = new System.Drawing.Size(96, 17);
			this.checkBoxWarningNotify.TabIndex = 9;
			this.checkBoxWarningNotify.Text = "Warning Notify";
			this.checkBoxWarningNotify.UseVisualStyleBackColor = true;
			// 
			// checkBoxPassiveErrorNotify
			// 
			this.checkBoxPassiveErrorNotify.AutoSize = true;
			this.checkBoxPassiveErrorNotify.Location = new System.Drawing.Point(12, 129);
			this.checkBoxPassiveErrorNotify.Name = "checkBoxPassiveErrorNotify";
			this.checkBoxPassiveErrorNotify.Size = new System.Drawing.Size(118, 17);
			this.checkBoxPassiveErrorNotify.TabIndex = 8;
			this.checkBoxPassiveErrorNotify.Text = "Passive Error Notify";
			this.checkBoxPassiveErrorNotify.UseVisualStyleBackColor = true;
			// 
			// checkBoxBusOffErrorNotify
			// 
			this.checkBoxBusOffErrorNotify.AutoSize = true;
			this.checkBoxBusOffErrorNotify.Location = new System.Drawing.Point(12, 106);
			this.checkBoxBusOffErrorNotify.Name = "checkBoxBusOffErrorNotify";
			this.checkBoxBusOffErrorNotify.Size = new System.Drawing.Size(113, 17);
			this.checkBoxBusOffErrorNotify.TabIndex = 7;
			this.checkBoxBusOffErrorNotify.Text = "BusOff Error Notify";
			this.checkBoxBusOffErrorNotify.UseVisualStyleBackColor = true;
			// 
			// checkBoxAutoReset
			// 
			this.checkBoxAutoReset.AutoSize = true;
			this.checkBoxAutoReset.Location = new System.Drawing.Point(12, 82);
			this.checkBoxAutoReset.Name = "checkBoxAutoReset";
			this.checkBoxAutoReset.Size = new System.Drawing.Size(79, 17);
			this.checkBoxAutoReset.TabIndex = 6;
			this.checkBoxAutoReset.Text = "Auto Reset";
			this.checkBoxAutoReset.UseVisualStyleBackColor = true;
			// 
			// buttonReadCANsetting
			// 
			this.buttonReadCANsetting.Location = new System.Drawing.Point(6, 176);
			this.buttonReadCANsetting.Name = "buttonReadCANsetting";
			this.buttonReadCANsetting.Size = new System.Drawing.Size(69, 33);
			this.buttonReadCANsetting.TabIndex = 5;
			this.buttonReadCANsetting.Text = "설정읽기";
			this.buttonReadCANsetting.UseVisualStyleBackColor = true;
			this.buttonReadCANsetting.Click += new System.EventHandler(this.buttonReadCANsetting_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 50);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(49, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "CAN bps";
			// 
			// comboBoxCANbps
			// 
			this.comboBoxCANbps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCANbps.FormattingEnabled = true;
			this.comboBoxCANbps.Items.AddRange(new object[] {
            "1 Mbps",
            "500 Kbps",
            "250 Kbps",
            "200 Kbps"});
			this.comboBoxCANbps.Location = new System.Drawing.Point(74, 47);
			this.comboBoxCANbps.Name = "comboBoxCANbps";
			this.comboBoxCANbps.Size = new System.Drawing.Size(86, 21);
			this.comboBoxCANbps.TabIndex = 3;
			this.comboBoxCANbps.SelectedIndexChanged += new System.EventHandler(this.comboBoxCANbps_SelectedIndexChanged);
			// 
			// comboBoxCANmode
			// 
			this.comboBoxCANmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCANmode.FormattingEnabled = true;
			this.comboBoxCANmode.Items.AddRange(new object[] {
            "2.0B",
            "2.0A"});
			this.comboBoxCANmode.Location = new System.Drawing.Point(74, 20);
			this.comboBoxCANmode.Name = "comboBoxCANmode";
			this.comboBoxCANmode.Size = new System.Drawing.Size(86, 21);
			this.comboBoxCANmode.TabIndex = 2;
			this.comboBoxCANmode.SelectedIndexChanged += new System.EventHandler(this.comboBoxCANmode_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "CAN Mode";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonSerialPort);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.comboBoxBaudRate);
			this.groupBox1.Controls.Add(this.comboBoxComPorts);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(12, 46);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(174, 115);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Serial Setting";
			// 
			// buttonSerialPort
			// 
			this.buttonSerialPort.Location = new System.Drawing.Point(18, 74);
			this.buttonSerialPort.Name = "buttonSerialPort";
			this.buttonSerialPort.Size = new System.Drawing.Size(142, 26);
			this.buttonSerialPort.TabIndex = 7;
			this.buttonSerialPort.Text = "Open";
			this.buttonSerialPort.UseVisualStyleBackColor = true;
			this.buttonSerialPort.Click += new System.EventHandler(this.buttonSerialPort_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(22, 50);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Baud rate";
			// 
			// comboBoxBaudRate
			// 
			this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBaudRate.FormattingEnabled = true;
			this.comboBoxBaudRate.Items.AddRange(new object[] {
            "921600",
            "38400"});
			this.comboBoxBaudRate.Location = new System.Drawing.Point(87, 47);
			this.comboBoxBaudRate.Name = "comboBoxBaudRate";
			this.comboBoxBaudRate.Size = new System.Drawing.Size(73, 21);
			this.comboBoxBaudRate.TabIndex = 3;
			this.comboBoxBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaudRate_SelectedIndexChanged);
			// 
			// comboBoxComPorts
			// 
			this.comboBoxComPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxComPorts.FormattingEnabled = true;
			this.comboBoxComPorts.Location = new System.Drawing.Point(87, 20);
			this.comboBoxComPorts.Name = "comboBoxComPorts";
			this.comboBoxComPorts.Size = new System.Drawing.Size(73, 21);
			this.comboBoxComPorts.TabIndex = 2;
			this.comboBoxComPorts.SelectedIndexChanged += new System.EventHandler(this.comboBoxComPorts_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "COM Port";
			// 
			// groupBoxCanCommunication
			// 
			this.groupBoxCanCommunication.Controls.Add(this.label6);
			this.groupBoxCanCommunication.Controls.Add(this.label5);
			this.groupBoxCanCommunication.Controls.Add(this.listBoxErrorMessage);
			this.groupBoxCanCommunication.Controls.Add(this.userControl1);
			this.groupBoxCanCommunication.Controls.Add(this.listBox1);
			this.groupBoxCanCommunication.Location = new System.Drawing.Point(203, 46);
			this.groupBoxCanCommunication.Name = "groupBoxCanCommunication";
			this.groupBoxCanCommunication.Size = new System.Drawing.Size(545, 378);
			this.groupBoxCanCommunication.TabIndex = 10;
			this.groupBoxCanCommunication.TabStop = false;
			this.groupBoxCanCommunication.Text = "Communication";
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(88, 74);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(389, 160);
			this.listBox1.TabIndex = 11;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusCANmode,
            this.statusCanBPS});
			this.statusStrip1.Location = new System.Drawing.Point(0, 445);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(760, 22);
			this.statusStrip1.TabIndex = 11;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// statusCANmode
			// 
			this.statusCANmode.AutoSize = false;
			this.statusCANmode.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.statusCANmode.Name = "statusCANmode";
			this.statusCANmode.Size = new System.Drawing.Size(150, 17);
			this.statusCANmode.Text = "CAN MODE";
			// 
			// statusCanBPS
			// 
			this.statusCanBPS.AutoSize = false;
			this.statusCanBPS.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.statusCanBPS.Name = "statusCanBPS";
			this.statusCanBPS.Size = new System.Drawing.Size(150, 17);
			this.statusCanBPS.Text = "CAN BPS";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(760, 24);
			this.menuStrip1.TabIndex = 12;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abouToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// abouToolStripMenuItem
			// 
			this.abouToolStripMenuItem.Name = "abouToolStripMenuItem";
			this.abouToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.abouToolStripMenuItem.Text = "&About";
			this.abouToolStripMenuItem.Click += new System.EventHandler(this.abouToolStripMenuItem_Click);
			// 
			// listBoxErrorMessage
			// 
			this.listBoxErrorMessage.FormattingEnabled = true;
			this.listBoxErrorMessage.Location = new System.Drawing.Point(88, 247);
			this.listBoxErrorMessage.Name = "listBoxErrorMessage";
			this.listBoxErrorMessage.Size = new System.Drawing.Size(389, 121);
			this.listBoxErrorMessage.TabIndex = 13;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(20, 104);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 26);
			this.label5.TabIndex = 14;
			this.label5.Text = "Received\r\nMessage";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(23, 269);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(50, 26);
			this.label6.TabIndex = 15;
			this.label6.Text = "Error\r\nMessage";
			// 
			// userControl1
			// 
			this.userControl1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.userControl1.Location = new System.Drawing.Point(6, 23);
			this.userControl1.Name = "userControl1";
			this.userControl1.Size = new System.Drawing.Size(533, 29);
			this.userControl1.TabIndex = 12;
			// 
			// CanCommunicator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(760, 467);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.groupBoxCanCommunication);
			this.Controls.Add(this.groupBoxCanSetting);
			this.Controls.Add(this.groupBox1);
			this.Name = "CanCommunicator";
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.CanCommunicator_Load);
			this.groupBoxCanSetting.ResumeLayout(false);
			this.groupBoxCanSetting.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBoxCanCommunication.ResumeLayout(false);
			this.groupBoxCanCommunication.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem abouToolStripMenuItem;
		private System.Windows.Forms.ListBox listBoxErrorMessage;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
    }
}
