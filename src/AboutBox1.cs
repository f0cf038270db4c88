/*
 * Fills the About dialog's title and its two labels from the executing assembly's name and
 * version, once the designer has created the labels.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SampleCanCommunicator
{
	partial class AboutBox1 : Form
	{
		public AboutBox1()
		{
			InitializeComponent();
			AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
			this.Text = "About " + assembly.Name;
			this.labelProductName.Text = assembly.Name;
			this.labelVersion.Text = "Version " + assembly.Version;
		}
	}
}
