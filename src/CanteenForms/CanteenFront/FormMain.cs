using System;
using System.Drawing;
using System.Windows.Forms;
using TaldaLix.Classes;
using TaldaLix.CanteenForms.Accounts;
using TaldaLix.CanteenForms.Information;

namespace TaldaLix.CanteenForms.CanteenFront
{
    /// <summary>
    /// The program's hub after log-in: one button a job, each opening its dialog with the
    /// logged-in account's permissions.
    /// </summary>
    public class FormMain : GUIFramework.UIDesign
    {
        private AccountPermission permissions;
        internal FlowLayoutPanel Panel_jobs;
        internal Button button_createemployee;
        internal Button button_createaccount;

        public FormMain(AccountPermission permissions)
        {
            this.InitializeComponent();
            this.permissions = permissions;
        }

        private void button_createemployee_Click(object sender, EventArgs e)
        {
            using (FormCreateEmpCopy f = new FormCreateEmpCopy(this.permissions))
            {
                f.ShowDialog(this);
            }
        }

        private void button_createaccount_Click(object sender, EventArgs e)
        {
            using (FormCreateAccount f = new FormCreateAccount())
            {
                f.ShowDialog(this);
            }
        }

        private void InitializeComponent()
        {
            this.Panel_jobs = new FlowLayoutPanel();
            this.button_createemployee = new Button();
            this.button_createaccount = new Button();
            this.Panel_jobs.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_jobs
            // 
            this.Panel_jobs.Controls.Add(this.button_createemployee);
            this.Panel_jobs.Controls.Add(this.button_createaccount);
            this.Panel_jobs.FlowDirection = FlowDirection.TopDown;
            this.Panel_jobs.Location = new Point(20, 55);
            this.Panel_jobs.Name = "Panel_jobs";
            this.Panel_jobs.Size = new Size(200, 150);
            // 
            // button_createemployee
            // 
            this.button_createemployee.BackColor = Color.WhiteSmoke;
            this.button_createemployee.FlatStyle = FlatStyle.Popup;
            this.button_createemployee.Name = "button_createemployee";
            this.button_createemployee.Size = new Size(180, 37);
            this.button_createemployee.TabIndex = 0;
            this.button_createemployee.Text = "Create &Employee";
            this.button_createemployee.UseVisualStyleBackColor = false;
            this.button_createemployee.Click += new EventHandler(this.button_createemployee_Click);
            // 
            // button_createaccount
            // 
            this.button_createaccount.BackColor = Color.WhiteSmoke;
            this.button_createaccount.FlatStyle = FlatStyle.Popup;
            this.button_createaccount.Name = "button_createaccount";
            this.button_createaccount.Size = new Size(180, 37);
            this.button_createaccount.TabIndex = 1;
            this.button_createaccount.Text = "Create &Account";
            this.button_createaccount.UseVisualStyleBackColor = false;
            this.button_createaccount.Click += new EventHandler(this.button_createaccount_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderBackColor = Color.DeepSkyBlue;
            this.ClientSize = new Size(240, 220);
            this.Controls.Add(this.Panel_jobs);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HeaderBackColor = Color.FromArgb(66, 66, 66);
            this.HeaderForeColor = Color.White;
            this.Name = "FormMain";
            this.Padding = new Padding(1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Canteen";
            this.Panel_jobs.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
