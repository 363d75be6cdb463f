/*
 * Collects a name and a key and writes both as values under one subkey of the current user's
 * registry hive, then closes without checking them. Nothing is written when either box is empty:
 * the user is told and the form stays open for another try.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;
namespace Dialogs
{
	/// <summary>
	/// Stores the name and key the user enters where Form1.validate_software_activation reads them;
	/// Form1 decides whether they activate the program.
	/// </summary>
	public class ActivationForm : Form
	{
		private Label nameLabel;

		private TextBox nameTextBox;

		private Label keyLabel;

		private TextBox keyTextBox;

		private Button activateButton;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActivationForm()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void activateButton_Click(object sender, EventArgs e)
		{
			if (nameTextBox.Text == "" || keyTextBox.Text == "")
			{
				MessageBox.Show("Enter the name and the key.");
				return;
			}
			// CreateSubKey opens the subkey if it already exists, so a later activation overwrites
			// the stored values instead of adding new ones.
			RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(ResourceKeys.KeyLookup.AhhaQjwyOm(4570));
			registryKey.SetValue(ResourceKeys.KeyLookup.AhhaQjwyOm(4644), nameTextBox.Text);
			registryKey.SetValue(ResourceKeys.KeyLookup.AhhaQjwyOm(4658), keyTextBox.Text);
			registryKey.Close();
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			nameLabel = new Label();
			nameTextBox = new TextBox();
			keyLabel = new Label();
			keyTextBox = new TextBox();
			activateButton = new Button();
			SuspendLayout();
			nameLabel.AutoSize = true;
			nameLabel.Location = new Point(12, 15);
			nameLabel.Name = "nameLabel";
			nameLabel.TabIndex = 0;
			nameLabel.Text = "Name";
			nameTextBox.Location = new Point(60, 12);
			nameTextBox.Name = "nameTextBox";
			nameTextBox.Size = new Size(240, 20);
			nameTextBox.TabIndex = 1;
			keyLabel.AutoSize = true;
			keyLabel.Location = new Point(12, 41);
			keyLabel.Name = "keyLabel";
			keyLabel.TabIndex = 2;
			keyLabel.Text = "Key";
			keyTextBox.Location = new Point(60, 38);
			keyTextBox.Name = "keyTextBox";
			keyTextBox.Size = new Size(240, 20);
			keyTextBox.TabIndex = 3;
			activateButton.Location = new Point(225, 68);
			activateButton.Name = "activateButton";
			activateButton.Size = new Size(75, 23);
			activateButton.TabIndex = 4;
			activateButton.Text = "Activate";
			activateButton.UseVisualStyleBackColor = true;
			activateButton.Click += new EventHandler(activateButton_Click);
			AcceptButton = activateButton;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(312, 103);
			Controls.Add(nameLabel);
			Controls.Add(nameTextBox);
			Controls.Add(keyLabel);
			Controls.Add(keyTextBox);
			Controls.Add(activateButton);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ActivationForm";
			Text = "Activate";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
