/*
 * Keeps the session options and the chosen music in static fields, so every instance and any class
 * reading them share one state. Each checkbox handler copies its box's Checked value into one mode
 * flag as the box changes. The music button lets the user pick a file, makes the player on the
 * first pick and loads the file into it. The two nick properties read and write their text boxes
 * directly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AxWMPLib;

namespace MassageC
{
    public partial class SettingsUI : UserControl
    {
        /// <summary>
        /// The modes are read by UnitUI. The player stays null until music is chosen.
        /// </summary>
        public static bool nonstopMode, instructionsMode, commentsMode, musicMode;

        public static AxWindowsMediaPlayer windowsMediaPlayer;

        public SettingsUI()
        {
            InitializeComponent();
        }

        public string Nick1
        {
            get { return nick1.Text; }
            set { nick1.Text = value; }
        }

        public string Nick2
        {
            get { return nick2.Text; }
            set { nick2.Text = value; }
        }

        private void chbNonstop_CheckedChanged(object sender, EventArgs e)
        {
            nonstopMode = chbNonstop.Checked;
        }

        private void chbInstructions_CheckedChanged(object sender, EventArgs e)
        {
            instructionsMode = chbInstructions.Checked;
        }

        private void chbComments_CheckedChanged(object sender, EventArgs e)
        {
            commentsMode = chbComments.Checked;
        }

        private void chbMusic_CheckedChanged(object sender, EventArgs e)
        {
            musicMode = chbMusic.Checked;
        }

        private void chooseMusic_Click(object sender, EventArgs e)
        {
            // A cancelled dialog returns here, leaving the player and the shown file name as they
            // were.
            if (openMusic.ShowDialog() != DialogResult.OK) return;

            // The player is made once and reused, so a later pick loads into the same control
            // instead of adding another one.
            if (windowsMediaPlayer == null)
            {
                windowsMediaPlayer = new AxWindowsMediaPlayer();
                windowsMediaPlayer.Location = new System.Drawing.Point(5, 125);
                windowsMediaPlayer.Size = new System.Drawing.Size(1, 1);
                Controls.Add(windowsMediaPlayer);
            }
            windowsMediaPlayer.URL = openMusic.FileName;
            music.Text = Path.GetFileName(openMusic.FileName);
        }
    }
}
