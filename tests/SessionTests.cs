/*
 * Runs sessions through the main window and checks them by the lines printed to the captured
 * output: speech prints "speak: " with each prompt and the media player prints "player: " with
 * each change. Steps move on by pumping messages until a state or line appears, because speech
 * completions arrive as posted messages. Some tests call ChooseUnit, UpdateTypes or a panel's unit
 * list directly to check how units are picked and filtered.
 */
using System.Linq;
using System.Windows.Forms;
using AxWMPLib;
using MassageC;
using Xunit;

namespace MassageC.Tests
{
    public class SessionTests : WindowTest
    {
        private void SaveShortProfiles()
        {
            // Each person gets a single unit with duration 1, against 60 in the other tests, so
            // that countdowns end while Pump waits.
            SaveProfile(3, "Ann", false, "", Unit("Stroke", "Back", "Relax", 1, 1));
            SaveProfile(4, "Ben", false, "", Unit("Massage", "Palm of Hand", "Relax", 1, 1));
        }

        /// <summary>
        /// The player that the music chooser makes, with one song.
        /// </summary>
        private static void ChooseSong()
        {
            // The player is set straight into the static field, as the music button would do after
            // its dialog. Loading the URL prints "player: open song.mp3", which later tests look
            // for.
            SettingsUI.windowsMediaPlayer = new AxWindowsMediaPlayer();
            SettingsUI.windowsMediaPlayer.URL = "song.mp3";
        }

        /// <summary>
        /// Hands a key down to the control that has the focus, as the message loop does.
        /// </summary>
        private void PressKey(Keys key)
        {
            Control focused = massage;
            // Follows ActiveControl down through nested containers to the innermost focused
            // control, where a key press would arrive.
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
            {
                focused = ((ContainerControl)focused).ActiveControl;
            }
            // 0x100 is the Windows WM_KEYDOWN message, and PreProcessMessage gives the control's
            // key handling its chance as the loop would.
            Message message = Message.Create(focused.Handle, 0x100, (System.IntPtr)key, System.IntPtr.Zero);
            focused.PreProcessMessage(ref message);
        }

        [Fact]
        public void ASessionAlternatesThePeopleCountsDownSkipsAndStops()
        {
            SaveShortProfiles();
            Open();

            massage.start.PerformClick();
            Pump(() => massage.unitUI.currentState == UnitUI.State.Waiting);
            // Ann is on the left panel and Ben on the right, so the first title gives Ann's unit,
            // with Ben doing it.
            Assert.Equal(1, Count("speak: Ben strokes Ann's back"));
            Assert.True(massage.unitUI.Visible);

            // Any key starts the countdown; when it ends the other person receives.
            PressKey(Keys.A);
            Assert.Equal(UnitUI.State.OnTimer, massage.unitUI.currentState);
            Pump(() => Count("speak: Ann massages palm of Ben's hand") == 1);

            Pump(() => massage.unitUI.currentState == UnitUI.State.Waiting);
            // Skip ends the wait on the second title and goes back to Ann, so her title is spoken
            // a second time.
            Raise((Control)Field(massage.unitUI, "skip"), "OnClick");
            Pump(() => Count("speak: Ben strokes Ann's back") == 2);

            massage.stop.PerformClick();
            Assert.Equal(UnitUI.State.Stopped, massage.unitUI.currentState);
            Assert.False(massage.unitUI.Visible);
        }

        [Fact]
        public void InOrderEachUnitComesRepeatTimesThenTheFirstAgain()
        {
            SaveProfile(3, "Ann", false, "", Unit("Stroke", "Back", "Relax", 2, 60), Unit("Massage", "Neck", "Relax", 1, 60));
            Open();

            // With weights 2 and 1 and random off, the order is Stroke, Stroke, Massage and then
            // back to the first unit.
            string[] actions = Enumerable.Range(0, 4).Select(i => massage.ChooseUnit(massage.leftProfile).action).ToArray();

            Assert.Equal(new[] { "Stroke", "Stroke", "Massage", "Stroke" }, actions);
        }

        [Fact]
        public void ARandomChoiceIsWeightedByRepeat()
        {
            SaveProfile(3, "Ann", true, "", Unit("Stroke", "Back", "Relax", 0, 60),
                Unit("Massage", "Neck", "Relax", 1, 60), Unit("Press", "Arms", "Relax", 3, 60));
            Open();

            string[] actions = Enumerable.Range(0, 2000).Select(i => massage.ChooseUnit(massage.leftProfile).action).ToArray();

            // Weights 0, 1 and 3 give Press three quarters of the picks, about 1500 of 2000, and
            // give Stroke, with weight 0, none.
            Assert.DoesNotContain("Stroke", actions);
            Assert.InRange(actions.Count(a => a == "Press"), 1300, 1700);
        }

        [Fact]
        public void APanelWithNothingToPlayIsPassedOver()
        {
            SaveProfile(3, "Ann", false, "", Unit("Stroke", "Back", "Relax", 1, 60, false));
            SaveProfile(4, "Ben", false, "", Unit("Massage", "Neck", "Relax", 1, 60));
            Open();

            massage.start.PerformClick();
            Pump(() => massage.unitUI.currentState == UnitUI.State.Waiting);
            // Ann's only unit is disabled, so her panel is passed over and the title for Ben's
            // unit comes again after Skip.
            Raise((Control)Field(massage.unitUI, "skip"), "OnClick");
            Pump(() => Count("speak: Ann massages Ben's neck") == 2);
        }

