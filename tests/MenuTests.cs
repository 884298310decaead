/*
 * Exercises the program's menus and dialogs end to end through ProgramRun, which runs Main on a UI
 * thread and lets each test click a private control found by reflection, then answer the modal
 * dialog that opens. Trial state and settings pass from one run to a second run of the same test
 * through the config text read after the first. Browser openings are checked through run.Opened.
 * The update check talks to an HTTP server that the test starts on the host and port of the
 * UpdateUrl setting and kills itself.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net.Sockets;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Bootstrap;
using CDRipper;
using Xunit;

/// <summary>
/// The first show, the licence dialog, Settings, the web pages, About and the update check.
/// </summary>
public class MenuTests
{
	/// <summary>
	/// Private fields of the licence dialog whose texts show the trial time, in the order
	/// TrialShown returns them: the first reads 29 on a fresh trial, the fourth changes while the
	/// dialog stays open, and all four read 0 once the trial has run out.
	/// </summary>
	private static readonly string[] s_trialFields = { "ctlV12", "ctlV13", "ctlV14", "ctlV15" };

	/// <summary>
	/// Reads the four texts on the UI thread, as the dialog's controls belong to it; Get fails the
	/// test if that thread stays busy for 20 seconds.
	/// </summary>
	private static string[] TrialShown(ProgramRun run, Form dialog)
	{
		return run.Get(f => s_trialFields.Select(name => ProgramRun.Field<Control>(dialog, name).Text).ToArray());
	}

	[Fact]
	public void FirstShowAsksForTheLicenceSavesTheConfigAndLooksUpTheVersion()
	{
		string config;
		// The first show is left unanswered so the test can check that the dialog it opens is the
		// licence dialog, and then close it itself.
		using (ProgramRun run = new ProgramRun(new double[0], answerFirstShow: false))
		{
			Assert.IsType<FormRegister>(run.Answer(DialogResult.Cancel));
			// A first run starts a version lookup; the test waits until it reports Failed before
			// reading the config the run wrote.
			ProgramRun.WaitUntil(() => LookupClient.GetInstance().GetStatus() == LookupClient.LookupStatus.Failed);
			config = run.ConfigText;
			// The first run stores when the trial began, as the first setting of the config.
			Assert.StartsWith("TrialStart=", config);
		}
		// The next start is no first run: the licence is asked for again, the version is not looked up.
		using (ProgramRun run = new ProgramRun(new double[0], config: config))
			Assert.Equal(LookupClient.LookupStatus.None, LookupClient.GetInstance().GetStatus());
	}

	[Fact]
	public void LicenceDialogCountsTheTrialDownAndTheLicenceServerRefusesRegistering()
	{
		using (ProgramRun run = new ProgramRun(new double[0]))
		{
			// Do returns once the licence dialog is open, as the click stays inside that dialog's
			// modal loop.
			run.Do(f => ProgramRun.Field<ToolStripMenuItem>(f, "toolStripMenuItemEvaluation").PerformClick());
			Form dialog = run.Dialog();
			string[] before = TrialShown(run, dialog);
			Assert.Equal("29", before[0]);
			// Waits for the fourth field to change while the dialog is open, which shows the
			// remaining time is counted down live.
			ProgramRun.WaitUntil(() => TrialShown(run, dialog)[3] != before[3]);

			// A password and an empty one both get the same refusal, and neither leaves an access
			// key behind.
			foreach (string password in new[] { "secret", "" })
			{
				run.Get(f => ProgramRun.Field<TextBox>(dialog, "ctlDomainIDTextBox12").Text = "user");
				run.Get(f => ProgramRun.Field<TextBox>(dialog, "ctlDomainPWTextBox12").Text = password);
				run.Do(f => ProgramRun.Field<Button>(dialog, "ctlRegister12").PerformClick());
				Assert.Equal("S253", ProgramRun.Message(run.Answer(DialogResult.OK)));
			}
			Assert.Equal("", Bootstrap.AppContext.GetInstance().GetAccessKey());

			// The buy button opens no modal dialog, so Get returns once the click has run; the
			// address is written by a separate process, hence the wait below.
			run.Get(f => { ProgramRun.Field<Button>(dialog, "ctlNew11").PerformClick(); return 0; });
			ProgramRun.WaitUntil(() => run.Opened().Length == 1);
			Assert.Equal(new[] { ConfigurationManager.AppSettings["BuyPage"] }, run.Opened());
			run.Answer(DialogResult.Cancel);
		}
	}

	[Fact]
	public void AnExpiredTrialShowsNoTimeLeftAndOffersTheBuyPage()
	{
		// A trial begun 31 days before now, with one short track so that Rip has work to refuse.
		string config = "TrialStart=" + DateTime.UtcNow.AddDays(-31).ToString("o");
		using (ProgramRun run = new ProgramRun(new[] { 0.1 }, answerFirstShow: false, config: config))
		{
			Form dialog = run.WaitForDialog();
			Assert.Equal(new[] { "0", "0", "0", "0" }, TrialShown(run, dialog));
			run.Answer(DialogResult.Cancel);

			// Rip on an expired trial asks instead of ripping; answering Yes opens the buy page
			// and no file reaches the output folder.
			run.Do(f => ProgramRun.Field<Button>(f, "buttonRip").PerformClick());
			Assert.Equal("S123" + Environment.NewLine + Environment.NewLine + "S124", ProgramRun.Message(run.Answer(DialogResult.Yes)));
			ProgramRun.WaitUntil(() => run.Opened().Length == 1);
			Assert.Equal(new[] { ConfigurationManager.AppSettings["BuyPage"] }, run.Opened());
			Assert.Empty(Directory.GetFiles(run.Output));
		}
	}

	[Fact]
	public void SettingsChangeTheAutomaticCheckAndKeepItAfterARestart()
	{
		string config;
		using (ProgramRun run = new ProgramRun(new double[0]))
		{
			run.Do(f => ProgramRun.Field<ToolStripMenuItem>(f, "toolStripMenuItemSettings").PerformClick());
			Form dialog = run.Dialog();
			Assert.True(run.Get(f => ProgramRun.Field<CheckBox>(dialog, "checkBoxAutoUpdate").Checked));
			// The assignment's value makes the lambda a Func, so Get runs it on the UI thread and
			// waits for it.
			run.Get(f => ProgramRun.Field<CheckBox>(dialog, "checkBoxAutoUpdate").Checked = false);
			// OK stores the choice; the second run below starts from the config read here and must
			// report the automatic check as off.
			run.Get(f => { ProgramRun.Field<Button>(dialog, "buttonOK").PerformClick(); return 0; });
			config = run.ConfigText;
		}
		using (ProgramRun run = new ProgramRun(new double[0], config: config))
			Assert.False(Bootstrap.AppContext.GetInstance().IsAutoUpdateCheckEnabled());
	}

	[Fact]
	public void EachWebMenuItemOpensItsOwnAddressAndAboutShowsNameAndVersion()
	{
		string[] items = { "Buy", "HomePage", "Support", "Manual", "ProductPage", "ProductList", "App1", "App2", "App3", "App4", "App5", "App6", "App7", "App8", "App9", "App10", "App11", "App12", "App13" };
		string[] pages = { "BuyPage", "HomePage", "SupportPage", "ManualPage", "ProductPage", "ProductListPage", "App1Page", "App2Page", "App3Page", "App4Page", "App5Page", "HomePage", "App7Page", "App8Page", "App9Page", "App10Page", "App11Page", "App12Page", "App13Page" };
		using (ProgramRun run = new ProgramRun(new double[0]))
		{
			// No click opens a dialog, so each Do returns once the click has run and the addresses
			// arrive in click order.
			foreach (string item in items)
				run.Do(f => ProgramRun.Field<ToolStripMenuItem>(f, "toolStripMenuItem" + item).PerformClick());
			// The addresses are appended by a separate process, so the test waits for all of them
			// before comparing the whole ordered list with the paired settings.
			ProgramRun.WaitUntil(() => run.Opened().Length == items.Length);
			Assert.Equal(pages.Select(key => ConfigurationManager.AppSettings[key]), run.Opened());

			run.Do(f => ProgramRun.Field<ToolStripMenuItem>(f, "toolStripMenuItemAbout").PerformClick());
			Assert.Equal("CD Ripper 1.0.0", ProgramRun.Message(run.Answer(DialogResult.OK)));
		}
	}

	[Fact]
	public void CheckForUpdatesReportsANewerVersionUpToDateAndTheServerDown()
	{
		using (ProgramRun run = new ProgramRun(new double[0]))
		{
			// The startup lookup is left to fail before the server comes up, so only the checks
			// below reach it.
			ProgramRun.WaitUntil(() => LookupClient.GetInstance().GetStatus() == LookupClient.LookupStatus.Failed);
			// The update server's stand-in, serving a version file the test writes.
			string served = Directory.CreateDirectory(Path.Combine(run.Root, "update")).FullName;
			Uri address = new Uri(ConfigurationManager.AppSettings["UpdateUrl"]);
			Process server = Process.Start("python3", string.Format("-m http.server {0} --bind {1} --directory {2}", address.Port, address.Host, served));
			// Polls with a TCP connection until the server accepts one, as it may start listening
			// only some time after the process starts.
			ProgramRun.WaitUntil(() => { try { new TcpClient(address.Host, address.Port).Close(); return true; } catch (SocketException) { return false; } });
			// Each check first rewrites the served version, then clicks Check for Updates; Do
			// returns once the answer's message box opens.
			Action<string> check = version =>
			{
				File.WriteAllText(Path.Combine(served, "version.txt"), version + "\n");
				run.Do(f => ProgramRun.Field<ToolStripMenuItem>(f, "toolStripMenuItemCheckUpdates").PerformClick());
			};
			try
			{
				// A version higher than the running 1.0.0 asks to open its page, and Yes opens the
				// ProductPage address.
				check("9.9.9");
				Assert.Equal("Version 9.9.9 is available. Do you want to open its page?", ProgramRun.Message(run.Answer(DialogResult.Yes)));
				ProgramRun.WaitUntil(() => run.Opened().Length == 1);
				Assert.Equal(ConfigurationManager.AppSettings["ProductPage"], run.Opened()[0]);

				check("1.0.0");
				Assert.Equal("This version is up to date.", ProgramRun.Message(run.Answer(DialogResult.OK)));

				// The automatic check of a registered copy says nothing while the version is current.
				run.Do(f => f.GetType().GetMethod("StartUpdateCheck", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { false }));
				// The timer stopping marks the end of the check, so the absent dialog is checked
				// only after the check could have shown one.
				ProgramRun.WaitUntil(() => !run.Get(f => ProgramRun.Field<System.Windows.Forms.Timer>(f, "timerAppVerChecker").Enabled));
				Assert.Null(run.Dialog());
			}
			finally
			{
				// Killed in finally so that a failing assertion leaves no server holding the port
				// for later tests.
				server.Kill();
				server.WaitForExit();
			}
			// With the server gone, the same click reports that it could not be reached.
			check("1.0.0");
			Assert.Equal("The update server could not be reached.", ProgramRun.Message(run.Answer(DialogResult.OK)));
		}
	}
}
