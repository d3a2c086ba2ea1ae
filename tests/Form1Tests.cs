/*
 * Exercises Form1 by showing it, clicking its buttons and calling its browser handler, then
 * checking which programs it launched, which boxes it opened and whether it closed. Launch checks
 * put the stubs folder first on PATH, point STANDIN_LOG at a temp file and switch the current
 * directory before comparing the log's lines. Because PATH, STANDIN_LOG and the current directory
 * are process-wide, parallel runs are disabled so no test sees another's settings.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GETSN
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Drives the real Form1 under Mono: clicks its own buttons and reads what the stand-ins in
    /// stubs/ were asked to do.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// Resolved four folders above the test output directory, so it depends on the build output
        /// staying at that depth.
        /// </summary>
        private static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));

        [Fact]
        public void WindowOpensWithIconFromResources()
        {
            using (Form1 form = new Form1())
            using (Form plain = new Form())
            {
                form.Show();
                Assert.True(form.Visible);
                // Compares references: a plain Form's default icon differs from Form1's only if
                // Form1 sets its own.
                Assert.NotSame(plain.Icon, form.Icon);
            }
        }

        [Fact]
        public void UnreadableVersionPageEndsProgramOnFirstTick()
        {
            using (Form1 form = new Form1())
            {
                bool guardFired = false;
                System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer();
                guard.Interval = 10000;
                // The 10-second guard closes the form itself, so Application.Run always returns; a
                // fired guard means Form1 never closed on its own.
                guard.Tick += (sender, e) => { guardFired = true; guard.Stop(); form.Close(); };
                form.Shown += (sender, e) =>
                {
                    guard.Start();
                    // The private handler is found by name; if it is renamed, GetMethod returns
                    // null and the test fails with an exception rather than an assertion.
                    typeof(Form1).GetMethod("WebBrowser1_DocumentCompleted", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { form.Controls["WebBrowser1"], new WebBrowserDocumentCompletedEventArgs(new Uri("about:blank")) });
                };
                Application.Run(form);
                guard.Dispose();
                Assert.False(guardFired);
            }
        }

        [Theory]
        [InlineData("Button2", "explorer.exe shell:::{bb06c0e4-d293-4f75-8a90-cb05b6477eee}")]
        [InlineData("Button5", "cmd /k wmic bios get serialnumber", "wmic bios get serialnumber")]
        [InlineData("Button1", "mmc.exe C:\\WINDOWS\\system32\\diskmgmt.msc")]
        public void ButtonStartsItsProgram(string button, params string[] expected)
        {
            string log = Path.GetTempFileName();
            string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Backslashes are ordinary filename characters on Unix, so the mmc link is placed both
            // under real subfolders and under a single backslash-named file.
            Directory.CreateDirectory(Path.Combine(work, "C:/WINDOWS/system32"));
            foreach (string name in new[] { "C:/WINDOWS/system32/mmc.exe", "C:\\WINDOWS\\system32\\mmc.exe" })
            {
                ProcessStartInfo link = new ProcessStartInfo("ln", "-s '" + Stubs + "/mmc.exe' '" + Path.Combine(work, name) + "'");
                link.UseShellExecute = false;
                Process.Start(link).WaitForExit();
            }
            string path = Environment.GetEnvironmentVariable("PATH");
            string folder = Environment.CurrentDirectory;
            Environment.SetEnvironmentVariable("PATH", Stubs + ":" + path);
            Environment.SetEnvironmentVariable("STANDIN_LOG", log);
            Environment.CurrentDirectory = work;
            try
            {
                using (Form1 form = new Form1())
                {
                    form.Show();
                    ((Button) form.Controls[button]).PerformClick();
                }
                Stopwatch watch = Stopwatch.StartNew();
                // Launched processes run independently, so this polls every 100 ms for up to 10
                // seconds until enough lines appear; on timeout, the assertion below reports the
                // lines actually written.
                while (File.ReadAllLines(log).Length < expected.Length && watch.ElapsedMilliseconds < 10000)
                {
                    Thread.Sleep(100);
                }
                Assert.Equal(expected, File.ReadAllLines(log));
            }
            finally
            {
                // Restored even when the assertion fails, so later tests see the original
                // directory and environment.
                Environment.CurrentDirectory = folder;
                Environment.SetEnvironmentVariable("STANDIN_LOG", null);
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(work, true);
                File.Delete(log);
            }
        }

        [Fact]
        public void MissingProgramShowsItsOwnBoxAndReturnsToWindow()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                foreach (string[] pair in new[] { new[] { "Button3", "OpenOffice 4" }, new[] { "Button4", "Sophos" }, new[] { "Button6", "Bitdefender" } })
                {
                    string text = null;
                    System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
                    closer.Interval = 200;
                    closer.Tick += (sender, e) =>
                    {
                        // Copied with ToList because closing a form changes Application.OpenForms
                        // during enumeration.
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open != form).ToList())
                        {
                            text = (string) box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                            box.Close();
                        }
                    };
                    closer.Start();
                    ((Button) form.Controls[pair[0]]).PerformClick();
                    // Stops the closer before the next button, so it cannot close the next box
                    // early or carry an old text forward.
                    closer.Dispose();
                    Assert.Equal("ไม่พบโปรแกรม " + pair[1], text);
                    // Confirms that dismissing the box leaves the main window open.
                    Assert.True(form.Visible);
                }
            }
        }
    }
}
