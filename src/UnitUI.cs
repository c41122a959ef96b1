/*
 * Runs one unit on screen as a timed step. SetUnit loads the unit's texts and title, then steps
 * through Initiating, Waiting, OnTimer and Terminating. Initiating speaks the title and moves to
 * Waiting once that speech ends without being cancelled. Waiting waits for Start or a key press,
 * or goes straight on in nonstop mode. OnTimer starts a one-second countdown, can speak the
 * instruction and comment text, and drives the media player held by SettingsUI. The end of the
 * countdown, or Skip, raises Done; the SettingsUI flags are read at each state change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Speech.Synthesis;
using AxWMPLib;
using WMPLib;

namespace MassageC
{
    public partial class UnitUI : UserControl
    {
        public enum State { Initiating, Waiting, OnTimer, Terminating, Stopped };

        public State currentState;

        public Unit unit;

        public Profile profile, partner;

        /// <summary>
        /// Seconds counted since the countdown began; only SetUnit resets it to zero.
        /// </summary>
        private int elapsedTime;

        private SpeechSynthesizer synthesizer;

        public delegate void DoneHandler(object sender);
        /// <summary>
        /// Raised by Terminating and by Skip. It is invoked with no null check, so a handler must
        /// be attached before a unit can finish.
        /// </summary>
        public event DoneHandler Done;

        public UnitUI()
        {
            InitializeComponent();

            comment.BackColor = Massage.yellowColor;
            instruction.BackColor = Massage.yellowColor;

            ResizeChildren();

            synthesizer = new SpeechSynthesizer();
            synthesizer.SetOutputToDefaultAudioDevice();

            // Starting in Stopped disables both buttons and leaves the timer idle until SetUnit is
            // called.
            SetState(State.Stopped);
        }

        /// <summary>
        /// Places children as fractions of the current size. At 590 by 360 the title is 90 high,
        /// the counter is 30 high at y 279, and both text boxes start at y 120, 149 high and 265
        /// wide.
        /// </summary>
        private void ResizeChildren()
        {
            title.Height = Height / 4;


            counter.Height = Height / 12;
            counter.Location = new Point((Width / 2) - (counter.Width / 2),(int)(Height * 0.777777));
         
            // (Width + 10) / 2 is the shared centre point. At width 590, start lands at 236 and
            // skip at 303, six pixels apart.
            start.Location = new Point((Width + 10) / 2 - start.Width - 3, start.Location.Y);
            skip.Location = new Point((Width + 10) / 2 + 3, skip.Location.Y);

            comment.Height = (int)(0.416666 * Height);
            comment.Width = (int)(Width * 0.45);
            comment.Location = new Point((int)(Width * 0.53), (Height / 3));

            instruction.Location = new Point(instruction.Location.X, Height / 3);
            instruction.Height = (int)(0.416666 * Height);
            instruction.Width = (int)(Width * 0.45);

            label1.Location = new Point(Width / 4 - label1.Width / 2, instruction.Location.Y - 20);
            label2.Location = new Point(3 * Width / 4 - label2.Width / 2, comment.Location.Y - 20);
        }

        public void SetState(State state)
        {
            // Stored before the switch, so a nested call such as Waiting to OnTimer leaves the
            // later state in place.
            currentState = state;

            switch (state)
            {
                case State.Initiating:
                    skip.Enabled = true;
                    start.Enabled = false;
                    this.Visible = true;
                    // Paints the newly visible control at once, before the spoken title begins.
                    this.Update();

                    synthesizer.SpeakAsyncCancelAll();
                    // The handler removes itself when speech completes, and one left by a cancelled
                    // title is removed here, so each spoken title moves to Waiting once.
                    synthesizer.SpeakCompleted -= new EventHandler<SpeakCompletedEventArgs>(synthesizer_SpeakCompletedStartWaiting);
                    synthesizer.SpeakCompleted += new EventHandler<SpeakCompletedEventArgs>(synthesizer_SpeakCompletedStartWaiting);
                    synthesizer.SpeakAsync(title.LabelText);

                    break;

                case State.Waiting:
                    if (SettingsUI.nonstopMode)
                    {
                        // In nonstop mode, Waiting passes straight on to the countdown without
                        // needing Start.
                        SetState(State.OnTimer);
                    }
                    else
                    {
                        skip.Enabled = true;
                        start.Enabled = true;
                    }
                    break;

                case State.OnTimer:
                    skip.Enabled = true;
                    start.Enabled = false;

                    // The timer starts before any speech, so the countdown runs while the text is
                    // being spoken.
                    timer.Start();
                    
                    if (SettingsUI.instructionsMode || SettingsUI.commentsMode)
                    {
                        synthesizer.SpeakAsyncCancelAll();

                        string text = "";

                        if (SettingsUI.instructionsMode)
                        {
                            text += instruction.Text;
                        }
                        if (SettingsUI.commentsMode) 
                        {                           
                            // The instruction and comment texts are joined with no separator
                            // between them.
                            text +=  comment.Text;
                        }

                        if (SettingsUI.musicMode)
                        {
                            // In music mode the player resumes only after this speech ends,
                            // through a handler that removes itself.
                            synthesizer.SpeakCompleted += new EventHandler<SpeakCompletedEventArgs>(synthesizer_SpeakCompletedPlayMusic);
                        }

                        synthesizer.SpeakAsync(text);
                    }
                    else
                    {
                        if (SettingsUI.musicMode)
                        {
                            if (SettingsUI.windowsMediaPlayer != null) SettingsUI.windowsMediaPlayer.Ctlcontrols.play();
                        }
                        else
                        {
                            // Outside music mode the first playlist item is played, and the
                            // handler stops playback at the first change of current item it sees.
                            if (SettingsUI.windowsMediaPlayer != null) SettingsUI.windowsMediaPlayer.CurrentItemChange += new _WMPOCXEvents_CurrentItemChangeEventHandler(windowsMediaPlayer_CurrentItemChange);
                            if (SettingsUI.windowsMediaPlayer != null) SettingsUI.windowsMediaPlayer.Ctlcontrols.playItem(SettingsUI.windowsMediaPlayer.currentPlaylist[0]);
                        }
                    }
                    break;

                case State.Terminating:
                    synthesizer.SpeakAsyncCancelAll();

                    timer.Stop();
                    counter.LabelText = TimeToString(0);
                    skip.Enabled = false;
                    start.Enabled = false;
                    // Both branches raise Done; music mode first pauses the player.
                    if (SettingsUI.musicMode)
                    {
                        if (SettingsUI.windowsMediaPlayer != null) SettingsUI.windowsMediaPlayer.Ctlcontrols.pause();
                        Done(this);
                    }
                    else Done(this);
                    break;

                case State.Stopped:
                    synthesizer.SpeakAsyncCancelAll();

                    timer.Stop();
                    counter.LabelText = TimeToString(0);

                    skip.Enabled = false;
                    start.Enabled = false;
                    // Pausing requires the player's window handle to exist, not just the object.
                    if (SettingsUI.windowsMediaPlayer != null && SettingsUI.windowsMediaPlayer.IsHandleCreated) SettingsUI.windowsMediaPlayer.Ctlcontrols.pause();
                    break;
            }
        }

        /// <summary>
        /// Partner and profile must be non-null, since their nicks build the title. The countdown
        /// restarts from zero, and Initiating begins the spoken title.
        /// </summary>
        public void SetUnit(Unit unit, Profile profile, Profile partner)
        {
            this.unit = unit;
            this.profile = profile;
            this.partner = partner;

            if (unit.instructionId > 0)
            {
                instruction.Text = Instructions.texts[unit.instructionId] as string;
            }
            else
            {
                instruction.Text = "";
            }
            comment.Text = unit.comment;

            title.LabelText = unit.GetTitle(partner.nick,profile.nick);
            counter.LabelText = TimeToString(unit.duration);

            elapsedTime = 0;

            SetState(State.Initiating);
        }

        /// <summary>
        /// Formats seconds as hours, minutes and seconds, each padded to two digits: 3725 gives 01:
        /// 02: 05. Hours are not wrapped, so 100 hours or more gives three digits.
        /// </summary>
        private string TimeToString(int time)
        {
            int minutes = time / 60;

            int hours = minutes / 60;

            string seconds, mins, hrs;

            seconds = (time % 60).ToString();
            mins = (minutes % 60).ToString();
            hrs = hours.ToString();

            if (seconds.Length < 2) seconds = "0" + seconds;
            if (mins.Length < 2) mins = "0" + mins;
            if (hrs.Length < 2) hrs = "0" + hrs;

            return hrs + ": " + mins + ": " + seconds;
        }
      
        #region Delegated events

        private void UnitUI_Resize(object sender, EventArgs e)
        {
            ResizeChildren();
        }

        private void start_Click(object sender, EventArgs e)
        {
            SetState(State.OnTimer);
        }

        /// <summary>
        /// Each tick shows the remaining time before counting that second. With a duration of 3,
        /// ticks show 3, 2 and 1, and the fourth tick terminates; a duration of 0 ends on the first
        /// tick.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (elapsedTime < unit.duration)
            {
                counter.LabelText = TimeToString(unit.duration - elapsedTime);
                elapsedTime++;
            }
            else
            {
                SetState(State.Terminating);
            }
        }

        private void skip_Click(object sender, EventArgs e)
        {
            // Stopped silences speech and halts the timer, but unlike Terminating it raises no
            // event, so Done is raised here.
            SetState(State.Stopped);
            Done(this);
        }

        #endregion

        #region Delegated functions
        private void synthesizer_SpeakCompletedStartWaiting(object sender, SpeakCompletedEventArgs e)
        {
            // A title cut short by Skip or Stop does not lead to Waiting; the handler stays until
            // Initiating replaces it.
            if (e.Cancelled) return;

            synthesizer.SpeakCompleted -= new EventHandler<SpeakCompletedEventArgs>(synthesizer_SpeakCompletedStartWaiting);
            SetState(State.Waiting);
        }

        private void synthesizer_SpeakCompletedPlayMusic(object sender, SpeakCompletedEventArgs e)
        {
            // Removed before the cancel check, so each OnTimer speech can resume the music at most
            // once.
            synthesizer.SpeakCompleted -= new EventHandler<SpeakCompletedEventArgs>(synthesizer_SpeakCompletedPlayMusic);

            // Speech cut short by Skip, Stop or the end of the countdown leaves the music paused.
            if (e.Cancelled) return;

            if (SettingsUI.windowsMediaPlayer != null) SettingsUI.windowsMediaPlayer.Ctlcontrols.play();

        }

        private void windowsMediaPlayer_CurrentItemChange(object sender, _WMPOCXEvents_CurrentItemChangeEvent e)
        {
            SettingsUI.windowsMediaPlayer.CurrentItemChange -= new _WMPOCXEvents_CurrentItemChangeEventHandler(windowsMediaPlayer_CurrentItemChange);

            if (!SettingsUI.musicMode) SettingsUI.windowsMediaPlayer.Ctlcontrols.stop();
        }
        #endregion

        /// <summary>
        /// While Waiting outside nonstop mode, any key that reaches this method starts the
        /// countdown. The key is still passed on to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!SettingsUI.nonstopMode && currentState == State.Waiting)
            {
                SetState(State.OnTimer);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

  
     
    }
}
