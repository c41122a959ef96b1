/*
 * Drives a profile panel's preferences dialog the way a user would, then checks three things: what
 * the panel shows, what is written to the application data folder and what a fresh Profile reads
 * back. Edits go through EditPreferences, which finds the opened dialog from a timer tick and runs
 * the test's work on it. The last two tests use Profile and UnitRow directly, without the main
 * window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MassageC;
using Xunit;

namespace MassageC.Tests
{
    public class PreferencesTests : WindowTest
    {
        /// <summary>
        /// Clicks the panel's edit button and works the dialog it opens, as a user would.
        /// </summary>
        private void EditPreferences(ProfileUI panel, Action<PreferencesDialog> work)
        {
            Exception failure = null;
            // The timer is armed before the click, and its ticks run while messages are pumped, so
            // the work reaches the dialog even while the click has not yet returned.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                PreferencesDialog dialog = Application.OpenForms.OfType<PreferencesDialog>().FirstOrDefault(d => d.Visible);
                if (dialog == null) return;
                // Disposing the timer at the first visible dialog makes the work run only once.
                timer.Dispose();
                try
                {
                    work(dialog);
                }
                catch (Exception e)
                {
                    // Closing the dialog on failure lets the click return, so the exception is
                    // rethrown on the test's own stack below instead of staying inside a tick.
                    failure = e;
                    dialog.Close();
                }
            };
            timer.Start();

            Raise((Control)Field(panel, "editPreferencies"), "OnClick");

            if (failure != null) throw failure;
        }

        private static UnitRow Row(PreferencesDialog dialog, int index)
        {
            return (UnitRow)dialog.units.Controls[index];
        }

        [Fact]
        public void SavedPreferencesShowOnThePanelsAndAfterARestart()
        {
            Open();
            ProfileUI panel = massage.leftProfile;

            EditPreferences(panel, dialog =>
            {
                dialog.txtNick.Text = "Anna";
                Row(dialog, 0).cboType.SelectedItem = "Energize";
                dialog.addUnit.PerformClick();
                // Row 3 is deleted and the row just added stays blank, so neither of them appears
                // in the saved list checked below.
                Row(dialog, 3).chbSelected.Checked = true;
                dialog.deleteUnits.PerformClick();
                Row(dialog, 1).chbSelected.Checked = true;
                dialog.disableUnits.PerformClick();
                dialog.save.PerformClick();
            });

            Assert.Equal("Anna", ((Script)Field(panel, "nick")).LabelText);
            Assert.Equal("Anna", massage.settingsUI.Nick1);
            // The disabled unit is not played any more.
            Assert.Equal(new[] { "Stroke", "Press" }, panel.units.Cast<Unit>().Select(u => u.action));

            // A fresh Profile reading with true takes the saved file over the bundled one, which
            // shows that the save reached the folder.
            Profile saved = new Profile(1);
            saved.ReadProfile(true);
            Assert.Equal("Anna", saved.nick);
            // The deleted unit is gone, and the added one, having no action, part or type, is not saved.
            Assert.Equal(new[] { "Stroke", "Massage", "Press", "Squeeze" }, saved.units.Cast<Unit>().Select(u => u.action));
            Assert.Equal("Energize", ((Unit)saved.units[0]).type);
            Assert.False(((Unit)saved.units[1]).enabled);
        }

        [Fact]
        public void CancelLeavesTheProfileAsItWas()
        {
            Open();
            ProfileUI panel = massage.rightProfile;

            EditPreferences(panel, dialog =>
            {
                dialog.txtNick.Text = "Ben";
                Row(dialog, 0).cboType.SelectedItem = "Energize";
                Row(dialog, 0).chbSelected.Checked = true;
                dialog.deleteUnits.PerformClick();
                dialog.cancel.PerformClick();
            });

            Assert.Equal("Body Two", panel.profile.nick);
            Assert.Equal(4, panel.profile.units.Count);
            Assert.Equal("Relax", ((Unit)panel.profile.units[0]).type);
            // No saved file for the right panel's profile means Cancel wrote nothing.
            Assert.False(File.Exists(Path.Combine(folder, "4.xml")));
        }

        [Fact]
        public void RestoreDefaultsBringsBackTheBundledProfilesAlsoAfterARestart()
        {
            SaveProfile(3, "Anna", false, "", Unit("Stroke", "Back", "Relax", 1, 60));
            SaveProfile(4, "Ben", false, "", Unit("Stroke", "Back", "Relax", 1, 60));
            Open();
            Assert.Equal("Anna", massage.settingsUI.Nick1);

            massage.restoreDefaults.PerformClick();

            // Restore resets both panels and both nicks, and a fresh Profile(2) still reading id 2
            // shows that Ben's saved profile no longer takes its place.
            Assert.Equal("Warm Body One", ((Script)Field(massage.leftProfile, "nick")).LabelText);
            Assert.Equal("Body One", massage.settingsUI.Nick1);
            Assert.Equal("Body Two", massage.settingsUI.Nick2);
            Assert.Equal(4, massage.leftProfile.units.Count);
            Profile restarted = new Profile(2);
            restarted.ReadProfile(true);
            Assert.Equal(2, restarted.id);
        }

        [Fact]
        public void ATypedValueReachesTheUnitAndTheProfilesList()
        {
            // Instructions is built first, as in the other row tests, before a UnitRow shows its
            // texts.
            new Instructions();
            Profile profile = new Profile(1);
            profile.ReadProfile(false);
            UnitRow row = new UnitRow((Unit)profile.units[0], profile);

            // Typing updates the unit at once through OnTextUpdate, but the value joins the
            // profile's types list only when the mouse leaves the box.
            row.cboType.Text = "Soothing";
            Raise(row.cboType, "OnTextUpdate");
            Assert.Equal("Soothing", row.unit.type);

            Raise(row.cboType, "OnMouseLeave");
            Assert.Contains("Soothing", profile.types.Cast<string>());
        }

        [Fact]
        public void UnitsWithoutActionTypeOrPartAreNotSaved()
        {
            Profile profile = new Profile(1);
            profile.ReadProfile(false);
            ((Unit)profile.units[0]).action = "";
            ((Unit)profile.units[1]).type = "";
            ((Unit)profile.units[2]).part = "";
            ((Unit)profile.units[3]).style = "";

            // Of the four changed units, only the one with a cleared style, Caress, is still
            // saved, followed by the untouched Squeeze. An empty action, type or part drops a
            // unit, but an empty style does not.
            profile.WriteProfile();
            Profile saved = new Profile(1);
            saved.ReadProfile(true);

            Assert.Equal(new[] { "Caress", "Squeeze" }, saved.units.Cast<Unit>().Select(u => u.action));
        }
    }
}
