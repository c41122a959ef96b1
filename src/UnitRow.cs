/*
 * Shows one Unit as an editable row of combo boxes and number boxes, and writes each user change
 * straight back into that unit. ReadUnit fills the controls from the unit and from the Profile
 * lists while isReading is raised, so the change handlers it triggers do not write back. Edits to
 * action, part, type or style look up a matching instruction text. Leaving one of those combo
 * boxes adds a newly typed value to the matching Profile list. SetState switches between a
 * 24-pixel row, a 100-pixel expanded row and a disabled row, and keeps unit.enabled in step.
 */
using System;
using System.Windows.Forms;

namespace MassageC
{
    public partial class UnitRow : UserControl
    {
        public enum State { Minimized, Maximized, Disabled };

        public State currentState;

        public Unit unit;

        public Profile profile;

        public UnitRow(Unit unit, Profile profile)
        {       
            // Profile is stored before ReadUnit runs, because ReadUnit binds the combo boxes to
            // its lists.
            this.profile = profile;

            InitializeComponent();

            // Needs both the created controls and the stored profile, so it must follow the two
            // lines above.
            ReadUnit(unit);

            txtComment.BackColor = Massage.yellowColor;
            txtInstruction.BackColor = Massage.yellowColor;
        }

        /// <summary>
        /// True only while ReadUnit is filling the controls; every change handler checks it so that
        /// loading values does not overwrite the unit or start an instruction search.
        /// </summary>
        private bool isReading;

        public void ReadUnit(Unit unit)
        {
            isReading = true;

            this.unit = unit;

            // The combo boxes bind directly to the profile's own lists, so values added in the
            // MouseLeave handlers go into those same lists.
            cboType.DataSource = profile.types;
            cboAction.DataSource = profile.actions;
            cboPart.DataSource = profile.parts;
            cboStyle.DataSource = profile.styles;

            cboAction.SelectedItem = unit.action;
            cboType.SelectedItem = unit.type;
            cboPart.SelectedItem = unit.part;
            cboStyle.SelectedItem = unit.style;
            // The value must lie within the control's default range of 0 to 100, or setting Value
            // throws.
            nudRepeat.Value = unit.repeat;


            // Splits the stored seconds into minutes and remaining seconds: a duration of 125
            // gives 2 and 5. The minute part is subject to the same 0 to 100 range.
            nudMins.Value = unit.duration / 60;
            nudSecs.Value = unit.duration % 60;

            if (unit != null && unit.enabled)
            {
                SetState(State.Minimized);
            }
            else
            {
                SetState(State.Disabled);
            }

            txtComment.Text = unit.comment;

            if (unit.instructionId != 0 && Instructions.texts.ContainsKey(unit.instructionId))
            {
                txtInstruction.Text = Instructions.texts[unit.instructionId] as string;
            }
            
            isReading = false;
        }

        /// <summary>
        /// Every child except chbSelected is enabled or disabled, so the selection box stays usable
        /// even on a disabled row. The 100-pixel height reveals the style, instruction and comment
        /// controls placed below the first 24 pixels.
        /// </summary>
        public void SetState(State state)
        {
            if (state == State.Minimized)
            {
                foreach (Control control in Controls)
                {
                    if (control != chbSelected)
                    {
                        control.Enabled = true;
                    }
                }

                more.Text = "More";
                Height = 24;

                unit.enabled = true;
            }
            else if (state == State.Maximized)
            {
                foreach (Control control in Controls)
                {
                    if (control != chbSelected)
                    {
                        control.Enabled = true;
                    }
                }

                more.Text = "Less";
                Height = 100;
                unit.enabled = true;
            }
            else
            {
                foreach (Control control in Controls)
                {
                    if (control != chbSelected)
                    {
                        control.Enabled = false;
                    }
                }

                more.Text = "More";
                Height = 24;
                unit.enabled = false;
            }

            currentState = state;
        }

        #region Delegated Events

        /// <summary>
        /// Only Minimized expands. Maximized and Disabled both return to Minimized, which also sets
        /// unit.enabled to true.
        /// </summary>
        private void more_Click(object sender, EventArgs e)
        {
            if (currentState == State.Minimized) SetState(State.Maximized);
            else SetState(State.Minimized);
        }

