/*
 * Runs the program end to end: each test sets values in the shared Settings.Default, then calls
 * Program.Main with one switch on the test thread. The form Main opens is inspected from a timer
 * tick inside Main's message loop. RunMain then closes every form so that Main returns, and
 * rethrows any failed assertion on the test thread. Saved settings persist between tests, so each
 * test first sets the values it depends on.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ScreenSaver.Properties;
using Xunit;

namespace ScreenSaver.Tests
{
    /// <summary>One test a command-line switch, each started through Program.Main.</summary>
    public class ProgramTests
    {
        /// <summary>
        /// Runs Main with the arguments; once its window is up, hands the newest open form to
        /// check, then closes whatever is still open so that Main returns.
        /// </summary>
        internal static void RunMain(string[] args, Action<Form> check)
        {
            // Starts as an error so that if Main returns without the tick ever running, the test
            // still fails.
            Exception failure = new Exception("no window opened");
            var timer = new System.Windows.Forms.Timer { Interval = 500 };
            // A Windows Forms timer ticks only while a message loop runs, so this handler fires
            // inside Main's loop; it stops itself first so the check runs just once.
            timer.Tick += delegate
            {
                timer.Stop();
                // Assertion errors are caught instead of escaping the event handler, and failure
                // is cleared only when the check completes.
                try { check(Application.OpenForms[Application.OpenForms.Count - 1]); failure = null; }
                catch (Exception e) { failure = e; }
                // The forms are copied to an array first because closing a form removes it from
                // OpenForms while it is being enumerated.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) { form.Close(); }
            };
            timer.Start();
            // Main is non-public, so it is found by reflection; Invoke blocks until Main returns
            // after the forms close.
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            timer.Dispose();
            if (failure != null) { throw failure; }
        }

        internal static void Raise(Control control, string handler, EventArgs e)
        {
            // The method is looked up on Control, so handler must name a protected method declared
            // there, such as OnClick or OnKeyDown; Invoke still dispatches to an override.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls[name];
        }

        [Theory]
        [InlineData("/s")]
        [InlineData(null)]
        public void ScreenSaverShowsSavedSchoolFullScreenUntilAKey(string argument)
        {
            // With MinPop equal to MaxPop, rand.Next(7, 8) can only return 7, so the school size
            // is exact. These values are not saved; the panel reads them in its constructor.
            Settings.Default.MinPop = 7;
            Settings.Default.MaxPop = 7;
            bool open = true;
            RunMain(argument == null ? new string[0] : new[] { argument }, form =>
            {
                var saver = Assert.IsType<ScreenSaverForm>(form);
                Assert.Equal(Screen.PrimaryScreen.Bounds, saver.Bounds);
                // Refresh paints at once, and the first paint builds the school.
                saver.screensaverpanel.Refresh();
                Assert.Equal(7, saver.screensaverpanel.school.Count);
                Raise(saver, "OnKeyDown", new KeyEventArgs(Keys.A));
                // Records whether the form is still shown after the key press; the assertion runs
                // after Main has returned.
                open = saver.Visible;
            });
            Assert.False(open);
        }

        [Fact]
        public void OptionsShowSavedSettingsAndOkSavesThemInOrder()
        {
            Settings.Default.MinPop = 4;
            Settings.Default.MaxHue = 200;
            Settings.Default.Save();
            RunMain(new[] { "/c" }, form =>
            {
                Assert.Equal(4, Find<NumericUpDown>(form, "numericMinPop").Value);
                Assert.Equal(ScreenSaverPanel.HSV2RGB(200, 255, 255), Find<NumericUpDown>(form, "numericMaxHue").BackColor);
                Find<NumericUpDown>(form, "numericMinPop").Value = 12;
                Find<NumericUpDown>(form, "numericMinSpeed").Value = 40;
                // Minimum speed above maximum: the assertions below expect OK to store them
                // swapped, as 3 and 40.
                Find<NumericUpDown>(form, "numericMaxSpeed").Value = 3;
                Find<Button>(form, "okButton").PerformClick();
            });
            // Reload rereads the stored values, so only what OK saved can pass.
            Settings.Default.Reload();
            Assert.Equal(12, Settings.Default.MinPop);
            Assert.Equal(3, Settings.Default.MinSpeed);
            Assert.Equal(40, Settings.Default.MaxSpeed);
        }

        [Fact]
        public void OptionsCancelStoresNothing()
        {
            Settings.Default.MinPop = 4;
            Settings.Default.Save();
            RunMain(new[] { "/c" }, form =>
            {
                Find<NumericUpDown>(form, "numericMinPop").Value = 30;
                Raise(Find<ScreenSaverPanel>(form, "screensaverpanel"), "OnClick", EventArgs.Empty);
                Find<Button>(form, "cancelButton").PerformClick();
            });
            Settings.Default.Reload();
            Assert.Equal(4, Settings.Default.MinPop);
        }

        [Fact]
        public void LinksHandTheirAddressesToTheBrowser()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string browser = Path.Combine(folder, "browser"), visited = Path.Combine(folder, "visited");
            // The script appends its first argument, one line per call, to the visited file;
            // MONO_HELP_VIEWER points at it below.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + visited + "'\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", browser);
            string[] expected = null;
            RunMain(new[] { "/c" }, form =>
            {
                Control[] links = { form.Controls["button1"], form.Controls["button2"], form.Controls["button3"], form.Controls["pictureBoxLogo"] };
                expected = links.Select(link => link.Tag.ToString()).ToArray();
                foreach (Control link in links) { Raise(link, "OnClick", EventArgs.Empty); }
            });
            // The script runs in separate processes, so this polls up to 50 times at 100 ms, five
            // seconds in all, for all four lines.
            for (int wait = 0; wait < 50 && (!File.Exists(visited) || File.ReadAllLines(visited).Length < 4); wait++) { Thread.Sleep(100); }
            // Both sides are sorted because the four processes may finish in any order.
            Assert.Equal(expected.OrderBy(a => a), File.ReadAllLines(visited).OrderBy(a => a));
        }

        [Fact]
        public void PreviewDrawsIntoTheGivenWindowAndExits()
        {
            using (var window = new Form())
            {
                window.Show();
                // The preview runs in its own mono process with /p and the handle of a visible
                // window, and must exit with code 0 within 30 seconds.
                var preview = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Program).Assembly.Location + "\" /p " + window.Handle) { UseShellExecute = false });
                Assert.True(preview.WaitForExit(30000));
                Assert.Equal(0, preview.ExitCode);
            }
        }

        [Fact]
        public void AnimatedDesktopStaysBehindAndIgnoresKeys()
        {
            RunMain(new[] { "/d" }, form =>
            {
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.False(form.TopMost);
                Assert.False(form.ShowInTaskbar);
                Assert.Equal(Screen.PrimaryScreen.Bounds, form.Bounds);
                var panel = Assert.IsType<ScreenSaverPanel>(form.Controls[0]);
                Assert.Equal(DockStyle.Fill, panel.Dock);
                Assert.True(panel.ScreenSaverTimer.Enabled);
                // Unlike the screen saver, a key press here must leave the form shown.
                Raise(form, "OnKeyDown", new KeyEventArgs(Keys.A));
                Assert.True(form.Visible);
            });
        }

        [Fact]
        public void AnyOtherSwitchShowsTheError()
        {
            RunMain(new[] { "/x" }, form => Assert.Equal("Invalid Command Line Argument", form.Text));
        }
    }
}
