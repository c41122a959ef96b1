using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MassageC;
using Xunit;

// Mono's Windows Forms is not thread-safe: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MassageC.Tests
{
    /// <summary>
    /// Each test gets its own application data folder, the modes off, and what the stand-ins
    /// print in output.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "MassageC.Tests." + Guid.NewGuid());

        protected readonly StringWriter output = new StringWriter();

        private readonly TextWriter console = Console.Out;

        protected Massage massage;

        protected WindowTest()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Directory.CreateDirectory(folder);
            Massage.applicationDataFolder = folder;
            SettingsUI.nonstopMode = SettingsUI.instructionsMode = SettingsUI.commentsMode = SettingsUI.musicMode = false;
            SettingsUI.windowsMediaPlayer = null;
            Console.SetOut(output);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            if (massage != null) massage.Dispose();
            Directory.Delete(folder, true);
        }

        protected void Open()
        {
            massage = new Massage();
            massage.Show();
            Pump(() => massage.rightProfile.profile != null);
        }

        protected static void Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!until())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Raises a control's event as a user's action would, also for the image buttons, which
        /// PerformClick passes over since they never take the focus.
        /// </summary>
        protected static void Raise(Control control, string method)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Writes the saved profile id (3 or 4) that ReadProfile(true) prefers to the bundled one.
        /// </summary>
        protected void SaveProfile(int id, string nick, bool random, string type, params string[] units)
        {
            File.WriteAllText(Path.Combine(folder, id + ".xml"), string.Format(
                "<user id=\"{0}\" name=\"{1}\" sex=\"0\" random=\"{2}\" type=\"{3}\">{4}</user>",
                id, nick, random ? 1 : 0, type, string.Concat(units)));
        }

        protected static string Unit(string action, string part, string type, int weight, int duration, bool enabled = true)
        {
            return string.Format("<unit action=\"{0}\" part=\"{1}\" type=\"{2}\" style=\"Slow\" weight=\"{3}\" duration=\"{4}\" instructionId=\"0\" enabled=\"{5}\"><comment text=\"\" /></unit>",
                action, part, type, weight, duration, enabled ? 1 : 0);
        }

        protected int Count(string text)
        {
            return output.ToString().Split('\n').Count(line => line.Trim() == text);
        }

        /// <summary>
        /// What the media player stand-in printed last, such as "player: pause".
        /// </summary>
        protected string Player()
        {
            return output.ToString().Split('\n').Select(line => line.Trim()).Last(line => line.StartsWith("player: "));
        }
    }
}
