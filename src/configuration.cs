/*
 * Shows a fixed-size window whose only control, an OK button that is also the Accept button,
 * closes it; nothing is read or stored.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Dialogs
{
	/// <summary>
	/// The settings window. The program reads no setting, so it offers none.
	/// </summary>
	public class configuration : Form
	{
		private Button okButton;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public configuration()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void okButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			okButton = new Button();
			SuspendLayout();
			okButton.Location = new Point(197, 70);
			okButton.Name = "okButton";
			okButton.Size = new Size(75, 23);
			okButton.TabIndex = 0;
			okButton.Text = "OK";
			okButton.UseVisualStyleBackColor = true;
			okButton.Click += new EventHandler(okButton_Click);
			AcceptButton = okButton;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(284, 105);
			Controls.Add(okButton);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "configuration";
			Text = "Settings";
			ResumeLayout(false);
		}
	}
}
