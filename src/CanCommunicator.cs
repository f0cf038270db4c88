/*
 * Drives a CAN analyzer component over a serial port from a form. The combo box handlers write the
 * serial port name, baud rate, CAN mode and bit rate into the shared canPort instance as the user
 * picks them. The buttons open or close the port, read or write analyzer settings, reset the
 * analyzer, and start or stop reception. The component raises events for received frames, setting
 * replies and errors; the handlers format these into the two list boxes or the status labels. List
 * box updates go through UpdateListBox, which moves the work onto the UI thread when it is called
 * from another thread.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using RealsysCanComponent;
namespace SampleCanCommunicator
{
	public partial class CanCommunicator : Form
	{
		private System.Windows.Forms.GroupBox groupBoxCanSetting;
		private System.Windows.Forms.Button buttonStopReceving;
		private System.Windows.Forms.Button buttonStartRead;
		private System.Windows.Forms.Button buttonCANreset;
		private System.Windows.Forms.Button buttonWriteCanSetting;
		private System.Windows.Forms.CheckBox checkBoxWarningNotify;
		private System.Windows.Forms.CheckBox checkBoxPassiveErrorNotify;
		private System.Windows.Forms.CheckBox checkBoxBusOffErrorNotify;
		private System.Windows.Forms.CheckBox checkBoxAutoReset;
		private System.Windows.Forms.Button buttonReadCANsetting;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBoxCANbps;
		private System.Windows.Forms.ComboBox comboBoxCANmode;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button buttonSerialPort;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxBaudRate;
		private System.Windows.Forms.ComboBox comboBoxComPorts;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBoxCanCommunication;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel statusCANmode;
		private System.Windows.Forms.ToolStripStatusLabel statusCanBPS;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The single analyzer instance every handler talks to; its properties hold whatever the
		/// combo boxes last selected.
		/// </summary>
		private RealsysCanComponent.CanAnalyzerComponent canPort = new RealsysCanComponent.CanAnalyzerComponent();
		private UserControl1 userControl1;
		/// <summary>
		/// Checked by each Update helper; while it is true they do nothing.
		/// </summary>
		private bool _closing = false;

		public CanCommunicator()
		{
			InitializeComponent();
            
			// Subscriptions come after InitializeComponent because userControl1 is only created
			// there, so the last line would throw before it.
			canPort.NewCanMessageEvent += new CanAnalyzerComponent.NewCanMessageDelegate(canPort_NewCanMessageEvent);
			canPort.NewCanSettingMessageEvent += new CanAnalyzerComponent.NewCanSettingMessageDelegate(canPort_NewCanSettingMessageEvent);
			canPort.NewCanErrorMessageEvent += new CanAnalyzerComponent.NewCanErrorMessageDelegate(canPort_NewCanErrorMessageEvent);
			userControl1.SendCanMessageButtonEvent += new UserControl1.SendCanMessageButtonPressed(userControl1_SendCanMessageButtonEvent);
		}

		void userControl1_SendCanMessageButtonEvent(object sender, RealsysCanMessage canMsg)
		{            
			// Send requests are ignored while the port is closed; a send exception is shown.
			if (canPort.IsConnected)
			{

				try
				{
					// Connection state is checked first, so clicks on a closed port do nothing; a
					// send exception is shown as a message box.
					canPort.SendCanMessage(userControl1.CanMessage);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}
			}
		}

		void canPort_NewCanErrorMessageEvent(object sender, RealsysCanComponent.RealsysErrorMessage msg)
		{
			StringBuilder builder = new StringBuilder();

			DateTime now = DateTime.Now;
			// Fields are joined without zero padding, so 9:05:07.042 is written as "9:5:7.42".
			// When several flags are set, the tags follow one another, as in "| BUS || RX |".
			builder.Append(now.Hour + ":" + now.Minute + ":" + now.Second + "." + now.Millisecond);
			if (msg.IsBusError) builder.Append("| BUS |");
			if (msg.IsReceiveError) builder.Append("| RX |");
			if (msg.IsTransmitterError) builder.Append("| TX |");

			UpdateListBox(listBoxErrorMessage, "ERR:" + builder);
		}

		void canPort_NewCanSettingMessageEvent(object sender, RealsysDeviceSettingMessage msg)
		{
			// Any mode other than em20A is shown as 2.0B.
			if (msg.CanMode == ECanMode.em20A)
				statusCANmode.Text = "CAN2.0A";
			else
				statusCANmode.Text = "CAN2.0B";

			statusCanBPS.Text = msg.CanBPS.ToString();
		}

		void canPort_NewCanMessageEvent(object sender, RealsysCanMessage msg)
		{
			// X4 gives at least four uppercase hex digits, so ID 291 becomes "0123"; wider IDs are
			// not cut short.
			UpdateListBox(listBox1, "-> ID:" + msg.ID.ToString("X4") + " DATA:" + msg.HexStringData);
		}

		private void CanCommunicator_Load(object sender, EventArgs e)
		{
			string[] ports = System.IO.Ports.SerialPort.GetPortNames();            

			for (int i = 0; i < ports.Length; i++)
			{
				comboBoxComPorts.Items.Add(ports[i]);
			}

			// With no ports found, nothing is selected and the Open button is disabled.
			if (comboBoxComPorts.Items.Count > 0)
				comboBoxComPorts.SelectedIndex = 0;
			else
				buttonSerialPort.Enabled = false;

			groupBoxCanCommunication.Enabled = false;
			// Setting each index fires its SelectedIndexChanged handler, so canPort gets 921600
			// baud, 1 Mbps and 2.0B before any connect.
			comboBoxBaudRate.SelectedIndex = 0;
			comboBoxCANbps.SelectedIndex = 0;
			comboBoxCANmode.SelectedIndex = 0;
		}

		private void comboBoxComPorts_SelectedIndexChanged(object sender, EventArgs e)
		{
			canPort.SerialPortName = comboBoxComPorts.SelectedItem.ToString();
		}

		private void comboBoxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The items are numeric strings, so "38400" parses to 38400.
			canPort.SerialBaudRate = int.Parse(comboBoxBaudRate.SelectedItem.ToString());
		}

		private void buttonSerialPort_Click(object sender, EventArgs e)
		{
			// The branch follows IsConnected. The button text and group enabling change only when
			// ConnectToPort returns true; on false or on an exception the UI keeps its previous
			// state.
			if (!canPort.IsConnected)
			{
				try
				{
					if (canPort.ConnectToPort(true))
					{
						buttonSerialPort.Text = "Close";
						groupBoxCanSetting.Enabled = true;
						groupBoxCanCommunication.Enabled = true;
						
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}
				
			}
			else
			{
				try
				{
					if (canPort.ConnectToPort(false))
					{
						buttonSerialPort.Text = "Open";
						groupBoxCanSetting.Enabled = false;
						groupBoxCanCommunication.Enabled = false;
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}
			}
		}

		private void comboBoxCANmode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Indexes follow the designer's item order: 0 is "2.0B" and 1 is "2.0A". Any other
			// index, such as -1, leaves CanMode unchanged.
			switch (comboBoxCANmode.SelectedIndex)
			{
				case 0:
					canPort.CanMode = ECanMode.em20B;
					break;
				case 1:
					canPort.CanMode = ECanMode.em20A;
					break;

			}
		}

		private void comboBoxCANbps_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Indexes 0 to 3 match the item list "1 Mbps", "500 Kbps", "250 Kbps" and "200 Kbps"
			// in that order.
			switch (comboBoxCANbps.SelectedIndex)
			{
				case 0:
					canPort.CanBps = ECanBps.eb1M;
					break;
				case 1:
					canPort.CanBps = ECanBps.eb500K;
					break;
				case 2:
					canPort.CanBps = ECanBps.eb250K;
					break;
				case 3:
					canPort.CanBps = ECanBps.eb200K;
					break;
			}
		}

		private void buttonReadCANsetting_Click(object sender, EventArgs e)
		{
			canPort.getAnalyzerSetting();
		}

		private void buttonWriteCanSetting_Click(object sender, EventArgs e)
		{
			canPort.setAnalyzerSetting();
		}

		private void buttonCANreset_Click(object sender, EventArgs e)
		{
			canPort.ResetAnalyzer();
		}

		private void buttonStartRead_Click(object sender, EventArgs e)
		{
			// Start and stop use the same call with true or false.
			canPort.StartReceiving(true);
		}

		private void buttonStopReceving_Click(object sender, EventArgs e)
		{
			canPort.StartReceiving(false);
		}

		public void UpdateTextBox(TextBox textbox, String str)
		{
			if (_closing == false)
			{
				// Any exception is swallowed, so a failed update is simply dropped.
				try
				{
					// When called from another thread, the method re-enters itself on the UI
					// thread through Invoke, where InvokeRequired is false and the else branch
					// runs. Invoke blocks the caller until that finishes.
					if (textbox.InvokeRequired)
					{
						UpdateTextBoxCallback d = new UpdateTextBoxCallback(UpdateTextBox);
						Invoke(d, new object[] { textbox, str });
					}
					else
					{
						textbox.Text = str;
					}
				}
				catch (Exception)
				{
					
				}
			}
		}

		public void UpdateTextBoxAppend(TextBox textbox, String str)
		{
			if (_closing == false)
			{
				try
				{
					if (textbox.InvokeRequired)
					{
						UpdateTextBoxAppendCallback d = new UpdateTextBoxAppendCallback(UpdateTextBoxAppend);
						Invoke(d, new object[] { textbox, str });
					}
					else
					{
						textbox.AppendText(str);
					}
				}
				catch (Exception)
				{
					
				}
			}
		}

		public void UpdateProgressBar(ProgressBar bar, int value)
		{
			if (_closing == false)
			{
				try
				{
					if (bar.InvokeRequired)
					{
						UpdateTextProgressBarCallback d = new UpdateTextProgressBarCallback(UpdateProgressBar);
						Invoke(d, new object[] { bar, value });
					}
					else
					{
						// A value outside the bar's Minimum to Maximum range throws, and the catch
						// below ignores it.
						bar.Value = value;
					}
				}
				catch (Exception)
				{
					
				}
			}
		}

		/// <summary>
		/// Each delegate matches its helper's signature so the helper can pass itself to Invoke.
		/// </summary>
		private delegate void UpdateTextBoxCallback(TextBox textbox, String str);
		private delegate void UpdateTextBoxAppendCallback(TextBox textbox, String str);
		private delegate void UpdateTextProgressBarCallback(ProgressBar bar, int value);
		private delegate void UpdateListBoxCallback(ListBox lbox, String text);

		public void UpdateListBox(ListBox lbox, String text)
		{
			if (_closing == false)
			{
				try
				{
					if (lbox.InvokeRequired)
					{
						UpdateListBoxCallback d = new UpdateListBoxCallback(UpdateListBox);
						this.Invoke(d, new object[] { lbox, text });
					}
					else
					{
						// The oldest entry is removed only once the count exceeds 1024: at 1025
						// items one is removed and one added, so the list settles at 1025 entries.
						if (lbox.Items.Count > 1024)
							lbox.Items.RemoveAt(0);
						lbox.Items.Add(text);
						// Selecting the last item keeps the newest line in view.
						lbox.SelectedIndex = lbox.Items.Count - 1;
					}
				}
				catch (Exception)
				{
					
				}
			}
		}

		private void abouToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutBox1 box = new AboutBox1();
			// The dialog result is not acted on.
			if (box.ShowDialog() == DialogResult.OK)
			{
                
			}
			
		}
	}
}
