/*
 * Fills a fixed-size dialog with the executing assembly's name and version once, in the
 * constructor, after the designer code has built the labels; the OK button, also the Accept
 * button, closes it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Dialogs
{
	/// <summary>
	/// Shows the program's name and version, read from the assembly.
	/// </summary>
	public class AboutBox : Form
	{
		private Label productLabel;

		private Label versionLabel;

		private Button okButton;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AboutBox()
		{
			// The labels must exist before their text is set, so the designer code runs first.
			InitializeComponent();
			AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
			productLabel.Text = assemblyName.Name;
			versionLabel.Text = assemblyName.Version.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void okButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			productLabel = new Label();
			versionLabel = new Label();
			okButton = new Button();
			SuspendLayout();
			productLabel.Location = new Point(12, 12);
			productLabel.Name = "productLabel";
			productLabel.Size = new Size(260, 20);
			productLabel.TabIndex = 0;
			versionLabel.Location = new Point(12, 38);
			versionLabel.Name = "versionLabel";
			versionLabel.Size = new Size(260, 20);
			versionLabel.TabIndex = 1;
			okButton.Location = new Point(197, 70);
			okButton.Name = "okButton";
			okButton.Size = new Size(75, 23);
			okButton.TabIndex = 2;
			okButton.Text = "OK";
			okButton.UseVisualStyleBackColor = true;
			okButton.Click += new EventHandler(okButton_Click);
			AcceptButton = okButton;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(284, 105);
			Controls.Add(productLabel);
			Controls.Add(versionLabel);
			Controls.Add(okButton);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "AboutBox";
			Text = "About";
			ResumeLayout(false);
		}
	}
}
