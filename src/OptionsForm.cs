/*
 * Runs a settings dialog for the fish screen saver, built around an embedded ScreenSaverPanel. The
 * constructor fills each control from Settings.Default. Clicking the panel copies the current
 * control values into it and redraws it as a live preview. OK writes the values back through
 * save() and then closes the form. All three paths first swap any min/max pair whose minimum
 * exceeds its maximum, so the shown, previewed and stored ranges stay in order. The two hue boxes
 * are recolored to the hue they hold, and the image controls open the address kept in their Tag.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ScreenSaver.Properties;


namespace ScreenSaver
{
    class OptionsForm : Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button cancelButton;
        private Button okButton;
        private Label label1;
        private NumericUpDown numericMinSpeed;
        private NumericUpDown numericMinPop;
        private Label label2;
        private NumericUpDown numericMaxHue;
        private Label label5;
        private NumericUpDown numericMinHue;
        private Label label4;
        private NumericUpDown numericMaxPop;
        private Label label3;
        private PictureBox pictureBoxLogo;
        /// <summary>
        /// Public and created in InitializeComponent; the preview handler reads its timer and
        /// writes its fields directly.
        /// </summary>
        public ScreenSaverPanel screensaverpanel;
        /// <summary>
        /// Created with components as its container, so Dispose releases it along with the form.
        /// </summary>
        private ToolTip toolTipper;
        private CheckBox checkClearScreen;
        private Button button1;
        private Button button3;
        private Button button2;
        private NumericUpDown numericMinLength;
        private NumericUpDown numericMinHeight;
        private NumericUpDown numericMaxLength;
        private NumericUpDown numericMaxHeight;
        private NumericUpDown numericMaxSpeed;
        private Label label6;
        private Label label7;
        private ComboBox comboFinType;
        private ComboBox comboBodyType;
        private ComboBox comboSpectrum;
        private CheckBox checkShowSeaweed;

        /// <summary>
        /// InitializeComponent must run first, because it creates every control the settings are
        /// loaded into and wires the hue ValueChanged handlers.
        /// </summary>
        public OptionsForm() {
            InitializeComponent();
            // NumericUpDown throws ArgumentOutOfRangeException for a stored value outside its
            // Minimum and Maximum, and SelectedIndex throws for an index past the item list.
            // Either one lands in the catch below, and every control after the failing one keeps
            // its designer default.
            try {
                checkClearScreen.Checked = Settings.Default.ClearScreen;
                checkShowSeaweed.Checked = Settings.Default.ShowSeaweeds;
                numericMinPop.Value = Settings.Default.MinPop;
                numericMaxPop.Value = Settings.Default.MaxPop;
                // Assigning a hue raises numericHue_ValueChanged only when the new value differs
                // from the current one.
                numericMinHue.Value = Settings.Default.MinHue;
                numericMaxHue.Value = Settings.Default.MaxHue;
                numericMinSpeed.Value = Settings.Default.MinSpeed;
                numericMaxSpeed.Value = Settings.Default.MaxSpeed;
                numericMinLength.Value = Settings.Default.MinLength;
                numericMaxLength.Value = Settings.Default.MaxLength;
                numericMinHeight.Value = Settings.Default.MinHeight;
                numericMaxHeight.Value = Settings.Default.MaxHeight;
                comboSpectrum.SelectedIndex = Settings.Default.Spectrum;
                comboBodyType.SelectedIndex = Settings.Default.BodyTypes;
                comboFinType.SelectedIndex = Settings.Default.FinTypes;

                // Paired boxes share the same Minimum and Maximum, so the swap cannot push a value
                // out of range. For example, a stored MinPop of 80 and MaxPop of 20 are shown as
                // 20 and 80.
                decimal temp;
                //min and max are not allowed to be switches for clarity for the user
                if (numericMinPop.Value > numericMaxPop.Value) {
                    temp = numericMinPop.Value;
                    numericMinPop.Value = numericMaxPop.Value;
                    numericMaxPop.Value = temp;
                }
                if (numericMinHue.Value > numericMaxHue.Value) {
                    temp = numericMinHue.Value;
                    numericMinHue.Value = numericMaxHue.Value;
                    numericMaxHue.Value = temp;
                }
                if (numericMinSpeed.Value > numericMaxSpeed.Value) {
                    temp = numericMinSpeed.Value;
                    numericMinSpeed.Value = numericMaxSpeed.Value;
                    numericMaxSpeed.Value = temp;
                }

       if (numericMinLength.Value > numericMaxLength.Value) {
                    temp = numericMinLength.Value;
                    numericMinLength.Value = numericMaxLength.Value;
                    numericMaxLength.Value = temp;
                }

       if (numericMinHeight.Value > numericMaxHeight.Value) {
                    temp = numericMinHeight.Value;
                    numericMinHeight.Value = numericMaxHeight.Value;
                    numericMaxHeight.Value = temp;
                }

                // The recolor is explicit because ValueChanged does not fire when the stored hue
                // equals the box's initial value of 0, so that box would otherwise keep its
                // default colors.
                numericMinHue.BackColor = ScreenSaverPanel.HSV2RGB((double)numericMinHue.Value, 255, 255);
                numericMinHue.ForeColor = ScreenSaverPanel.HSV2RGB((double)numericMinHue.Value, 255, 255);

                numericMaxHue.BackColor = ScreenSaverPanel.HSV2RGB((double)numericMaxHue.Value, 255, 255);
                numericMaxHue.ForeColor = ScreenSaverPanel.HSV2RGB((double)numericMaxHue.Value, 255, 255);
            }
            catch {
                // The catch has no filter, so any failure above gives this one message and leaves
                // the form usable with partly loaded values.
                MessageBox.Show("There was a problem reading in the settings for your screen saver.");
            }
        }
        /// <summary> Saves the settings to the config file. </summary>
        private void save() {
            // The pairs are ordered again because the user may have entered a reversed range since
            // the form opened. The swap also rewrites the boxes, so the dialog shows what gets
            // stored.
            decimal temp;
            //min and max are not allowed to be switches for clarity for the user
            if (numericMinPop.Value > numericMaxPop.Value) {
                temp = numericMinPop.Value;
                numericMinPop.Value = numericMaxPop.Value;
                numericMaxPop.Value = temp;
            }
            if (numericMinHue.Value > numericMaxHue.Value) {
                temp = numericMinHue.Value;
                numericMinHue.Value = numericMaxHue.Value;
                numericMaxHue.Value = temp;
            }
            if (numericMinSpeed.Value > numericMaxSpeed.Value) {
                temp = numericMinSpeed.Value;
                numericMinSpeed.Value = numericMaxSpeed.Value;
                numericMaxSpeed.Value = temp;
            }

            if (numericMinLength.Value > numericMaxLength.Value) {
                temp = numericMinLength.Value;
                numericMinLength.Value = numericMaxLength.Value;
                numericMaxLength.Value = temp;
            }
            if (numericMinHeight.Value > numericMaxHeight.Value) {
                temp = numericMinHeight.Value;
                numericMinHeight.Value = numericMaxHeight.Value;
                numericMaxHeight.Value = temp;
            }
            // Decimal.ToInt32 truncates toward zero, so any fractional value typed into a box is
            // stored as its whole part.
            try {
                Settings.Default.ClearScreen = checkClearScreen.Checked;
                Settings.Default.ShowSeaweeds = checkShowSeaweed.Checked;
                Settings.Default.MinPop = Decimal.ToInt32(numericMinPop.Value);
                Settings.Default.MaxPop = Decimal.ToInt32(numericMaxPop.Value);
                Settings.Default.MinHue = Decimal.ToInt32(numericMinHue.Value);
                Settings.Default.MaxHue = Decimal.ToInt32(numericMaxHue.Value);
                Settings.Default.MinSpeed = Decimal.ToInt32(numericMinSpeed.Value);
                Settings.Default.MaxSpeed = Decimal.ToInt32(numericMaxSpeed.Value);
                Settings.Default.MinLength = Decimal.ToInt32(numericMinLength.Value);
                Settings.Default.MaxLength = Decimal.ToInt32(numericMaxLength.Value);
                Settings.Default.MinHeight = Decimal.ToInt32(numericMinHeight.Value);
                Settings.Default.MaxHeight = Decimal.ToInt32(numericMaxHeight.Value);
                Settings.Default.Spectrum = comboSpectrum.SelectedIndex;
                Settings.Default.BodyTypes = comboBodyType.SelectedIndex;
                Settings.Default.FinTypes = comboFinType.SelectedIndex;
                // Save is reached only after every property is assigned, so the settings file
                // receives a complete set of values.
                Settings.Default.Save();
            }
            catch (ConfigurationException) {
                MessageBox.Show("Your settings couldn't be saved.  Make sure that you have a .config file in the same directory as your screensaver.", "Failed to Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary> Updates the preview picture when a change is made in the options. </summary>
        private void screensaverpanel_Click(object sender, EventArgs e) {
            // temp is reused below to hold an int widened to decimal during the panel-field swaps.
            decimal temp;
            //min and max are not allowed to be switches for clarity for the user
            if (numericMinPop.Value > numericMaxPop.Value) {
                temp = numericMinPop.Value;
                numericMinPop.Value = numericMaxPop.Value;
                numericMaxPop.Value = temp;
            }
            if (numericMinHue.Value > numericMaxHue.Value) {
                temp = numericMinHue.Value;
                numericMinHue.Value = numericMaxHue.Value;
                numericMaxHue.Value = temp;
            }
            if (numericMinSpeed.Value > numericMaxSpeed.Value) {
                temp = numericMinSpeed.Value;
                numericMinSpeed.Value = numericMaxSpeed.Value;
                numericMaxSpeed.Value = temp;
            }

            if (numericMinLength.Value > numericMaxLength.Value) {
                temp = numericMinLength.Value;
                numericMinLength.Value = numericMaxLength.Value;
                numericMaxLength.Value = temp;
            }
            if (numericMinHeight.Value > numericMaxHeight.Value) {
                temp = numericMinHeight.Value;
                numericMinHeight.Value = numericMaxHeight.Value;
                numericMaxHeight.Value = temp;
            }
            // The timer is stopped so no tick runs while the panel's fields are partly updated. It
            // is restarted once they are all consistent.
            screensaverpanel.ScreenSaverTimer.Stop();


            screensaverpanel.showseaweeds = checkShowSeaweed.Checked;
            screensaverpanel.minpop = Decimal.ToInt32(numericMinPop.Value);
            screensaverpanel.maxpop = Decimal.ToInt32(numericMaxPop.Value);
            screensaverpanel.minhue = Decimal.ToInt32(numericMinHue.Value);
            screensaverpanel.maxhue = Decimal.ToInt32(numericMaxHue.Value);
            screensaverpanel.minspeed = Decimal.ToInt32(numericMinSpeed.Value);
            screensaverpanel.maxspeed = Decimal.ToInt32(numericMaxSpeed.Value);
            screensaverpanel.minlength = Decimal.ToInt32(numericMinLength.Value);
            screensaverpanel.maxlength = Decimal.ToInt32(numericMaxLength.Value);
            screensaverpanel.minheight = Decimal.ToInt32(numericMinHeight.Value);
            screensaverpanel.maxheight = Decimal.ToInt32(numericMaxHeight.Value);
            screensaverpanel.spectrum = comboSpectrum.SelectedIndex;
            screensaverpanel.bodytypes = comboBodyType.SelectedIndex;

            screensaverpanel.fintypes = comboFinType.SelectedIndex;

            // Each field is clamped before the ordering swaps: population, speed, length and
            // height to 1..100, hue to 0..359. Clamping first ensures the swaps compare in-range
            // values.
            screensaverpanel.minpop = screensaverpanel.minpop < 1 ? 1 : screensaverpanel.minpop > 100 ? 100 : screensaverpanel.minpop;
            screensaverpanel.maxpop = screensaverpanel.maxpop < 1 ? 1 : screensaverpanel.maxpop > 100 ? 100 : screensaverpanel.maxpop;

            screensaverpanel.minhue = screensaverpanel.minhue < 0 ? 0 : screensaverpanel.minhue > 359 ? 359 : screensaverpanel.minhue;
            screensaverpanel.maxhue = screensaverpanel.maxhue < 0 ? 0 : screensaverpanel.maxhue > 359 ? 359 : screensaverpanel.maxhue;

            screensaverpanel.minspeed = screensaverpanel.minspeed < 1 ? 1 : screensaverpanel.minspeed > 100 ? 100 : screensaverpanel.minspeed;
            screensaverpanel.maxspeed = screensaverpanel.maxspeed < 1 ? 1 : screensaverpanel.maxspeed > 100 ? 100 : screensaverpanel.maxspeed;

            screensaverpanel.minlength = screensaverpanel.minlength < 1 ? 1 : screensaverpanel.minlength > 100 ? 100 : screensaverpanel.minlength;
            screensaverpanel.maxlength = screensaverpanel.maxlength < 1 ? 1 : screensaverpanel.maxlength > 100 ? 100 : screensaverpanel.maxlength;

            screensaverpanel.minheight = screensaverpanel.minheight < 1 ? 1 : screensaverpanel.minheight > 100 ? 100 : screensaverpanel.minheight;
            screensaverpanel.maxheight = screensaverpanel.maxheight < 1 ? 1 : screensaverpanel.maxheight > 100 ? 100 : screensaverpanel.maxheight;

            // The ordering is repeated on the panel fields after clamping. For example, minspeed
            // 30 and maxspeed 10 become 10 and 30, and Decimal.ToInt32 turns temp back into an
            // int.
            if (screensaverpanel.minpop > screensaverpanel.maxpop) {
                temp = screensaverpanel.minpop;
                screensaverpanel.minpop = screensaverpanel.maxpop;
                screensaverpanel.maxpop = Decimal.ToInt32(temp);
            }
            if (screensaverpanel.minhue > screensaverpanel.maxhue) {
                temp = screensaverpanel.minhue;
                screensaverpanel.minhue = screensaverpanel.maxhue;
                screensaverpanel.maxhue = Decimal.ToInt32(temp);
            }
            if (screensaverpanel.minspeed > screensaverpanel.maxspeed) {
                temp = screensaverpanel.minspeed;
                screensaverpanel.minspeed = screensaverpanel.maxspeed;
                screensaverpanel.maxspeed = Decimal.ToInt32(temp);
            }

            if (screensaverpanel.minlength > screensaverpanel.maxlength) {
                temp = screensaverpanel.minlength;
                screensaverpanel.minlength = screensaverpanel.maxlength;
                screensaverpanel.maxlength = Decimal.ToInt32(temp);
            }
            if (screensaverpanel.minheight > screensaverpanel.maxheight) {
                temp = screensaverpanel.minheight;
                screensaverpanel.minheight = screensaverpanel.maxheight;
                screensaverpanel.maxheight = Decimal.ToInt32(temp);
            }

            // The upper bounds 9, 6 and 2 are the last indexes of comboSpectrum, comboBodyType and
            // comboFinType. A SelectedIndex of -1, meaning nothing is selected, becomes 0.
            screensaverpanel.spectrum = screensaverpanel.spectrum < 0 ? 0 : screensaverpanel.spectrum > 9 ? 9 : screensaverpanel.spectrum;
            screensaverpanel.bodytypes = screensaverpanel.bodytypes < 0 ? 0 : screensaverpanel.bodytypes > 6 ? 6 : screensaverpanel.bodytypes;
            screensaverpanel.fintypes = screensaverpanel.fintypes < 0 ? 0 : screensaverpanel.fintypes > 2 ? 2 : screensaverpanel.fintypes;

            // getstarted is cleared before the repaint that follows.
            screensaverpanel.getstarted = false;
            // Invalidate marks the panel dirty and Update forces that paint to run now, before the
            // timer starts again.
            screensaverpanel.Invalidate();
            screensaverpanel.Update();

            screensaverpanel.ScreenSaverTimer.Start();
        }
        /// <summary>
        /// One handler serves both hue boxes, so the box to recolor is taken from sender.
        /// </summary>
        private void numericHue_ValueChanged(object sender, EventArgs e) {
            NumericUpDown thiscontrol = (NumericUpDown)sender;
            //set the foreground and background of the numeric control to the current hue
            System.Drawing.Color newcolor = ScreenSaverPanel.HSV2RGB((double)thiscontrol.Value, 255, 255);
            thiscontrol.BackColor = newcolor;
            thiscontrol.ForeColor = newcolor;
        }
        private void btnOK_Click(object sender, EventArgs e) {
            // Settings are saved before closing. If save() throws anything other than
            // ConfigurationException, the form stays open.
            save();
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e) {
            // Closes without saving. Values changed in the boxes or pushed to the preview are not
            // written to Settings.Default.
            this.Close();
        }
        private void pictureBoxLogo_Click(object sender, EventArgs e) {
            Help.ShowHelp(this, "http://www.samplemedia.example/?from=fishyscreensaver");
        }
        /// <summary>
        /// Shared Click handler for the logo picture box and the three image buttons, each of which
        /// carries a link address in its Tag.
        /// </summary>
        private void ClickLink(object sender, EventArgs e) {
            Control thiscontrol = (Control)sender;
            // Tag must be non-null; otherwise ToString throws NullReferenceException.
            // Help.ShowHelp passes the address to the system to open.
            System.Windows.Forms.Help.ShowHelp(this, thiscontrol.Tag.ToString());
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit Dispose; it owns the tooltip created in
            // InitializeComponent.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.checkClearScreen = new System.Windows.Forms.CheckBox();
            this.numericMaxHue = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericMinHue = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericMaxPop = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericMinPop = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericMinSpeed = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTipper = new System.Windows.Forms.ToolTip(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericMinLength = new System.Windows.Forms.NumericUpDown();
            this.numericMinHeight = new System.Windows.Forms.NumericUpDown();
            this.numericMaxLength = new System.Windows.Forms.NumericUpDown();
            this.numericMaxHeight = new System.Windows.Forms.NumericUpDown();
            this.numericMaxSpeed = new System.Windows.Forms.NumericUpDown();
            this.comboFinType = new System.Windows.Forms.ComboBox();
            this.comboBodyType = new System.Windows.Forms.ComboBox();
            this.screensaverpanel = new ScreenSaver.ScreenSaverPanel();
            this.comboSpectrum = new System.Windows.Forms.ComboBox();
            this.checkShowSeaweed = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxHue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinHue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxPop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinPop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.okButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.okButton.ForeColor = System.Drawing.Color.Green;
            this.okButton.Location = new System.Drawing.Point(563, 412);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(100, 30);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.toolTipper.SetToolTip(this.okButton, "Keep all changes.");
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.ForeColor = System.Drawing.Color.Red;
            this.cancelButton.Location = new System.Drawing.Point(563, 379);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 30);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.toolTipper.SetToolTip(this.cancelButton, "Abandon all changes.");
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // checkClearScreen
            // 
            this.checkClearScreen.AutoSize = true;
            this.checkClearScreen.Checked = true;
            this.checkClearScreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkClearScreen.Location = new System.Drawing.Point(236, 325);
            this.checkClearScreen.Name = "checkClearScreen";
            this.checkClearScreen.Size = new System.Drawing.Size(112, 17);
            this.checkClearScreen.TabIndex = 14;
            this.checkClearScreen.Text = "Clear Screen First.";
            this.checkClearScreen.UseVisualStyleBackColor = true;
            // 
            // numericMaxHue
            // 
            this.numericMaxHue.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericMaxHue.Location = new System.Drawing.Point(143, 346);
            this.numericMaxHue.Margin = new System.Windows.Forms.Padding(1);
            this.numericMaxHue.Maximum = new decimal(new int[] {
            350,
            0,
            0,
            0});
            this.numericMaxHue.Name = "numericMaxHue";
            this.numericMaxHue.Size = new System.Drawing.Size(60, 20);
            this.numericMaxHue.TabIndex = 12;
            this.toolTipper.SetToolTip(this.numericMaxHue, "The dominant color for the whole school of fish- one fish will be of the oposite color!");
            this.numericMaxHue.ValueChanged += new System.EventHandler(this.numericHue_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(74, 308);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Minimum";
            this.toolTipper.SetToolTip(this.label5, "The size of the largest Trail Cell: Should be less than the Cell Size.");
            // 
            // numericMinHue
            // 
            this.numericMinHue.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericMinHue.Location = new System.Drawing.Point(77, 346);
            this.numericMinHue.Margin = new System.Windows.Forms.Padding(1);
            this.numericMinHue.Maximum = new decimal(new int[] {
            350,
            0,
            0,
            0});
            this.numericMinHue.Name = "numericMinHue";
            this.numericMinHue.Size = new System.Drawing.Size(60, 20);
            this.numericMinHue.TabIndex = 10;
            this.toolTipper.SetToolTip(this.numericMinHue, "The dominant color for the whole school of fish- one fish will be of the oposite color!");
            this.numericMinHue.ValueChanged += new System.EventHandler(this.numericHue_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 350);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Color:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipper.SetToolTip(this.label4, "The dominant color for the whole school of fish- one fish will be of the oposite color!");
            // 
            // numericMaxPop
            // 
            this.numericMaxPop.Location = new System.Drawing.Point(143, 324);
            this.numericMaxPop.Margin = new System.Windows.Forms.Padding(1);
            this.numericMaxPop.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMaxPop.Name = "numericMaxPop";
            this.numericMaxPop.Size = new System.Drawing.Size(60, 20);
            this.numericMaxPop.TabIndex = 8;
            this.toolTipper.SetToolTip(this.numericMaxPop, "The number of fish to show at one time.");
            this.numericMaxPop.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 370);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Speed:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipper.SetToolTip(this.label3, "Range of swimming speeds.");
            // 
            // numericMinPop
            // 
            this.numericMinPop.Location = new System.Drawing.Point(77, 324);
            this.numericMinPop.Margin = new System.Windows.Forms.Padding(1);
            this.numericMinPop.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMinPop.Name = "numericMinPop";
            this.numericMinPop.Size = new System.Drawing.Size(60, 20);
            this.numericMinPop.TabIndex = 6;
            this.toolTipper.SetToolTip(this.numericMinPop, "The number of fish to show at one time.");
            this.numericMinPop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 326);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Population:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipper.SetToolTip(this.label2, "The number of fish to show at one time.");
            // 
            // numericMinSpeed
            // 
            this.numericMinSpeed.Location = new System.Drawing.Point(77, 368);
            this.numericMinSpeed.Margin = new System.Windows.Forms.Padding(1);
            this.numericMinSpeed.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericMinSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMinSpeed.Name = "numericMinSpeed";
            this.numericMinSpeed.Size = new System.Drawing.Size(60, 20);
            this.numericMinSpeed.TabIndex = 4;
            this.toolTipper.SetToolTip(this.numericMinSpeed, "Range of swimming speeds.");
            this.numericMinSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(140, 308);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Maximum";
            this.toolTipper.SetToolTip(this.label1, "The Lower the number, the Faster it will run.");
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLogo.Image = global::ScreenSaver.Properties.Resources.Preview;
            this.pictureBoxLogo.Location = new System.Drawing.Point(403, 330);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(152, 112);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLogo.TabIndex = 15;
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.Tag = "http://www.samplelinks.example/link.aspx?f=lifescreensaver&t=SampleMedia";
            this.toolTipper.SetToolTip(this.pictureBoxLogo, "This Screen Saver was Created by www.samplemedia.example");
            this.pictureBoxLogo.Click += new System.EventHandler(this.ClickLink);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Black;
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.Image = global::ScreenSaver.Properties.Resources.QuareRia;
            this.button3.Location = new System.Drawing.Point(403, 220);
            this.button3.Margin = new System.Windows.Forms.Padding(0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(260, 110);
            this.button3.TabIndex = 18;
            this.button3.Tag = "http://www.samplelinks.example/link.aspx?f=lifescreensaver&t=SampleArt";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.ClickLink);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(170)))), ((int)(((byte)(187)))));
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Image = global::ScreenSaver.Properties.Resources.PelteDex;
            this.button2.Location = new System.Drawing.Point(403, 110);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(260, 110);
            this.button2.TabIndex = 17;
            this.button2.Tag = "http://www.samplelinks.example/link.aspx?f=lifescreensaver&t=SampleStudios";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.ClickLink);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Image = global::ScreenSaver.Properties.Resources.SyraDor;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.Location = new System.Drawing.Point(403, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(260, 110);
            this.button1.TabIndex = 16;
            this.button1.Tag = "http://www.samplelinks.example/link.aspx?f=lifescreensaver&t=SampleMedia";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.ClickLink);
            // 
            // toolTipper
            // 
            this.toolTipper.IsBalloon = true;
            this.toolTipper.ShowAlways = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 414);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Fish Height:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipper.SetToolTip(this.label6, "Height of fish body.");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 392);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "Fish Length:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipper.SetToolTip(this.label7, "Length of fish body, from head to tail.");
            // 
            // numericMinLength
            // 
            this.numericMinLength.Location = new System.Drawing.Point(77, 390);
            this.numericMinLength.Margin = new System.Windows.Forms.Padding(1);
            this.numericMinLength.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericMinLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMinLength.Name = "numericMinLength";
            this.numericMinLength.Size = new System.Drawing.Size(60, 20);
            this.numericMinLength.TabIndex = 19;
            this.toolTipper.SetToolTip(this.numericMinLength, "Length of fish body, from head to tail.");
            this.numericMinLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericMinHeight
            // 
            this.numericMinHeight.Location = new System.Drawing.Point(77, 412);
            this.numericMinHeight.Margin = new System.Windows.Forms.Padding(1);
            this.numericMinHeight.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericMinHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMinHeight.Name = "numericMinHeight";
            this.numericMinHeight.Size = new System.Drawing.Size(60, 20);
            this.numericMinHeight.TabIndex = 20;
            this.toolTipper.SetToolTip(this.numericMinHeight, "Height of fish body.");
            this.numericMinHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericMaxLength
            // 
            this.numericMaxLength.Location = new System.Drawing.Point(143, 390);
            this.numericMaxLength.Margin = new System.Windows.Forms.Padding(1);
            this.numericMaxLength.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericMaxLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMaxLength.Name = "numericMaxLength";
            this.numericMaxLength.Size = new System.Drawing.Size(60, 20);
            this.numericMaxLength.TabIndex = 22;
            this.toolTipper.SetToolTip(this.numericMaxLength, "Length of fish body, from head to tail.");
            this.numericMaxLength.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numericMaxHeight
            // 
            this.numericMaxHeight.Location = new System.Drawing.Point(143, 412);
            this.numericMaxHeight.Margin = new System.Windows.Forms.Padding(1);
            this.numericMaxHeight.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericMaxHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMaxHeight.Name = "numericMaxHeight";
            this.numericMaxHeight.Size = new System.Drawing.Size(60, 20);
            this.numericMaxHeight.TabIndex = 23;
            this.toolTipper.SetToolTip(this.numericMaxHeight, "Height of fish body.");
            this.numericMaxHeight.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numericMaxSpeed
            // 
            this.numericMaxSpeed.Location = new System.Drawing.Point(143, 368);
            this.numericMaxSpeed.Margin = new System.Windows.Forms.Padding(1);
            this.numericMaxSpeed.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericMaxSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMaxSpeed.Name = "numericMaxSpeed";
            this.numericMaxSpeed.Size = new System.Drawing.Size(60, 20);
            this.numericMaxSpeed.TabIndex = 21;
            this.toolTipper.SetToolTip(this.numericMaxSpeed, "Range of swimming speeds.");
            this.numericMaxSpeed.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // comboFinType
            // 
            this.comboFinType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFinType.FormattingEnabled = true;
            this.comboFinType.IntegralHeight = false;
            this.comboFinType.Items.AddRange(new object[] {
            "Round Fins",
            "Pointy Fins",
            "Both Fins"});
            this.comboFinType.Location = new System.Drawing.Point(236, 411);
            this.comboFinType.Name = "comboFinType";
            this.comboFinType.Size = new System.Drawing.Size(140, 21);
            this.comboFinType.TabIndex = 26;
            this.toolTipper.SetToolTip(this.comboFinType, "Select fish fin shapes.");
            // 
            // comboBodyType
            // 
            this.comboBodyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBodyType.FormattingEnabled = true;
            this.comboBodyType.Items.AddRange(new object[] {
            "Round Fish",
            "Pointy Fish",
            "Box Fish",
            "Round Fish and Pointy Fish",
            "Pointy Fish and Box Fish",
            "Round Fish and Box Fish",
            "All three kinds of Fish"});
            this.comboBodyType.Location = new System.Drawing.Point(236, 389);
            this.comboBodyType.Name = "comboBodyType";
            this.comboBodyType.Size = new System.Drawing.Size(140, 21);
            this.comboBodyType.TabIndex = 27;
            this.toolTipper.SetToolTip(this.comboBodyType, "Select fish body types.");
            // 
            // screensaverpanel
            // 
            this.screensaverpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.screensaverpanel.Location = new System.Drawing.Point(0, 0);
            this.screensaverpanel.Name = "screensaverpanel";
            this.screensaverpanel.Size = new System.Drawing.Size(400, 300);
            this.screensaverpanel.TabIndex = 13;
            this.toolTipper.SetToolTip(this.screensaverpanel, "When you change a value, Click here to preview the results.");
            this.screensaverpanel.Click += new System.EventHandler(this.screensaverpanel_Click);
            // 
            // comboSpectrum
            // 
            this.comboSpectrum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSpectrum.FormattingEnabled = true;
            this.comboSpectrum.Items.AddRange(new object[] {
            "0: Monochrome",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9: Full Rainbow"});
            this.comboSpectrum.Location = new System.Drawing.Point(236, 345);
            this.comboSpectrum.Name = "comboSpectrum";
            this.comboSpectrum.Size = new System.Drawing.Size(140, 21);
            this.comboSpectrum.TabIndex = 28;
            this.toolTipper.SetToolTip(this.comboSpectrum, "How diverse the fish colors can be.");
            // 
            // checkShowSeaweed
            // 
            this.checkShowSeaweed.AutoSize = true;
            this.checkShowSeaweed.Checked = true;
            this.checkShowSeaweed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowSeaweed.Location = new System.Drawing.Point(236, 369);
            this.checkShowSeaweed.Name = "checkShowSeaweed";
            this.checkShowSeaweed.Size = new System.Drawing.Size(104, 17);
            this.checkShowSeaweed.TabIndex = 29;
            this.checkShowSeaweed.Text = "Show Seaweed.";
            this.checkShowSeaweed.UseVisualStyleBackColor = true;
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 442);
            this.Controls.Add(this.checkShowSeaweed);
            this.Controls.Add(this.comboSpectrum);
            this.Controls.Add(this.comboBodyType);
            this.Controls.Add(this.comboFinType);
            this.Controls.Add(this.checkClearScreen);
            this.Controls.Add(this.numericMaxHeight);
            this.Controls.Add(this.numericMinHeight);
            this.Controls.Add(this.numericMaxLength);
            this.Controls.Add(this.numericMinLength);
            this.Controls.Add(this.numericMaxSpeed);
            this.Controls.Add(this.numericMinSpeed);
            this.Controls.Add(this.numericMaxHue);
            this.Controls.Add(this.numericMinHue);
            this.Controls.Add(this.numericMaxPop);
            this.Controls.Add(this.numericMinPop);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.screensaverpanel);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.Text = "Fishy Screen Saver Settings";
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxHue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinHue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxPop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinPop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
