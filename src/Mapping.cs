/*
 * Opens with the source column's name and its current target preselected, and hands the chosen
 * target back through OutlookMappingText. changeAction is set only by OK, so a caller can tell OK
 * from Cancel or closing the window; Cancel leaves both properties as they were.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Dialogs
{
	/// <summary>
	/// Lets the user choose the appointment field that a source column is imported into.
	/// </summary>
	public class Mapping : Form
	{
		public bool changeAction;

		private Label sourceLabel;

		private ComboBox fieldComboBox;

		private Button okButton;

		private Button cancelButton;

		public string ExcelMappingField { get; set; }

		public string OutlookMappingText { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Mapping()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Mapping_Load(object sender, EventArgs e)
		{
			sourceLabel.Text = ExcelMappingField;
			fieldComboBox.SelectedItem = OutlookMappingText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void okButton_Click(object sender, EventArgs e)
		{
			// The combo box is a drop-down list, so the text taken here is one of the ten items
			// added in InitializeComponent.
			OutlookMappingText = fieldComboBox.SelectedItem.ToString();
			changeAction = true;
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cancelButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			sourceLabel = new Label();
			fieldComboBox = new ComboBox();
			okButton = new Button();
			cancelButton = new Button();
			SuspendLayout();
			sourceLabel.Location = new Point(12, 12);
			sourceLabel.Name = "sourceLabel";
			sourceLabel.Size = new Size(260, 20);
			sourceLabel.TabIndex = 0;
			fieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			fieldComboBox.Items.AddRange(new object[10]
			{
				ResourceKeys.KeyLookup.AhhaQjwyOm(5288),
				ResourceKeys.KeyLookup.AhhaQjwyOm(5514),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3448),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3474),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3510),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3546),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3584),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3610),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3630),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3650)
			});
			fieldComboBox.Location = new Point(12, 38);
			fieldComboBox.Name = "fieldComboBox";
			fieldComboBox.Size = new Size(260, 21);
			fieldComboBox.TabIndex = 1;
			okButton.Location = new Point(116, 70);
			okButton.Name = "okButton";
			okButton.Size = new Size(75, 23);
			okButton.TabIndex = 2;
			okButton.Text = "OK";
			okButton.UseVisualStyleBackColor = true;
			okButton.Click += new EventHandler(okButton_Click);
			cancelButton.Location = new Point(197, 70);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new Size(75, 23);
			cancelButton.TabIndex = 3;
			cancelButton.Text = "Cancel";
			cancelButton.UseVisualStyleBackColor = true;
			cancelButton.Click += new EventHandler(cancelButton_Click);
			AcceptButton = okButton;
			CancelButton = cancelButton;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(284, 105);
			Controls.Add(sourceLabel);
			Controls.Add(fieldComboBox);
			Controls.Add(okButton);
			Controls.Add(cancelButton);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Mapping";
			Text = "Mapping";
			base.Load += new EventHandler(Mapping_Load);
			ResumeLayout(false);
		}
	}
}
