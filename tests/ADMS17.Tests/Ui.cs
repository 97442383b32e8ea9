using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ADMS17;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ADMS17.Tests
{
	/// <summary>
	/// Runs the program's forms on one UI thread and answers their modal dialogs: message boxes and
	/// file dialogs are found among the open forms by a timer and handled by the queued answers.
	/// </summary>
	public static class Ui
	{
		private static Control invoker;
		private static readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
		/// <summary>Texts of the message boxes shown, in order.</summary>
		public static readonly List<string> Messages = new List<string>();

		private static void StartThread()
		{
			ManualResetEvent ready = new ManualResetEvent(false);
			Thread thread = new Thread(() =>
			{
				invoker = new Control();
				IntPtr handle = invoker.Handle;
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
				timer.Tick += (s, e) => Poll();
				timer.Start();
				ready.Set();
				Application.Run();
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			ready.WaitOne();
		}

		/// <summary>Runs body on the UI thread and rethrows what it throws.</summary>
		public static void Run(Action body)
		{
			if (invoker == null) { StartThread(); }
			Exception error = null;
			invoker.Invoke((MethodInvoker)delegate
			{
				foreach (System.Reflection.PropertyInfo p in typeof(Settings).GetProperties()) { if (p.CanWrite) p.SetValue(Settings.Instance, p.GetValue(new Settings())); }
				Messages.Clear();
				seen.Clear();
				answers.Clear();
				try { body(); }
				catch (Exception e) { error = e; }
				foreach (Form f in new List<Form>(OpenForms())) { if (f is AdmsForm) { Close((AdmsForm)f); } }
			});
			if (error != null) { throw new Exception(error.Message, error); }
		}

		/// <summary>Starts the main window as Program.Main does and waits for its first data window.</summary>
		public static AdmsForm Start()
		{
			AdmsForm main = new AdmsForm();
			main.Show();
			for (int i = 0; i < 200 && main.ActiveMdiChild == null; i++) { Application.DoEvents(); Thread.Sleep(10); }
			return main;
		}

		public static DataForm Data(AdmsForm main)
		{
			return (DataForm)main.ActiveMdiChild;
		}

		/// <summary>Closes the main window without questions.</summary>
		public static void Close(AdmsForm main)
		{
			foreach (Form f in main.MdiChildren) { ((DataForm)f).IsSave = true; }
			main.Close();
			main.Dispose();
		}

		/// <summary>Clicks a menu item or tool bar button of form by its field name.</summary>
		public static void Click(object form, string name)
		{
			((ToolStripItem)Get(form, name)).PerformClick();
			Application.DoEvents();
		}

		/// <summary>Calls a private method of target.</summary>
		public static object Call(object target, string name, params object[] args)
		{
			return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
		}

		public static object Get(object target, string name)
		{
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null) { return f.GetValue(target); }
			}
			throw new MissingFieldException(name);
		}

		/// <summary>Queues an answer for the next modal dialog: handler returns true when it took it.</summary>
		public static void Answer(Func<Form, bool> handler)
		{
			answers.Enqueue(handler);
		}

		/// <summary>The next message box is answered with result.</summary>
		public static void Answer(DialogResult result)
		{
			Answer(f => { if (!IsMessageBox(f)) { return false; } f.DialogResult = result; return true; });
		}

		/// <summary>The next file dialog takes path (null: it is cancelled).</summary>
		public static void ChooseFile(string path)
		{
			Answer(f =>
			{
				if (f.GetType().Name != "DialogForm") { return false; }
				if (path == null) { f.DialogResult = DialogResult.Cancel; return true; }
				foreach (Control c in All(f))
				{
					if (c is ComboBox && c.GetType() == typeof(ComboBox) && c.Visible) { c.Text = path; }
				}
				foreach (Control c in All(f))
				{
					if (c is Button && (c.Text.Contains("Open") || c.Text.Contains("Save"))) { ((Button)c).PerformClick(); return true; }
				}
				return false;
			});
		}

		public static IEnumerable<Control> All(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control d in All(c)) { yield return d; }
			}
		}

		private static bool IsMessageBox(Form f)
		{
			return f.GetType().Name == "MessageBoxForm";
		}

		private static IEnumerable<Form> OpenForms()
		{
			List<Form> forms = new List<Form>();
			foreach (Form f in Application.OpenForms) { forms.Add(f); }
			return forms;
		}

		private static bool polling;
		private static readonly List<Form> seen = new List<Form>();

		private static void Poll()
		{
			if (polling) { return; }
			polling = true;
			try
			{
				List<Form> forms = new List<Form>(OpenForms());
				forms.Reverse();
				foreach (Form f in forms)
				{
					if (!f.Modal || !f.Visible) { continue; }
					if (IsMessageBox(f) && !seen.Contains(f)) { seen.Add(f); Messages.Add(Text(f)); }
					if (answers.Count > 0 && answers.Peek()(f)) { answers.Dequeue(); }
					else if (IsMessageBox(f)) { f.DialogResult = DialogResult.OK; }
					break;
				}
			}
			finally { polling = false; }
		}

		private static string Text(Form f)
		{
			return (string)Get(f, "msgbox_text");
		}

		/// <summary>A new empty folder for the files of one test.</summary>
		public static string TempDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "adms17-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}
	}
}
