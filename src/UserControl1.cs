using System;
using System.Globalization;
using System.Windows.Forms;
using RealsysCanComponent;

namespace SampleCanCommunicator
{
	/// <summary>
	/// The strip that sends one CAN frame: ID in hex, data as hex bytes split by spaces.
	/// </summary>
	public partial class UserControl1 : UserControl
	{
		public delegate void SendCanMessageButtonPressed(object sender, RealsysCanMessage canMsg);

		public event SendCanMessageButtonPressed SendCanMessageButtonEvent;

		public UserControl1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The frame typed in the fields, or null when a field doesn't parse or there are more
		/// than 8 data bytes.
		/// </summary>
		public RealsysCanMessage CanMessage
		{
			get
			{
				uint id;
				if (!uint.TryParse(textBoxID.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out id))
					return null;

				string[] bytes = textBoxData.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (bytes.Length > 8)
					return null;

				byte[] data = new byte[bytes.Length];
				for (int i = 0; i < bytes.Length; i++)
				{
					if (!byte.TryParse(bytes[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out data[i]))
						return null;
				}

				RealsysCanMessage msg = new RealsysCanMessage();
				msg.ID = id;
				msg.Data = data;
				return msg;
			}
		}

		private void buttonSend_Click(object sender, EventArgs e)
		{
			RealsysCanMessage msg = CanMessage;
			if (msg != null && SendCanMessageButtonEvent != null)
				SendCanMessageButtonEvent(this, msg);
		}
	}
}
