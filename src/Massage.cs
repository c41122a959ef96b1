using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MassageC
{
    public partial class Massage : Form
    {
        public static string applicationDataFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MassageC");

        public static Color backColor = Color.FromArgb(250, 235, 215);

        public static Color yellowColor = Color.FromArgb(255, 255, 192);

        private Random random = new Random();

        /// <summary>
        /// The panel of the person who receives the unit being played; the other one gives it.
        /// </summary>
        private ProfileUI receiver;

        public Massage()
        {
            Directory.CreateDirectory(applicationDataFolder);
            // The instruction tables are static, and the controls read them.
            new Instructions();

            InitializeComponent();
        }

        /// <summary>
        /// A random profile draws a unit weighted by its repeat; any other walks through its
        /// units in order, each one repeat times in a row, and starts again after the last.
        /// </summary>
        public Unit ChooseUnit(ProfileUI panel)
        {
            int slot;
            if (panel.profile.random)
            {
                slot = random.Next(panel.totalWeight);
            }
            else
            {
                slot = panel.position % panel.totalWeight;
                panel.position = slot + 1;
            }

            foreach (Unit unit in panel.units)
            {
                slot -= unit.repeat;
                if (slot < 0) return unit;
            }
            return null;
        }

        /// <summary>
        /// The other person's panel; with no panel yet, the left one.
        /// </summary>
        private ProfileUI Partner(ProfileUI panel)
        {
            return panel == leftProfile ? rightProfile : leftProfile;
        }

        private void NextUnit()
        {
            // The left person receives first, then they take turns; a panel with nothing to play
            // is passed over.
            receiver = Partner(receiver);
            if (receiver.totalWeight == 0)
                receiver = Partner(receiver);

            unitUI.SetUnit(ChooseUnit(receiver), receiver.profile, Partner(receiver).profile);
            // Any key starts the countdown while the player waits, so it takes the keys.
            unitUI.Focus();
        }

        #region Delegated events

        private void start_Click(object sender, EventArgs e)
        {
            if (leftProfile.totalWeight == 0 && rightProfile.totalWeight == 0)
            {
                MessageBox.Show("There is no unit to play: enable some in the preferences.", Text);
                return;
            }
            receiver = null;
            NextUnit();
        }

        private void unitUI_Done(object sender)
        {
            NextUnit();
        }

        private void stop_Click(object sender, EventArgs e)
        {
            unitUI.SetState(UnitUI.State.Stopped);
            unitUI.Visible = false;
        }

        private void restoreDefaults_Click(object sender, EventArgs e)
        {
            foreach (ProfileUI panel in new ProfileUI[] { leftProfile, rightProfile })
            {
                // Without the saved copy the next start reads the defaults too.
                File.Delete(Path.Combine(applicationDataFolder, (panel.profileId + 2) + ".xml"));
                panel.RestoreDefaults();
                panel.RefreshNicks();
            }
        }

        #endregion
    }
}
