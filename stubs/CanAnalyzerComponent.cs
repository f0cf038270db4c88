// Stand-in for the analyzer component of the analyzer's library, which can't be had here: only
// the members that the program calls. It talks to the analyzer (stubs/analyzer.sh states the
// line) on a serial port: each call writes one command line, and a background thread reads the
// analyzer's lines and raises the matching event.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace RealsysCanComponent
{
	public class CanAnalyzerComponent : Component
	{
		public delegate void NewCanMessageDelegate(object sender, RealsysCanMessage msg);
		public delegate void NewCanSettingMessageDelegate(object sender, RealsysDeviceSettingMessage msg);
		public delegate void NewCanErrorMessageDelegate(object sender, RealsysErrorMessage msg);

		public event NewCanMessageDelegate NewCanMessageEvent;
		public event NewCanSettingMessageDelegate NewCanSettingMessageEvent;
		public event NewCanErrorMessageDelegate NewCanErrorMessageEvent;

		private FileStream port;

		public string SerialPortName { get; set; }
		public int SerialBaudRate { get; set; }
		public ECanMode CanMode { get; set; }
		public ECanBps CanBps { get; set; }

		public bool IsConnected
		{
			get { return port != null; }
		}

		/// <summary>
		/// Opens SerialPortName at SerialBaudRate (true) or closes it (false); returns true when done.
		/// </summary>
		public bool ConnectToPort(bool connect)
		{
			if (connect)
			{
				// Mono's SerialPort can't set up a pseudo-terminal, so stty sets the line up and a
				// FileStream uses it. With "min 0 time 0" a read returns at once, so no read is left
				// waiting on the port after it is closed, to take what comes when it is opened again.
				ProcessStartInfo info = new ProcessStartInfo("stty", "-F " + SerialPortName + " " + SerialBaudRate + " raw -echo min 0 time 0");
				info.UseShellExecute = false;
				info.RedirectStandardError = true;
				Process stty = Process.Start(info);
				string error = stty.StandardError.ReadToEnd();
				stty.WaitForExit();
				if (stty.ExitCode != 0)
					throw new IOException(error);

				port = new FileStream(SerialPortName, FileMode.Open, FileAccess.ReadWrite);
				Thread reader = new Thread(ReadLines);
				reader.IsBackground = true;
				reader.Start(port);
			}
			else
			{
				FileStream closing = port;
				port = null;
				closing.Close();
			}
			return true;
		}

		public void SendCanMessage(RealsysCanMessage msg)
		{
			WriteLine("SEND " + msg.ID.ToString("X") + " " + msg.HexStringData);
		}

		public void getAnalyzerSetting()
		{
			WriteLine("GET");
		}

		public void setAnalyzerSetting()
		{
			WriteLine("SET " + CanMode + " " + CanBps);
		}

		public void ResetAnalyzer()
		{
			WriteLine("RESET");
		}

		public void StartReceiving(bool start)
		{
			WriteLine(start ? "RECV 1" : "RECV 0");
		}

		private void WriteLine(string line)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(line + "\n");
			port.Write(bytes, 0, bytes.Length);
			port.Flush();
		}

		private void ReadLines(object state)
		{
			FileStream stream = (FileStream)state;
			byte[] buffer = new byte[256];
			StringBuilder line = new StringBuilder();
			try
			{
				while (stream == port)
				{
					int count = stream.Read(buffer, 0, buffer.Length);
					if (count == 0)
						Thread.Sleep(10);
					for (int i = 0; i < count; i++)
					{
						if (buffer[i] != '\n')
						{
							line.Append((char)buffer[i]);
							continue;
						}
						RaiseEvent(line.ToString().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
						line.Length = 0;
					}
				}
			}
			catch (IOException)
			{
				// The port went away.
			}
			catch (ObjectDisposedException)
			{
				// The port was closed during a read.
			}
		}

		private void RaiseEvent(string[] words)
		{
			switch (words[0])
			{
				case "SETTING":
					RealsysDeviceSettingMessage setting = new RealsysDeviceSettingMessage();
					setting.CanMode = (ECanMode)Enum.Parse(typeof(ECanMode), words[1]);
					setting.CanBPS = (ECanBps)Enum.Parse(typeof(ECanBps), words[2]);
					if (NewCanSettingMessageEvent != null)
						NewCanSettingMessageEvent(this, setting);
					break;
				case "MSG":
					RealsysCanMessage msg = new RealsysCanMessage();
					msg.ID = Convert.ToUInt32(words[1], 16);
					msg.Data = new byte[words.Length - 2];
					for (int i = 2; i < words.Length; i++)
						msg.Data[i - 2] = Convert.ToByte(words[i], 16);
					if (NewCanMessageEvent != null)
						NewCanMessageEvent(this, msg);
					break;
				case "ERR":
					RealsysErrorMessage error = new RealsysErrorMessage();
					error.IsBusError = words[1] == "1";
					error.IsReceiveError = words[2] == "1";
					error.IsTransmitterError = words[3] == "1";
					if (NewCanErrorMessageEvent != null)
						NewCanErrorMessageEvent(this, error);
					break;
			}
		}
	}
}
