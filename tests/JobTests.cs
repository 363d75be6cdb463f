/*
 * Drives Form1 through its own private handlers, called by name with ui.Call, and reads its fields
 * with ui.Get to check controls, registry values and Outlook folder contents. A second lambda
 * given to Run, and OnDialog, decide how dialogs are answered; assertions on Seen expect windows
 * and messages in order.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dialogs;
using Microsoft.Win32;
using Redemption;
using Xunit;
using static Excel_to_Outlook.Tests.Ui;
namespace Excel_to_Outlook.Tests
{
	/// <summary>One test a job of the wizard, driven through Form1's own handlers.</summary>
	public class JobTests
	{
		[Fact]
		public void Start_ShowsTheStarterWindowAndGoesOnWithTheTrial()
		{
			Run(ui =>
			{
				// licenseType must equal the Key(296) string that StarterWindow's Trial button
				// stores, so the trial path was taken.
				Assert.Equal(new[] { nameof(StarterWindow) }, ui.Seen);
				Assert.Equal(Key(296), ui.Get<string>("licenseType"));
				Assert.Equal(Key(4924), ui.Form.Text);
				Assert.True(ui.Form.Enabled);
			});
		}

		[Fact]
		public void Activate_StoresNameAndKeyWhereTheCheckReadsThem_AMadeUpKeyStaysOnTrial()
		{
			Action<Form> activate = dialog =>
			{
				// The first click comes with empty boxes, so only the message shows and the form
				// stays open; the second, after filling them, stores the values.
				Click(dialog, "activateButton");
				dialog.Controls["nameTextBox"].Text = "Made-up Name";
				dialog.Controls["keyTextBox"].Text = "0123456789ABCDEF0123456789ABCDEF";
				Click(dialog, "activateButton");
			};
			// Removing the subkey first, with no error if it is absent, means the values read back
			// can only come from this run.
			Registry.CurrentUser.DeleteSubKeyTree(Key(4570), false);
			Run(ui =>
			{
				Assert.Equal(new[] { nameof(StarterWindow), nameof(ActivationForm), "Enter the name and the key." }, ui.Seen);
				RegistryKey stored = Registry.CurrentUser.OpenSubKey(Key(4570));
				Assert.Equal("Made-up Name", stored.GetValue(Key(4644)));
				Assert.Equal("0123456789ABCDEF0123456789ABCDEF", stored.GetValue(Key(4658)));
				// A key that was only stored, not accepted by Form1's check, leaves licenseType on
				// the trial value.
				Assert.Equal(Key(296), ui.Get<string>("licenseType"));
				ui.Call("activateMenuItem_Click");
				Assert.Equal(nameof(ActivationForm), ui.Seen[3]);
				Assert.Equal(Key(296), ui.Get<string>("licenseType"));
				Assert.True(ui.Get<ToolStripButton>("activateToolButton").Enabled);
			}, ui =>
			{
				ui.StarterButton = "activateButton";
				ui.OnDialog = activate;
			});
		}

		[Fact]
		public void OpenCsvFile_FillsThePreviewAndOneUnmappedMappingRowAColumn()
		{
			Run(ui =>
			{
				ui.LoadCsv("Subject,Place", "a,b", "c,d");
				Assert.Equal(2, ui.Get<Paravit.ObjectListView>("previewList").Items.Count);
				Assert.Equal("c", ui.Get<Paravit.ObjectListView>("previewList").Items[1].Text);
				// Every source column gets one mapping row, named in the Key(5232) column, with
				// Key(5288), the number Mapping's first list item uses, as its target.
				DataRow[] mapping = ui.Get<DataTable>("mappingTable").Select();
				Assert.Equal(new[] { "Subject", "Place" }, mapping.Select(row => row[Key(5232)]));
				Assert.All(mapping, row => Assert.Equal(Key(5288), row[Key(5258)]));
			});
		}

		[Theory]
		[InlineData("sheet.xls", 5198)]
		[InlineData("sheet.xlsx", 0)]
		public void OpenWorkbook_FillsThePreviewWithARowADataRow(string file, int binaryExtensionKey)
		{
			Run(ui =>
			{
				ui.Get<TextBox>("filePathTextBox").Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", file);
				// 0 picks the literal .xlsx extension; any other number is looked up through Key.
				ui.Set("fileExtension", binaryExtensionKey == 0 ? ".xlsx" : Key(binaryExtensionKey));
				ui.Call("LoadExcelData");
				ListView preview = ui.Get<Paravit.ObjectListView>("previewList");
				// Skip(1) passes over the starter window, so any later dialog or message during
				// loading fails the test.
				Assert.Empty(ui.Seen.Skip(1));
				Assert.Equal(2, preview.Items.Count);
				Assert.Contains("Planning", preview.Items[0].Text);
				Assert.Contains("Room 2", preview.Items[1].Text);
			});
		}

		[Fact]
		public void Wizard_RefusesAnEmptyFileOrNoRows_AutoMapsAndStepsBack()
		{
			Run(ui =>
			{
				// With nothing loaded Next gives Key(5812); with a header but no data row it gives
				// Key(5864) and currentStep stays 0.
				ui.Call("nextButton_Click");
				Assert.Equal(Key(5812), ui.Seen.Last());
				ui.LoadCsv(Key(3650) + ",Other");
				ui.Call("nextButton_Click");
				Assert.Equal(Key(5864), ui.Seen.Last());
				Assert.Equal(0, ui.Get<int>("currentStep"));
				// With a data row Next reaches step 1 and maps by header text: the header spelled
				// as the Key(3650) field gets that target, while Other gets the Key(5288) default.
				ui.LoadCsv(Key(3650) + ",Other", "a,b");
				ui.Call("nextButton_Click");
				Assert.Equal(1, ui.Get<int>("currentStep"));
				Assert.Equal(2, ui.Get<Paravit.ObjectListView>("mappingList").Items.Count);
				DataTable mapping = ui.Get<DataTable>("mappingTable");
				Assert.Equal(Key(3650), mapping.Rows[0][Key(5258)]);
				Assert.Equal(Key(5288), mapping.Rows[1][Key(5258)]);
				ui.Answer = DialogResult.No;
				ui.Call("nextToolButton_Click");
				Assert.Equal(Key(5942), ui.Seen.Last());
				Assert.Equal(1, ui.Get<int>("currentStep"));
				// After Back, loading another file and pressing Next rebuilds the mapping from the
				// new headers instead of keeping the old rows.
				ui.Call("backButton_Click");
				Assert.Equal(0, ui.Get<TabControl>("wizardTabs").SelectedIndex);
				Assert.False(ui.Get<Button>("backButton").Enabled);
				ui.LoadCsv("Other," + Key(3610), "c,d");
				ui.Call("nextButton_Click");
				Assert.Equal("Other", ui.Get<Paravit.ObjectListView>("mappingList").Items[0].Text);
				Assert.Equal(Key(3610), ui.Get<DataTable>("mappingTable").Rows[1][Key(5258)]);
			});
		}

		[Fact]
		public void ChangeMapping_TheDialogSetsAColumnsTarget_UnmappedRowsAreRed()
		{
			Run(ui =>
			{
				ui.LoadCsv("When,What", "x,y");
				ui.Call("nextButton_Click");
				Paravit.ObjectListView list = ui.Get<Paravit.ObjectListView>("mappingList");
				// A row still on the default target is drawn red.
				Assert.Equal(Color.Red, list.Items[0].ForeColor);
				string shown = null;
				ui.OnDialog = dialog =>
				{
					ComboBox fields = (ComboBox)dialog.Controls["fieldComboBox"];
					// The dialog must open showing the column name and its current target, which
					// is recorded before Key(3650) is chosen.
					shown = dialog.Controls["sourceLabel"].Text + "=" + fields.SelectedItem;
					fields.SelectedItem = Key(3650);
					Click(dialog, "okButton");
				};
				ui.Call("changeMappingButton_Click");
				Assert.Equal("When=" + Key(5288), shown);
				DataTable mapping = ui.Get<DataTable>("mappingTable");
				Assert.Equal(Key(3650), mapping.Rows[0][Key(5258)]);
				Assert.NotEqual(Color.Red, list.Items[0].ForeColor);
				ui.OnDialog = dialog =>
				{
					((ComboBox)dialog.Controls["fieldComboBox"]).SelectedItem = Key(3610);
					Click(dialog, "cancelButton");
				};
				// Enter in the list opens the dialog for the selected row; Cancel after changing
				// the choice leaves that row on the default.
				list.SelectedIndices.Clear();
				list.Items[1].Selected = true;
				ui.Call("mappingList_KeyPress", null, new KeyPressEventArgs('\r'));
				Assert.Equal(nameof(Mapping), ui.Seen.Last());
				Assert.Equal(Key(5288), mapping.Rows[1][Key(5258)]);
			});
		}

		[Fact]
		public void Destination_OutlookFillsThePickedFolderAndPstClearsIt()
		{
			Run(ui =>
			{
				// The Outlook option fills the box with the name of the folder PickFolder returns;
				// the PST option clears it and enables browsing.
				ui.Get<RadioButton>("outlookRadioButton").Checked = true;
				Assert.Equal(Key(5468), ui.Get<string>("destinationType"));
				Assert.Equal(PickedCalendar().Name, ui.Get<TextBox>("destinationTextBox").Text);
				ui.Get<RadioButton>("pstRadioButton").Checked = true;
				Assert.Equal(Key(4668), ui.Get<string>("destinationType"));
				Assert.Equal("", ui.Get<TextBox>("destinationTextBox").Text);
				Assert.True(ui.Get<Button>("browseFolderButton").Enabled);
			});
		}

		[Fact]
		public void Import_SavesARowAnAppointmentInTheOutlookFolder_SkipsEmptyRows_AtMostTenOnTrial_BackResets()
		{
			Run(ui =>
			{
				// One header, one full row, one empty row and ten subject-only rows: the empty row
				// is skipped and eleven rows remain, so the trial cap is what limits the count to
				// 10.
				string[] lines = new string[13];
				lines[0] = string.Join(",", new[] { 3650, 3610, 5514, 3448, 3630 }.Select(Key));
				lines[1] = "Meeting 1,Room 1,2026-12-01 09:00,2026-12-01 10:30,90";
				lines[2] = ",,,,";
				for (int index = 3; index < lines.Length; index++)
				{
					lines[index] = "Meeting " + index + ",,,,";
				}
				ui.LoadCsv(lines);
				ui.Call("nextButton_Click");
				ui.Call("nextMenuItem_Click");
				ui.Get<RadioButton>("outlookRadioButton").Checked = true;
				RDOItems items = PickedCalendar().Items;
				int before = items.Count;
				ui.Call("nextButton_Click");
				// Back while importThread may still be running must keep sourceTable; the thread
				// is awaited with PumpUntil before the folder is read.
				Assert.Equal(Key(6212), ui.Seen.Last());
				ui.Call("backButton_Click");
				Assert.NotNull(ui.Get<DataTable>("sourceTable"));
				ui.PumpUntil(() => !ui.Get<Thread>("importThread").IsAlive);
				RDOAppointmentItem[] saved = items.Cast<RDOAppointmentItem>().Skip(before).ToArray();
				Assert.Equal(10, saved.Length);
				Assert.All(saved, item => Assert.StartsWith("Meeting ", item.Subject));
				Assert.Equal("Room 1", saved[0].Location);
				// The first row's text fixes these values: 09:00 to 10:30, with a stated duration
				// of 90 minutes.
				Assert.Equal(new DateTime(2026, 12, 1, 9, 0, 0), saved[0].Start);
				Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0), saved[0].End);
				Assert.Equal(90, saved[0].Duration);
				Assert.Equal(Key(5602), ui.Seen.Last());
				Assert.True(ui.Get<Button>("finishButton").Enabled);
				// Back once the import has finished resets the wizard to an empty first tab.
				ui.Call("backButton_Click");
				Assert.Equal("", ui.Get<TextBox>("filePathTextBox").Text);
				Assert.Null(ui.Get<DataTable>("sourceTable"));
				Assert.True(ui.Get<Paravit.ObjectListView>("previewList").Items.Count == 0);
				Assert.Equal(0, ui.Get<TabControl>("wizardTabs").SelectedIndex);
			});
		}

		[Fact]
		public void About_ShowsTheProgramsNameAndVersionAndCloses()
		{
			Run(ui =>
			{
				ui.Call("aboutBoxMenuItem_Click");
				AboutBox about = Application.OpenForms.OfType<AboutBox>().Single();
				AssemblyName program = typeof(Form1).Assembly.GetName();
				Assert.Equal(program.Name, about.Controls["productLabel"].Text);
				Assert.Equal(program.Version.ToString(), about.Controls["versionLabel"].Text);
				Click(about, "okButton");
				Assert.True(about.IsDisposed);
			});
		}

		[Fact]
		public void Settings_OpensAndCloses()
		{
			Run(ui =>
			{
				ui.Call("settingsMenuItem_Click");
				configuration settings = Application.OpenForms.OfType<configuration>().Single();
				Click(settings, "okButton");
				Assert.True(settings.IsDisposed);
			});
		}

		[Fact]
		public void HelpAndWebsite_StartTheHelpFileAndTheAddress()
		{
			// GetTempFileName creates each marker, so it is deleted first; an executable shell
			// script that creates its marker is then written at each Key path, and the test waits
			// until both markers exist.
			string[] marks = { Path.GetTempFileName(), Path.GetTempFileName() };
			int[] keys = { 6492, 412 };
			for (int index = 0; index < keys.Length; index++)
			{
				File.Delete(marks[index]);
				File.WriteAllText(Key(keys[index]), "#!/bin/sh\ntouch '" + marks[index] + "'\n");
				Process.Start("chmod", "+x '" + Key(keys[index]) + "'").WaitForExit();
			}
			Run(ui =>
			{
				ui.Call("helpContentsMenuItem_Click");
				ui.Call("websiteMenuItem_Click");
				ui.PumpUntil(() => marks.All(File.Exists));
			});
		}

		[Fact]
		public void Leave_AnsweringNoKeepsTheWindowOpen()
		{
			Run(ui =>
			{
				// No to the Key(6326) question keeps the form open; Yes through the cancel button
				// disposes it.
				ui.Answer = DialogResult.No;
				ui.Call("exitToolButton_Click");
				Assert.Equal(Key(6326), ui.Seen.Last());
				Assert.False(ui.Form.IsDisposed);
				ui.Answer = DialogResult.Yes;
				ui.Call("cancelButton_Click");
				Assert.True(ui.Form.IsDisposed);
			});
		}

		/// <summary>
		/// Reopens the folder the user picks, by its name through GetFolderFromPath, from a freshly
		/// logged-on session.
		/// </summary>
		private static RDOFolder PickedCalendar()
		{
			RDOSessionClass session = new RDOSessionClass();
			session.Logon(null, null, false, true, null, false);
			return session.GetFolderFromPath(session.PickFolder("", "", "", "", "").Name);
		}
	}
}
