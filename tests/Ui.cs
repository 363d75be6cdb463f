using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Dialogs;
using Xunit;
[assembly: CollectionBehavior(DisableTestParallelization = true)]
namespace Excel_to_Outlook.Tests
{
	/// <summary>
	/// Runs a test on a window thread of its own with Form1 shown, as the program shows it, and answers the
	/// program's modal windows from a timer: the starter window through StarterButton, a message box with
	/// Answer, any other dialog through OnDialog. Seen holds each message box's text and each dialog's type name.
	/// </summary>
	internal sealed class Ui
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		public Form1 Form;

		public string StarterButton = "trialButton";

		public DialogResult Answer = DialogResult.Yes;

		public Action<Form> OnDialog = dialog => dialog.Close();

		public readonly List<string> Seen = new List<string>();

		private readonly HashSet<Form> answered = new HashSet<Form>();

		public static string Key(int key) => ResourceKeys.KeyLookup.AhhaQjwyOm(key);

		public static void Run(Action<Ui> test, Action<Ui> before = null)
		{
			Ui ui = new Ui();
			before?.Invoke(ui);
			Exception failure = null;
			Thread thread = new Thread(() =>
			{
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
				timer.Tick += ui.AnswerDialogs;
				timer.Start();
				try
				{
					ui.Form = new Form1();
					ui.Form.Show();
					test(ui);
				}
				catch (Exception e)
				{
					failure = e;
				}
				finally
				{
					timer.Dispose();
					ui.Form.Dispose();
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			Assert.True(thread.Join(120000), "the window thread did not end");
			if (failure != null)
			{
				ExceptionDispatchInfo.Capture(failure).Throw();
			}
		}

		public static void Click(Form dialog, string buttonName) => ((Button)dialog.Controls[buttonName]).PerformClick();

		public T Get<T>(string field) => (T)typeof(Form1).GetField(field, Members).GetValue(Form);

		public void Set(string field, object value) => typeof(Form1).GetField(field, Members).SetValue(Form, value);

		/// <summary>Calls one of Form1's methods; an event handler gets no sender and empty event data.</summary>
		public void Call(string method, params object[] arguments)
		{
			MethodInfo target = typeof(Form1).GetMethod(method, Members);
			try
			{
				target.Invoke(Form, target.GetParameters().Length == 2 && arguments.Length == 0 ? new object[] { null, EventArgs.Empty } : arguments);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		/// <summary>Loads CSV lines as the Browse button does once a file is chosen.</summary>
		public void LoadCsv(params string[] lines)
		{
			string path = Path.GetTempFileName();
			File.WriteAllLines(path, lines);
			Get<TextBox>("filePathTextBox").Text = path;
			Set("fileExtension", Key(5174));
			Call("LoadExcelData");
		}

		public void PumpUntil(Func<bool> done)
		{
			for (DateTime end = DateTime.Now.AddSeconds(60); !done(); Thread.Sleep(10))
			{
				Assert.True(DateTime.Now < end, "timed out");
				Application.DoEvents();
			}
		}

		private void AnswerDialogs(object sender, EventArgs e)
		{
			foreach (Form dialog in new ArrayList(Application.OpenForms))
			{
				if (dialog != Form && dialog.Visible && answered.Add(dialog))
				{
					dialog.BeginInvoke((MethodInvoker)(() => AnswerDialog(dialog)));
				}
			}
		}

		private void AnswerDialog(Form dialog)
		{
			string message = dialog.GetType().GetField("msgbox_text", Members)?.GetValue(dialog) as string;
			lock (Seen)
			{
				Seen.Add(message ?? dialog.GetType().Name);
			}
			if (message != null)
			{
				dialog.DialogResult = Answer;
			}
			else if (dialog is StarterWindow)
			{
				Click(dialog, StarterButton);
			}
			else
			{
				OnDialog(dialog);
			}
		}
	}
}
