using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SampleCanCommunicator.Tests
{
	/// <summary>
	/// The analyzer stand-in behind a port of the tests' own, as the README starts it.
	/// </summary>
	public class AnalyzerPort : IDisposable
	{
		public const string Name = "/dev/ttyUSB9";
		private Process analyzer;

		public AnalyzerPort()
		{
			analyzer = Process.Start("bash", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "analyzer.sh") + " " + Name);
			for (int i = 0; i < 100 && !File.Exists(Name); i++)
				Thread.Sleep(50);
		}

		public void Dispose()
		{
			Process.Start("kill", analyzer.Id.ToString()).WaitForExit();
			analyzer.WaitForExit();
		}
	}

	/// <summary>
	/// The window as Program starts it, driven through its controls. One class, so that no two
	/// windows use the stand-in at once.
	/// </summary>
	public class CanCommunicatorTests : IClassFixture<AnalyzerPort>, IDisposable
	{
		private CanCommunicator form = new CanCommunicator();

		public CanCommunicatorTests()
		{
			form.Show();
		}

		public void Dispose()
		{
			if (Find<Button>("buttonSerialPort").Text == "Close")
				Click("buttonSerialPort");
			form.Dispose();
		}

		private T Find<T>(string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		private void Click(string name)
		{
			Find<Button>(name).PerformClick();
		}

		private ListBox Received
		{
			get { return Find<ListBox>("listBox1"); }
		}

		private ListBox Errors
		{
			get { return Find<ListBox>("listBoxErrorMessage"); }
		}

		private ToolStripItem Status(string name)
		{
			return Find<StatusStrip>("statusStrip1").Items[name];
		}

		private void WaitFor(Func<bool> condition)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!condition() && watch.ElapsedMilliseconds < 5000)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			Assert.True(condition());
		}

		private void Open()
		{
			Find<ComboBox>("comboBoxComPorts").SelectedItem = AnalyzerPort.Name;
			Click("buttonSerialPort");
			Assert.Equal("Close", Find<Button>("buttonSerialPort").Text);
		}

		/// <summary>
		/// Reads the setting back and waits for it: the analyzer answers in order, so what it
		/// sent before has arrived by then.
		/// </summary>
		private void ReadSetting()
		{
			Status("statusCANmode").Text = "";
			Click("buttonReadCANsetting");
			WaitFor(() => Status("statusCANmode").Text != "");
		}

		private void WriteSetting(int mode, int bps)
		{
			Find<ComboBox>("comboBoxCANmode").SelectedIndex = mode;
			Find<ComboBox>("comboBoxCANbps").SelectedIndex = bps;
			Click("buttonWriteCanSetting");
		}

		private void Send(string id, string data)
		{
			Find<TextBox>("textBoxID").Text = id;
			Find<TextBox>("textBoxData").Text = data;
			Click("buttonSend");
		}

		[Fact]
		public void StartListsThePortWithOnlyOpenEnabled()
		{
			ComboBox ports = Find<ComboBox>("comboBoxComPorts");
			Assert.True(ports.Items.Contains(AnalyzerPort.Name));
			Assert.Equal(0, ports.SelectedIndex);
			Assert.True(Find<Button>("buttonSerialPort").Enabled);
			Assert.False(Find<GroupBox>("groupBoxCanSetting").Enabled);
			Assert.False(Find<GroupBox>("groupBoxCanCommunication").Enabled);
		}
	}
}
