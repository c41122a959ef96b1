/*
 * A user control that shows one profile's nick and a preferences button, docked to the left or
 * right side depending on leftHanded. On load it places the button, picks a default profile id if
 * none was set, reads the profile, filters its units and copies the nick to the parent Massage's
 * settings. The preferences button and RestoreDefaults reread the nick and units, so profile must
 * already have been created by the load handler before either runs.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MassageC
{
    public class ProfileUI : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private Script nick;
        private HighlightButton editPreferencies;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileUI));
            this.editPreferencies = new MassageC.HighlightButton();
            this.nick = new MassageC.Script();
            this.SuspendLayout();
            // 
            // editPreferencies
            // 
            this.editPreferencies.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editPreferencies.BackgroundImage")));
            this.editPreferencies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.editPreferencies.FlatAppearance.BorderSize = 0;
            this.editPreferencies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editPreferencies.Location = new System.Drawing.Point(10, 123);
            this.editPreferencies.MouseoverBackgroundImage = ((System.Drawing.Image)(resources.GetObject("editPreferencies.MouseoverBackgroundImage")));
            this.editPreferencies.Name = "editPreferencies";
            this.editPreferencies.Size = new System.Drawing.Size(124, 26);
            this.editPreferencies.TabIndex = 2;
            this.editPreferencies.UseVisualStyleBackColor = true;
            this.editPreferencies.Click += new System.EventHandler(this.editPreferencies_Click);
            // 
            // nick
            // 
            this.nick.LabelText = "";
            this.nick.Location = new System.Drawing.Point(0, 0);
            this.nick.Name = "nick";
            this.nick.Size = new System.Drawing.Size(250, 60);
            this.nick.TabIndex = 1;
            // 
            // ProfileUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.editPreferencies);
            this.Controls.Add(this.nick);
            this.Name = "ProfileUI";
            this.Size = new System.Drawing.Size(250, 150);
            this.Load += new System.EventHandler(this.ProfileUI_Load);
            this.ResumeLayout(false);

        }
        #endregion

        #region Public variables

        /// <summary>
        /// Also decides which settings nick (Nick1 when true, Nick2 when false) and which default
        /// profile id (1 or 2) this control uses.
        /// </summary>
        [Category("Appearance"),
        Description("On the left side?")]
        public bool leftHanded
        {
            get;
            set;
        }

        public Profile profile;

        public int profileId;

        /// <summary>
        /// Sum of the repeat values of the units in units, rebuilt from zero by each SelectUnits
        /// call.
        /// </summary>
        public int totalWeight;

        public int position;

        /// <summary>
        /// Replaced with a new list on every SelectUnits call, so saved references to an older list
        /// stop tracking the selection.
        /// </summary>
        public ArrayList units;

        #endregion

        #region Functions



        public ProfileUI()
        {
            InitializeComponent();

            units = new ArrayList();
        }

        public void RestoreDefaults()
        {
            // Ids above 2 are reduced by two, for example 4 becomes 2 and 3 becomes 1, while ids 1
            // and 2 are kept as they are.
            if (profile.id > 2)
                profile.id -= 2;
            profile.ReadProfile(false);
            SelectUnits();
        }

        private void editPreferencies_Click(object sender, EventArgs e)
        {
            PreferencesDialog p = new PreferencesDialog(profile);  
            // ShowDialog blocks until the dialog closes, so the nick and units are reread only
            // after any edits.
            p.ShowDialog();
            RefreshNicks();
            SelectUnits();
        }

        public void RefreshNicks()
        {            
            // These two nicks get a "Warm " prefix on the label, while the settings still receive
            // the plain nick.
            if(profile.nick == "Body One" || profile.nick == "Body Two")
            {
                nick.LabelText = "Warm " + profile.nick;
            }
            else
                nick.LabelText = profile.nick;

            // The direct cast requires the parent to be a Massage with a settingsUI.
            Massage massage = (Massage)this.Parent;

            if (leftHanded)
                massage.settingsUI.Nick1 = profile.nick;
            else
                massage.settingsUI.Nick2 = profile.nick;
        }

        private void ProfileUI_Load(object sender, EventArgs e)
        {            
            if (!leftHanded)
            {
                // With the default widths, the button lands at x = 250 - 124 - 10 = 116, and the
                // right anchor keeps it 10 pixels from the edge when the control is resized.
                editPreferencies.Location = new System.Drawing.Point(Width - editPreferencies.Width - 10, 
                    editPreferencies.Location.Y);
                editPreferencies.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                // A profileId of zero means none was assigned, so the right-hand control falls
                // back to profile 2.
                if (profileId == 0)
                    profileId = 2;
            }
            else if (leftHanded)
            {
                editPreferencies.Location = new System.Drawing.Point(10,
                    editPreferencies.Location.Y);
                editPreferencies.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
                if (profileId == 0)
                    profileId = 1;
            }

            //get profile units
            profile = new Profile(profileId);
            profile.ReadProfile(true);
            //set up units that will be displayed
            SelectUnits();

            //colors etc
            BackColor = Massage.backColor;
            if (profile.nick == "Body One" || profile.nick == "Body Two")
            {
                nick.LabelText = "Warm " + profile.nick;
            }
            else
                nick.LabelText = profile.nick;

            // Unlike RefreshNicks, this uses a soft cast with null checks, so loading still works
            // when the control is not hosted in a Massage.
            Massage massage = this.Parent as Massage;

            if (!leftHanded && null != massage &&
                null != massage.settingsUI)
                massage.settingsUI.Nick2 = profile.nick;
            else if (leftHanded && null != massage &&
                    null != massage.settingsUI)
                massage.settingsUI.Nick1 = profile.nick;
        }

        //select units from currently selected profile
        private void SelectUnits()
        {
            units = new ArrayList();
            totalWeight = 0;

            // For example, two enabled units with repeat 3 and 2, a matching type, and a non-empty
            // action and part give totalWeight 5.
            for (int i = 0; i < profile.units.Count; i++)
            {
                Unit u = profile.units[i] as Unit;
                if (u.enabled == true)
                {
                    // An empty profile type turns off the type filter, so every enabled unit with
                    // an action and a part is kept.
                    if (profile.type != "")
                    {
                        if (u.type == profile.type)
                        {
                            if (u.action != "" && u.part != "")
                            {
                                units.Add(u);
                                totalWeight += u.repeat;
                            }
                        }
                    }
                    else
                    {
                        if (u.action != "" && u.part != "")
                        {
                            units.Add(u);
                            totalWeight += u.repeat;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
