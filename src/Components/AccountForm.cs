/*
 * Backs a WinForms control for entering one system account: username, password and its
 * confirmation, an account type, a grid of permission check boxes, and a canteen for CSCANTEEN
 * accounts. The public properties read and write the child controls directly and hold no state of
 * their own. Changing the account type resets the permission boxes to a preset for that type,
 * unless the "Change" box is ticked. For CSCANTEEN it also starts a background worker that fills
 * the canteen list from CanteenContext. Set AccountType before the individual permission
 * properties, or the preset can overwrite them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TaldaLix.Classes.enums;
using TaldaLix.Context;
using TextBox = System.Windows.Forms.TextBox;

namespace TaldaLix.Components
{
    /// <summary>
    /// The designer part of the class is at the bottom; every other member works only on the
    /// controls that InitializeComponent creates.
    /// </summary>
    public class AccountForm: UserControl
    {
        /// <summary>
        /// Only the canteen worker uses this context; it is called on the worker's thread, not on
        /// the UI thread.
        /// </summary>
        CanteenContext context;

        private Label label7;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        /// <summary>
        /// Its item order must match the numeric values of AccountType, because the AccountType
        /// property casts SelectedIndex straight to the enum.
        /// </summary>
        private ComboBox comboBox_acctype;
        private TextBox textBox_password2;
        private TextBox textBox_password;
        private TextBox textBox_username;
        private FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// Hidden by the designer and shown only while the chosen type is CSCANTEEN.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel_canteen;
        private Label label6;
        private ComboBox comboBox_canteen;
        /// <summary>
        /// Its DoWork fetches the canteen table and RunWorkerCompleted binds it on the UI thread;
        /// the IsBusy checks keep a second start from throwing while a load is still running.
        /// </summary>
        private System.ComponentModel.BackgroundWorker thread_loadcanteen;
        /// <summary>
        /// Not one of the permission properties; it only drives state_all through its
        /// CheckedChanged handler.
        /// </summary>
        private CheckBox CheckBox_all;
        private CheckBox CheckBox_can_update_ispresent;
        private CheckBox CheckBox_can_hasotmeal;
        private CheckBox CheckBox_can_entitled_regular_meal;
        private CheckBox CheckBox_allowot;
        private CheckBox CheckBox_hasfreemeal;
        private CheckBox CheckBox_update_status;
        private CheckBox CheckBox_mealeveryday;
        private CheckBox CheckBox_update_employee_information;
        private CheckBox CheckBox_delete_employee;
        private CheckBox CheckBox_downloadatt;
        private CheckBox CheckBox_uploademp;
        private CheckBox CheckBox_uploadot;
        private CheckBox CheckBox_uploadince;
        private CheckBox CheckBox_add_fingerprint;
        private CheckBox CheckBox_delete_fingerprint;
        private CheckBox CheckBox_edit_profile;
        private CheckBox CheckBox_manageaccount;
        private CheckBox CheckBox_managecanteen;
        private CheckBox CheckBox_manage_factories;
        /// <summary>
        /// Backs ChangePermission: when it is ticked the permission panel is enabled and type
        /// changes stop applying presets.
        /// </summary>
        private CheckBox checkBox2;
        private IContainer components = null;

        public AccountForm()
        {
            InitializeComponent();
            // The context is created before the index is set, because the index-change handler can
            // start the worker that uses it.
            context = new CanteenContext();
            // Going from no selection to index 0 raises SelectedIndexChanged, so the first item's
            // preset and canteen visibility are applied at construction.
            comboBox_acctype.SelectedIndex = 0;
        }

        /// <summary>
        /// Unchecking "Check all" clears every permission box, not only the ones it had set.
        /// </summary>
        private void CheckBox_all_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_all.Checked)
            {
                state_all(true);
            } else
            {
                state_all(false);
            }
        }

        /// <summary>
        /// CheckBox_all itself is not set here, so calling this never re-enters
        /// CheckBox_all_CheckedChanged.
        /// </summary>
        private void state_all(bool state)
        {
            CheckBox_hasfreemeal.Checked = state;
            CheckBox_manageaccount.Checked = state;
            CheckBox_managecanteen.Checked = state;
            CheckBox_can_hasotmeal.Checked = state;
            CheckBox_can_update_ispresent.Checked = state;
            CheckBox_allowot.Checked = state;
            CheckBox_can_entitled_regular_meal.Checked = state;
            CheckBox_update_status.Checked = state;
            CheckBox_update_employee_information.Checked = state;
            CheckBox_delete_employee.Checked = state;
            CheckBox_downloadatt.Checked = state;
            CheckBox_mealeveryday.Checked = state;
            CheckBox_uploademp.Checked = state;
            CheckBox_uploadot.Checked = state;
            CheckBox_uploadince.Checked = state;
            CheckBox_add_fingerprint.Checked = state;
            CheckBox_delete_fingerprint.Checked = state;
            CheckBox_edit_profile.Checked = state;
            CheckBox_manage_factories.Checked = state;
        }

        /// <summary>
        /// OBROVEL USER
        /// </summary>
        private void set_obrovel_user()
        {
            // Sets 14 permissions and only ever turns boxes on, so the caller clears them first
            // with state_all(false); upload employee, delete employee and the three manage
            // permissions stay as they were.
            CanEditProfile = true;
            CanUpdateEmployeeInformation = true;
            CanUpdateIsPresent = true;
            CanUpdateMealEveryday = true;
            CanUpdateEntitledRegularMeal = true;
            CanUpdateHasOvertimeMeal = true;
            CanUpdateAllowOvertime = true;
            CanUpdateHasFreeMeal = true;
            CanAddFingerprint = true;
            CanDeleteFingerprint = true;
            CanUpdateEmployeeStatus = true;
            CanUploadIncentivesMeal = true;
            CanUploadOvertimeMeal = true;
            CanDownloadAttendance = true;
        }

        /// <summary>
        /// Adds to set_obrovel_user, so it must be called after it.
        /// </summary>
        private void set_obrovel_admin()
        {
            // For HRDADMIN this brings the preset to 15 of the 19 boxes that state_all sets,
            // leaving upload employee and the three manage boxes cleared.
            CanDeleteEmployee = true;
        }

        public string Username
        {
            get { return textBox_username.Text; }
            set { textBox_username.Text = value; }
        }

        public string Password
        {
            get { return textBox_password.Text; }
            set { textBox_password.Text = value; }
        }

        public string ConfirmPassword
        {
            get { return textBox_password2.Text; }
            set { textBox_password2.Text = value; }
        }

        /// <summary>
        /// Valid only for a selected index; with no selection the cast yields -1, which matches no
        /// named case in the handlers below.
        /// </summary>
        public AccountType AccountType
        {
            get { return (AccountType) comboBox_acctype.SelectedIndex; }
            set
            {
                // Setting a different index raises SelectedIndexChanged, which applies the preset.
                // Setting the same index raises nothing, so set_type is called to refresh the
                // canteen panel either way.
                comboBox_acctype.SelectedIndex = Convert.ToInt32(value); 
                set_type();
            }
        }

        public bool CanUpdateHasFreeMeal
        {
            get { return CheckBox_hasfreemeal.Checked; }
            set { CheckBox_hasfreemeal.Checked = value; }
        }

        public bool CanUpdateHasOvertimeMeal
        {
            get { return CheckBox_can_hasotmeal.Checked; }
            set { CheckBox_can_hasotmeal.Checked = value; }
        }

        public bool CanUpdateIsPresent
        {
            get { return CheckBox_can_update_ispresent.Checked; }
            set { CheckBox_can_update_ispresent.Checked = value; }
        }

        public bool CanUpdateAllowOvertime
        {
            get { return CheckBox_allowot.Checked; }
            set { CheckBox_allowot.Checked = value; }
        }

        public bool CanUpdateEntitledRegularMeal
        {
            get { return CheckBox_can_entitled_regular_meal.Checked; }
            set { CheckBox_can_entitled_regular_meal.Checked = value; }
        }

        public bool CanUpdateEmployeeStatus
        {
            get { return CheckBox_update_status.Checked; }
            set { CheckBox_update_status.Checked = value; }
        }

        public bool CanUpdateEmployeeInformation
        {
            get { return CheckBox_update_employee_information.Checked; }
            set { CheckBox_update_employee_information.Checked = value; }
        }

        public bool CanDeleteEmployee
        {
            get { return CheckBox_delete_employee.Checked; }
            set { CheckBox_delete_employee.Checked = value; }
        }

        public bool CanDownloadAttendance
        {
            get { return CheckBox_downloadatt.Checked; }
            set { CheckBox_downloadatt.Checked = value; }
        }

        public bool CanUpdateMealEveryday
        {
            get { return CheckBox_mealeveryday.Checked; }
            set { CheckBox_mealeveryday.Checked = value; }
        }

        /// <summary>
        /// Set by state_all but by neither HRD preset, so only "Check all", ITDADMIN or a manual
        /// edit turns it on.
        /// </summary>
        public bool CanUploadEmployee
        {
            get { return CheckBox_uploademp.Checked; }
            set { CheckBox_uploademp.Checked = value; }
        }

        public bool CanUploadOvertimeMeal
        {
            get { return CheckBox_uploadot.Checked; }
            set { CheckBox_uploadot.Checked = value; }
        }

        public bool CanUploadIncentivesMeal
        {
            get { return CheckBox_uploadince.Checked; }
            set { CheckBox_uploadince.Checked = value; }
        }

        public bool CanAddFingerprint
        {
            get { return CheckBox_add_fingerprint.Checked; }
            set { CheckBox_add_fingerprint.Checked = value; }
        }

        public bool CanDeleteFingerprint
        {
            get { return CheckBox_delete_fingerprint.Checked; }
            set { CheckBox_delete_fingerprint.Checked = value; }
        }

        public bool CanEditProfile
        {
            get { return CheckBox_edit_profile.Checked; }
            set { CheckBox_edit_profile.Checked = value; }
        }

        public bool CanManageAccount
        {
            get { return CheckBox_manageaccount.Checked; }
            set { CheckBox_manageaccount.Checked = value; }
        }

        public bool CanManageCanteen
        {
            get { return CheckBox_managecanteen.Checked; }
            set { CheckBox_managecanteen.Checked = value; }
        }

        public bool CanManageFactories
        {
            get { return CheckBox_manage_factories.Checked; }
            set { CheckBox_manage_factories.Checked = value; }
        }

        /// <summary>
        /// Also gates the presets in comboBox_acctype_SelectedIndexChanged; tick it before
        /// assigning AccountType when loading stored permissions that should not be replaced.
        /// </summary>
        public bool ChangePermission
        {
            get { return checkBox2.Checked; }
            set { checkBox2.Checked = value; }
        }

        /// <summary>
        /// Reads and writes the ID column of the bound canteen table, so it has a useful value only
        /// after the worker has finished binding the list.
        /// </summary>
        public object CanteenID
        {
            get { return comboBox_canteen.SelectedValue; }
            set { comboBox_canteen.SelectedValue = value; }
        }

        private void set_type()
        {
            // Repeats the canteen part of the index-change handler without touching permissions.
            if (AccountType == AccountType.CSCANTEEN)
            {
                if (!thread_loadcanteen.IsBusy) thread_loadcanteen.RunWorkerAsync();
                flowLayoutPanel_canteen.Visible = true;
            }
            else flowLayoutPanel_canteen.Visible = false;
        }

        private void thread_loadcanteen_DoWork(object sender, DoWorkEventArgs e)
        {
            // The DataTable becomes e.Result and is picked up by RunWorkerCompleted; an exception
            // here surfaces there when Result is read.
            e.Result = context.ListCanteens();
        }

        private void thread_loadcanteen_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Reading Result throws if DoWork failed, and the cast throws if the result is not
                // a DataTable; both land in the catch below.
                comboBox_canteen.DataSource = (DataTable)e.Result;
                // The table returned by ListCanteens needs CANTEEN and ID columns for the names
                // and values to bind.
                comboBox_canteen.DisplayMember = "CANTEEN";
                comboBox_canteen.ValueMember = "ID";
            }
            catch (Exception)
            {
                // On any failure the list is left empty, so CanteenID reads as no selection.
                comboBox_canteen.DataSource = null;
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // The designer creates the panel disabled, so permission boxes can be edited only
            // while "Change" is ticked.
            flowLayoutPanel2.Enabled = checkBox2.Checked;
        }

        private void comboBox_acctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With "Change" ticked the current boxes are kept exactly as the user set them across
            // type changes.
            if (!ChangePermission)
            {
                switch (AccountType)
                {
                    // ACCOUNTING and CSCANTEEN both get every permission cleared.
                    case AccountType.ACCOUNTING:
                        state_all(false);
                        break;
                    case AccountType.CSCANTEEN:
                        state_all(false);
                        break;
                    // Clear first, then add the user set, so boxes left over from an earlier type
                    // are dropped.
                    case AccountType.HRDUSER:
                        state_all(false);
                        set_obrovel_user();
                        break;
                    // Order matters: clear, add the user set, then add delete employee on top.
                    case AccountType.HRDADMIN:
                        state_all(false);
                        set_obrovel_user();
                        set_obrovel_admin();
                        break;
                    case AccountType.ITDADMIN:
                        // CheckBox_all may still be checked from an earlier role, and then setting
                        // it raises no CheckedChanged, so the boxes are set here as well.
                        CheckBox_all.Checked = true;
                        state_all(true);
                        break;
                }
            }

            // Runs whether or not presets were applied, so the canteen panel follows the type even
            // in "Change" mode.
            if (AccountType == AccountType.CSCANTEEN)
            {
                if (!thread_loadcanteen.IsBusy) thread_loadcanteen.RunWorkerAsync();
                flowLayoutPanel_canteen.Visible = true;
            }
            else flowLayoutPanel_canteen.Visible = false;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer components are added to it, so the check
            // guards the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_acctype = new System.Windows.Forms.ComboBox();
            this.textBox_password2 = new System.Windows.Forms.TextBox();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.textBox_username = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.CheckBox_all = new System.Windows.Forms.CheckBox();
            this.CheckBox_edit_profile = new System.Windows.Forms.CheckBox();
            this.CheckBox_update_employee_information = new System.Windows.Forms.CheckBox();
            this.CheckBox_delete_employee = new System.Windows.Forms.CheckBox();
            this.CheckBox_can_update_ispresent = new System.Windows.Forms.CheckBox();
            this.CheckBox_mealeveryday = new System.Windows.Forms.CheckBox();
            this.CheckBox_can_entitled_regular_meal = new System.Windows.Forms.CheckBox();
            this.CheckBox_can_hasotmeal = new System.Windows.Forms.CheckBox();
            this.CheckBox_allowot = new System.Windows.Forms.CheckBox();
            this.CheckBox_hasfreemeal = new System.Windows.Forms.CheckBox();
            this.CheckBox_add_fingerprint = new System.Windows.Forms.CheckBox();
            this.CheckBox_delete_fingerprint = new System.Windows.Forms.CheckBox();
            this.CheckBox_update_status = new System.Windows.Forms.CheckBox();
            this.CheckBox_uploadince = new System.Windows.Forms.CheckBox();
            this.CheckBox_uploademp = new System.Windows.Forms.CheckBox();
            this.CheckBox_uploadot = new System.Windows.Forms.CheckBox();
            this.CheckBox_downloadatt = new System.Windows.Forms.CheckBox();
            this.CheckBox_manageaccount = new System.Windows.Forms.CheckBox();
            this.CheckBox_managecanteen = new System.Windows.Forms.CheckBox();
            this.CheckBox_manage_factories = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_canteen = new System.Windows.Forms.FlowLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_canteen = new System.Windows.Forms.ComboBox();
            this.thread_loadcanteen = new System.ComponentModel.BackgroundWorker();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel_canteen.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(9, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 15);
            this.label7.TabIndex = 44;
            this.label7.Text = "Permissions";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(9, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 15);
            this.label5.TabIndex = 43;
            this.label5.Text = "Account Type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(9, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 15);
            this.label4.TabIndex = 42;
            this.label4.Text = "Confirm Password";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(9, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 15);
            this.label3.TabIndex = 41;
            this.label3.Text = "Password";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(9, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 15);
            this.label2.TabIndex = 40;
            this.label2.Text = "Username";
            // 
            // comboBox_acctype
            // 
            this.comboBox_acctype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_acctype.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_acctype.ForeColor = System.Drawing.Color.Black;
            this.comboBox_acctype.FormattingEnabled = true;
            this.comboBox_acctype.Items.AddRange(new object[] {
            "ACCOUNTING",
            "CSCANTEEN",
            "HRDADMIN",
            "HRDUSER",
            "ITDADMIN"});
            this.comboBox_acctype.Location = new System.Drawing.Point(9, 156);
            this.comboBox_acctype.Name = "comboBox_acctype";
            this.comboBox_acctype.Size = new System.Drawing.Size(275, 23);
            this.comboBox_acctype.TabIndex = 39;
            this.comboBox_acctype.SelectedIndexChanged += new System.EventHandler(this.comboBox_acctype_SelectedIndexChanged);
            // 
            // textBox_password2
            // 
            this.textBox_password2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_password2.ForeColor = System.Drawing.Color.Black;
            this.textBox_password2.Location = new System.Drawing.Point(9, 112);
            this.textBox_password2.Name = "textBox_password2";
            this.textBox_password2.Size = new System.Drawing.Size(275, 23);
            this.textBox_password2.TabIndex = 38;
            this.textBox_password2.UseSystemPasswordChar = true;
            // 
            // textBox_password
            // 
            this.textBox_password.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_password.ForeColor = System.Drawing.Color.Black;
            this.textBox_password.Location = new System.Drawing.Point(9, 68);
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.Size = new System.Drawing.Size(275, 23);
            this.textBox_password.TabIndex = 37;
            this.textBox_password.UseSystemPasswordChar = true;
            // 
            // textBox_username
            // 
            this.textBox_username.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_username.ForeColor = System.Drawing.Color.Black;
            this.textBox_username.Location = new System.Drawing.Point(9, 24);
            this.textBox_username.Name = "textBox_username";
            this.textBox_username.Size = new System.Drawing.Size(275, 23);
            this.textBox_username.TabIndex = 36;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_all);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_edit_profile);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_update_employee_information);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_delete_employee);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_can_update_ispresent);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_mealeveryday);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_can_entitled_regular_meal);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_can_hasotmeal);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_allowot);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_hasfreemeal);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_add_fingerprint);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_delete_fingerprint);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_update_status);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_uploadince);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_uploademp);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_uploadot);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_downloadatt);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_manageaccount);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_managecanteen);
            this.flowLayoutPanel2.Controls.Add(this.CheckBox_manage_factories);
            this.flowLayoutPanel2.Enabled = false;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel2.ForeColor = System.Drawing.Color.Black;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(9, 210);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(619, 353);
            this.flowLayoutPanel2.TabIndex = 34;
            // 
            // CheckBox_all
            // 
            this.CheckBox_all.AutoSize = true;
            this.CheckBox_all.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBox_all.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_all.Location = new System.Drawing.Point(8, 8);
            this.CheckBox_all.Name = "CheckBox_all";
            this.CheckBox_all.Size = new System.Drawing.Size(73, 19);
            this.CheckBox_all.TabIndex = 17;
            this.CheckBox_all.Text = "Check all";
            this.CheckBox_all.UseVisualStyleBackColor = true;
            this.CheckBox_all.CheckedChanged += new System.EventHandler(this.CheckBox_all_CheckedChanged);
            // 
            // CheckBox_edit_profile
            // 
            this.CheckBox_edit_profile.AutoSize = true;
            this.CheckBox_edit_profile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_edit_profile.Location = new System.Drawing.Point(8, 33);
            this.CheckBox_edit_profile.Name = "CheckBox_edit_profile";
            this.CheckBox_edit_profile.Size = new System.Drawing.Size(107, 19);
            this.CheckBox_edit_profile.TabIndex = 16;
            this.CheckBox_edit_profile.Text = "Can Edit Profile";
            this.CheckBox_edit_profile.UseVisualStyleBackColor = true;
            // 
            // CheckBox_update_employee_information
            // 
            this.CheckBox_update_employee_information.AutoSize = true;
            this.CheckBox_update_employee_information.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_update_employee_information.Location = new System.Drawing.Point(8, 58);
            this.CheckBox_update_employee_information.Name = "CheckBox_update_employee_information";
            this.CheckBox_update_employee_information.Size = new System.Drawing.Size(209, 19);
            this.CheckBox_update_employee_information.TabIndex = 7;
            this.CheckBox_update_employee_information.Text = "Can Update Employee Information";
            this.CheckBox_update_employee_information.UseVisualStyleBackColor = true;
            // 
            // CheckBox_delete_employee
            // 
            this.CheckBox_delete_employee.AutoSize = true;
            this.CheckBox_delete_employee.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_delete_employee.Location = new System.Drawing.Point(8, 83);
            this.CheckBox_delete_employee.Name = "CheckBox_delete_employee";
            this.CheckBox_delete_employee.Size = new System.Drawing.Size(138, 19);
            this.CheckBox_delete_employee.TabIndex = 8;
            this.CheckBox_delete_employee.Text = "Can Delete Employee";
            this.CheckBox_delete_employee.UseVisualStyleBackColor = true;
            // 
            // CheckBox_can_update_ispresent
            // 
            this.CheckBox_can_update_ispresent.AutoSize = true;
            this.CheckBox_can_update_ispresent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_can_update_ispresent.Location = new System.Drawing.Point(8, 108);
            this.CheckBox_can_update_ispresent.Name = "CheckBox_can_update_ispresent";
            this.CheckBox_can_update_ispresent.Size = new System.Drawing.Size(141, 19);
            this.CheckBox_can_update_ispresent.TabIndex = 0;
            this.CheckBox_can_update_ispresent.Text = "Can Update Is Present";
            this.CheckBox_can_update_ispresent.UseVisualStyleBackColor = true;
            // 
            // CheckBox_mealeveryday
            // 
            this.CheckBox_mealeveryday.AutoSize = true;
            this.CheckBox_mealeveryday.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_mealeveryday.Location = new System.Drawing.Point(8, 133);
            this.CheckBox_mealeveryday.Name = "CheckBox_mealeveryday";
            this.CheckBox_mealeveryday.Size = new System.Drawing.Size(167, 19);
            this.CheckBox_mealeveryday.TabIndex = 6;
            this.CheckBox_mealeveryday.Text = "Can Update Meal Everyday";
            this.CheckBox_mealeveryday.UseVisualStyleBackColor = true;
            // 
            // CheckBox_can_entitled_regular_meal
            // 
            this.CheckBox_can_entitled_regular_meal.AutoSize = true;
            this.CheckBox_can_entitled_regular_meal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_can_entitled_regular_meal.Location = new System.Drawing.Point(8, 158);
            this.CheckBox_can_entitled_regular_meal.Name = "CheckBox_can_entitled_regular_meal";
            this.CheckBox_can_entitled_regular_meal.Size = new System.Drawing.Size(203, 19);
            this.CheckBox_can_entitled_regular_meal.TabIndex = 2;
            this.CheckBox_can_entitled_regular_meal.Text = "Can Update Entitled Regular Meal";
            this.CheckBox_can_entitled_regular_meal.UseVisualStyleBackColor = true;
            // 
            // CheckBox_can_hasotmeal
            // 
            this.CheckBox_can_hasotmeal.AutoSize = true;
            this.CheckBox_can_hasotmeal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_can_hasotmeal.Location = new System.Drawing.Point(8, 183);
            this.CheckBox_can_hasotmeal.Name = "CheckBox_can_hasotmeal";
            this.CheckBox_can_hasotmeal.Size = new System.Drawing.Size(192, 19);
            this.CheckBox_can_hasotmeal.TabIndex = 1;
            this.CheckBox_can_hasotmeal.Text = "Can Update Has Overtime Meal";
            this.CheckBox_can_hasotmeal.UseVisualStyleBackColor = true;
            // 
            // CheckBox_allowot
            // 
            this.CheckBox_allowot.AutoSize = true;
            this.CheckBox_allowot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_allowot.Location = new System.Drawing.Point(8, 208);
            this.CheckBox_allowot.Name = "CheckBox_allowot";
            this.CheckBox_allowot.Size = new System.Drawing.Size(173, 19);
            this.CheckBox_allowot.TabIndex = 3;
            this.CheckBox_allowot.Text = "Can Update Allow Overtime";
            this.CheckBox_allowot.UseVisualStyleBackColor = true;
            // 
            // CheckBox_hasfreemeal
            // 
            this.CheckBox_hasfreemeal.AutoSize = true;
            this.CheckBox_hasfreemeal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_hasfreemeal.Location = new System.Drawing.Point(8, 233);
            this.CheckBox_hasfreemeal.Name = "CheckBox_hasfreemeal";
            this.CheckBox_hasfreemeal.Size = new System.Drawing.Size(162, 19);
            this.CheckBox_hasfreemeal.TabIndex = 4;
            this.CheckBox_hasfreemeal.Text = "Can Update Has Freemeal";
            this.CheckBox_hasfreemeal.UseVisualStyleBackColor = true;
            // 
            // CheckBox_add_fingerprint
            // 
            this.CheckBox_add_fingerprint.AutoSize = true;
            this.CheckBox_add_fingerprint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_add_fingerprint.Location = new System.Drawing.Point(8, 258);
            this.CheckBox_add_fingerprint.Name = "CheckBox_add_fingerprint";
            this.CheckBox_add_fingerprint.Size = new System.Drawing.Size(133, 19);
            this.CheckBox_add_fingerprint.TabIndex = 14;
            this.CheckBox_add_fingerprint.Text = "Can Add Fingerprint";
            this.CheckBox_add_fingerprint.UseVisualStyleBackColor = true;
            // 
            // CheckBox_delete_fingerprint
            // 
            this.CheckBox_delete_fingerprint.AutoSize = true;
            this.CheckBox_delete_fingerprint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_delete_fingerprint.Location = new System.Drawing.Point(8, 283);
            this.CheckBox_delete_fingerprint.Name = "CheckBox_delete_fingerprint";
            this.CheckBox_delete_fingerprint.Size = new System.Drawing.Size(144, 19);
            this.CheckBox_delete_fingerprint.TabIndex = 15;
            this.CheckBox_delete_fingerprint.Text = "Can Delete Fingerprint";
            this.CheckBox_delete_fingerprint.UseVisualStyleBackColor = true;
            // 
            // CheckBox_update_status
            // 
            this.CheckBox_update_status.AutoSize = true;
            this.CheckBox_update_status.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_update_status.Location = new System.Drawing.Point(8, 308);
            this.CheckBox_update_status.Name = "CheckBox_update_status";
            this.CheckBox_update_status.Size = new System.Drawing.Size(178, 19);
            this.CheckBox_update_status.TabIndex = 5;
            this.CheckBox_update_status.Text = "Can Update Employee Status";
            this.CheckBox_update_status.UseVisualStyleBackColor = true;
            // 
            // CheckBox_uploadince
            // 
            this.CheckBox_uploadince.AutoSize = true;
            this.CheckBox_uploadince.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_uploadince.Location = new System.Drawing.Point(223, 8);
            this.CheckBox_uploadince.Name = "CheckBox_uploadince";
            this.CheckBox_uploadince.Size = new System.Drawing.Size(144, 19);
            this.CheckBox_uploadince.TabIndex = 12;
            this.CheckBox_uploadince.Text = "Can Upload Incentives";
            this.CheckBox_uploadince.UseVisualStyleBackColor = true;
            // 
            // CheckBox_uploademp
            // 
            this.CheckBox_uploademp.AutoSize = true;
            this.CheckBox_uploademp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_uploademp.Location = new System.Drawing.Point(223, 33);
            this.CheckBox_uploademp.Name = "CheckBox_uploademp";
            this.CheckBox_uploademp.Size = new System.Drawing.Size(143, 19);
            this.CheckBox_uploademp.TabIndex = 10;
            this.CheckBox_uploademp.Text = "Can Upload Employee";
            this.CheckBox_uploademp.UseVisualStyleBackColor = true;
            // 
            // CheckBox_uploadot
            // 
            this.CheckBox_uploadot.AutoSize = true;
            this.CheckBox_uploadot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_uploadot.Location = new System.Drawing.Point(223, 58);
            this.CheckBox_uploadot.Name = "CheckBox_uploadot";
            this.CheckBox_uploadot.Size = new System.Drawing.Size(140, 19);
            this.CheckBox_uploadot.TabIndex = 11;
            this.CheckBox_uploadot.Text = "Can Upload Overtime";
            this.CheckBox_uploadot.UseVisualStyleBackColor = true;
            // 
            // CheckBox_downloadatt
            // 
            this.CheckBox_downloadatt.AutoSize = true;
            this.CheckBox_downloadatt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_downloadatt.Location = new System.Drawing.Point(223, 83);
            this.CheckBox_downloadatt.Name = "CheckBox_downloadatt";
            this.CheckBox_downloadatt.Size = new System.Drawing.Size(168, 19);
            this.CheckBox_downloadatt.TabIndex = 9;
            this.CheckBox_downloadatt.Text = "Can Download Attendance";
            this.CheckBox_downloadatt.UseVisualStyleBackColor = true;
            // 
            // CheckBox_manageaccount
            // 
            this.CheckBox_manageaccount.AutoSize = true;
            this.CheckBox_manageaccount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_manageaccount.Location = new System.Drawing.Point(223, 108);
            this.CheckBox_manageaccount.Name = "CheckBox_manageaccount";
            this.CheckBox_manageaccount.Size = new System.Drawing.Size(187, 19);
            this.CheckBox_manageaccount.TabIndex = 18;
            this.CheckBox_manageaccount.Text = "Can Manage System Accounts";
            this.CheckBox_manageaccount.UseVisualStyleBackColor = true;
            // 
            // CheckBox_managecanteen
            // 
            this.CheckBox_managecanteen.AutoSize = true;
            this.CheckBox_managecanteen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_managecanteen.Location = new System.Drawing.Point(223, 133);
            this.CheckBox_managecanteen.Name = "CheckBox_managecanteen";
            this.CheckBox_managecanteen.Size = new System.Drawing.Size(145, 19);
            this.CheckBox_managecanteen.TabIndex = 19;
            this.CheckBox_managecanteen.Text = "Can Manage Canteens";
            this.CheckBox_managecanteen.UseVisualStyleBackColor = true;
            // 
            // CheckBox_manage_factories
            // 
            this.CheckBox_manage_factories.AutoSize = true;
            this.CheckBox_manage_factories.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBox_manage_factories.Location = new System.Drawing.Point(223, 158);
            this.CheckBox_manage_factories.Name = "CheckBox_manage_factories";
            this.CheckBox_manage_factories.Size = new System.Drawing.Size(143, 19);
            this.CheckBox_manage_factories.TabIndex = 20;
            this.CheckBox_manage_factories.Text = "Can Manage Factories";
            this.CheckBox_manage_factories.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel_canteen
            // 
            this.flowLayoutPanel_canteen.AutoSize = true;
            this.flowLayoutPanel_canteen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_canteen.Controls.Add(this.label6);
            this.flowLayoutPanel_canteen.Controls.Add(this.comboBox_canteen);
            this.flowLayoutPanel_canteen.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_canteen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel_canteen.ForeColor = System.Drawing.Color.Black;
            this.flowLayoutPanel_canteen.Location = new System.Drawing.Point(289, 134);
            this.flowLayoutPanel_canteen.Name = "flowLayoutPanel_canteen";
            this.flowLayoutPanel_canteen.Size = new System.Drawing.Size(201, 48);
            this.flowLayoutPanel_canteen.TabIndex = 35;
            this.flowLayoutPanel_canteen.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semilight", 10.2F);
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(156, 19);
            this.label6.TabIndex = 32;
            this.label6.Text = "Please choose a canteen";
            // 
            // comboBox_canteen
            // 
            this.comboBox_canteen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_canteen.FormattingEnabled = true;
            this.comboBox_canteen.Location = new System.Drawing.Point(3, 22);
            this.comboBox_canteen.Name = "comboBox_canteen";
            this.comboBox_canteen.Size = new System.Drawing.Size(195, 23);
            this.comboBox_canteen.TabIndex = 27;
            // 
            // thread_loadcanteen
            // 
            this.thread_loadcanteen.DoWork += new System.ComponentModel.DoWorkEventHandler(this.thread_loadcanteen_DoWork);
            this.thread_loadcanteen.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.thread_loadcanteen_RunWorkerCompleted);
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox2.Location = new System.Drawing.Point(562, 185);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(66, 19);
            this.checkBox2.TabIndex = 45;
            this.checkBox2.Text = "Change";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // AccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_acctype);
            this.Controls.Add(this.textBox_password2);
            this.Controls.Add(this.textBox_password);
            this.Controls.Add(this.textBox_username);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel_canteen);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AccountForm";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Size = new System.Drawing.Size(637, 572);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel_canteen.ResumeLayout(false);
            this.flowLayoutPanel_canteen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