        [Fact]
        public void NonstopMusicPlaysWithoutWaitingAndPausesWhenTheCountdownEnds()
        {
            SaveShortProfiles();
            Open();
            massage.settingsUI.chbNonstop.Checked = true;
            massage.settingsUI.chbMusic.Checked = true;
            ChooseSong();

            massage.start.PerformClick();
            Pump(() => massage.unitUI.currentState == UnitUI.State.OnTimer);
            // In nonstop mode the countdown starts without a key press, and with music mode on the
            // song plays during it.
            Assert.Equal("player: play song.mp3", Player());

            Pump(() => Count("speak: Ann massages palm of Ben's hand") == 1);
            string text = output.ToString();
            // The pause must come before the next title is spoken.
            Assert.InRange(text.IndexOf("player: pause"), 0, text.IndexOf("speak: Ann massages"));
        }

        [Fact]
        public void WithoutMusicModeTheChosenMusicIsStoppedAtTheCountdown()
        {
            SaveShortProfiles();
            Open();
            massage.settingsUI.chbNonstop.Checked = true;
            ChooseSong();

            massage.start.PerformClick();
            Pump(() => massage.unitUI.currentState == UnitUI.State.OnTimer);

            // Loading a URL prints open, not stop, so this line shows that the player was stopped
            // when the countdown began.
            Assert.Equal("player: stop", Player());
        }

        [Fact]
        public void InstructionsAndCommentsAreReadAtTheCountdownAndTheMusicFollows()
        {
            // The Replace calls give the unit instruction 1 and a comment starting with a space,
            // so the spoken text is the instruction followed by " Slowly.".
            SaveProfile(3, "Ann", false, "", Unit("Stroke", "Back", "Relax", 1, 60).Replace("instructionId=\"0\"", "instructionId=\"1\"").Replace("text=\"\"", "text=\" Slowly.\""));
            Open();
            massage.settingsUI.chbInstructions.Checked = true;
            massage.settingsUI.chbComments.Checked = true;
            massage.settingsUI.chbMusic.Checked = true;
            ChooseSong();

            massage.start.PerformClick();
            Pump(() => massage.unitUI.currentState == UnitUI.State.Waiting);
            Raise((Control)Field(massage.unitUI, "start"), "OnClick");
            // Right after Start the song is only open: the music starts once the speech
            // completion, posted to the synchronization context, is pumped.
            Assert.Equal("player: open song.mp3", Player());
            Pump(() => Player() == "player: play song.mp3");

            Assert.Equal(1, Count("speak: " + Instructions.texts[1] + " Slowly."));
        }

        [Fact]
        public void SpeechCutShortBySkipOrStopDoesNotCountAsFinished()
        {
            SaveShortProfiles();
            Open();
            massage.settingsUI.chbInstructions.Checked = true;
            massage.settingsUI.chbMusic.Checked = true;
            ChooseSong();

            // Skip while the instructions are read: the next title comes, and the music never starts.
            massage.start.PerformClick();
            Pump(() => massage.unitUI.currentState == UnitUI.State.Waiting);
            Raise((Control)Field(massage.unitUI, "start"), "OnClick");
            // Skip cancels the pending speech, so its completion arrives marked as cancelled and
            // the song stays only open.
            Raise((Control)Field(massage.unitUI, "skip"), "OnClick");
            Pump(() => massage.unitUI.currentState == UnitUI.State.Waiting);
            Assert.Equal("player: open song.mp3", Player());

            // Stop while the title is spoken: the player stays stopped.
            massage.start.PerformClick();
            massage.stop.PerformClick();
            // Lets the posted completion of the title cut short by Stop run before the state is
            // checked.
            Application.DoEvents();
            Assert.Equal(UnitUI.State.Stopped, massage.unitUI.currentState);
            Assert.False(((Control)Field(massage.unitUI, "start")).Enabled);

            // Nonstop, Skip while the title is spoken: the next unit's countdown starts the music.
            massage.settingsUI.chbNonstop.Checked = true;
            massage.start.PerformClick();
            // In nonstop mode Skip moves on to Ben's Massage unit, whose countdown starts the
            // song.
            Raise((Control)Field(massage.unitUI, "skip"), "OnClick");
            Pump(() => Player() == "player: play song.mp3");
            Assert.Equal("Massage", massage.unitUI.unit.action);
        }

        [Fact]
        public void WithATypeOnlyEnabledUnitsOfThatTypeArePlayed()
        {
            SaveProfile(3, "Ann", false, "Energize", Unit("Stroke", "Back", "Relax", 1, 60),
                Unit("Press", "Arms", "Energize", 2, 60), Unit("Squeeze", "Neck", "Energize", 1, 60, false));
            Open();

            // The Relax unit fails the type and the disabled Squeeze fails enabled, so only Press
            // stays, and its weight of 2 is the whole total.
            Assert.Equal("Press", ((Unit)massage.leftProfile.units.Cast<Unit>().Single()).action);
            Assert.Equal(2, massage.leftProfile.totalWeight);
        }

        [Fact]
        public void UpdateTypesClearsATypeThatNoEnabledUnitUses()
        {
            Profile profile = new Profile(1);
            profile.ReadProfile(false);
            profile.type = "Energize";
            profile.UpdateTypes();
            Assert.True(profile.typeBoolen);

            foreach (Unit unit in profile.units)
            {
                // Disabling every Energize unit leaves no enabled unit using the type, so
                // UpdateTypes clears the type and its flag.
                if (unit.type == "Energize") unit.enabled = false;
            }
            profile.UpdateTypes();

            Assert.Equal("", profile.type);
            Assert.False(profile.typeBoolen);
        }
    }
}
