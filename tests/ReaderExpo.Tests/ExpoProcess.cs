/*
 * Runs the program end to end in a separate process, so that Exit, closing the window and
 * restarting can be tested without ending the test runner. The constructor fills a private temp
 * folder with the program's libraries, data files and config. It then compiles the embedded driver
 * source there with mcs. Drive starts that driver under mono, and both steps go through Run, which
 * sets the documents folder, captures output and asserts the exit code. Each Drive call is a new
 * process in the same folder, so what one run stores the next one finds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace ReaderExpo.Tests
{
    /// <summary>
    /// Runs the program in a child process (for what ends the process: Exit, closing the
    /// window, a restart). A small driver, compiled with mcs next to a copy of the program, runs
    /// the program's own Main and acts on the main form from a second thread.
    /// </summary>
    public sealed class ExpoProcess : IDisposable
    {
        /// <summary>
        /// The driver's Main starts a background thread that waits for the form and acts on it
        /// through Invoke, while the main thread runs the program's non-public Main by reflection
        /// until it returns. The final line prints True when asking the reader to disable does not
        /// return Success. Item walks the menu breadth first through every drop-down and throws
        /// unless exactly one item has the name. Drive polls every 200 ms for up to 40 s,
        /// swallowing startup errors, until schemes exist and, for "again", one is active; for
        /// "again" vSchemes stays empty, so no scheme is shown.
        /// </summary>
        private const string cDriver = @"
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source;

static class Driver
{
    static int Main(string[] aArgs)
    {
        var vSettings = (ApplicationSettingsBase)Type.GetType(""ReaderExpo.Properties.Settings, ReaderExpo"")
            .GetProperty(""Default"", BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
        new Thread(() => Drive(aArgs[0], vSettings)) { IsBackground = true }.Start();
        typeof(ReaderExpo.Source.ExpoApplication).GetMethod(""Main"", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        Console.WriteLine(""closed, reader stopped: "" + (Reader.SetState(ReaderState.ReaderStateDisabled) != MMM.Readers.ErrorCode.Success));
        return 0;
    }

    static ToolStripMenuItem Item(Form aForm, string aName)
    {
        var vAll = new System.Collections.Generic.List<ToolStripMenuItem>();
        var vTodo = new System.Collections.Generic.Queue<ToolStripItemCollection>();
        vTodo.Enqueue(((ReaderExpo.Source.ReaderExpoForm)aForm).ExpoMenu.Items);
        while (vTodo.Count > 0)
        {
            foreach (ToolStripMenuItem vItem in vTodo.Dequeue().OfType<ToolStripMenuItem>()) { vAll.Add(vItem); vTodo.Enqueue(vItem.DropDownItems); }
        }
        return vAll.Single(i => i.Name == aName);
    }

    static void Drive(string aMode, ApplicationSettingsBase aSettings)
    {
        Form vForm = null;
        DateTime vEnd = DateTime.Now.AddSeconds(40);
        while (DateTime.Now < vEnd)
        {
            Thread.Sleep(200);
            try
            {
                vForm = vForm ?? Application.OpenForms.Cast<Form>().FirstOrDefault();
                bool vReady = vForm != null && vForm.IsHandleCreated && (bool)vForm.Invoke(new Func<bool>(() =>
                    CoreManager.Instance.SchemeManager.GetAllSchemes().Any()
                    && (aMode == ""first"" || CoreManager.Instance.SchemeManager.GetActiveScheme() != null)));
                if (vReady) { break; }
            }
            catch (Exception) { }
        }
        string[] vSchemes = new string[0];
        vForm.Invoke(new Action(() =>
        {
            var vActive = CoreManager.Instance.SchemeManager.GetActiveScheme();
            Console.WriteLine(""scheme="" + (vActive == null ? """" : vActive.Name) + "" saveall="" + Item(vForm, ""ImagesSaveAllMenuItem"").Checked
                + "" jpeg="" + Item(vForm, ""JPEGEncodingMenuItem"").Checked + "" location="" + aSettings[""SaveImagesLocation""]
                + "" scale="" + CoreManager.Instance.PanelManager.Values.First().GetPanel(
                new ReaderExpoCore.Source.Utils.EnumContainer(typeof(ReaderExpo.Source.PanelID), ReaderExpo.Source.PanelID.ImageScalingPanel))
                .Controls.Find(""trackBarImageScale"", true).OfType<TrackBar>().Single().Value);
            if (aMode == ""first"")
            {
                Item(vForm, ""ImagesSaveAllMenuItem"").PerformClick();
                Item(vForm, ""JPEGEncodingMenuItem"").PerformClick();
                ReaderSettings vSettings;
                Reader.GetSettings(out vSettings);
                vSettings.puCameraSettings.scaleFactor = 80;
                Reader.UpdateSettings(vSettings);
                Item(vForm, ""SaveConfigMenuItem"").PerformClick();
                vSchemes = CoreManager.Instance.SchemeManager.GetAllSchemes().Select(s => s.Name).Concat(new[] { ""Magstripe"" }).ToArray();
            }
            else
            {
                vForm.Close();
            }
        }));
        // Each scheme is shown in turn, with time to paint it, as a user would, then Exit is clicked.
        foreach (string vScheme in vSchemes)
        {
            vForm.Invoke(new Action(() => CoreManager.Instance.SchemeManager.ShowScheme(vScheme)));
            Thread.Sleep(300);
        }
        if (aMode == ""first"")
        {
            vForm.Invoke(new Action(() =>
            {
                Console.WriteLine(""exiting"");
                Console.Out.Flush();
                Item(vForm, ""ExitMenuItem"").PerformClick();
            }));
        }
    }
}";

        private readonly string prFolder;

        /// <summary>
        /// Copies the program next to a freshly compiled driver in a temp folder.
        /// </summary>
        public ExpoProcess()
        {
            // A new GUID per instance gives each instance its own copy of the program, its
            // settings and its log.
            prFolder = Path.Combine(Path.GetTempPath(), "ReaderExpoChild-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(prFolder, "Documents"));
            string vBase = AppDomain.CurrentDomain.BaseDirectory;
            // Path.Combine returns its second argument unchanged when that argument is rooted, so
            // the full paths from GetFiles and the bare names appended after them both resolve;
            // for example, "DefaultSchemes.xml" becomes vBase/DefaultSchemes.xml.
            foreach (string vFile in Directory.GetFiles(vBase, "*.dll").Concat(new[] { "ReaderExpo.exe", "DefaultSchemes.xml", "ISO_CountryCodes(3166).txt" }))
            {
                File.Copy(Path.Combine(vBase, vFile), Path.Combine(prFolder, Path.GetFileName(vFile)));
            }
            // Configuration is read from the config named after the running executable, so the
            // program's config is copied as Driver.exe.config for the settings to resolve inside
            // the driver process.
            File.Copy(Path.Combine(vBase, "ReaderExpo.exe.config"), Path.Combine(prFolder, "Driver.exe.config"));
            File.WriteAllText(Path.Combine(prFolder, "Driver.cs"), cDriver);
            // Compilation must end with exit code 0, or the constructor fails through Run's
            // assertion before any Drive call.
            Run("mcs", "-out:Driver.exe -r:System.Windows.Forms.dll -r:System.Drawing.dll -r:System.Configuration.dll "
                + "-r:ReaderExpo.exe -r:ReaderExpoCore.dll -r:ReaderSdkStandIn.dll Driver.cs", 0);
        }

        /// <summary>
        /// The program's folder (its reader log is ReaderLog.txt there).
        /// </summary>
        public string Folder
        {
            get { return prFolder; }
        }

        /// <summary>
        /// Runs the driver: "first" starts from no stored settings (each copy of the program stores
        /// its own), picks SaveAll, JPEG, a reader scale of 80 (saved), shows each scheme, ending
        /// with Magstripe, then clicks Exit; "again" waits for the last scheme, then closes the main
        /// window.
        /// Returns what it printed; fails unless it ends with exit code 0.
        /// </summary>
        public string Drive(string aMode)
        {
            // The mode is the driver's only argument; the output is returned only if the driver
            // exits with 0.
            return Run("mono", "Driver.exe " + aMode, 0);
        }

        private string Run(string aProgram, string aArguments, int aExitCode)
        {
            ProcessStartInfo vStart = new ProcessStartInfo(aProgram, aArguments)
            {
                WorkingDirectory = prFolder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // Every child, the compiler included, gets the folder's Documents directory through
            // this variable; the constructor created it empty.
            vStart.EnvironmentVariables["READEREXPO_DOCUMENTS"] = Path.Combine(prFolder, "Documents");
            using (Process vProcess = Process.Start(vStart))
            {
                // Standard error is drained asynchronously while standard output is read to its
                // end; reading both synchronously could block once the child fills the error pipe.
                var vError = vProcess.StandardError.ReadToEndAsync();
                string vOutput = vProcess.StandardOutput.ReadToEnd();
                // ReadToEnd returns only after the child closes its output, so this wait mainly
                // bounds the exit itself, at 90 s.
                Assert.True(vProcess.WaitForExit(90000), aProgram + " did not end");
                // The message carries both streams, so a failing driver or compiler shows what it
                // printed.
                Assert.True(vProcess.ExitCode == aExitCode, aProgram + " ended with " + vProcess.ExitCode + ": " + vOutput + vError.Result);
                return vOutput;
            }
        }

        public void Dispose()
        {
            try
            {
                // Failures to delete are ignored, so disposing never throws; in that case the
                // folder stays behind.
                Directory.Delete(prFolder, true);
            }
            catch (Exception)
            {
            }
        }
    }
}
