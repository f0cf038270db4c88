/*
 * Drives the main window through its controls, looked up by name, against an analyzer process that
 * a class fixture starts once for every test in the class. Each test gets a new window that is
 * already shown. Helpers find controls, click buttons, and poll with the message loop pumped until
 * the analyzer's replies appear. Tests that must show nothing arrived use a setting read as a
 * barrier, since replies come back in order. Dispose closes the port before disposing the window,
 * so the next test can open it again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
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
			// The script gets the port path as its argument. The loop then waits up to 100 × 50 ms
			// = 5 s for that path to appear, and carries on even if it never does.
			analyzer = Process.Start("bash", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "analyzer.sh") + " " + Name);
			for (int i = 0; i < 100 && !File.Exists(Name); i++)
				Thread.Sleep(50);
		}

		public void Dispose()
		{
			// kill sends the default termination signal to the bash process, and the second wait
			// makes sure it has exited before Dispose returns.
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
			// A test that left the port open closes it here, so the port is free for the next
			// test's window.
			if (Find<Button>("buttonSerialPort").Text == "Close")
				Click("buttonSerialPort");
			form.Dispose();
		}

		private T Find<T>(string name) where T : Control
		{
			// Searches all nested controls. A missing name throws instead of returning null.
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
			// Polls for up to 5 s, pumping the message loop so that queued UI work and event
			// handlers can run. The final assert checks the condition again, so a timeout fails
			// the test.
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
			// Cleared first, so the wait notices this reply even when the mode text would come
			// back unchanged.
			Status("statusCANmode").Text = "";
			Click("buttonReadCANsetting");
			WaitFor(() => Status("statusCANmode").Text != "");
		}

		private void WriteSetting(int mode, int bps)
		{
			// These are indices, not names: the tests expect mode 1 to read back as CAN2.0A and
			// bps 2 as eb250K.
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

		[Fact]
		public void OpenEnablesTheGroupsAndCloseDisablesThem()
		{
			Open();
			Assert.True(Find<GroupBox>("groupBoxCanSetting").Enabled);
			Assert.True(Find<GroupBox>("groupBoxCanCommunication").Enabled);

			Click("buttonSerialPort");
			Assert.Equal("Open", Find<Button>("buttonSerialPort").Text);
			Assert.False(Find<GroupBox>("groupBoxCanSetting").Enabled);
			Assert.False(Find<GroupBox>("groupBoxCanCommunication").Enabled);
		}

		[Fact]
		public void WrittenSettingIsReadBackInTheStatusStrip()
		{
			Open();
			WriteSetting(1, 2);
			ReadSetting();
			Assert.Equal("CAN2.0A", Status("statusCANmode").Text);
			Assert.Equal("eb250K", Status("statusCanBPS").Text);
		}

		[Fact]
		public void ResetRestoresTheDefaults()
		{
			Open();
			WriteSetting(1, 3);
			Click("buttonCANreset");
			ReadSetting();
			Assert.Equal("CAN2.0B", Status("statusCANmode").Text);
			Assert.Equal("eb1M", Status("statusCanBPS").Text);
		}

		[Fact]
		public void FramesSentWhileReadingAreReceivedInOrderUntilStopped()
		{
			Open();
			Click("buttonStartRead");
			Send("1A", "01 02");
			// An empty data field gives a frame with zero bytes, which is listed as a bare DATA:.
			Send("7FF", "");
			WaitFor(() => Received.Items.Count == 2);
			Assert.Equal("-> ID:001A DATA:01 02", Received.Items[0]);
			Assert.Equal("-> ID:07FF DATA:", Received.Items[1]);
			Assert.Equal(1, Received.SelectedIndex);

			Click("buttonStopReceving");
			// Sent after stopping. The setting read that follows is answered after anything for
			// this frame, so a count still at 2 shows the frame was not listed.
			Send("1B", "03");
			ReadSetting();
			Assert.Equal(2, Received.Items.Count);
		}

		[Fact]
		public void IdThatDoesNotFitTheModeIsReportedAsTransmitError()
		{
			Open();
			// Mode 1 is CAN2.0A, whose 11-bit IDs end at 0x7FF, so ID 0x800 does not fit.
			WriteSetting(1, 0);
			Click("buttonStartRead");
			Send("800", "01");
			WaitFor(() => Errors.Items.Count == 1);
			Assert.StartsWith("ERR:", (string)Errors.Items[0]);
			Assert.EndsWith("| TX |", (string)Errors.Items[0]);
			Assert.Empty(Received.Items);
		}

		[Fact]
		public void IdThatDoesNotParseSendsNothing()
		{
			Open();
			Click("buttonStartRead");
			// XYZ is not hex, so CanMessage yields null and the click sends nothing. The setting
			// read then shows that nothing came back before it.
			Send("XYZ", "01");
			ReadSetting();
			Assert.Empty(Received.Items);
			Assert.Empty(Errors.Items);
		}

		[Fact]
		public void AboutShowsNameAndVersionAndClosesWithOk()
		{
			string shown = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			// Started before the menu click, so its ticks can find the open box, read both labels
			// and close it with OK while that click is still being handled.
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open.Name == "AboutBox1")
					{
						timer.Stop();
						shown = open.Controls["labelProductName"].Text + " " + open.Controls["labelVersion"].Text;
						((Button)open.Controls["okButton"]).PerformClick();
						return;
					}
				}
			};
			timer.Start();
			ToolStripMenuItem help = (ToolStripMenuItem)Find<MenuStrip>("menuStrip1").Items["helpToolStripMenuItem"];
			help.DropDownItems["abouToolStripMenuItem"].PerformClick();
			AssemblyName program = typeof(CanCommunicator).Assembly.GetName();
			// Expected as the name, a space, then the version label, which is Version followed by
			// the assembly version.
			Assert.Equal(program.Name + " Version " + program.Version, shown);
		}

		[Fact]
		public void UpdateListBoxKeeps1025RowsAndSelectsTheNewest()
		{
			// 1030 rows plus the worker's one make 1031. Keeping 1025 drops the six oldest, rows 0
			// to 5, so row 6 comes first.
			for (int i = 0; i < 1030; i++)
				form.UpdateListBox(Received, "row " + i);
			// Called from a thread other than the UI thread. WaitFor keeps the message loop
			// running until the worker ends, instead of blocking in Join.
			Thread worker = new Thread(delegate() { form.UpdateListBox(Received, "from a worker"); });
			worker.Start();
			WaitFor(() => !worker.IsAlive);

			Assert.Equal(1025, Received.Items.Count);
			Assert.Equal("row 6", Received.Items[0]);
			Assert.Equal("from a worker", Received.Items[1024]);
			Assert.Equal(1024, Received.SelectedIndex);
		}
	}
}
