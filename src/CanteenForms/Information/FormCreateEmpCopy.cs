/*
 * Collects a new employee's details, meal flags, bio account numbers and fingerprint into one
 * Employee object, then saves it on a BackgroundWorker. The constructor enables each flag checkbox
 * only when the passed AccountPermission grants it. It also loads the company list through the
 * same CanteenContext that later saves the record. The create button checks the required fields,
 * asks for confirmation, copies the controls into _EmployeeInfo and starts the worker. DoWork
 * calls CreateEmployee, and the completion handler reports the returned QueryHandler, setting
 * IsCreated before closing on success.
 */
using TaldaLix.Classes;
using TaldaLix.Context;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace TaldaLix.CanteenForms.Information
{
    public class FormCreateEmpCopy : GUIFramework.UIDesign
    {
        /// <summary>
        /// One context serves both the company combo on the UI thread and CreateEmployee on the
        /// worker thread.
        /// </summary>
        private TaldaLix.Context.CanteenContext c_context;
        /// <summary>
        /// Stays false unless the completion handler sees a successful create, so a caller can read
        /// it after the dialog closes.
        /// </summary>
        public bool IsCreated { get; set; }
        internal Button Button3;
        internal Button btnUpdate;
        internal Label label11;
        internal Panel Panel1;
        internal TextBox TextBox_employeeid;
        internal TextBox TextBox_lname;
        internal RadioButton RadioButton_shiftnight;
        internal TextBox TextBox_fname;
        internal RadioButton RadioButton_shiftday;
        internal TextBox TextBox_department;
        internal TextBox TextBox_section;
        internal TextBox TextBox_bioacno;
        internal Label label4;
        internal Label label5;
        internal Button Button8;
        internal TextBox TextBox_icentives;
        internal Button Button7;
        internal Label label6;
        internal Label Label17;
        internal PictureBox PictureBox2;
        internal Label label7;
        internal Label Label16;
        internal Label Label15;
        internal Label label8;
        internal Label label9;
        internal Label Label10;
        private System.ComponentModel.BackgroundWorker thread_create;
        /// <summary>
        /// Built up across several dialogs: Acnos and FINGERPRINT are set by their own dialogs
        /// before create, and the text and flag fields are copied on create. A failed create
        /// followed by a retry reuses this object, so those earlier values remain.
        /// </summary>
        private TaldaLix.Classes.Employee _EmployeeInfo = new TaldaLix.Classes.Employee();
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        internal Button button_cancel;
        private ToolTip toolTip1;
        /// <summary>
        /// The initializer instance is replaced by the one passed to the constructor.
        /// </summary>
        private TaldaLix.Classes.AccountPermission permissions = new TaldaLix.Classes.AccountPermission();
        internal Label label2;
        private FlowLayoutPanel Panel_incentives;
        private GroupBox groupBox3;
        internal CheckBox CheckBox_status;
        internal CheckBox CheckBox_mealeveryday;
        private GroupBox groupBox2;
        internal CheckBox CheckBox_hasfreemeal;
        internal CheckBox CheckBox_ispresent;
        internal CheckBox CheckBox_register;
        private GroupBox groupBox1;
        internal CheckBox CheckBox_allowot;
        internal CheckBox CheckBox_hasotmeal;
        private TaldaLix.Components.FactoryComboBox comboBox_company;
        private System.ComponentModel.IContainer components = null;

        public FormCreateEmpCopy(TaldaLix.Classes.AccountPermission permissions)
        {
            // Must run first so the checkboxes and combo exist before SetPermissions and the combo
            // setup touch them.
            this.InitializeComponent();

            this.permissions = permissions;

            // Created before the combo is initialized because the combo is handed this context.
            this.c_context = new TaldaLix.Context.CanteenContext();
            this.SetPermissions();

            this.comboBox_company.InitializeComponent(c_context);
            this.comboBox_company.load_factories();
        }

        /// <summary>
        /// A disabled box keeps its Checked value and is still read on create. ALLOWOT governs both
        /// overtime boxes.
        /// </summary>
        private void SetPermissions()
        {
            this.CheckBox_hasfreemeal.Enabled = permissions.HASFREEMEAL;
            this.CheckBox_allowot.Enabled = permissions.ALLOWOT;
            this.CheckBox_hasotmeal.Enabled = permissions.ALLOWOT;
            this.CheckBox_ispresent.Enabled = permissions.ISPRESENT;
            this.CheckBox_mealeveryday.Enabled = permissions.MEALEVERYDAY;
            this.CheckBox_register.Enabled = permissions.REGISTER;
            this.CheckBox_status.Enabled = permissions.ACTIVE;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected, so whitespace passes. The combo is a
            // DropDownList, so its Text stays empty until a company is picked. Bio acno and
            // incentives are not checked here.
            if (!this.TextBox_department.Text.Equals("") &&
                !this.TextBox_employeeid.Text.Equals("") &&
                !this.TextBox_fname.Text.Equals("") &&
                !this.TextBox_lname.Text.Equals("") &&
                !this.TextBox_section.Text.Equals("") &&
                !this.comboBox_company.Text.Equals(""))
            {
                // While the worker runs, a click does nothing. This avoids a second
                // RunWorkerAsync, which throws when the worker is busy, and keeps _EmployeeInfo
                // from changing while the worker reads it.
                if (!this.thread_create.IsBusy)
                {
                    if (MessageBox.Show(this,"Do you wan to create employee information?","Create Information",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== System.Windows.Forms.DialogResult.Yes)
                    {

                        this._EmployeeInfo.DEPARTMENT = this.TextBox_department.Text;
                        this._EmployeeInfo.EMPLOYEEID = this.TextBox_employeeid.Text;
                        this._EmployeeInfo.FIRSTNAME = this.TextBox_fname.Text;
                        // The incentives box is read-only and only changed by the plus and minus
                        // buttons, so it holds a whole number starting at "0".
                        this._EmployeeInfo.INCENTIVES = Convert.ToInt32(this.TextBox_icentives.Text);
                        this._EmployeeInfo.LASTNAME = this.TextBox_lname.Text;
                        this._EmployeeInfo.SECTION = this.TextBox_section.Text;
                        this._EmployeeInfo.FACTORY = this.comboBox_company.Text;
                        // Day is checked by default, so NoShift is reached only if neither radio
                        // is checked.
                        if (this.RadioButton_shiftday.Checked)
                            this._EmployeeInfo.SHIFT = TaldaLix.Classes.enums.Shifting.Day;
                        else if (this.RadioButton_shiftnight.Checked)
                            this._EmployeeInfo.SHIFT = TaldaLix.Classes.enums.Shifting.Night;
                        else
                            this._EmployeeInfo.SHIFT = TaldaLix.Classes.enums.Shifting.NoShift;

                        this._EmployeeInfo.REGEMP = this.CheckBox_register.Checked;
                        this._EmployeeInfo.HASOTMEAL = this.CheckBox_hasotmeal.Checked;
                        this._EmployeeInfo.ALLOWOT = this.CheckBox_allowot.Checked;
                        this._EmployeeInfo.MEALEVERYDAY = this.CheckBox_mealeveryday.Checked;
                        this._EmployeeInfo.ISPRESENT = this.CheckBox_ispresent.Checked;
                        this._EmployeeInfo.HASFREEMEAL = this.CheckBox_hasfreemeal.Checked;
                        this._EmployeeInfo.STATUS = this.CheckBox_status.Checked;
                        this.thread_create.RunWorkerAsync();
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Please complete all informations", "Cannot proceed.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        
        private void TextBox_bioacno_DoubleClick(object sender, EventArgs e)
        {
            TaldaLix.CanteenForms.BioAc.FormBioAc f = new TaldaLix.CanteenForms.BioAc.FormBioAc();
            f.ShowDialog();
            if (f.Saved)
            {
                // If the dialog was not saved, both the stored Acnos and the box's placeholder
                // text stay as they were.
                this._EmployeeInfo.Acnos = f.GetBioAcnos;
                this.TextBox_bioacno.Text = this._EmployeeInfo.Acnos;
            }
            f.Dispose();
        }

        private void thread_create_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a pool thread and touches no controls. It only reads _EmployeeInfo, which
            // was filled on the UI thread before the worker started, and the boxed result is cast
            // back on completion.
            e.Result = this.c_context.CreateEmployee(this._EmployeeInfo);
        }

        private void thread_create_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            LORVARASeldadorLibrary.API.Handlers.QueryHandler q = new LORVARASeldadorLibrary.API.Handlers.QueryHandler();
            // If CreateEmployee threw, reading e.Result would rethrow that error here, so its
            // message is shown as the failure instead.
            if (e.Error != null)
                q.ErrorMessage = e.Error.Message;
            else
                q = (LORVARASeldadorLibrary.API.Handlers.QueryHandler)e.Result;
            // On failure the form stays open with its values, so the user can correct them and
            // press create again.
            if (q.IsSuccess)
            {
                MessageBox.Show(this,"Employee information successfully created.","Success",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);

                // Set before Close so the value is in place when the caller's ShowDialog returns.
                this.IsCreated = true;
                this.Close();

            }
            else
            {
                MessageBox.Show(this,"Failed to create information: "+q.ErrorMessage,"Failed",MessageBoxButtons.OK,MessageBoxIcon.Hand);
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormCreateEmp_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        
        private void Button8_Click(object sender, EventArgs e)
        {
            // For example, "3" becomes "4". There is no upper bound.
            this.TextBox_icentives.Text = (Convert.ToInt32(this.TextBox_icentives.Text) + 1).ToString();
        }

        private void Button7_Click(object sender, EventArgs e)
        {
            // Math.Max clamps at zero: from "0" the result is Max(-1, 0) = 0, so the count never
            // goes negative.
            this.TextBox_icentives.Text = Math.Max(Convert.ToInt32(this.TextBox_icentives.Text) - 1, 0).ToString();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            TaldaLix.CanteenForms.BioAc.FormFingerprint f = new TaldaLix.CanteenForms.BioAc.FormFingerprint();
            f.ShowDialog();
            // A cancelled dialog or a null template leaves any earlier fingerprint on
            // _EmployeeInfo unchanged. Only success updates the status bar.
            if (f.Saved && f.GetTemplate != null)
            {
                this._EmployeeInfo.FINGERPRINT = f.GetTemplate;
                this.toolStripStatusLabel1.Text = "Fingerprint added";
            }
        }

        /// <summary>
        /// components holds the tooltip, so disposing it releases that along with the form's own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler the form uses: the two action buttons,
        /// the plus and minus buttons, the bio acno double-click and the worker's DoWork and
        /// RunWorkerCompleted. The cancel button is both the form's CancelButton and has a Click
        /// handler that closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCreateEmpCopy));
            this.Button3 = new Button();
            this.btnUpdate = new Button();
            this.label11 = new Label();
            this.Panel1 = new Panel();
            this.comboBox_company = new TaldaLix.Components.FactoryComboBox();
            this.label2 = new Label();
            this.TextBox_employeeid = new TextBox();
            this.TextBox_lname = new TextBox();
            this.RadioButton_shiftnight = new RadioButton();
            this.TextBox_fname = new TextBox();
            this.RadioButton_shiftday = new RadioButton();
            this.TextBox_department = new TextBox();
            this.TextBox_section = new TextBox();
            this.TextBox_bioacno = new TextBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.Button8 = new Button();
            this.TextBox_icentives = new TextBox();
            this.Button7 = new Button();
            this.label6 = new Label();
            this.Label17 = new Label();
            this.label7 = new Label();
            this.Label16 = new Label();
            this.Label15 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.Label10 = new Label();
            this.PictureBox2 = new PictureBox();
            this.thread_create = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.button_cancel = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.Panel_incentives = new FlowLayoutPanel();
            this.groupBox3 = new GroupBox();
            this.CheckBox_status = new CheckBox();
            this.CheckBox_mealeveryday = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.CheckBox_hasfreemeal = new CheckBox();
            this.CheckBox_ispresent = new CheckBox();
            this.CheckBox_register = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.CheckBox_allowot = new CheckBox();
            this.CheckBox_hasotmeal = new CheckBox();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.Panel_incentives.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button3
            // 
            this.Button3.BackColor = Color.WhiteSmoke;
            this.Button3.FlatAppearance.BorderSize = 0;
            this.Button3.FlatStyle = FlatStyle.Popup;
            this.Button3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Button3.ForeColor = Color.FromArgb(38, 50, 56);
            this.Button3.ImageAlign = ContentAlignment.MiddleLeft;
            this.Button3.Location = new Point(512, 112);
            this.Button3.Name = "Button3";
            this.Button3.Size = new Size(158, 37);
            this.Button3.TabIndex = 144;
            this.Button3.Text = "Add Fingerprint";
            this.Button3.UseVisualStyleBackColor = false;
            this.Button3.Click += new EventHandler(this.Button3_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = Color.WhiteSmoke;
            this.btnUpdate.FlatAppearance.BorderSize = 0;
            this.btnUpdate.FlatStyle = FlatStyle.Popup;
            this.btnUpdate.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.ForeColor = Color.FromArgb(38, 50, 56);
            this.btnUpdate.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new Point(512, 67);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(158, 41);
            this.btnUpdate.TabIndex = 142;
            this.btnUpdate.Text = "&Create Employee";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.FromArgb(38, 50, 56);
            this.label11.Location = new Point(8, 43);
            this.label11.Name = "label11";
            this.label11.Size = new Size(143, 17);
            this.label11.TabIndex = 141;
            this.label11.Text = "Employee Information";
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.comboBox_company);
            this.Panel1.Controls.Add(this.label2);
            this.Panel1.Controls.Add(this.TextBox_employeeid);
            this.Panel1.Controls.Add(this.TextBox_lname);
            this.Panel1.Controls.Add(this.RadioButton_shiftnight);
            this.Panel1.Controls.Add(this.TextBox_fname);
            this.Panel1.Controls.Add(this.RadioButton_shiftday);
            this.Panel1.Controls.Add(this.TextBox_department);
            this.Panel1.Controls.Add(this.TextBox_section);
            this.Panel1.Controls.Add(this.TextBox_bioacno);
            this.Panel1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Panel1.ForeColor = Color.FromArgb(38, 50, 56);
            this.Panel1.Location = new Point(96, 69);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(267, 226);
            this.Panel1.TabIndex = 137;
            // 
            // comboBox_company
            // 
            this.comboBox_company.DefaultValue = null;
            this.comboBox_company.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_company.FormattingEnabled = true;
            this.comboBox_company.Location = new Point(3, 170);
            this.comboBox_company.Name = "comboBox_company";
            this.comboBox_company.Size = new Size(102, 23);
            this.comboBox_company.TabIndex = 157;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = Cursors.Hand;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Maroon;
            this.label2.Location = new Point(193, 168);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 13);
            this.label2.TabIndex = 147;
            this.label2.Text = "Double click";
            // 
            // TextBox_employeeid
            // 
            this.TextBox_employeeid.BackColor = Color.Snow;
            this.TextBox_employeeid.CharacterCasing = CharacterCasing.Upper;
            this.TextBox_employeeid.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox_employeeid.Location = new Point(2, 3);
            this.TextBox_employeeid.Name = "TextBox_employeeid";
            this.TextBox_employeeid.Size = new Size(256, 22);
            this.TextBox_employeeid.TabIndex = 1;
            // 
            // TextBox_lname
            // 
            this.TextBox_lname.BackColor = Color.Snow;
            this.TextBox_lname.CharacterCasing = CharacterCasing.Upper;
            this.TextBox_lname.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox_lname.Location = new Point(2, 31);
            this.TextBox_lname.Name = "TextBox_lname";
            this.TextBox_lname.Size = new Size(256, 22);
            this.TextBox_lname.TabIndex = 3;
            // 
            // RadioButton_shiftnight
            // 
            this.RadioButton_shiftnight.AutoSize = true;
            this.RadioButton_shiftnight.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.RadioButton_shiftnight.ForeColor = Color.DimGray;
            this.RadioButton_shiftnight.Location = new Point(80, 198);
            this.RadioButton_shiftnight.Name = "RadioButton_shiftnight";
            this.RadioButton_shiftnight.Size = new Size(82, 17);
            this.RadioButton_shiftnight.TabIndex = 42;
            this.RadioButton_shiftnight.Text = "Night Shift";
            this.RadioButton_shiftnight.UseVisualStyleBackColor = true;
            // 
            // TextBox_fname
            // 
            this.TextBox_fname.BackColor = Color.Snow;
            this.TextBox_fname.CharacterCasing = CharacterCasing.Upper;
            this.TextBox_fname.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox_fname.Location = new Point(2, 59);
            this.TextBox_fname.Name = "TextBox_fname";
            this.TextBox_fname.Size = new Size(256, 22);
            this.TextBox_fname.TabIndex = 5;
            // 
            // RadioButton_shiftday
            // 
            this.RadioButton_shiftday.AutoSize = true;
            this.RadioButton_shiftday.Checked = true;
            this.RadioButton_shiftday.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.RadioButton_shiftday.ForeColor = Color.DimGray;
            this.RadioButton_shiftday.Location = new Point(2, 198);
            this.RadioButton_shiftday.Name = "RadioButton_shiftday";
            this.RadioButton_shiftday.Size = new Size(72, 17);
            this.RadioButton_shiftday.TabIndex = 41;
            this.RadioButton_shiftday.TabStop = true;
            this.RadioButton_shiftday.Text = "Day Shift";
            this.RadioButton_shiftday.UseVisualStyleBackColor = true;
            // 
            // TextBox_department
            // 
            this.TextBox_department.BackColor = Color.Snow;
            this.TextBox_department.CharacterCasing = CharacterCasing.Upper;
            this.TextBox_department.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox_department.Location = new Point(2, 87);
            this.TextBox_department.Name = "TextBox_department";
            this.TextBox_department.Size = new Size(256, 22);
            this.TextBox_department.TabIndex = 7;
            // 
            // TextBox_section
            // 
            this.TextBox_section.BackColor = Color.Snow;
            this.TextBox_section.CharacterCasing = CharacterCasing.Upper;
            this.TextBox_section.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox_section.Location = new Point(2, 115);
            this.TextBox_section.Name = "TextBox_section";
            this.TextBox_section.Size = new Size(256, 22);
            this.TextBox_section.TabIndex = 9;
            // 
            // TextBox_bioacno
            // 
            this.TextBox_bioacno.BackColor = Color.Snow;
            this.TextBox_bioacno.CharacterCasing = CharacterCasing.Upper;
            this.TextBox_bioacno.Cursor = Cursors.Hand;
            this.TextBox_bioacno.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox_bioacno.Location = new Point(2, 142);
            this.TextBox_bioacno.Name = "TextBox_bioacno";
            this.TextBox_bioacno.ReadOnly = true;
            this.TextBox_bioacno.Size = new Size(256, 22);
            this.TextBox_bioacno.TabIndex = 11;
            this.TextBox_bioacno.Text = "DOUBLE CLICK TO ADD BIO-ACNO";
            this.TextBox_bioacno.DoubleClick += new EventHandler(this.TextBox_bioacno_DoubleClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = Cursors.Hand;
            this.label4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(17, 74);
            this.label4.Name = "label4";
            this.label4.Size = new Size(73, 15);
            this.label4.TabIndex = 121;
            this.label4.Text = "Company ID";
            this.toolTip1.SetToolTip(this.label4, "Important");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = Cursors.Hand;
            this.label5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(29, 102);
            this.label5.Name = "label5";
            this.label5.Size = new Size(63, 15);
            this.label5.TabIndex = 122;
            this.label5.Text = "Last Name";
            this.toolTip1.SetToolTip(this.label5, "Important");
            // 
            // Button8
            // 
            this.Button8.BackColor = Color.WhiteSmoke;
            this.Button8.FlatStyle = FlatStyle.Popup;
            this.Button8.ForeColor = Color.ForestGreen;
            this.Button8.Location = new Point(74, 3);
            this.Button8.Name = "Button8";
            this.Button8.Size = new Size(26, 25);
            this.Button8.TabIndex = 46;
            this.Button8.Text = "+";
            this.Button8.UseVisualStyleBackColor = false;
            this.Button8.Click += new EventHandler(this.Button8_Click);
            // 
            // TextBox_icentives
            // 
            this.TextBox_icentives.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox_icentives.Location = new Point(35, 3);
            this.TextBox_icentives.Name = "TextBox_icentives";
            this.TextBox_icentives.ReadOnly = true;
            this.TextBox_icentives.Size = new Size(33, 22);
            this.TextBox_icentives.TabIndex = 43;
            this.TextBox_icentives.Text = "0";
            this.TextBox_icentives.TextAlign = HorizontalAlignment.Center;
            // 
            // Button7
            // 
            this.Button7.BackColor = Color.WhiteSmoke;
            this.Button7.FlatStyle = FlatStyle.Popup;
            this.Button7.ForeColor = Color.Red;
            this.Button7.Location = new Point(3, 3);
            this.Button7.Name = "Button7";
            this.Button7.Size = new Size(26, 25);
            this.Button7.TabIndex = 44;
            this.Button7.Text = "-";
            this.Button7.UseVisualStyleBackColor = false;
            this.Button7.Click += new EventHandler(this.Button7_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = Cursors.Hand;
            this.label6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(26, 130);
            this.label6.Name = "label6";
            this.label6.Size = new Size(64, 15);
            this.label6.TabIndex = 123;
            this.label6.Text = "First Name";
            this.toolTip1.SetToolTip(this.label6, "Important");
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label17.ForeColor = Color.FromArgb(38, 50, 56);
            this.Label17.Location = new Point(1, 303);
            this.Label17.Name = "Label17";
            this.Label17.Size = new Size(89, 15);
            this.Label17.TabIndex = 138;
            this.Label17.Text = "Incentives Meal";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = Cursors.Hand;
            this.label7.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Red;
            this.label7.Location = new Point(20, 158);
            this.label7.Name = "label7";
            this.label7.Size = new Size(70, 15);
            this.label7.TabIndex = 124;
            this.label7.Text = "Department";
            this.toolTip1.SetToolTip(this.label7, "Important");
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label16.ForeColor = Color.FromArgb(38, 50, 56);
            this.Label16.Location = new Point(53, 267);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(31, 15);
            this.Label16.TabIndex = 136;
            this.Label16.Text = "Shift";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label15.ForeColor = Color.Red;
            this.Label15.Location = new Point(31, 242);
            this.Label15.Name = "Label15";
            this.Label15.Size = new Size(59, 15);
            this.Label15.TabIndex = 135;
            this.Label15.Text = "Company";
            this.toolTip1.SetToolTip(this.Label15, "Important");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = Cursors.Hand;
            this.label8.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Red;
            this.label8.Location = new Point(38, 186);
            this.label8.Name = "label8";
            this.label8.Size = new Size(46, 15);
            this.label8.TabIndex = 125;
            this.label8.Text = "Section";
            this.toolTip1.SetToolTip(this.label8, "Important");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.FromArgb(38, 50, 56);
            this.label9.Location = new Point(35, 213);
            this.label9.Name = "label9";
            this.label9.Size = new Size(55, 15);
            this.label9.TabIndex = 126;
            this.label9.Text = "Bio Acno";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label10.ForeColor = Color.FromArgb(38, 50, 56);
            this.Label10.Location = new Point(368, 51);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(99, 15);
            this.Label10.TabIndex = 133;
            this.Label10.Text = "Employee Picture";
            // 
            // PictureBox2
            // 
            this.PictureBox2.BackColor = Color.DarkGray;
            this.PictureBox2.BorderStyle = BorderStyle.Fixed3D;
            this.PictureBox2.Location = new Point(369, 69);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new Size(137, 125);
            this.PictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox2.TabIndex = 132;
            this.PictureBox2.TabStop = false;
            // 
            // thread_create
            // 
            this.thread_create.DoWork += new System.ComponentModel.DoWorkEventHandler(this.thread_create_DoWork);
            this.thread_create.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.thread_create_RunWorkerCompleted);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(1, 418);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new Size(684, 22);
            this.statusStrip1.TabIndex = 145;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(39, 17);
            this.toolStripStatusLabel1.Text = "Status";
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_cancel.BackColor = Color.WhiteSmoke;
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.FlatAppearance.BorderSize = 0;
            this.button_cancel.FlatStyle = FlatStyle.Popup;
            this.button_cancel.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button_cancel.ForeColor = Color.FromArgb(38, 50, 56);
            this.button_cancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_cancel.Location = new Point(576, 380);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(106, 33);
            this.button_cancel.TabIndex = 146;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = false;
            this.button_cancel.Click += new EventHandler(this.button_cancel_Click);
            // 
            // Panel_incentives
            // 
            this.Panel_incentives.AutoSize = true;
            this.Panel_incentives.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Panel_incentives.Controls.Add(this.Button7);
            this.Panel_incentives.Controls.Add(this.TextBox_icentives);
            this.Panel_incentives.Controls.Add(this.Button8);
            this.Panel_incentives.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Panel_incentives.Location = new Point(98, 298);
            this.Panel_incentives.Name = "Panel_incentives";
            this.Panel_incentives.Size = new Size(103, 31);
            this.Panel_incentives.TabIndex = 151;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CheckBox_status);
            this.groupBox3.Controls.Add(this.CheckBox_mealeveryday);
            this.groupBox3.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = Color.Maroon;
            this.groupBox3.Location = new Point(369, 287);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(135, 81);
            this.groupBox3.TabIndex = 156;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Employee Setting";
            // 
            // CheckBox_status
            // 
            this.CheckBox_status.AutoSize = true;
            this.CheckBox_status.BackColor = Color.Transparent;
            this.CheckBox_status.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBox_status.ForeColor = Color.FromArgb(38, 50, 56);
            this.CheckBox_status.Location = new Point(6, 22);
            this.CheckBox_status.Name = "CheckBox_status";
            this.CheckBox_status.Size = new Size(115, 17);
            this.CheckBox_status.TabIndex = 109;
            this.CheckBox_status.Text = "Enable Employee";
            this.CheckBox_status.UseVisualStyleBackColor = false;
            // 
            // CheckBox_mealeveryday
            // 
            this.CheckBox_mealeveryday.AutoSize = true;
            this.CheckBox_mealeveryday.BackColor = Color.Transparent;
            this.CheckBox_mealeveryday.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBox_mealeveryday.ForeColor = Color.FromArgb(38, 50, 56);
            this.CheckBox_mealeveryday.Location = new Point(6, 45);
            this.CheckBox_mealeveryday.Name = "CheckBox_mealeveryday";
            this.CheckBox_mealeveryday.Size = new Size(102, 17);
            this.CheckBox_mealeveryday.TabIndex = 115;
            this.CheckBox_mealeveryday.Text = "Meal Everyday";
            this.CheckBox_mealeveryday.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CheckBox_hasfreemeal);
            this.groupBox2.Controls.Add(this.CheckBox_ispresent);
            this.groupBox2.Controls.Add(this.CheckBox_register);
            this.groupBox2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = Color.Maroon;
            this.groupBox2.Location = new Point(510, 200);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(160, 168);
            this.groupBox2.TabIndex = 155;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Regular Meal";
            // 
            // CheckBox_hasfreemeal
            // 
            this.CheckBox_hasfreemeal.AutoSize = true;
            this.CheckBox_hasfreemeal.BackColor = Color.Transparent;
            this.CheckBox_hasfreemeal.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBox_hasfreemeal.ForeColor = Color.FromArgb(38, 50, 56);
            this.CheckBox_hasfreemeal.Location = new Point(6, 22);
            this.CheckBox_hasfreemeal.Name = "CheckBox_hasfreemeal";
            this.CheckBox_hasfreemeal.Size = new Size(98, 17);
            this.CheckBox_hasfreemeal.TabIndex = 100;
            this.CheckBox_hasfreemeal.Text = "Has Free Meal";
            this.CheckBox_hasfreemeal.UseVisualStyleBackColor = false;
            // 
            // CheckBox_ispresent
            // 
            this.CheckBox_ispresent.AutoSize = true;
            this.CheckBox_ispresent.BackColor = Color.Transparent;
            this.CheckBox_ispresent.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBox_ispresent.ForeColor = Color.FromArgb(38, 50, 56);
            this.CheckBox_ispresent.Location = new Point(6, 45);
            this.CheckBox_ispresent.Name = "CheckBox_ispresent";
            this.CheckBox_ispresent.Size = new Size(96, 17);
            this.CheckBox_ispresent.TabIndex = 101;
            this.CheckBox_ispresent.Text = "Present today";
            this.CheckBox_ispresent.UseVisualStyleBackColor = false;
            // 
            // CheckBox_register
            // 
            this.CheckBox_register.AutoSize = true;
            this.CheckBox_register.BackColor = Color.Transparent;
            this.CheckBox_register.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBox_register.ForeColor = Color.FromArgb(38, 50, 56);
            this.CheckBox_register.Location = new Point(6, 68);
            this.CheckBox_register.Name = "CheckBox_register";
            this.CheckBox_register.Size = new Size(151, 17);
            this.CheckBox_register.TabIndex = 105;
            this.CheckBox_register.Text = "Entitled Regular Fremeal";
            this.CheckBox_register.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CheckBox_allowot);
            this.groupBox1.Controls.Add(this.CheckBox_hasotmeal);
            this.groupBox1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.Maroon;
            this.groupBox1.Location = new Point(369, 200);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(135, 81);
            this.groupBox1.TabIndex = 154;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Overtime Meal";
            // 
            // CheckBox_allowot
            // 
            this.CheckBox_allowot.AutoSize = true;
            this.CheckBox_allowot.BackColor = Color.Transparent;
            this.CheckBox_allowot.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBox_allowot.ForeColor = Color.FromArgb(38, 50, 56);
            this.CheckBox_allowot.Location = new Point(6, 45);
            this.CheckBox_allowot.Name = "CheckBox_allowot";
            this.CheckBox_allowot.Size = new Size(117, 17);
            this.CheckBox_allowot.TabIndex = 102;
            this.CheckBox_allowot.Text = "Allowed Overtime";
            this.CheckBox_allowot.UseVisualStyleBackColor = false;
            // 
            // CheckBox_hasotmeal
            // 
            this.CheckBox_hasotmeal.AutoSize = true;
            this.CheckBox_hasotmeal.BackColor = Color.Transparent;
            this.CheckBox_hasotmeal.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBox_hasotmeal.ForeColor = Color.FromArgb(38, 50, 56);
            this.CheckBox_hasotmeal.Location = new Point(6, 22);
            this.CheckBox_hasotmeal.Name = "CheckBox_hasotmeal";
            this.CheckBox_hasotmeal.Size = new Size(123, 17);
            this.CheckBox_hasotmeal.TabIndex = 104;
            this.CheckBox_hasotmeal.Text = "Has Overtime Meal";
            this.CheckBox_hasotmeal.UseVisualStyleBackColor = false;
            // 
            // FormCreateEmpCopy
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderBackColor = Color.DeepSkyBlue;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new Size(686, 441);
            this.ControlBox = true;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Panel_incentives);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.PictureBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Label10);
            this.HeaderBackColor = Color.FromArgb(66, 66, 66);
            this.HeaderForeColor = Color.White;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCreateEmpCopy";
            this.Padding = new Padding(1);
            this.Text = "Create Employee Information";
            this.Controls.SetChildIndex(this.Label10, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.Label15, 0);
            this.Controls.SetChildIndex(this.Label16, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.PictureBox2, 0);
            this.Controls.SetChildIndex(this.Label17, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.Panel1, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.btnUpdate, 0);
            this.Controls.SetChildIndex(this.Button3, 0);
            this.Controls.SetChildIndex(this.statusStrip1, 0);
            this.Controls.SetChildIndex(this.button_cancel, 0);
            this.Controls.SetChildIndex(this.Panel_incentives, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Panel_incentives.ResumeLayout(false);
            this.Panel_incentives.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
