namespace SampleCanCommunicator
{
	partial class UserControl1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelID = new System.Windows.Forms.Label();
			this.textBoxID = new System.Windows.Forms.TextBox();
			this.labelData = new System.Windows.Forms.Label();
			this.textBoxData = new System.Windows.Forms.TextBox();
			this.buttonSend = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelID
			// 
			this.labelID.AutoSize = true;
			this.labelID.Location = new System.Drawing.Point(6, 8);
			this.labelID.Name = "labelID";
			this.labelID.Size = new System.Drawing.Size(18, 13);
			this.labelID.TabIndex = 0;
			this.labelID.Text = "ID";
			// 
			// textBoxID
			// 
			this.textBoxID.Location = new System.Drawing.Point(30, 4);
			this.textBoxID.Name = "textBoxID";
			this.textBoxID.Size = new System.Drawing.Size(80, 20);
			this.textBoxID.TabIndex = 1;
			// 
			// labelData
			// 
			this.labelData.AutoSize = true;
			this.labelData.Location = new System.Drawing.Point(122, 8);
			this.labelData.Name = "labelData";
			this.labelData.Size = new System.Drawing.Size(36, 13);
			this.labelData.TabIndex = 2;
			this.labelData.Text = "DATA";
			// 
			// textBoxData
			// 
			this.textBoxData.Location = new System.Drawing.Point(164, 4);
			this.textBoxData.Name = "textBoxData";
			this.textBoxData.Size = new System.Drawing.Size(280, 20);
			this.textBoxData.TabIndex = 3;
			// 
			// buttonSend
			// 
			this.buttonSend.Location = new System.Drawing.Point(455, 2);
			this.buttonSend.Name = "buttonSend";
			this.buttonSend.Size = new System.Drawing.Size(72, 25);
			this.buttonSend.TabIndex = 4;
			this.buttonSend.Text = "Send";
			this.buttonSend.UseVisualStyleBackColor = true;
			this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
			// 
			// UserControl1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.buttonSend);
			this.Controls.Add(this.textBoxData);
			this.Controls.Add(this.labelData);
			this.Controls.Add(this.textBoxID);
			this.Controls.Add(this.labelID);
			this.Name = "UserControl1";
			this.Size = new System.Drawing.Size(533, 29);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelID;
		private System.Windows.Forms.TextBox textBoxID;
		private System.Windows.Forms.Label labelData;
		private System.Windows.Forms.TextBox textBoxData;
		private System.Windows.Forms.Button buttonSend;
	}
}
