/*
 * Takes a user name and password, checks them with CanteenContext.Login on a background worker,
 * and on success opens FormMain with the returned AccountPermission while hiding itself. The login
 * form stays alive but hidden, and closes when FormMain closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TaldaLix.Classes;

namespace TaldaLix.CanteenForms.CanteenFront
{
    /// <summary>
    /// Checks a user name and password against the accounts table on a background worker and
    /// opens the main window with the account's permissions; closing that window ends the program.
    /// </summary>
    public class FormLogin : GUIFramework.UIDesign
    {
        private TaldaLix.Context.CanteenContext c_context = new TaldaLix.Context.CanteenContext();
        internal Label label_username;
        internal Label label_password;
        internal TextBox TextBox_username;
        internal TextBox TextBox_password;
        internal Button btnLogin;
        internal Button button_cancel;
        private System.ComponentModel.BackgroundWorker thread_login;

        public FormLogin()
        {
            this.InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (this.TextBox_username.Text.Equals("") || this.TextBox_password.Text.Equals(""))
            {
                MessageBox.Show(this, "Please complete all informations", "Cannot proceed.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Both strings are copied into the worker argument on the UI thread, since DoWork must
            // not read the text boxes; clicks while a login is running are dropped.
            if (!this.thread_login.IsBusy)
                this.thread_login.RunWorkerAsync(new string[] { this.TextBox_username.Text, this.TextBox_password.Text });
        }

        private void thread_login_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string[] login = (string[])e.Argument;
            // The completion handler treats a null result as bad credentials; an exception thrown
            // here reaches it as e.Error instead.
            e.Result = this.c_context.Login(login[0], login[1]);
        }

        private void thread_login_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(this, "Failed to log in: " + e.Error.Message, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            AccountPermission permissions = (AccountPermission)e.Result;
            if (permissions == null)
            {
                MessageBox.Show(this, "Invalid username or password", "Cannot proceed.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Only the password is cleared, so the user name stays for another try.
                this.TextBox_password.Text = "";
                return;
            }
            FormMain main = new FormMain(permissions);
            // Without this handler the hidden login form would stay open after the main window is
            // gone.
            main.FormClosed += (s, a) => this.Close();
            main.Show();
            this.Hide();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label_username = new Label();
            this.label_password = new Label();
            this.TextBox_username = new TextBox();
            this.TextBox_password = new TextBox();
            this.btnLogin = new Button();
            this.button_cancel = new Button();
            this.thread_login = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // label_username
            // 
            this.label_username.AutoSize = true;
            this.label_username.Location = new Point(20, 60);
            this.label_username.Name = "label_username";
            this.label_username.Text = "Username";
            // 
            // TextBox_username
            // 
            this.TextBox_username.Location = new Point(110, 57);
            this.TextBox_username.Name = "TextBox_username";
            this.TextBox_username.Size = new Size(180, 23);
            this.TextBox_username.TabIndex = 0;
            // 
            // label_password
            // 
            this.label_password.AutoSize = true;
            this.label_password.Location = new Point(20, 95);
            this.label_password.Name = "label_password";
            this.label_password.Text = "Password";
            // 
            // TextBox_password
            // 
            this.TextBox_password.Location = new Point(110, 92);
            this.TextBox_password.Name = "TextBox_password";
            this.TextBox_password.Size = new Size(180, 23);
            this.TextBox_password.TabIndex = 1;
            this.TextBox_password.UseSystemPasswordChar = true;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = Color.WhiteSmoke;
            this.btnLogin.FlatStyle = FlatStyle.Popup;
            this.btnLogin.Location = new Point(110, 130);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(85, 30);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "&Log In";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.BackColor = Color.WhiteSmoke;
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.FlatStyle = FlatStyle.Popup;
            this.button_cancel.Location = new Point(205, 130);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(85, 30);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = false;
            this.button_cancel.Click += new EventHandler(this.button_cancel_Click);
            // 
            // thread_login
            // 
            this.thread_login.DoWork += new System.ComponentModel.DoWorkEventHandler(this.thread_login_DoWork);
            this.thread_login.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.thread_login_RunWorkerCompleted);
            // 
            // FormLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderBackColor = Color.DeepSkyBlue;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new Size(320, 180);
            this.Controls.Add(this.label_username);
            this.Controls.Add(this.TextBox_username);
            this.Controls.Add(this.label_password);
            this.Controls.Add(this.TextBox_password);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.button_cancel);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HeaderBackColor = Color.FromArgb(66, 66, 66);
            this.HeaderForeColor = Color.White;
            this.Name = "FormLogin";
            this.Padding = new Padding(1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Canteen Log In";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
