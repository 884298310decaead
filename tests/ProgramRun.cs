using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Bootstrap;
using CDRipper;
using Xunit;
using AppContext = Bootstrap.AppContext;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the program from its Main on a UI thread of its own, on a disc folder and a configuration
/// folder made for the test, and lets the test act as its user: click, then answer the dialog
/// that opens.
/// </summary>
sealed class ProgramRun : IDisposable
{
	public readonly string Root = Path.Combine(Path.GetTempPath(), "cdripper-test-" + Guid.NewGuid().ToString("N"));
	public readonly string Disc;
	public readonly string Output;
	public FormMain Form;
	private readonly ManualResetEvent m_ended = new ManualResetEvent(false);
	private readonly SynchronizationContext m_ui;
	/// <summary>
	/// Every dialog the test has seen open.
	/// </summary>
	private readonly List<Form> m_dialogs = new List<Form>();
	/// <summary>
	/// Every run's Main runs on this one UI thread, one run after the other, as WinForms under Mono
	/// keeps some of its state for the first thread that used it.
	/// </summary>
	private static readonly BlockingCollection<Action> s_runs = StartUiThread();
	private static readonly string s_path = Environment.GetEnvironmentVariable("PATH");

	/// <summary>
	/// Starts the program with a disc of the given track lengths in seconds; answers the
	/// evaluation dialog of the first show unless told not to.
	/// </summary>
	public ProgramRun(double[] trackSeconds, bool answerFirstShow = true, string config = null, double[] secondDisc = null)
	{
		Disc = MakeDisc("disc", trackSeconds);
		Output = Directory.CreateDirectory(Path.Combine(Root, "out")).FullName;
		string drives = secondDisc == null ? Disc : Disc + Path.PathSeparator + MakeDisc("disc2", secondDisc);
		Directory.CreateDirectory(Path.Combine(Root, "config", "CDRipper"));
		if (config != null)
			File.WriteAllText(Path.Combine(Root, "config", "CDRipper", "config.ini"), config);
		Environment.SetEnvironmentVariable("BELNOVEX_DRIVES", drives);
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
		Directory.CreateDirectory(Path.Combine(Root, "bin"));
		File.WriteAllText(Path.Combine(Root, "bin", "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + Path.Combine(Root, "opened.txt") + "\n");
		Process.Start("chmod", "+x " + Path.Combine(Root, "bin", "xdg-open")).WaitForExit();
		Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "bin") + Path.PathSeparator + s_path);
		// A new process: no context or lookup of an earlier run.
		typeof(AppContext).GetField("s_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		typeof(LookupClient).GetField("s_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

		s_runs.Add(() => { typeof(FormMain).Assembly.EntryPoint.Invoke(null, null); m_ended.Set(); });
		WaitUntil(() => (Form = Application.OpenForms.OfType<FormMain>().FirstOrDefault()) != null && Form.IsHandleCreated, 60);
		m_ui = Get(f => SynchronizationContext.Current);
		if (answerFirstShow)
			Assert.IsType<FormRegister>(Answer(DialogResult.Cancel));
	}

	private string MakeDisc(string name, double[] trackSeconds)
	{
		string folder = Directory.CreateDirectory(Path.Combine(Root, name)).FullName;
		for (int n = 1; n <= trackSeconds.Length; n++)
			BurnerTests.AddTrack(folder, n, trackSeconds[n - 1]);
		return folder;
	}

	private static BlockingCollection<Action> StartUiThread()
	{
		BlockingCollection<Action> runs = new BlockingCollection<Action>();
		Thread ui = new Thread(() => { foreach (Action run in runs.GetConsumingEnumerable()) run(); });
		ui.SetApartmentState(ApartmentState.STA);
		ui.IsBackground = true;
		ui.Start();
		return runs;
	}

	public string ConfigText => File.ReadAllText(AppContext.GetConfigPath());

	/// <summary>
	/// The addresses the program asked the browser to open, in order.
	/// </summary>
	public string[] Opened()
	{
		string path = Path.Combine(Root, "opened.txt");
		return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
	}

	public static void WaitUntil(Func<bool> condition, int seconds = 20)
	{
		DateTime end = DateTime.Now.AddSeconds(seconds);
		while (!condition())
		{
			if (DateTime.Now > end)
				throw new TimeoutException();
			Thread.Sleep(20);
		}
	}

	/// <summary>
	/// Runs action on the UI thread and returns once it is done or has opened a dialog.
	/// </summary>
	public void Do(Action<FormMain> action)
	{
		Form before = Dialog();
		bool done = false;
		Form.BeginInvoke((Action)(() => { action(Form); done = true; }));
		WaitUntil(() => done || Dialog() != before);
	}

	/// <summary>
	/// Runs read on the UI thread and returns its answer; a UI thread that stays busy fails the test.
	/// </summary>
	public T Get<T>(Func<FormMain, T> read)
	{
		IAsyncResult call = Form.BeginInvoke((Func<T>)(() => read(Form)));
		if (!call.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(20)))
			throw new TimeoutException();
		return (T)Form.EndInvoke(call);
	}

	/// <summary>
	/// A private field of the window, as its own code sees it.
	/// </summary>
	public static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	/// <summary>
	/// The dialog on top, null when none is open.
	/// </summary>
	public Form Dialog()
	{
		Form dialog = Get(f => Application.OpenForms.Cast<Form>().LastOrDefault(d => d.Modal));
		if (dialog != null && !m_dialogs.Contains(dialog))
			m_dialogs.Add(dialog);
		return dialog;
	}

	/// <summary>
	/// Waits for the dialog, closes it with result and returns it once its own loop has ended and
	/// it is no longer the active window: under Mono, closing the main window before then is
	/// ignored or loses the end of the main loop.
	/// </summary>
	public Form Answer(DialogResult result)
	{
		Form dialog = WaitForDialog();
		Get(f => dialog.DialogResult = result);
		WaitUntil(() => Dialog() != dialog && Get(f => !dialog.Modal && System.Windows.Forms.Form.ActiveForm != dialog));
		return dialog;
	}

	public Form WaitForDialog()
	{
		Form dialog = null;
		WaitUntil(() => (dialog = Dialog()) != null);
		return dialog;
	}

	/// <summary>
	/// The message of a message box, or the title of another dialog.
	/// </summary>
	public static string Message(Form dialog)
	{
		FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
		return text != null ? (string)text.GetValue(dialog) : dialog.Text;
	}

	public void Dispose()
	{
		if (!m_ended.WaitOne(0))
		{
			// Dialogs a failed test left open are closed first, as a user would.
			for (Form dialog; Form.IsHandleCreated && (dialog = Dialog()) != null; )
				Get(f => dialog.DialogResult = DialogResult.Cancel);
			// The window is closed only once every dialog's own loop has ended, as under Mono a
			// dialog's loop that is still ending takes the main loop's end, and the close is asked
			// again until Main returns, as it is ignored while a dialog is still the active window.
			WaitUntil(() => !Form.IsHandleCreated || Get(f => m_dialogs.All(d => !d.Modal)));
			WaitUntil(() =>
			{
				m_ui.Post(state => { if (!Form.IsDisposed) Form.Close(); }, null);
				return m_ended.WaitOne(1000);
			});
		}
		Directory.Delete(Root, true);
	}
}
