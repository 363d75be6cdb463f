/*
 * Offers two buttons: Trial sets softType to a fixed AhhaQjwyOm value and closes, while Activate
 * shows ActivationForm and then closes, leaving softType null, so a caller reading softType can
 * tell which was chosen.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Dialogs
{
	/// <summary>
	/// Shown at start while the program is not activated: the user goes on with the trial, or activates.
	/// </summary>
	public class StarterWindow : Form
	{
		public string softType;

		private Button trialButton;

		private Button activateButton;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StarterWindow()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void trialButton_Click(object sender, EventArgs e)
		{
			softType = ResourceKeys.KeyLookup.AhhaQjwyOm(296);
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void activateButton_Click(object sender, EventArgs e)
		{
			// ShowDialog with this window as owner blocks until the activation form closes, so
			// this window closes only afterwards.
			new ActivationForm
			{
				StartPosition = FormStartPosition.CenterParent
			}.ShowDialog(this);
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			trialButton = new Button();
			activateButton = new Button();
			SuspendLayout();
			trialButton.Location = new Point(12, 12);
			trialButton.Name = "trialButton";
			trialButton.Size = new Size(120, 30);
			trialButton.TabIndex = 0;
			trialButton.Text = "Trial";
			trialButton.UseVisualStyleBackColor = true;
			trialButton.Click += new EventHandler(trialButton_Click);
			activateButton.Location = new Point(144, 12);
			activateButton.Name = "activateButton";
			activateButton.Size = new Size(120, 30);
			activateButton.TabIndex = 1;
			activateButton.Text = "Activate";
			activateButton.UseVisualStyleBackColor = true;
			activateButton.Click += new EventHandler(activateButton_Click);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(276, 54);
			Controls.Add(trialButton);
			Controls.Add(activateButton);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "StarterWindow";
			Text = "Trial";
			ResumeLayout(false);
		}
	}
}
