/*
 * Edits one profile through a clone. The constructor fills the nick, sex, random and type controls
 * from the copy and adds one UnitRow per unit. The buttons add, delete, enable or disable rows,
 * and adding or deleting changes copy.units along with the rows. Save writes the controls back
 * into the copy, copies it into the original profile, writes that profile and closes with OK.
 * CopyFrom is called only in save.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace MassageC
{
    public partial class PreferencesDialog : Form
    {
        private Profile profile;

        /// <summary>
        /// The dialog edits a copy, so the panel's profile changes only when it is saved.
        /// </summary>
        private Profile copy;

        public PreferencesDialog(Profile profile)
        {
            InitializeComponent();

            this.profile = profile;
            copy = profile.Clone();

            txtNick.Text = copy.nick;
            cboSex.SelectedIndex = copy.sex;
            chbRandom.Checked = copy.random;
            FillTypes(copy.type);

            foreach (Unit unit in copy.units)
            {
                units.Controls.Add(new UnitRow(unit, copy));
            }
        }

        /// <summary>
        /// The first entry stands for no type; the others are the profile's types, which grow
        /// as types are typed into the rows.
        /// </summary>
        private void FillTypes(string type)
        {
            cboType.Items.Clear();
            cboType.Items.Add("(none)");
            cboType.Items.AddRange(copy.types.ToArray());
            // IndexOf gives -1 for a type not in the list, including the empty string, so +1 picks
            // "(none)". Example: with types ["a", "b"], type "b" selects entry 2.
            cboType.SelectedIndex = copy.types.IndexOf(type) + 1;
        }

        private void SetTickedRows(UnitRow.State state)
        {
            foreach (UnitRow row in units.Controls)
            {
                if (row.chbSelected.Checked) row.SetState(state);
            }
        }

        #region Delegated events

        private void cboType_DropDown(object sender, EventArgs e)
        {
            // Rebuilds the list at each drop-down to pick up types typed into rows since the last
            // fill. It passes the current choice on so the selection is kept; entry 0 maps back to
            // the empty string.
            FillTypes(cboType.SelectedIndex > 0 ? cboType.SelectedItem.ToString() : "");
        }

        private void addUnit_Click(object sender, EventArgs e)
        {
            // Empty rather than null: the instruction search, the title and the save read them.
            Unit unit = new Unit(new XmlDocument());
            unit.action = "";
            unit.part = "";
            unit.type = "";
            unit.style = "";
            unit.enabled = true;
            copy.units.Add(unit);

            UnitRow row = new UnitRow(unit, copy);
            units.Controls.Add(row);
            units.ScrollControlIntoView(row);
        }

        private void deleteUnits_Click(object sender, EventArgs e)
        {
            // Walks backwards because removing a control shifts the indexes of the controls after
            // it.
            for (int i = units.Controls.Count - 1; i >= 0; i--)
            {
                UnitRow row = (UnitRow)units.Controls[i];
                if (row.chbSelected.Checked)
                {
                    copy.units.Remove(row.unit);
                    units.Controls.Remove(row);
                    row.Dispose();
                }
            }
        }

        private void enableUnits_Click(object sender, EventArgs e)
        {
            // Enabling a ticked row puts it in the Minimized state.
            SetTickedRows(UnitRow.State.Minimized);
        }

        private void disableUnits_Click(object sender, EventArgs e)
        {
            SetTickedRows(UnitRow.State.Disabled);
        }

        private void save_Click(object sender, EventArgs e)
        {
            copy.nick = txtNick.Text;
            copy.sex = cboSex.SelectedIndex;
            copy.random = chbRandom.Checked;
            // Entry 0 is "(none)", which is stored as the empty string.
            copy.type = cboType.SelectedIndex > 0 ? cboType.SelectedItem.ToString() : "";
            copy.UpdateTypes();

            // The copy is completed before it is copied into the panel's profile, so the original
            // and the written file both get the new values.
            profile.CopyFrom(copy);
            profile.WriteProfile();

            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
