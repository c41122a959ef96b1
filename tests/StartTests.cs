/*
 * Checks what the main window shows when it opens and how a unit finds its instruction. The
 * bundled profiles give the nicks Body One and Body Two, and a saved file for id 3 replaces only
 * the left one. Unit.SearchInstruction keeps its old id when nothing matches, while editing a row
 * through UnitRow clears both the shown text and the id.
 */
using System.Collections;
using System.Windows.Forms;
using MassageC;
using Xunit;

namespace MassageC.Tests
{
    public class StartTests : WindowTest
    {
        [Fact]
        public void TheMainWindowShowsBothPanelsAndNicksWithThePlayerHidden()
        {
            Open();

            Assert.Equal("Warm Body One", ((Script)Field(massage.leftProfile, "nick")).LabelText);
            Assert.Equal("Warm Body Two", ((Script)Field(massage.rightProfile, "nick")).LabelText);
            Assert.Equal("Body One", massage.settingsUI.Nick1);
            Assert.Equal("Body Two", massage.settingsUI.Nick2);
            Assert.False(massage.unitUI.Visible);
        }

        [Fact]
        public void ASavedProfileIsLoadedInsteadOfTheBundledOne()
        {
            // Only the left person's file is saved, so the right panel must still read bundled
            // profile 2.
            SaveProfile(3, "Anna", false, "", Unit("Stroke", "Back", "Relax", 1, 60));

            Open();

            Assert.Equal(3, massage.leftProfile.profile.id);
            Assert.Equal("Anna", massage.leftProfile.profile.nick);
            Assert.Single(massage.leftProfile.units);
            Assert.Equal(2, massage.rightProfile.profile.id);
            Assert.Equal("Body Two", massage.rightProfile.profile.nick);
            Assert.Equal(4, massage.rightProfile.profile.units.Count);
        }

        [Fact]
        public void AUnitMatchingAnInstructionGetsItsIdAndText()
        {
            new Instructions();
            Profile profile = new Profile(1);
            profile.ReadProfile(false);
            Unit unit = (Unit)profile.units[3];
            Assert.Equal(0, unit.instructionId);

            // The match ignores case.
            unit.action = "stroke";
            unit.part = "BACK";
            unit.style = "Slow";
            unit.SearchInstruction();

            Assert.Equal(1, unit.instructionId);
            Assert.StartsWith("Lay both palms flat", (string)Instructions.texts[unit.instructionId]);

            // With no match the id stays.
            unit.part = "Scalp";
            unit.SearchInstruction();
            Assert.Equal(1, unit.instructionId);
        }

        [Fact]
        public void ARowWhoseUnitNoInstructionFitsShowsNoneAndKeepsNoId()
        {
            new Instructions();
            Profile profile = new Profile(1);
            profile.ReadProfile(false);
            UnitRow row = new UnitRow((Unit)profile.units[0], profile);
            TextBox instruction = (TextBox)Field(row, "txtInstruction");
            Assert.Equal(Instructions.texts[1], instruction.Text);

            ComboBox part = (ComboBox)Field(row, "cboPart");
            // Typing a part that no instruction fits and raising OnTextUpdate, as typing would,
            // empties the instruction box and sets the id to 0, unlike a direct SearchInstruction
            // call.
            part.Text = "Scalp";
            Raise(part, "OnTextUpdate");

            Assert.Equal("", instruction.Text);
            Assert.Equal(0, row.unit.instructionId);
        }
    }
}