        /// <summary>
        /// With no ValueMember set, SelectedValue is the list item itself, and its string form is
        /// stored on the unit.
        /// </summary>
        private void cboAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isReading && cboAction.SelectedValue != null)
            {
                unit.action = cboAction.SelectedValue.ToString();
                SearchInstruction();
            }
        }

        private void cboPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isReading && cboPart.SelectedValue != null)
            {
                unit.part = cboPart.SelectedValue.ToString();
                SearchInstruction();
            }
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isReading && cboType.SelectedValue != null)
            {
                unit.type = cboType.SelectedValue.ToString();
                SearchInstruction();
            }
        }

        /// <summary>
        /// Both number handlers rebuild the total from both boxes: 2 minutes and 5 seconds give
        /// 125.
        /// </summary>
        private void nudMins_ValueChanged(object sender, EventArgs e)
        {
            if (!isReading)
            {
                unit.duration = (int)(nudMins.Value * 60 + nudSecs.Value);
            }
        }

        private void nudSecs_ValueChanged(object sender, EventArgs e)
        {
            if (!isReading)
            {
                unit.duration = (int)(nudMins.Value * 60 + nudSecs.Value);
            }
        }

        private void nudRepeat_ValueChanged(object sender, EventArgs e)
        {
            if (!isReading)
            {
                unit.repeat = (int)nudRepeat.Value;
            }
        }

        private void cboStyle_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!isReading && cboStyle.SelectedValue != null)
            {
                unit.style = cboStyle.SelectedValue.ToString();
                SearchInstruction();
            }
        }

        private void txtComment_TextChanged(object sender, EventArgs e)
        {
            if (!isReading && txtComment != null)
            {
                unit.comment = txtComment.Text;
            }
        }

        /// <summary>
        /// Typed text goes into the unit at once, even if it is not in the list yet; the MouseLeave
        /// handler adds it to the list later.
        /// </summary>
        private void cboPart_TextUpdate(object sender, EventArgs e)
        {
            if (!isReading && cboPart.Text != null)
            {
                unit.part = cboPart.Text;
                SearchInstruction();
            }
        }
        private void cboAction_TextUpdate(object sender, EventArgs e)
        {
            if (!isReading && cboAction.Text != null)
            {
                unit.action = cboAction.Text;
                SearchInstruction();
            }
        }

        private void cboType_TextUpdate(object sender, EventArgs e)
        {
            if (!isReading && cboType.Text != null)
            {
                unit.type = cboType.Text;
                SearchInstruction();
            }
        }
        private void cboStyle_TextUpdate(object sender, EventArgs e)
        {
            if (!isReading && cboStyle.Text != null)
            {
                unit.style = cboStyle.Text;
                SearchInstruction();
            }
        }

        /// <summary>
        /// Adds the unit's current part to the profile list only when it is not already there, so
        /// repeated visits do not add duplicates.
        /// </summary>
        private void cboPart_MouseLeave(object sender, EventArgs e)
        {          
            if (!profile.parts.Contains(unit.part))
            {                
                profile.parts.Add(unit.part);
            }
        }

        private void cboStyle_MouseLeave(object sender, EventArgs e)
        {
            if (!profile.styles.Contains(unit.style))
            {               
                profile.styles.Add(unit.style);
            } 
        }

        private void cboAction_MouseLeave(object sender, EventArgs e)
        {
            if (!profile.actions.Contains(unit.action))
            {           
                profile.actions.Add(unit.action);
            }
        }

        private void cboType_MouseLeave(object sender, EventArgs e)
        {
            if (!profile.types.Contains(unit.type))
            {
                profile.types.Add(unit.type);
            }
        }

        #endregion

        private void SearchInstruction()
        {
            // The id of the earlier combination is cleared first, so when no instruction matches
            // the unit keeps none and the box is emptied.
            unit.instructionId = 0;
            // The unit's own lookup runs on the fields just changed, and the id it leaves is read
            // back below.
            unit.SearchInstruction();

            // Either an id of 0 or an id with no stored text empties the instruction box.
            if (unit.instructionId != 0 && Instructions.texts.ContainsKey(unit.instructionId))
            {
                txtInstruction.Text = Instructions.texts[unit.instructionId] as string;
            }
            else
            {
                txtInstruction.Text = "";
            }
        }
    }
}
