/*
 * Tests the main window's ripping work through ProgramRun: each test starts the program on a disc
 * folder of WAV tracks of the given lengths, drives the window's private controls found by
 * reflection, and checks the track list, the progress bar, the status texts and the files written
 * to the output folder. Most tests first pick the output folder with Browse, then press Rip and
 * wait for the Rip button to show its idle text again. Ripped files are compared byte for byte
 * with the disc's track files.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDRipper;
using Xunit;

/// <summary>
/// The main window's jobs: start, drives and tracks, ticking, the output folder, ripping,
/// overwriting, cancelling, closing and the icon sets.
/// </summary>
public class ProgramTests
{
	/// <summary>
	/// Every control below is reached this way; a field name that does not exist makes GetValue
	/// throw a NullReferenceException.
	/// </summary>
	private static T Control<T>(FormMain form, string name)
	{
		return ProgramRun.Field<T>(form, name);
	}

	private static bool[] Ticked(ProgramRun run)
	{
		// One entry per list row, in row order, so with one row per track the index is the track
		// number minus one.
		return run.Get(f => Control<ListView>(f, "listViewRips").Items.Cast<ListViewItem>().Select(item => item.Checked).ToArray());
	}

	private static void Click(ProgramRun run, string name)
	{
		// Takes any ToolStripItem, so it serves the menu items; Do returns early if the click
		// opens a dialog.
		run.Do(f => Control<ToolStripItem>(f, name).PerformClick());
	}

	private static void Press(ProgramRun run, string name)
	{
		run.Do(f => Control<Button>(f, name).PerformClick());
	}

	private static bool IsIdle(ProgramRun run)
	{
		// The Rip button shows this text when no rip runs; the tests wait for it to know that a
		// rip has ended or was refused.
		return run.Get(f => Control<Button>(f, "buttonRip").Text) == "S109";
	}

	/// <summary>
	/// Picks the output folder with Browse, as the user does.
	/// </summary>
	private static void Browse(ProgramRun run)
	{
		// Sets the folder dialog's choice before opening it, so answering OK picks the test's
		// output folder.
		run.Get(f => Control<FolderBrowserDialog>(f, "folderBrowserDialog").SelectedPath = run.Output);
		Press(run, "buttonInputBrowse");
		run.Answer(DialogResult.OK);
		// Waits until the box shows the chosen folder before the caller goes on.
		ProgramRun.WaitUntil(() => run.Get(f => Control<TextBox>(f, "textBoxInput").Text) == run.Output);
	}

	private static string Target(ProgramRun run, int track)
	{
		// The output name numbers tracks with two digits, so track 3 gives Track03.wav in the
		// output folder.
		return Path.Combine(run.Output, string.Format("Track{0:D2}.wav", track));
	}

	private static string Source(ProgramRun run, int track)
	{
		// The disc's file for the same track, named in lower case, whose bytes a ripped file must
		// equal.
		return Path.Combine(run.Disc, string.Format("track{0:D2}.wav", track));
	}

	[Fact]
	public void StartShowsTheTitleTheDriveItsTickedTracksAndTheStoredFolder()
	{
		// Three tracks and a stored folder, so the list, the ticks and the folder box all have
		// something to show at start.
		using (ProgramRun run = new ProgramRun(new[] { 0.1, 0.2, 0.1 }, config: "InputPath=/music"))
		{
			Assert.Equal("CD Ripper 1.0.0", run.Get(f => f.Text));
			Assert.Equal(5, run.Get(f => Control<MenuStrip>(f, "menuStrip").Items.Count));
			// The drive entry is its index, a colon and a name ending in the disc folder's path.
			Assert.Equal("0: Stand-in " + run.Disc, run.Get(f => Control<ComboBox>(f, "comboBoxCD").Text));
			Assert.Equal(new[] { true, true, true }, Ticked(run));
			Assert.Equal("/music", run.Get(f => Control<TextBox>(f, "textBoxInput").Text));
		}
	}

	[Fact]
	public void ChoosingADriveListsItsTracksAndRefreshListsTheDrivesAgain()
	{
		using (ProgramRun run = new ProgramRun(new[] { 0.1, 0.1, 0.1 }, secondDisc: new[] { 0.1 }))
		{
			Assert.Equal(2, run.Get(f => Control<ComboBox>(f, "comboBoxCD").Items.Count));
			// Choosing the second drive lists only its one track and copies the entry text into
			// the status bar.
			run.Get(f => Control<ComboBox>(f, "comboBoxCD").SelectedIndex = 1);
			Assert.Single(Ticked(run));
			Assert.Equal(run.Get(f => Control<ComboBox>(f, "comboBoxCD").Text), run.Get(f => Control<ToolStripStatusLabel>(f, "toolStripStatusLabelInfo").Text));
			Assert.StartsWith("1: ", run.Get(f => Control<ToolStripStatusLabel>(f, "toolStripStatusLabelInfo").Text));

			// Refresh goes back to the first drive and its three tracks.
			Press(run, "buttonRefresh");
			Assert.Equal(0, run.Get(f => Control<ComboBox>(f, "comboBoxCD").SelectedIndex));
			Assert.Equal(3, Ticked(run).Length);
		}
	}

	[Fact]
	public void SelectAllAndDeselectAllTickAndUntickEveryTrack()
	{
		using (ProgramRun run = new ProgramRun(new[] { 0.1, 0.1 }))
		{
			Click(run, "toolStripMenuItemDeselectAll");
			Assert.Equal(new[] { false, false }, Ticked(run));
			Click(run, "toolStripMenuItemSelectAll");
			Assert.Equal(new[] { true, true }, Ticked(run));
		}
	}

	[Fact]
	public void BrowseStoresAndShowsTheFolderAndExitSavesIt()
	{
		using (ProgramRun run = new ProgramRun(new double[0]))
		{
			Browse(run);
			Click(run, "toolStripMenuItemExit");
			ProgramRun.WaitUntil(() => run.ConfigText.Contains("InputPath=" + run.Output));
		}
	}

	[Fact]
	public void RipWritesTheTickedTracksAsWaveFilesWhileTheBarMoves()
	{
		// Half-second tracks give the bar time to move; the second track is unticked, so its file
		// must not appear.
		using (ProgramRun run = new ProgramRun(new[] { 0.5, 0.5, 0.5 }))
		{
			Browse(run);
			run.Get(f => Control<ListView>(f, "listViewRips").Items[1].Checked = false);
			int highest = 0;
			Press(run, "buttonRip");
			Assert.Equal("S112", run.Get(f => Control<ToolStripStatusLabel>(f, "toolStripStatusLabel").Text));
			// Polls the bar while the rip runs and keeps the highest value seen, until the button
			// shows idle again.
			ProgramRun.WaitUntil(() =>
			{
				highest = Math.Max(highest, run.Get(f => Control<ProgressBar>(f, "progressBar").Value));
				return IsIdle(run);
			});

			// Any value from 1 to 100 shows the bar moved during the rip.
			Assert.InRange(highest, 1, 100);
			Assert.Equal(File.ReadAllBytes(Source(run, 1)), File.ReadAllBytes(Target(run, 1)));
			Assert.False(File.Exists(Target(run, 2)));
			Assert.Equal(File.ReadAllBytes(Source(run, 3)), File.ReadAllBytes(Target(run, 3)));
			Assert.Equal("S110", run.Get(f => Control<ToolStripStatusLabel>(f, "toolStripStatusLabel").Text));
		}
	}

	[Fact]
	public void RipWithoutAFolderOrATickedTrackDoesNothing()
	{
		using (ProgramRun run = new ProgramRun(new[] { 0.1 }))
		{
			// Without an output folder, Rip shows a message and starts nothing.
			Press(run, "buttonRip");
			Assert.Equal("S116", ProgramRun.Message(run.Answer(DialogResult.OK)));
			Assert.True(IsIdle(run));

			Browse(run);
			// With a folder but no ticked track, Rip returns at once: no dialog and no file.
			Click(run, "toolStripMenuItemDeselectAll");
			Press(run, "buttonRip");
			Assert.True(IsIdle(run));
			Assert.Null(run.Dialog());
			Assert.Empty(Directory.GetFiles(run.Output));
		}
	}

	[Fact]
	public void ExistingFilesAreOverwrittenKeptOrAllSkippedAsAnswered()
	{
		using (ProgramRun run = new ProgramRun(new[] { 0.1, 0.1, 0.1, 0.1 }))
		{
			Browse(run);
			// Every target already exists, so each track first asks whether to overwrite it.
			for (int track = 1; track <= 4; track++)
				File.WriteAllText(Target(run, track), "old");
			Press(run, "buttonRip");
			// Yes overwrites track 1, No keeps track 2, and Ignore keeps track 3 and asks no more,
			// so track 4 is also left as it was.
			Assert.Equal(Target(run, 1), ((FormOverwrite)run.Answer(DialogResult.Yes)).targetName);
			Assert.Equal(Target(run, 2), ((FormOverwrite)run.Answer(DialogResult.No)).targetName);
			Assert.Equal(Target(run, 3), ((FormOverwrite)run.Answer(DialogResult.Ignore)).targetName);
			ProgramRun.WaitUntil(() => IsIdle(run));

			Assert.Equal(File.ReadAllBytes(Source(run, 1)), File.ReadAllBytes(Target(run, 1)));
			Assert.Equal(new[] { "old", "old", "old" }, new[] { 2, 3, 4 }.Select(track => File.ReadAllText(Target(run, track))));
		}
	}

	[Fact]
	public void TheRipButtonAndFileStopCancelARipMidTrack()
	{
		// Three-second tracks, so the cancel lands while the first track is still being saved.
		using (ProgramRun run = new ProgramRun(new[] { 3.0, 3.0 }))
		{
			Browse(run);
			// Pressing Rip again during a rip cancels it, and so does Stop in the File menu; both
			// are tried in turn on one run.
			foreach (Action cancel in new Action[] { () => Press(run, "buttonRip"), () => Click(run, "toolStripMenuItemStop") })
			{
				Press(run, "buttonRip");
				// A moved bar shows the first track's save has started before the cancel.
				ProgramRun.WaitUntil(() => run.Get(f => Control<ProgressBar>(f, "progressBar").Value) > 0);
				cancel();
				ProgramRun.WaitUntil(() => IsIdle(run));
				// A late completion of the aborted save must not start the next track.
				System.Threading.Thread.Sleep(500);
				Assert.True(IsIdle(run));
				// A cancelled track leaves no file behind, partial or whole.
				Assert.Empty(Directory.GetFiles(run.Output));
			}
		}
	}

	[Fact]
	public void ClosingDuringARipCancelsItAndSavesTheConfig()
	{
		using (ProgramRun run = new ProgramRun(new[] { 3.0 }))
		{
			Browse(run);
			Press(run, "buttonRip");
			ProgramRun.WaitUntil(() => run.Get(f => Control<ProgressBar>(f, "progressBar").Value) > 0);
			// Closing the window mid-rip must still write the chosen folder to the config.
			run.Do(f => f.Close());
			ProgramRun.WaitUntil(() => run.ConfigText.Contains("InputPath=" + run.Output));
			Assert.Empty(Directory.GetFiles(run.Output));
		}
	}

	[Fact]
	public void ProgressOfATrackIsMappedOntoTheWholeJob()
	{
		// Sets the private count of finished tracks and reports half of the current track directly
		// on the UI thread, without ripping.
		using (ProgramRun run = new ProgramRun(new[] { 0.1, 0.1, 0.1, 0.1 }))
		{
			// With 4 ticked tracks, 1 done and the second half done, the bar is at 37.
			run.Get(f => { f.GetType().GetField("m_totalCompleted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, 1); return 0; });
			run.Get(f => { f.ReportProgress(50); return 0; });
			ProgramRun.WaitUntil(() => run.Get(f => Control<ProgressBar>(f, "progressBar").Value) == 37);
		}
	}

	[Fact]
	public void IconsFollowTheScreensDpi()
	{
		using (ProgramRun run = new ProgramRun(new double[0]))
		{
			// The icon checks below hold for a 96 DPI screen, which the test requires first.
			float dpi = run.Get(f => { using (Graphics g = f.CreateGraphics()) return g.DpiX; });
			Assert.Equal(96f, dpi);
			// At that DPI the menu strip scales images to 16 by 16, and the Rip item carries a 16
			// by 16 icon.
			Assert.Equal(new Size(16, 16), run.Get(f => Control<MenuStrip>(f, "menuStrip").ImageScalingSize));
			Assert.Equal(new Size(16, 16), run.Get(f => Control<ToolStripMenuItem>(f, "toolStripMenuItemRip").Image.Size));
		}
	}
}
