/*
 * Runs a four-tab wizard that loads a CSV or spreadsheet into a DataTable, lets the user map each
 * source column to an appointment field, picks either a folder on disk for a new PST store or an
 * Outlook folder, and then imports each row as an appointment through a Redemption RDO session.
 * currentStep records the shown tab, and nextButton_Click runs ValidateStep for that step before
 * moving on. Validating step 2 starts ImportAppointments on a background thread. sourceTable and
 * mappingTable are shared by loading, the mapping dialog and the import, and the import thread
 * reaches controls only through Invoke. A registry-based activation check sets licenseType, which
 * caps how many rows an import may save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Excel_to_Outlook.Properties;
using Excel;
using Dialogs;
using Redemption;
namespace Excel_to_Outlook
{
	/// <summary>
	/// Holds all wizard state in fields, so the steps depend on earlier steps having filled
	/// sourceTable, mappingTable, destinationType and destinationPath.
	/// </summary>
	public class Form1 : Form
	{
		/// <summary>
		/// Extension of the chosen file as FileInfo.Extension returns it; LoadExcelData compares it
		/// with looked-up values to pick a reader.
		/// </summary>
		private string fileExtension;

		/// <summary>
		/// Background thread running ImportAppointments; it is replaced each time step 2 validates.
		/// </summary>
		private Thread importThread;

		private ThreadStart importThreadStart;

		/// <summary>
		/// Loaded rows; its column names are the values stored in mappingTable's source column and
		/// are used to index each DataRow during import.
		/// </summary>
		private DataTable sourceTable;

		/// <summary>
		/// Two string columns with one row per source column: the source column name, then the
		/// target field name or a looked-up placeholder that means unmapped.
		/// </summary>
		private DataTable mappingTable;

		/// <summary>
		/// Either a directory from browseFolderButton_Click, where CreatePST places the file, or a
		/// store folder path built by outlookRadioButton_CheckedChanged for GetFolderFromPath.
		/// </summary>
		private string destinationPath;

		/// <summary>
		/// Holds one of two looked-up values: the one the PST radio and the constructor assign, or
		/// the one the Outlook radio assigns; CreatePST and ImportAppointments branch on it.
		/// </summary>
		private string destinationType;

		private RDOSessionClass rdoSession;

		/// <summary>
		/// Store name and file path are both produced by CreatePST; ImportAppointments reuses the
		/// name to resolve folders in the new store.
		/// </summary>
		private string pstStoreName;

		/// <summary>
		/// Set from the activation check; the value assigned when activation fails makes
		/// ImportAppointments stop after ten saved rows.
		/// </summary>
		private string licenseType;

		private StarterWindow starterWindow;

		private RDOPstStore pstStore;

		private string pstFilePath;

		/// <summary>
		/// Non-null only while the mapping dialog is open, which stops Mapping from opening a
		/// second one.
		/// </summary>
		private Mapping mappingForm;

		/// <summary>
		/// Index of the shown tab; ShowStep is the only place it changes.
		/// </summary>
		private int currentStep;

		/// <summary>
		/// True once a load produced at least one row; step 0 validation uses it to decide whether
		/// to build the mapping list.
		/// </summary>
		private bool dataLoaded;

		private bool mappingConfirmed;

		private bool destinationSelected;

		private IContainer components;

		private StatusStrip statusStrip;

		private MenuStrip menuStrip;

		private Button nextButton;

		private Button backButton;

		private Button cancelButton;

		private Button finishButton;

		private Panel wizardPanel;

		private TabControl wizardTabs;

		private TabPage sourceTab;

		private Panel sourcePanel;

		private GroupBox previewGroup;

		private Paravit.FastObjectListView previewList;

		private GroupBox fileGroup;

		private Button browseFileButton;

		private TextBox filePathTextBox;

		private Label filePathLabel;

		private TabPage mappingTab;

		private Panel mappingPanel;

		private Button changeMappingButton;

		private Paravit.FastObjectListView mappingList;

		private TabPage destinationTab;

		private Panel destinationPanel;

		private GroupBox destinationGroup;

		private RadioButton outlookRadioButton;

		private RadioButton pstRadioButton;

		private Label destinationLabel;

		private Button browseFolderButton;

		private TextBox destinationTextBox;

		private Label destinationPathLabel;

		private TabPage importTab;

		private Label destinationValueLabel;

		private Label recordCountValueLabel;

		private Label sourceFileValueLabel;

		private Label statusLabel;

		private ProgressBar importProgressBar;

		private Label destinationCaptionLabel;

		private Label recordCountCaptionLabel;

		private Label sourceFileCaptionLabel;

		private ToolStrip toolStrip;

		private ToolStripButton openToolButton;

		private ToolStripSeparator toolSeparator1;

		private ToolStripButton nextToolButton;

		private ToolStripSeparator toolSeparator2;

		private ToolStripButton helpToolButton;

		private ToolStripSeparator toolSeparator3;

		private ToolStripButton settingsToolButton;

		private ToolStripSeparator toolSeparator4;

		private ToolStripButton aboutToolButton;

		private ToolStripSeparator toolSeparator5;

		private ToolStripButton activateToolButton;

		private ToolStripSeparator toolSeparator6;

		private ToolStripButton exitToolButton;

		private ToolStripMenuItem fileMenuItem;

		private ToolStripMenuItem openMenuItem;

		private ToolStripMenuItem nextMenuItem;

		private ToolStripMenuItem exitMenuItem;

		private ToolStripMenuItem helpMenuItem;

		private ToolStripMenuItem helpContentsMenuItem;

		private ToolStripMenuItem activateMenuItem;

		private ToolStripMenuItem settingsMenuItem;

		private ToolStripMenuItem websiteMenuItem;

		private ToolStripMenuItem aboutMenuItem;

		private ToolStripMenuItem aboutBoxMenuItem;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Form1()
		{
			// destinationType starts with the PST value to match pstRadioButton, which
			// InitializeComponent checks by default.
			fileExtension = "";
			destinationType = ResourceKeys.KeyLookup.AhhaQjwyOm(4668);
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cancelButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void browseFileButton_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = ResourceKeys.KeyLookup.AhhaQjwyOm(4678);
			DialogResult dialogResult = openFileDialog.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				string fileName = openFileDialog.FileName;
				filePathTextBox.Text = fileName;
				FileInfo fileInfo = new FileInfo(fileName);
				// Replaces the dialog's file name with the absolute path, which LoadExcelData then
				// opens.
				filePathTextBox.Text = fileInfo.FullName;
				fileExtension = fileInfo.Extension;
				// Disables the form while loading so the user cannot start a second load;
				// LoadExcelData catches its own exceptions, so Enabled is always restored.
				Enabled = false;
				LoadExcelData();
				Enabled = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateLicenseState()
		{
			// Sets licenseType and the window title from the registry check; a successful check
			// also disables the activate button.
			if (validate_software_activation())
			{
				try
				{
					activateToolButton.Enabled = false;
					licenseType = ResourceKeys.KeyLookup.AhhaQjwyOm(770);
					Text = ResourceKeys.KeyLookup.AhhaQjwyOm(4740);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
				return;
			}
			try
			{
				licenseType = ResourceKeys.KeyLookup.AhhaQjwyOm(296);
				Text = ResourceKeys.KeyLookup.AhhaQjwyOm(4924);
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool validate_software_activation()
		{
			string licenseName = "";
			string licenseKey = "";
			// Reads two named values from a key under HKEY_CURRENT_USER; a missing key, or either
			// value missing or empty, makes the check fail.
			string keyPath = ResourceKeys.KeyLookup.AhhaQjwyOm(4570);
			Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyPath);
			if (registryKey == null)
			{
				return false;
			}
			string[] valueNames = registryKey.GetValueNames();
			foreach (string valueName in valueNames)
			{
				object value = registryKey.GetValue(valueName);
				if (valueName.Equals(ResourceKeys.KeyLookup.AhhaQjwyOm(4644)))
				{
					licenseName = value.ToString();
				}
				else if (valueName.Equals(ResourceKeys.KeyLookup.AhhaQjwyOm(4658)))
				{
					licenseKey = value.ToString();
				}
			}
			if (licenseName != "" && licenseKey != "")
			{
				// The expected key is the uppercase hash text of the stored name plus a looked-up
				// suffix, compared case-sensitively with the stored key.
				licenseName += ResourceKeys.KeyLookup.AhhaQjwyOm(4088);
				string expectedKey = getMd5HashGen(licenseName);
				expectedKey = expectedKey.ToUpper();
				if (expectedKey == licenseKey)
				{
					return true;
				}
				return false;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getMd5HashGen(string input)
		{
			// Encoding.Default is the machine's ANSI code page, so non-ASCII input can hash
			// differently on machines with different code pages; each of the 16 hash bytes is
			// appended using a looked-up format string.
			MD5 md5 = MD5.Create();
			byte[] hash = md5.ComputeHash(Encoding.Default.GetBytes(input));
			StringBuilder stringBuilder = new StringBuilder();
			for (int index = 0; index < hash.Length; index++)
			{
				stringBuilder.Append(hash[index].ToString(ResourceKeys.KeyLookup.AhhaQjwyOm(4562)));
			}
			return stringBuilder.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string CreateCSVFile(DataTable dt, string strFilePath, string separator)
		{
			// Builds the whole text in memory and returns it: one header line of quoted column
			// names, then one line per row of quoted values, each joined by a looked-up separator.
			StringBuilder stringBuilder = new StringBuilder();
			string[] headers = dt.Columns.Cast<DataColumn>().Select(QuoteColumnName).ToArray();
			stringBuilder.AppendLine(string.Join(ResourceKeys.KeyLookup.AhhaQjwyOm(224), headers));
			foreach (DataRow row in dt.Rows)
			{
				string[] fields = row.ItemArray.Select(QuoteValue).ToArray();
				stringBuilder.AppendLine(string.Join(ResourceKeys.KeyLookup.AhhaQjwyOm(224), fields));
			}
			return stringBuilder.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadExcelData()
		{
			try
			{
				// With no file chosen, shows a message and leaves sourceTable as it was.
				if (filePathTextBox.Text == "")
				{
					MessageBox.Show(ResourceKeys.KeyLookup.AhhaQjwyOm(5108));
					return;
				}
				// Two extensions go straight to CSVReader with the header flag set; every other
				// extension is opened as a workbook.
				if (fileExtension == ResourceKeys.KeyLookup.AhhaQjwyOm(5174) || fileExtension == ResourceKeys.KeyLookup.AhhaQjwyOm(5186))
				{
					sourceTable = CSVReader.ReadCSVFile(filePathTextBox.Text, true);
				}
				else
				{
					using (FileStream stream = File.Open(filePathTextBox.Text, FileMode.Open, FileAccess.Read))
					{
						IExcelDataReader excelDataReader = null;
						// One extension selects the binary workbook reader; any other extension
						// falls through to the OpenXml reader.
						if (fileExtension == ResourceKeys.KeyLookup.AhhaQjwyOm(5198))
						{
							excelDataReader = ExcelReaderFactory.CreateBinaryReader(stream);
						}
						else
						{
							excelDataReader = ExcelReaderFactory.CreateOpenXmlReader(stream);
						}
						// The first row becomes the column names, so a sheet with only a header
						// row yields a table with zero rows.
						excelDataReader.IsFirstRowAsColumnNames = true;
						DataSet dataSet = excelDataReader.AsDataSet(true);
						excelDataReader.Close();
						stream.Close();
						if (dataSet != null)
						{
							// csvText first holds a temp-folder path, then is replaced by the text
							// CreateCSVFile returns, which CSVReader parses from the string. Only
							// the first sheet is used, and both paths produce a table through
							// CSVReader.
							string csvText = Path.GetTempPath() + ResourceKeys.KeyLookup.AhhaQjwyOm(5210);
							csvText = CreateCSVFile(dataSet.Tables[0], csvText, ResourceKeys.KeyLookup.AhhaQjwyOm(224));
							CSVReader csvReader = new CSVReader(csvText);
							sourceTable = csvReader.CreateDataTable(true);
						}
					}
				}
				// Clears both lists and rebuilds mappingTable, so each load starts a fresh mapping
				// in which every column has the placeholder target that mappingList_FormatRow
				// paints red.
				if (sourceTable != null)
				{
					previewList.Reset();
					mappingList.Reset();
					mappingTable = new DataTable();
					mappingTable.Columns.Add(ResourceKeys.KeyLookup.AhhaQjwyOm(5232), typeof(string));
					mappingTable.Columns.Add(ResourceKeys.KeyLookup.AhhaQjwyOm(5258), typeof(string));
					DataColumnCollection columns = sourceTable.Columns;
					int count = columns.Count;
					for (int index = 0; index < count; index++)
					{
						string columnName = columns[index].ToString();
						mappingTable.Rows.Add(columnName, ResourceKeys.KeyLookup.AhhaQjwyOm(5288));
						Paravit.OLVColumn olvColumn = new Paravit.OLVColumn();
						olvColumn.Width = 100;
						olvColumn.Text = columnName;
						// AspectName is the column name, so each preview cell is read from the
						// DataRow by that name.
						olvColumn.AspectName = columnName;
						olvColumn.Groupable = true;
						olvColumn.HeaderForeColor = Color.FromArgb(100, 150, 75);
						olvColumn.Searchable = true;
						olvColumn.UseFiltering = true;
						previewList.Columns.Add(olvColumn);
					}
					previewList.AddObjects(sourceTable.Rows);
					// With zero data rows the preview shows headers only and dataLoaded stays as
					// it was.
					if (sourceTable.Rows.Count > 0)
					{
						dataLoaded = true;
					}
				}
			}
			catch (Exception ex)
			{
				// Shows the full exception text; sourceTable may still hold the previous file's
				// data.
				MessageBox.Show(ex.ToString());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadMappingData()
		{
			// Turns mappingTable's two columns into 200-pixel list columns and adds its rows.
			// ValidateStep calls this only while the list is empty, so its columns are added once
			// per load.
			DataColumnCollection columns = mappingTable.Columns;
			int count = columns.Count;
			for (int index = 0; index < count; index++)
			{
				string columnName = columns[index].ToString();
				Paravit.OLVColumn olvColumn = new Paravit.OLVColumn();
				olvColumn.Width = 200;
				olvColumn.Text = columnName;
				olvColumn.AspectName = columnName;
				olvColumn.Groupable = true;
				olvColumn.HeaderForeColor = Color.FromArgb(100, 150, 75);
				olvColumn.Searchable = true;
				olvColumn.UseFiltering = true;
				mappingList.Columns.Add(olvColumn);
			}
			mappingList.AddObjects(mappingTable.Rows);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CreatePST(string pstfilename)
		{
			try
			{
				// Does nothing unless the PST destination is selected.
				if (destinationType != ResourceKeys.KeyLookup.AhhaQjwyOm(4668))
				{
					return;
				}
				// The store name is a looked-up prefix plus the current date and time text with
				// two looked-up substrings removed. The file path is destinationPath, a separator,
				// that name and a looked-up extension.
				pstStoreName = ResourceKeys.KeyLookup.AhhaQjwyOm(5356) + DateTime.Now;
				pstStoreName = pstStoreName.Replace(ResourceKeys.KeyLookup.AhhaQjwyOm(5388), "");
				pstStoreName = pstStoreName.Replace(ResourceKeys.KeyLookup.AhhaQjwyOm(5394), "");
				pstFilePath = destinationPath + ResourceKeys.KeyLookup.AhhaQjwyOm(5400) + pstStoreName + ResourceKeys.KeyLookup.AhhaQjwyOm(5406);
				// Any session that is already logged on is logged off before the PST store is
				// opened through the same session.
				if (rdoSession != null && rdoSession.LoggedOn)
				{
					rdoSession.Logoff();
				}
				pstStore = rdoSession.LogonPstStore(pstFilePath, 2, pstStoreName, "", 0);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string createFolder(string storename, string folder_path)
		{
			string currentPath = "";
			// The returned path is composed up front and returned even when no folder is created,
			// for example when the session is not logged on.
			string result = ResourceKeys.KeyLookup.AhhaQjwyOm(5418) + storename + ResourceKeys.KeyLookup.AhhaQjwyOm(5400) + folder_path;
			if (rdoSession != null && rdoSession.LoggedOn)
			{
				rdoSession.GetFolderFromPath(ResourceKeys.KeyLookup.AhhaQjwyOm(5418) + storename);
				// Creates the path one segment at a time. For "A\B" it adds A under the store
				// root, then resolves the root plus the separator plus A and adds B there. Empty
				// segments from doubled or trailing backslashes are skipped.
				string[] parts = folder_path.Split('\\');
				foreach (string part in parts)
				{
					if (part.Length <= 0 || !rdoSession.LoggedOn)
					{
						continue;
					}
					RDOFolder parentFolder;
					try
					{
						parentFolder = rdoSession.GetFolderFromPath(ResourceKeys.KeyLookup.AhhaQjwyOm(5418) + storename + currentPath);
						parentFolder?.Folders.Add(part, 5);
						currentPath = currentPath + ResourceKeys.KeyLookup.AhhaQjwyOm(5400) + part;
					}
					catch (Exception)
					{
						// The path grows even when Add throws, for example because the folder
						// already exists, so deeper segments are still placed under it.
						currentPath = currentPath + ResourceKeys.KeyLookup.AhhaQjwyOm(5400) + part;
					}
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ImportAppointments()
		{
			sourceFileValueLabel.Invoke(new MethodInvoker(ShowSourceFile));
			recordCountValueLabel.Invoke(new MethodInvoker(ShowRecordCount));
			destinationValueLabel.Invoke(new MethodInvoker(ShowDestination));
			RDOFolder folder = null;
			// The row count is read on the UI thread through Invoke because previewList belongs to
			// that thread; an empty list returns before any session is created.
			if ((int)previewList.Invoke((Func<int>)(() => previewList.Items.Count)) <= 0)
			{
				return;
			}
			try
			{
				// Each import uses a new session. The PST branch creates the store, builds a
				// folder path inside it and resolves a looked-up folder path; the Outlook branch
				// logs on and resolves the path built by the folder picker.
				rdoSession = new RDOSessionClass();
				if (destinationType == ResourceKeys.KeyLookup.AhhaQjwyOm(4668))
				{
					CreatePST("");
					createFolder(pstStoreName, ResourceKeys.KeyLookup.AhhaQjwyOm(5426));
					folder = rdoSession.GetFolderFromPath(ResourceKeys.KeyLookup.AhhaQjwyOm(5418) + pstStoreName + ResourceKeys.KeyLookup.AhhaQjwyOm(5446));
				}
				else if (destinationType == ResourceKeys.KeyLookup.AhhaQjwyOm(5468))
				{
					try
					{
						rdoSession.Logon(Missing.Value, Missing.Value, false, true, Missing.Value, false);
						folder = rdoSession.GetFolderFromPath(destinationPath);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message);
				return;
			}
			// With no folder the method returns silently, so the finish button is not enabled by
			// this run.
			if (folder == null)
			{
				return;
			}
			RDOItems items = folder.Items;
			int importedCount = 0;
			int totalCount = sourceTable.Rows.Count;
			// The maximum changes only above 99 rows; smaller imports keep ProgressBar's default
			// maximum of 100, which their counts cannot exceed.
			if (totalCount > 99)
			{
				importProgressBar.Invoke((MethodInvoker)delegate
				{
					importProgressBar.Maximum = totalCount;
				});
			}
			int savedCount = 0;
			foreach (DataRow row in sourceTable.Rows)
			{
				bool skipRow = false;
				int emptyCells = 0;
				// With the unactivated license value the loop stops once ten appointments have
				// been saved, while the status text still shows the full row count.
				if (licenseType == ResourceKeys.KeyLookup.AhhaQjwyOm(296) && savedCount > 9)
				{
					break;
				}
				try
				{
					// Items.Add takes a looked-up item type; a result that is not an appointment
					// skips the row without counting it.
					RDOAppointmentItem appointment = items.Add(ResourceKeys.KeyLookup.AhhaQjwyOm(5480)) as RDOAppointmentItem;
					if (appointment == null)
					{
						continue;
					}
					foreach (DataRow mappingRow in mappingTable.Rows)
					{
						string cellValue = "";
						string sourceColumn = mappingRow[ResourceKeys.KeyLookup.AhhaQjwyOm(5232)].ToString();
						string targetField = mappingRow[ResourceKeys.KeyLookup.AhhaQjwyOm(5258)].ToString();
						// The placeholder target means unmapped, so no field branch below matches
						// it.
						if (targetField == ResourceKeys.KeyLookup.AhhaQjwyOm(5288))
						{
							targetField = "";
						}
						string rowValue = row[sourceColumn].ToString();
						// Counts empty cells over all mapping rows, mapped or not. With three
						// columns all blank, emptyCells reaches 3 on the last mapping row, skipRow
						// is set and the row is not saved.
						if (rowValue == "")
						{
							emptyCells++;
						}
						if (emptyCells == mappingTable.Rows.Count)
						{
							skipRow = true;
						}
						DateTime date;
						// Start, End and the else-if chain are tested in turn, and each target
						// name matches at most one branch. Dates use DateTime.Parse and Duration
						// uses int.Parse under the current culture, so a bad cell throws and the
						// catch below reports it.
						if (targetField == ResourceKeys.KeyLookup.AhhaQjwyOm(5514))
						{
							cellValue = row[sourceColumn].ToString();
							if (cellValue != "")
							{
								date = DateTime.Parse(cellValue);
								appointment.Start = date;
							}
						}
						if (targetField == ResourceKeys.KeyLookup.AhhaQjwyOm(3448))
						{
							cellValue = row[sourceColumn].ToString();
							if (cellValue != "")
							{
								date = DateTime.Parse(cellValue);
								appointment.End = date;
							}
						}
						if (targetField == ResourceKeys.KeyLookup.AhhaQjwyOm(3474))
						{
							cellValue = row[sourceColumn].ToString();
							if (cellValue != "")
							{
								date = DateTime.Parse(cellValue);
								appointment.ReminderTime = date;
							}
						}
						else if (targetField == ResourceKeys.KeyLookup.AhhaQjwyOm(3510))
						{
							cellValue = row[sourceColumn].ToString();
							if (cellValue != "")
							{
								appointment.NetMeetingOrganizerAlias = cellValue;
							}
						}
						else if (targetField == ResourceKeys.KeyLookup.AhhaQjwyOm(3546))
						{
							cellValue = row[sourceColumn].ToString();
							if (cellValue != "")
							{
								appointment.RequiredAttendees = cellValue;
							}
						}
						else if (targetField == ResourceKeys.KeyLookup.AhhaQjwyOm(3584))
						{
							cellValue = row[sourceColumn].ToString();
							if (cellValue != "")
							{
								appointment.Body = cellValue;
							}
						}
						else if (targetField == ResourceKeys.KeyLookup.AhhaQjwyOm(3610))
						{
							cellValue = row[sourceColumn].ToString();
							if (cellValue != "")
							{
								appointment.Location = cellValue;
							}
						}
						else if (targetField == ResourceKeys.KeyLookup.AhhaQjwyOm(3650))
						{
							cellValue = row[sourceColumn].ToString();
							if (cellValue != "")
							{
								appointment.Subject = cellValue;
							}
						}
						else if (targetField == ResourceKeys.KeyLookup.AhhaQjwyOm(3630))
						{
							cellValue = row[sourceColumn].ToString();
							if (cellValue != "")
							{
								appointment.Duration = int.Parse(cellValue);
							}
						}
					}
					// Only rows with some non-empty cell are saved; importedCount and savedCount
					// rise together, and savedCount drives the license cap.
					if (!skipRow)
					{
						appointment.Save();
						importedCount++;
						savedCount++;
					}
					// Status shows saved rows against all source rows, for example 7 saved of 12
					// rows.
					string statusText = ResourceKeys.KeyLookup.AhhaQjwyOm(5544) + importedCount + ResourceKeys.KeyLookup.AhhaQjwyOm(5594) + totalCount;
					statusLabel.Invoke((MethodInvoker)delegate
					{
						statusLabel.Text = statusText;
					});
					importProgressBar.Invoke((MethodInvoker)delegate
					{
						importProgressBar.Value = importedCount;
					});
				}
				catch (Exception ex3)
				{
					MessageBox.Show(ex3.Message);
				}
			}
			// After all rows the session logs off, the bar resets to zero, and next is disabled
			// and finish enabled on the UI thread.
			rdoSession.Logoff();
			importProgressBar.Invoke((MethodInvoker)delegate
			{
				importProgressBar.Value = 0;
			});
			MessageBox.Show(ResourceKeys.KeyLookup.AhhaQjwyOm(5602));
			nextButton.Invoke((MethodInvoker)delegate
			{
				nextButton.Enabled = false;
			});
			nextButton.Invoke((MethodInvoker)delegate
			{
				finishButton.Enabled = true;
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ChangeMappingField(string source, string destination)
		{
			if (mappingTable.Rows.Count <= 0)
			{
				return;
			}
			foreach (DataRow mappingRow in mappingTable.Rows)
			{
				if (mappingRow[ResourceKeys.KeyLookup.AhhaQjwyOm(5232)].ToString() == source)
				{
					mappingRow[ResourceKeys.KeyLookup.AhhaQjwyOm(5258)] = destination;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void changeMappingButton_Click(object sender, EventArgs e)
		{
			Mapping();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Mapping()
		{
			if (mappingList.Items.Count <= 0)
			{
				return;
			}
			if (mappingList.SelectedItem == null)
			{
				mappingList.Items[0].Selected = true;
				mappingList.Select();
			}
			if (mappingList.SelectedItem != null)
			{
				string excelMappingField = mappingList.SelectedItem.Text;
				string outlookMappingText = mappingList.SelectedItem.SubItems[1].Text;
				if (mappingForm == null)
				{
					mappingForm = new Mapping();
					mappingForm.Owner = this;
					mappingForm.ExcelMappingField = excelMappingField;
					mappingForm.OutlookMappingText = outlookMappingText;
					mappingForm.StartPosition = FormStartPosition.CenterParent;
					mappingForm.FormClosed += delegate
					{
						// Applies the dialog's values only when its changeAction flag is set;
						// closing otherwise leaves the mapping as it was.
						if (mappingForm != null && mappingForm.changeAction)
						{
							string source = mappingForm.ExcelMappingField;
							string destination = mappingForm.OutlookMappingText;
							ChangeMappingField(source, destination);
						}
						mappingForm = null;
						Enabled = true;
					};
					mappingForm.ShowDialog();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void mappingList_Click(object sender, EventArgs e)
		{
			Mapping();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void autoMapping()
		{
			string[] fieldNames = new string[9]
			{
				ResourceKeys.KeyLookup.AhhaQjwyOm(5514),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3448),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3474),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3510),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3546),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3584),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3610),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3630),
				ResourceKeys.KeyLookup.AhhaQjwyOm(3650)
			};
			if (mappingTable.Rows.Count <= 0)
			{
				return;
			}
			foreach (DataRow mappingRow in mappingTable.Rows)
			{
				foreach (string fieldName in fieldNames)
				{
					if (mappingRow[ResourceKeys.KeyLookup.AhhaQjwyOm(5232)].ToString() == fieldName)
					{
						mappingRow[ResourceKeys.KeyLookup.AhhaQjwyOm(5258)] = fieldName;
						break;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void mappingList_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter on the mapping list opens the same dialog as a click.
			if (e.KeyChar == Convert.ToChar(Keys.Return))
			{
				Mapping();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Form1_Load(object sender, EventArgs e)
		{
			if (!validate_software_activation())
			{
				licenseType = ResourceKeys.KeyLookup.AhhaQjwyOm(296);
				Text = ResourceKeys.KeyLookup.AhhaQjwyOm(4924);
				if (starterWindow == null)
				{
					Enabled = false;
					starterWindow = new StarterWindow();
					starterWindow.Owner = this;
					starterWindow.StartPosition = FormStartPosition.CenterParent;
					starterWindow.FormClosed += delegate
					{
						if (starterWindow != null)
						{
							// A null softType re-runs the registry check, so an activation done in
							// the starter window is picked up; any other value keeps the limited
							// license.
							if (starterWindow.softType == null)
							{
								if (validate_software_activation())
								{
									licenseType = ResourceKeys.KeyLookup.AhhaQjwyOm(770);
								}
							}
							else
							{
								licenseType = ResourceKeys.KeyLookup.AhhaQjwyOm(296);
							}
						}
						starterWindow = null;
						Enabled = true;
					};
					starterWindow.ShowDialog();
				}
			}
			UpdateLicenseState();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void outlookRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (outlookRadioButton.Checked)
			{
				destinationType = ResourceKeys.KeyLookup.AhhaQjwyOm(5468);
				browseFolderButton.Enabled = false;
				try
				{
					try
					{
						rdoSession = new RDOSessionClass();
					}
					catch (Exception)
					{
					}
					if (rdoSession != null)
					{
						try
						{
							rdoSession.Logon(Missing.Value, Missing.Value, false, true, Missing.Value, false);
							if (rdoSession.LoggedOn)
							{
								RDOFolder pickedFolder = rdoSession.PickFolder("", ResourceKeys.KeyLookup.AhhaQjwyOm(5666), "", "", "");
								int depth = 0;
								string folderPath = "";
								if (pickedFolder != null)
								{
									// Walks up from the chosen folder, stopping at the folder with
									// no parent, so the root is never added. Names are prepended
									// with the separator. A folder whose name equals either
									// looked-up value is replaced by the prefix and store name, so
									// picking C under B under such a folder gives prefix, store,
									// separator, B, separator, C.
									for (RDOFolder currentFolder = pickedFolder; currentFolder.Parent != null; currentFolder = currentFolder.Parent)
									{
										string folderName = currentFolder.Name;
										if (folderName == ResourceKeys.KeyLookup.AhhaQjwyOm(5710) || folderName == ResourceKeys.KeyLookup.AhhaQjwyOm(5760))
										{
											string storeName = pickedFolder.Store.Name;
											if (depth == 0)
											{
												folderPath = ResourceKeys.KeyLookup.AhhaQjwyOm(5418) + storeName;
											}
											else
											{
												folderPath = ResourceKeys.KeyLookup.AhhaQjwyOm(5418) + storeName + ResourceKeys.KeyLookup.AhhaQjwyOm(5400) + folderPath;
											}
										}
										else if (depth == 0)
										{
											folderPath = folderName;
										}
										else
										{
											folderPath = folderName + ResourceKeys.KeyLookup.AhhaQjwyOm(5400) + folderPath;
										}
										depth++;
									}
									destinationPath = folderPath;
									destinationTextBox.Text = folderPath;
								}
								// Every failure in picking is swallowed, so destinationPath and
								// the text box keep their earlier values.
								rdoSession.Logoff();
							}
						}
						catch
						{
						}
					}
				}
				catch
				{
				}
			}
			else
			{
				// Clearing the text means step 2 validation needs a new destination once the PST
				// option is used.
				browseFolderButton.Enabled = true;
				destinationTextBox.Text = "";
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void browseFolderButton_Click(object sender, EventArgs e)
		{
			// The chosen directory becomes the parent of the PST file that CreatePST builds.
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			DialogResult dialogResult = folderBrowserDialog.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				destinationPath = folderBrowserDialog.SelectedPath;
				destinationTextBox.Text = destinationPath;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pstRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Runs on both check and uncheck of the PST option.
			destinationType = ResourceKeys.KeyLookup.AhhaQjwyOm(4668);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void wizardTabs_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void mappingList_FormatRow(object sender, Paravit.FormatRowEventArgs e)
		{
			// Rows whose target still equals the unmapped placeholder are drawn in red.
			if (e.Item.SubItems[1].Text == ResourceKeys.KeyLookup.AhhaQjwyOm(5288))
			{
				e.Item.ForeColor = Color.Red;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void backButton_Click(object sender, EventArgs e)
		{
			// PrepareStepBack refuses while the import thread is alive.
			if (!PrepareStepBack())
			{
				return;
			}
			int step = currentStep;
			// From the last tab everything is reset and step is forced to 1, so the decrement
			// lands on tab 0. With four tabs, step 3 resets and shows tab 0, while step 2 simply
			// shows tab 1.
			if (step == wizardTabs.TabCount - 1)
			{
				dataLoaded = false;
				mappingConfirmed = false;
				destinationSelected = false;
				filePathTextBox.Text = "";
				sourceTable.Rows.Clear();
				sourceTable = null;
				mappingTable.Rows.Clear();
				mappingTable = null;
				previewList.Reset();
				mappingList.Reset();
				sourceFileValueLabel.Text = "";
				statusLabel.Text = "";
				recordCountValueLabel.Text = "";
				destinationValueLabel.Text = "";
				wizardTabs.SelectedIndex = 0;
				pstRadioButton.Checked = true;
				destinationType = ResourceKeys.KeyLookup.AhhaQjwyOm(4668);
				destinationTextBox.Text = "";
				step = 1;
			}
			if (--step >= 0)
			{
				ShowStep(step);
				nextButton.Enabled = true;
				nextToolButton.Enabled = true;
				finishButton.Enabled = false;
				if (step == 0)
				{
					backButton.Enabled = false;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowStep(int step)
		{
			wizardTabs.SelectedIndex = step;
			currentStep = step;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ValidateStep(out string message)
		{
			switch (currentStep)
			{
			case 0:
				if (filePathTextBox.Text == "")
				{
					message = ResourceKeys.KeyLookup.AhhaQjwyOm(5812);
					return false;
				}
				if (sourceTable == null || sourceTable.Rows.Count == 0)
				{
					message = ResourceKeys.KeyLookup.AhhaQjwyOm(5864);
					return false;
				}
				// Builds the mapping list and the automatic mapping only the first time after a
				// load, because the list is empty only after LoadExcelData resets it.
				if (dataLoaded && mappingList.Items.Count == 0)
				{
					LoadMappingData();
					autoMapping();
					openToolButton.Enabled = false;
				}
				openToolButton.Enabled = false;
				break;
			case 1:
				if (MessageBox.Show(ResourceKeys.KeyLookup.AhhaQjwyOm(5942), ResourceKeys.KeyLookup.AhhaQjwyOm(6092), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					mappingConfirmed = true;
				}
				else
				{
					message = "";
					return false;
				}
				openToolButton.Enabled = false;
				break;
			case 2:
				openToolButton.Enabled = false;
				if (destinationTextBox.Text != "")
				{
					destinationSelected = true;
				}
				else
				{
					message = ResourceKeys.KeyLookup.AhhaQjwyOm(6146);
					return false;
				}
				if (destinationSelected)
				{
					// Warns about the limited license before starting; the ten-row cap itself is
					// applied in ImportAppointments.
					if (licenseType == ResourceKeys.KeyLookup.AhhaQjwyOm(296))
					{
						MessageBox.Show(ResourceKeys.KeyLookup.AhhaQjwyOm(6212));
					}
					try
					{
						if (importThread != null)
						{
							importThread.Abort();
							importThreadStart = null;
						}
						importThreadStart = ImportAppointments;
						importThread = new Thread(importThreadStart);
						// A background thread does not keep the process alive after the form
						// closes.
						importThread.IsBackground = true;
						importThread.Start();
					}
					catch
					{
					}
				}
				break;
			}
			message = string.Empty;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool PrepareStepBack()
		{
			switch (currentStep)
			{
			case 0:
			case 1:
				openToolButton.Enabled = true;
				break;
			case 2:
				openToolButton.Enabled = false;
				break;
			default:
				if (importThread != null && importThread.IsAlive)
				{
					return false;
				}
				openToolButton.Enabled = false;
				break;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void nextButton_Click(object sender, EventArgs e)
		{
			string message = string.Empty;
			if (ValidateStep(out message))
			{
				int step = currentStep;
				if (++step < wizardTabs.TabCount)
				{
					ShowStep(step);
					backButton.Enabled = true;
					if (step == wizardTabs.TabCount - 1)
					{
						nextToolButton.Enabled = false;
						nextButton.Enabled = false;
						finishButton.Enabled = true;
					}
				}
			}
			else if (message.Length > 0)
			{
				MessageBox.Show(message, ResourceKeys.KeyLookup.AhhaQjwyOm(6312), MessageBoxButtons.OK);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void finishButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void openToolButton_Click(object sender, EventArgs e)
		{
			browseFileButton_Click(null, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void nextToolButton_Click(object sender, EventArgs e)
		{
			nextButton_Click(null, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void exitToolButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (MessageBox.Show(ResourceKeys.KeyLookup.AhhaQjwyOm(6326), ResourceKeys.KeyLookup.AhhaQjwyOm(6418), MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				e.Cancel = false;
			}
			else
			{
				e.Cancel = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void activateToolButton_Click(object sender, EventArgs e)
		{
			ActivationForm activationForm = null;
			if (activationForm == null)
			{
				Enabled = false;
				activationForm = new ActivationForm();
				activationForm.Owner = this;
				activationForm.StartPosition = FormStartPosition.CenterScreen;
				activationForm.FormClosed += delegate
				{
					activationForm = null;
					Enabled = true;
				};
				activationForm.ShowDialog();
			}
			UpdateLicenseState();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void aboutToolButton_Click(object sender, EventArgs e)
		{
			// Opened modeless, so the wizard stays usable while it is shown.
			new AboutBox
			{
				Owner = this,
				StartPosition = FormStartPosition.CenterScreen
			}.Show();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void settingsToolButton_Click(object sender, EventArgs e)
		{
			new configuration
			{
				Owner = this,
				StartPosition = FormStartPosition.CenterScreen
			}.Show();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void helpToolButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens a looked-up target with the shell; any failure is ignored.
				Process.Start(ResourceKeys.KeyLookup.AhhaQjwyOm(6492));
			}
			catch (Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void openMenuItem_Click(object sender, EventArgs e)
		{
			browseFileButton_Click(null, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void nextMenuItem_Click(object sender, EventArgs e)
		{
			nextButton_Click(null, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void exitMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void activateMenuItem_Click(object sender, EventArgs e)
		{
			activateToolButton_Click(null, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void settingsMenuItem_Click(object sender, EventArgs e)
		{
			settingsToolButton_Click(null, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void websiteMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start(ResourceKeys.KeyLookup.AhhaQjwyOm(412));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void aboutBoxMenuItem_Click(object sender, EventArgs e)
		{
			aboutToolButton_Click(null, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void helpContentsMenuItem_Click(object sender, EventArgs e)
		{
			helpToolButton_Click(null, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form1));
			statusStrip = new StatusStrip();
			menuStrip = new MenuStrip();
			fileMenuItem = new ToolStripMenuItem();
			openMenuItem = new ToolStripMenuItem();
			nextMenuItem = new ToolStripMenuItem();
			exitMenuItem = new ToolStripMenuItem();
			helpMenuItem = new ToolStripMenuItem();
			helpContentsMenuItem = new ToolStripMenuItem();
			activateMenuItem = new ToolStripMenuItem();
			settingsMenuItem = new ToolStripMenuItem();
			websiteMenuItem = new ToolStripMenuItem();
			aboutMenuItem = new ToolStripMenuItem();
			aboutBoxMenuItem = new ToolStripMenuItem();
			nextButton = new Button();
			backButton = new Button();
			cancelButton = new Button();
			finishButton = new Button();
			wizardPanel = new Panel();
			wizardTabs = new TabControl();
			sourceTab = new TabPage();
			sourcePanel = new Panel();
			previewGroup = new GroupBox();
			previewList = new Paravit.FastObjectListView();
			fileGroup = new GroupBox();
			browseFileButton = new Button();
			filePathTextBox = new TextBox();
			filePathLabel = new Label();
			mappingTab = new TabPage();
			mappingPanel = new Panel();
			changeMappingButton = new Button();
			mappingList = new Paravit.FastObjectListView();
			destinationTab = new TabPage();
			destinationPanel = new Panel();
			destinationGroup = new GroupBox();
			outlookRadioButton = new RadioButton();
			pstRadioButton = new RadioButton();
			destinationLabel = new Label();
			browseFolderButton = new Button();
			destinationTextBox = new TextBox();
			destinationPathLabel = new Label();
			importTab = new TabPage();
			destinationValueLabel = new Label();
			recordCountValueLabel = new Label();
			sourceFileValueLabel = new Label();
			statusLabel = new Label();
			importProgressBar = new ProgressBar();
			destinationCaptionLabel = new Label();
			recordCountCaptionLabel = new Label();
			sourceFileCaptionLabel = new Label();
			toolStrip = new ToolStrip();
			openToolButton = new ToolStripButton();
			toolSeparator1 = new ToolStripSeparator();
			nextToolButton = new ToolStripButton();
			toolSeparator2 = new ToolStripSeparator();
			helpToolButton = new ToolStripButton();
			toolSeparator3 = new ToolStripSeparator();
			settingsToolButton = new ToolStripButton();
			toolSeparator4 = new ToolStripSeparator();
			aboutToolButton = new ToolStripButton();
			toolSeparator5 = new ToolStripSeparator();
			activateToolButton = new ToolStripButton();
			toolSeparator6 = new ToolStripSeparator();
			exitToolButton = new ToolStripButton();
			menuStrip.SuspendLayout();
			wizardPanel.SuspendLayout();
			wizardTabs.SuspendLayout();
			sourceTab.SuspendLayout();
			sourcePanel.SuspendLayout();
			previewGroup.SuspendLayout();
			((ISupportInitialize)previewList).BeginInit();
			fileGroup.SuspendLayout();
			mappingTab.SuspendLayout();
			mappingPanel.SuspendLayout();
			((ISupportInitialize)mappingList).BeginInit();
			destinationTab.SuspendLayout();
			destinationPanel.SuspendLayout();
			destinationGroup.SuspendLayout();
			importTab.SuspendLayout();
			toolStrip.SuspendLayout();
			SuspendLayout();
			statusStrip.Location = new Point(0, 486);
			statusStrip.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(6548);
			statusStrip.Size = new Size(892, 22);
			statusStrip.TabIndex = 0;
			statusStrip.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(6548);
			menuStrip.BackColor = SystemColors.ActiveCaption;
			menuStrip.Items.AddRange(new ToolStripItem[3]
			{
				fileMenuItem,
				helpMenuItem,
				aboutMenuItem
			});
			menuStrip.Location = new Point(0, 0);
			menuStrip.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(6576);
			menuStrip.Size = new Size(892, 24);
			menuStrip.TabIndex = 1;
			menuStrip.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(6576);
			fileMenuItem.DropDownItems.AddRange(new ToolStripItem[3]
			{
				openMenuItem,
				nextMenuItem,
				exitMenuItem
			});
			fileMenuItem.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(6600);
			fileMenuItem.Size = new Size(37, 20);
			fileMenuItem.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(6646);
			openMenuItem.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(6658);
			openMenuItem.Size = new Size(153, 22);
			openMenuItem.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(6722);
			openMenuItem.Click += new EventHandler(openMenuItem_Click);
			nextMenuItem.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(6756);
			nextMenuItem.Size = new Size(153, 22);
			nextMenuItem.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(6808);
			nextMenuItem.Click += new EventHandler(nextMenuItem_Click);
			exitMenuItem.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(6826);
			exitMenuItem.Size = new Size(153, 22);
			exitMenuItem.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(6872);
			exitMenuItem.Click += new EventHandler(exitMenuItem_Click);
			helpMenuItem.DropDownItems.AddRange(new ToolStripItem[4]
			{
				helpContentsMenuItem,
				activateMenuItem,
				settingsMenuItem,
				websiteMenuItem
			});
			helpMenuItem.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(6884);
			helpMenuItem.Size = new Size(44, 20);
			helpMenuItem.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(6930);
			helpContentsMenuItem.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(6942);
			helpContentsMenuItem.Size = new Size(166, 22);
			helpContentsMenuItem.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7004);
			helpContentsMenuItem.Click += new EventHandler(helpContentsMenuItem_Click);
			activateMenuItem.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7034);
			activateMenuItem.Size = new Size(166, 22);
			activateMenuItem.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(2148);
			activateMenuItem.Click += new EventHandler(activateMenuItem_Click);
			settingsMenuItem.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7104);
			settingsMenuItem.Size = new Size(166, 22);
			settingsMenuItem.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7158);
			settingsMenuItem.Click += new EventHandler(settingsMenuItem_Click);
			websiteMenuItem.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7178);
			websiteMenuItem.Size = new Size(166, 22);
			websiteMenuItem.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7240);
			websiteMenuItem.Click += new EventHandler(websiteMenuItem_Click);
			aboutMenuItem.DropDownItems.AddRange(new ToolStripItem[1]
			{
				aboutBoxMenuItem
			});
			aboutMenuItem.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7270);
			aboutMenuItem.Size = new Size(52, 20);
			aboutMenuItem.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7318);
			aboutBoxMenuItem.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7332);
			aboutBoxMenuItem.Size = new Size(123, 22);
			aboutBoxMenuItem.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7384);
			aboutBoxMenuItem.Click += new EventHandler(aboutBoxMenuItem_Click);
			nextButton.Anchor = AnchorStyles.Bottom;
			nextButton.Location = new Point(392, 449);
			nextButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7404);
			nextButton.Size = new Size(85, 34);
			nextButton.TabIndex = 4;
			nextButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7432);
			nextButton.UseVisualStyleBackColor = true;
			nextButton.Click += new EventHandler(nextButton_Click);
			backButton.Anchor = AnchorStyles.Bottom;
			backButton.Location = new Point(286, 449);
			backButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7450);
			backButton.Size = new Size(86, 34);
			backButton.TabIndex = 5;
			backButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7478);
			backButton.UseVisualStyleBackColor = true;
			backButton.Click += new EventHandler(backButton_Click);
			cancelButton.Anchor = AnchorStyles.Bottom;
			cancelButton.Location = new Point(592, 449);
			cancelButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(2186);
			cancelButton.Size = new Size(83, 34);
			cancelButton.TabIndex = 6;
			cancelButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(6872);
			cancelButton.UseVisualStyleBackColor = true;
			cancelButton.Click += new EventHandler(cancelButton_Click);
			finishButton.Anchor = AnchorStyles.Bottom;
			finishButton.Enabled = false;
			finishButton.Location = new Point(483, 449);
			finishButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7496);
			finishButton.Size = new Size(91, 34);
			finishButton.TabIndex = 7;
			finishButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7528);
			finishButton.UseVisualStyleBackColor = true;
			finishButton.Click += new EventHandler(finishButton_Click);
			wizardPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			wizardPanel.Controls.Add(wizardTabs);
			wizardPanel.Location = new Point(0, 94);
			wizardPanel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7544);
			wizardPanel.Size = new Size(892, 349);
			wizardPanel.TabIndex = 8;
			wizardTabs.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			wizardTabs.Controls.Add(sourceTab);
			wizardTabs.Controls.Add(mappingTab);
			wizardTabs.Controls.Add(destinationTab);
			wizardTabs.Controls.Add(importTab);
			wizardTabs.Location = new Point(9, 6);
			wizardTabs.Margin = new Padding(6);
			wizardTabs.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7580);
			wizardTabs.Padding = new Point(12, 9);
			wizardTabs.SelectedIndex = 0;
			wizardTabs.Size = new Size(868, 322);
			wizardTabs.TabIndex = 4;
			wizardTabs.SelectedIndexChanged += new EventHandler(wizardTabs_SelectedIndexChanged);
			sourceTab.Controls.Add(sourcePanel);
			sourceTab.Location = new Point(4, 34);
			sourceTab.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7606);
			sourceTab.Padding = new Padding(3);
			sourceTab.Size = new Size(860, 284);
			sourceTab.TabIndex = 0;
			sourceTab.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7628);
			sourceTab.UseVisualStyleBackColor = true;
			sourcePanel.BackColor = SystemColors.InactiveBorder;
			sourcePanel.Controls.Add(previewGroup);
			sourcePanel.Controls.Add(fileGroup);
			sourcePanel.Dock = DockStyle.Fill;
			sourcePanel.Location = new Point(3, 3);
			sourcePanel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7680);
			sourcePanel.Size = new Size(854, 278);
			sourcePanel.TabIndex = 0;
			previewGroup.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			previewGroup.Controls.Add(previewList);
			previewGroup.Location = new Point(4, 47);
			previewGroup.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7696);
			previewGroup.Size = new Size(844, 228);
			previewGroup.TabIndex = 2;
			previewGroup.TabStop = false;
			previewList.BorderStyle = BorderStyle.FixedSingle;
			previewList.CellEditUseWholeCell = false;
			previewList.Dock = DockStyle.Fill;
			previewList.FullRowSelect = true;
			previewList.GridLines = true;
			previewList.HighlightBackgroundColor = Color.Empty;
			previewList.HighlightForegroundColor = Color.Empty;
			previewList.Location = new Point(3, 16);
			previewList.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7718);
			previewList.ShowGroups = false;
			previewList.Size = new Size(838, 209);
			previewList.TabIndex = 0;
			previewList.UseCompatibleStateImageBehavior = false;
			previewList.View = View.Details;
			previewList.VirtualMode = true;
			fileGroup.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			fileGroup.Controls.Add(browseFileButton);
			fileGroup.Controls.Add(filePathTextBox);
			fileGroup.Controls.Add(filePathLabel);
			fileGroup.Location = new Point(4, -1);
			fileGroup.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(3706);
			fileGroup.Size = new Size(845, 47);
			fileGroup.TabIndex = 1;
			fileGroup.TabStop = false;
			browseFileButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			browseFileButton.Location = new Point(764, 14);
			browseFileButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7760);
			browseFileButton.Size = new Size(64, 23);
			browseFileButton.TabIndex = 2;
			browseFileButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7776);
			browseFileButton.UseVisualStyleBackColor = true;
			browseFileButton.Click += new EventHandler(browseFileButton_Click);
			filePathTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			filePathTextBox.Enabled = false;
			filePathTextBox.Location = new Point(106, 17);
			filePathTextBox.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(3396);
			filePathTextBox.Size = new Size(649, 20);
			filePathTextBox.TabIndex = 1;
			filePathLabel.AutoSize = true;
			filePathLabel.Location = new Point(6, 20);
			filePathLabel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(1270);
			filePathLabel.Size = new Size(94, 13);
			filePathLabel.TabIndex = 0;
			filePathLabel.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7792);
			filePathLabel.TextAlign = ContentAlignment.MiddleLeft;
			mappingTab.Controls.Add(mappingPanel);
			mappingTab.Location = new Point(4, 34);
			mappingTab.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7836);
			mappingTab.Padding = new Padding(3);
			mappingTab.Size = new Size(860, 284);
			mappingTab.TabIndex = 1;
			mappingTab.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(3824);
			mappingTab.UseVisualStyleBackColor = true;
			mappingPanel.BackColor = Color.Honeydew;
			mappingPanel.Controls.Add(changeMappingButton);
			mappingPanel.Controls.Add(mappingList);
			mappingPanel.Dock = DockStyle.Fill;
			mappingPanel.Location = new Point(3, 3);
			mappingPanel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7860);
			mappingPanel.Size = new Size(854, 278);
			mappingPanel.TabIndex = 0;
			changeMappingButton.Anchor = AnchorStyles.Bottom;
			changeMappingButton.Location = new Point(360, 245);
			changeMappingButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7876);
			changeMappingButton.Size = new Size(156, 23);
			changeMappingButton.TabIndex = 1;
			changeMappingButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7894);
			changeMappingButton.UseVisualStyleBackColor = true;
			changeMappingButton.Click += new EventHandler(changeMappingButton_Click);
			mappingList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			mappingList.CellEditUseWholeCell = false;
			mappingList.Cursor = Cursors.Default;
			mappingList.EmptyListMsg = "";
			mappingList.FullRowSelect = true;
			mappingList.GridLines = true;
			mappingList.HideSelection = false;
			mappingList.HighlightBackgroundColor = Color.Empty;
			mappingList.HighlightForegroundColor = Color.Empty;
			mappingList.Location = new Point(3, 0);
			mappingList.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7940);
			mappingList.ShowGroups = false;
			mappingList.ShowImagesOnSubItems = true;
			mappingList.Size = new Size(851, 236);
			mappingList.TabIndex = 0;
			mappingList.UseCompatibleStateImageBehavior = false;
			mappingList.View = View.Details;
			mappingList.VirtualMode = true;
			mappingList.FormatRow += new EventHandler<Paravit.FormatRowEventArgs>(mappingList_FormatRow);
			mappingList.KeyPress += new KeyPressEventHandler(mappingList_KeyPress);
			mappingList.Click += new EventHandler(mappingList_Click);
			destinationTab.Controls.Add(destinationPanel);
			destinationTab.Location = new Point(4, 34);
			destinationTab.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(7982);
			destinationTab.Size = new Size(860, 284);
			destinationTab.TabIndex = 2;
			destinationTab.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8006);
			destinationTab.UseVisualStyleBackColor = true;
			destinationPanel.BackColor = Color.Snow;
			destinationPanel.Controls.Add(destinationGroup);
			destinationPanel.Controls.Add(destinationLabel);
			destinationPanel.Dock = DockStyle.Fill;
			destinationPanel.Location = new Point(0, 0);
			destinationPanel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8038);
			destinationPanel.Size = new Size(860, 284);
			destinationPanel.TabIndex = 0;
			destinationGroup.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			destinationGroup.Controls.Add(outlookRadioButton);
			destinationGroup.Controls.Add(pstRadioButton);
			destinationGroup.Controls.Add(browseFolderButton);
			destinationGroup.Controls.Add(destinationPathLabel);
			destinationGroup.Controls.Add(destinationTextBox);
			destinationGroup.Location = new Point(12, 44);
			destinationGroup.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8054);
			destinationGroup.Size = new Size(832, 227);
			destinationGroup.TabIndex = 7;
			destinationGroup.TabStop = false;
			outlookRadioButton.AutoSize = true;
			outlookRadioButton.Location = new Point(275, 39);
			outlookRadioButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8076);
			outlookRadioButton.Size = new Size(177, 17);
			outlookRadioButton.TabIndex = 4;
			outlookRadioButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8104);
			outlookRadioButton.UseVisualStyleBackColor = true;
			outlookRadioButton.CheckedChanged += new EventHandler(outlookRadioButton_CheckedChanged);
			pstRadioButton.AutoSize = true;
			pstRadioButton.Checked = true;
			pstRadioButton.Location = new Point(19, 39);
			pstRadioButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8176);
			pstRadioButton.Size = new Size(131, 17);
			pstRadioButton.TabIndex = 5;
			pstRadioButton.TabStop = true;
			pstRadioButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8204);
			pstRadioButton.UseVisualStyleBackColor = true;
			pstRadioButton.CheckedChanged += new EventHandler(pstRadioButton_CheckedChanged);
			destinationLabel.AutoSize = true;
			destinationLabel.Location = new Point(11, 28);
			destinationLabel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(1394);
			destinationLabel.Size = new Size(85, 13);
			destinationLabel.TabIndex = 3;
			destinationLabel.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8252);
			browseFolderButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			browseFolderButton.Location = new Point(683, 120);
			browseFolderButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8290);
			browseFolderButton.Size = new Size(75, 23);
			browseFolderButton.TabIndex = 2;
			browseFolderButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7776);
			browseFolderButton.UseVisualStyleBackColor = true;
			browseFolderButton.Click += new EventHandler(browseFolderButton_Click);
			destinationTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			destinationTextBox.Enabled = false;
			destinationTextBox.Location = new Point(116, 85);
			destinationTextBox.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(3916);
			destinationTextBox.Size = new Size(659, 20);
			destinationTextBox.TabIndex = 1;
			destinationPathLabel.AutoSize = true;
			destinationPathLabel.Location = new Point(16, 88);
			destinationPathLabel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(1360);
			destinationPathLabel.Size = new Size(94, 13);
			destinationPathLabel.TabIndex = 0;
			destinationPathLabel.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8308);
			importTab.Controls.Add(destinationValueLabel);
			importTab.Controls.Add(recordCountValueLabel);
			importTab.Controls.Add(sourceFileValueLabel);
			importTab.Controls.Add(statusLabel);
			importTab.Controls.Add(importProgressBar);
			importTab.Controls.Add(destinationCaptionLabel);
			importTab.Controls.Add(recordCountCaptionLabel);
			importTab.Controls.Add(sourceFileCaptionLabel);
			importTab.Location = new Point(4, 34);
			importTab.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8350);
			importTab.Size = new Size(860, 284);
			importTab.TabIndex = 3;
			importTab.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8372);
			importTab.UseVisualStyleBackColor = true;
			destinationValueLabel.Location = new Point(145, 121);
			destinationValueLabel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(2992);
			destinationValueLabel.Size = new Size(399, 23);
			destinationValueLabel.TabIndex = 7;
			destinationValueLabel.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8388);
			destinationValueLabel.TextAlign = ContentAlignment.MiddleLeft;
			recordCountValueLabel.Location = new Point(145, 72);
			recordCountValueLabel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(2048);
			recordCountValueLabel.Size = new Size(399, 23);
			recordCountValueLabel.TabIndex = 6;
			recordCountValueLabel.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8388);
			recordCountValueLabel.TextAlign = ContentAlignment.MiddleLeft;
			sourceFileValueLabel.Location = new Point(145, 32);
			sourceFileValueLabel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(1976);
			sourceFileValueLabel.Size = new Size(399, 23);
			sourceFileValueLabel.TabIndex = 5;
			sourceFileValueLabel.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8388);
			sourceFileValueLabel.TextAlign = ContentAlignment.MiddleLeft;
			statusLabel.Location = new Point(26, 153);
			statusLabel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(1900);
			statusLabel.Size = new Size(507, 47);
			statusLabel.TabIndex = 4;
			statusLabel.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8388);
			statusLabel.TextAlign = ContentAlignment.MiddleLeft;
			importProgressBar.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			importProgressBar.Location = new Point(19, 239);
			importProgressBar.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8394);
			importProgressBar.Size = new Size(514, 23);
			importProgressBar.TabIndex = 3;
			destinationCaptionLabel.AutoSize = true;
			destinationCaptionLabel.Font = new Font(ResourceKeys.KeyLookup.AhhaQjwyOm(1226), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			destinationCaptionLabel.Location = new Point(21, 126);
			destinationCaptionLabel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(1690);
			destinationCaptionLabel.Size = new Size(113, 13);
			destinationCaptionLabel.TabIndex = 2;
			destinationCaptionLabel.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8308);
			recordCountCaptionLabel.AutoSize = true;
			recordCountCaptionLabel.Font = new Font(ResourceKeys.KeyLookup.AhhaQjwyOm(1226), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			recordCountCaptionLabel.Location = new Point(21, 77);
			recordCountCaptionLabel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(1648);
			recordCountCaptionLabel.Size = new Size(94, 13);
			recordCountCaptionLabel.TabIndex = 1;
			recordCountCaptionLabel.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8422);
			sourceFileCaptionLabel.AutoSize = true;
			sourceFileCaptionLabel.Font = new Font(ResourceKeys.KeyLookup.AhhaQjwyOm(1226), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			sourceFileCaptionLabel.Location = new Point(21, 37);
			sourceFileCaptionLabel.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(1570);
			sourceFileCaptionLabel.Size = new Size(118, 13);
			sourceFileCaptionLabel.TabIndex = 0;
			sourceFileCaptionLabel.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8458);
			toolStrip.BackColor = Color.Gainsboro;
			toolStrip.ImageScalingSize = new Size(64, 64);
			toolStrip.Items.AddRange(new ToolStripItem[13]
			{
				openToolButton,
				toolSeparator1,
				nextToolButton,
				toolSeparator2,
				helpToolButton,
				toolSeparator3,
				settingsToolButton,
				toolSeparator4,
				aboutToolButton,
				toolSeparator5,
				activateToolButton,
				toolSeparator6,
				exitToolButton
			});
			toolStrip.Location = new Point(0, 24);
			toolStrip.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8502);
			toolStrip.Size = new Size(892, 64);
			toolStrip.Stretch = true;
			toolStrip.TabIndex = 9;
			toolStrip.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8502);
			openToolButton.AutoSize = false;
			openToolButton.Image = Resources.OpenToolImage();
			openToolButton.ImageAlign = ContentAlignment.TopCenter;
			openToolButton.ImageScaling = ToolStripItemImageScaling.None;
			openToolButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8526);
			openToolButton.RightToLeft = RightToLeft.No;
			openToolButton.Size = new Size(70, 61);
			openToolButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8562);
			openToolButton.TextAlign = ContentAlignment.BottomCenter;
			openToolButton.TextDirection = ToolStripTextDirection.Horizontal;
			openToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			openToolButton.Click += new EventHandler(openToolButton_Click);
			toolSeparator1.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8574);
			toolSeparator1.Size = new Size(6, 64);
			nextToolButton.AutoSize = false;
			nextToolButton.Image = Resources.NextToolImage();
			nextToolButton.ImageAlign = ContentAlignment.TopCenter;
			nextToolButton.ImageScaling = ToolStripItemImageScaling.None;
			nextToolButton.ImageTransparentColor = Color.Magenta;
			nextToolButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8616);
			nextToolButton.Size = new Size(70, 61);
			nextToolButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8652);
			nextToolButton.TextAlign = ContentAlignment.BottomCenter;
			nextToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			nextToolButton.Click += new EventHandler(nextToolButton_Click);
			toolSeparator2.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8668);
			toolSeparator2.Size = new Size(6, 64);
			helpToolButton.AutoSize = false;
			helpToolButton.Image = Resources.Help;
			helpToolButton.ImageScaling = ToolStripItemImageScaling.None;
			helpToolButton.ImageTransparentColor = Color.Magenta;
			helpToolButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8710);
			helpToolButton.Size = new Size(70, 61);
			helpToolButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(6930);
			helpToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			helpToolButton.Click += new EventHandler(helpToolButton_Click);
			toolSeparator3.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8746);
			toolSeparator3.Size = new Size(6, 64);
			settingsToolButton.AutoSize = false;
			settingsToolButton.Image = Resources.SettingsToolImage();
			settingsToolButton.ImageScaling = ToolStripItemImageScaling.None;
			settingsToolButton.ImageTransparentColor = Color.Magenta;
			settingsToolButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8788);
			settingsToolButton.Size = new Size(70, 61);
			settingsToolButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(8824);
			settingsToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			settingsToolButton.Click += new EventHandler(settingsToolButton_Click);
			toolSeparator4.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8842);
			toolSeparator4.Size = new Size(6, 64);
			aboutToolButton.AutoSize = false;
			aboutToolButton.Image = Resources.AboutToolImage();
			aboutToolButton.ImageScaling = ToolStripItemImageScaling.None;
			aboutToolButton.ImageTransparentColor = Color.Magenta;
			aboutToolButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8884);
			aboutToolButton.Size = new Size(70, 61);
			aboutToolButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(7318);
			aboutToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			aboutToolButton.Click += new EventHandler(aboutToolButton_Click);
			toolSeparator5.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8916);
			toolSeparator5.Size = new Size(6, 64);
			activateToolButton.Image = Resources.ActivateToolImage();
			activateToolButton.ImageScaling = ToolStripItemImageScaling.None;
			activateToolButton.ImageTransparentColor = Color.Magenta;
			activateToolButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8958);
			activateToolButton.Size = new Size(82, 61);
			activateToolButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(3994);
			activateToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			activateToolButton.Click += new EventHandler(activateToolButton_Click);
			toolSeparator6.BackColor = Color.LimeGreen;
			toolSeparator6.ForeColor = SystemColors.ActiveCaption;
			toolSeparator6.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(8994);
			toolSeparator6.Size = new Size(6, 64);
			exitToolButton.AutoSize = false;
			exitToolButton.Image = Resources.ExitToolImage();
			exitToolButton.ImageScaling = ToolStripItemImageScaling.None;
			exitToolButton.ImageTransparentColor = Color.Magenta;
			exitToolButton.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(9036);
			exitToolButton.Size = new Size(70, 61);
			exitToolButton.Text = ResourceKeys.KeyLookup.AhhaQjwyOm(6872);
			exitToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			exitToolButton.Click += new EventHandler(exitToolButton_Click);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(892, 508);
			Controls.Add(toolStrip);
			Controls.Add(wizardPanel);
			Controls.Add(finishButton);
			Controls.Add(cancelButton);
			Controls.Add(backButton);
			Controls.Add(nextButton);
			Controls.Add(statusStrip);
			Controls.Add(menuStrip);
			base.Icon = (Icon)componentResourceManager.GetObject(ResourceKeys.KeyLookup.AhhaQjwyOm(2066));
			base.MainMenuStrip = menuStrip;
			base.Name = ResourceKeys.KeyLookup.AhhaQjwyOm(9066);
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = ResourceKeys.KeyLookup.AhhaQjwyOm(6092);
			base.WindowState = FormWindowState.Maximized;
			base.Load += new EventHandler(Form1_Load);
			base.FormClosing += new FormClosingEventHandler(Form1_FormClosing);
			menuStrip.ResumeLayout(false);
			menuStrip.PerformLayout();
			wizardPanel.ResumeLayout(false);
			wizardTabs.ResumeLayout(false);
			sourceTab.ResumeLayout(false);
			sourcePanel.ResumeLayout(false);
			previewGroup.ResumeLayout(false);
			((ISupportInitialize)previewList).EndInit();
			fileGroup.ResumeLayout(false);
			fileGroup.PerformLayout();
			mappingTab.ResumeLayout(false);
			mappingPanel.ResumeLayout(false);
			((ISupportInitialize)mappingList).EndInit();
			destinationTab.ResumeLayout(false);
			destinationPanel.ResumeLayout(false);
			destinationPanel.PerformLayout();
			destinationGroup.ResumeLayout(false);
			destinationGroup.PerformLayout();
			importTab.ResumeLayout(false);
			importTab.PerformLayout();
			toolStrip.ResumeLayout(false);
			toolStrip.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string QuoteColumnName(DataColumn column)
		{
			return ResourceKeys.KeyLookup.AhhaQjwyOm(230) + column.ColumnName.Replace(ResourceKeys.KeyLookup.AhhaQjwyOm(230), ResourceKeys.KeyLookup.AhhaQjwyOm(288)).Trim() + ResourceKeys.KeyLookup.AhhaQjwyOm(230);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string QuoteValue(object value)
		{
			return ResourceKeys.KeyLookup.AhhaQjwyOm(230) + value.ToString().Replace(ResourceKeys.KeyLookup.AhhaQjwyOm(230), ResourceKeys.KeyLookup.AhhaQjwyOm(288)).Trim() + ResourceKeys.KeyLookup.AhhaQjwyOm(230);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowSourceFile()
		{
			sourceFileValueLabel.Text = filePathTextBox.Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowRecordCount()
		{
			// Uses the preview list's item count, which matches the number of source rows added at
			// load time.
			recordCountValueLabel.Text = previewList.Items.Count.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowDestination()
		{
			destinationValueLabel.Text = destinationTextBox.Text;
		}
	}
}
