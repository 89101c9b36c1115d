/*
 * Validates the account fields entered in the embedded AccountForm, copies them into one Account
 * object on the UI thread, and hands that object to a BackgroundWorker whose DoWork passes it to
 * CanteenContext.CreateAccount. The returned QueryHandler comes back as the worker's result.
 * RunWorkerCompleted then either closes the window or shows the error and keeps the form open for
 * a retry. The click handler and the worker share the Account instance, so it is filled only while
 * the worker is idle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TaldaLix.Classes;
using TaldaLix.Classes.enums;
using TaldaLix.Components;

namespace TaldaLix.CanteenForms.Accounts
{
    /// <summary>
    /// Holds Components/AccountForm and stores the account it describes on a background worker.
    /// </summary>
    public class FormCreateAccount : GUIFramework.UIDesign
    {
        private TaldaLix.Context.CanteenContext c_context = new TaldaLix.Context.CanteenContext();
        /// <summary>
        /// One Account reused by every save: the click handler writes it and the worker reads it,
        /// so it must not change while thread_create runs.
        /// </summary>
        private Account _Account = new Account();
        internal AccountForm accountForm;
        internal Button button_save;
        internal Button button_cancel;
        private System.ComponentModel.BackgroundWorker thread_create;

        public FormCreateAccount()
        {
            this.InitializeComponent();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            // Only the user name and password are required here; the other fields are not checked
            // before saving.
            if (this.accountForm.Username.Equals("") || this.accountForm.Password.Equals(""))
            {
                MessageBox.Show(this, "Please complete all informations", "Cannot proceed.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // string.Equals is ordinal and case-sensitive, so "Abc" and "abc" count as a mismatch.
            if (!this.accountForm.Password.Equals(this.accountForm.ConfirmPassword))
            {
                MessageBox.Show(this, "Password and confirm password do not match", "Cannot proceed.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A click during a save is dropped after validation, so the shared _Account is not
            // overwritten mid-save and RunWorkerAsync is not called on a busy worker, which would
            // throw InvalidOperationException.
            if (this.thread_create.IsBusy) return;

            // Copied on the UI thread, since DoWork runs on another thread and must not read the
            // controls.
            this._Account.Username = this.accountForm.Username;
            this._Account.Password = this.accountForm.Password;
            this._Account.AccountType = this.accountForm.AccountType;
            // CanteenID is kept only for CSCANTEEN accounts; any other type saves null even if a
            // canteen was picked on the form.
            this._Account.CanteenID = this.accountForm.AccountType == AccountType.CSCANTEEN ? this.accountForm.CanteenID : null;
            this._Account.CanUpdateHasFreeMeal = this.accountForm.CanUpdateHasFreeMeal;
            this._Account.CanUpdateHasOvertimeMeal = this.accountForm.CanUpdateHasOvertimeMeal;
            this._Account.CanUpdateIsPresent = this.accountForm.CanUpdateIsPresent;
            this._Account.CanUpdateAllowOvertime = this.accountForm.CanUpdateAllowOvertime;
            this._Account.CanUpdateEntitledRegularMeal = this.accountForm.CanUpdateEntitledRegularMeal;
            this._Account.CanUpdateEmployeeStatus = this.accountForm.CanUpdateEmployeeStatus;
            this._Account.CanUpdateEmployeeInformation = this.accountForm.CanUpdateEmployeeInformation;
            this._Account.CanDeleteEmployee = this.accountForm.CanDeleteEmployee;
            this._Account.CanDownloadAttendance = this.accountForm.CanDownloadAttendance;
            this._Account.CanUpdateMealEveryday = this.accountForm.CanUpdateMealEveryday;
            this._Account.CanUploadEmployee = this.accountForm.CanUploadEmployee;
            this._Account.CanUploadOvertimeMeal = this.accountForm.CanUploadOvertimeMeal;
            this._Account.CanUploadIncentivesMeal = this.accountForm.CanUploadIncentivesMeal;
            this._Account.CanAddFingerprint = this.accountForm.CanAddFingerprint;
            this._Account.CanDeleteFingerprint = this.accountForm.CanDeleteFingerprint;
            this._Account.CanEditProfile = this.accountForm.CanEditProfile;
            this._Account.CanManageAccount = this.accountForm.CanManageAccount;
            this._Account.CanManageCanteen = this.accountForm.CanManageCanteen;
            this._Account.CanManageFactories = this.accountForm.CanManageFactories;
            this.thread_create.RunWorkerAsync();
        }

        private void thread_create_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread; the returned QueryHandler becomes e.Result for the
            // completion handler.
            e.Result = this.c_context.CreateAccount(this._Account);
        }

        private void thread_create_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            LORVARASeldadorLibrary.API.Handlers.QueryHandler q = (LORVARASeldadorLibrary.API.Handlers.QueryHandler)e.Result;
            if (q.IsSuccess)
            {
                MessageBox.Show(this, "Account successfully created.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else
            {
                // The form stays open with its fields intact, so the user can correct them and
                // save again.
                MessageBox.Show(this, "Failed to create account: " + q.ErrorMessage, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wires the button clicks and worker events; because button_cancel is also CancelButton,
        /// Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.accountForm = new AccountForm();
            this.button_save = new Button();
            this.button_cancel = new Button();
            this.thread_create = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // accountForm
            // 
            this.accountForm.Location = new Point(1, 43);
            this.accountForm.Name = "accountForm";
            this.accountForm.Size = new Size(637, 572);
            this.accountForm.TabIndex = 0;
            // 
            // button_save
            // 
            this.button_save.BackColor = Color.WhiteSmoke;
            this.button_save.FlatStyle = FlatStyle.Popup;
            this.button_save.Location = new Point(420, 620);
            this.button_save.Name = "button_save";
            this.button_save.Size = new Size(106, 33);
            this.button_save.TabIndex = 1;
            this.button_save.Text = "&Save";
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new EventHandler(this.button_save_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.BackColor = Color.WhiteSmoke;
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.FlatStyle = FlatStyle.Popup;
            this.button_cancel.Location = new Point(532, 620);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(106, 33);
            this.button_cancel.TabIndex = 2;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = false;
            this.button_cancel.Click += new EventHandler(this.button_cancel_Click);
            // 
            // thread_create
            // 
            this.thread_create.DoWork += new System.ComponentModel.DoWorkEventHandler(this.thread_create_DoWork);
            this.thread_create.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.thread_create_RunWorkerCompleted);
            // 
            // FormCreateAccount
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderBackColor = Color.DeepSkyBlue;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new Size(645, 662);
            this.Controls.Add(this.accountForm);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_cancel);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HeaderBackColor = Color.FromArgb(66, 66, 66);
            this.HeaderForeColor = Color.White;
            this.Name = "FormCreateAccount";
            this.Padding = new Padding(1);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Create Account";
            this.ResumeLayout(false);
        }
    }
}
