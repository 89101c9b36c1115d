/*
 * Shows one button per job after log-in. Two buttons open modal dialogs. The third fetches
 * attendance logs from every machine CanteenContext lists and saves them on a background worker.
 * The AccountPermission passed to the constructor goes only to the employee-creation dialog; the
 * account dialog opens without it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TaldaLix.Classes;
using TaldaLix.CanteenForms.Accounts;
using TaldaLix.CanteenForms.Information;
using TaldaLix.Context;

namespace TaldaLix.CanteenForms.CanteenFront
{
    /// <summary>
    /// The program's hub after log-in: one button a job. Create Employee gets the logged-in
    /// account's permissions; Download Attendance runs on a background worker.
    /// </summary>
    public class FormMain : GUIFramework.UIDesign
    {
        private AccountPermission permissions;
        internal FlowLayoutPanel Panel_jobs;
        internal Button button_createemployee;
        internal Button button_createaccount;
        internal Button button_downloadattendance;
        private System.ComponentModel.BackgroundWorker thread_download;
        private CanteenContext c_context = new CanteenContext();

        public FormMain(AccountPermission permissions)
        {
            this.InitializeComponent();
            this.permissions = permissions;
        }

        private void button_createemployee_Click(object sender, EventArgs e)
        {
            // Each click makes a new dialog, and using disposes it after ShowDialog returns, since
            // a form shown modally is hidden rather than disposed when closed.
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

        private void button_downloadattendance_Click(object sender, EventArgs e)
        {
            if (!this.thread_download.IsBusy)
            {
                // The button stays disabled until RunWorkerCompleted re-enables it, so a second
                // download cannot be queued.
                this.button_downloadattendance.Enabled = false;
                this.thread_download.RunWorkerAsync();
            }
        }

        private void thread_download_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Fetches from every machine first, then saves all logs in one SaveAttendance call;
            // the result pairs the save's QueryHandler with the number of logs fetched.
            List<MachineLog> logs = BiometrixDownloader.downloadAll(this.c_context.ListMachines());
            e.Result = new object[] { this.c_context.SaveAttendance(logs), logs.Count };
        }

        private void thread_download_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Re-enabled before any branch, so an error does not leave the button disabled.
            this.button_downloadattendance.Enabled = true;
            if (e.Error != null)
            {
                MessageBox.Show(this, "Failed to download attendance: " + e.Error.Message, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            object[] result = (object[])e.Result;
            LORVARASeldadorLibrary.API.Handlers.QueryHandler q = (LORVARASeldadorLibrary.API.Handlers.QueryHandler)result[0];
            // The count is logs fetched, e.g. 3 machines with 40 logs each report "120 attendance
            // records downloaded."
            if (q.IsSuccess)
                MessageBox.Show(this, result[1] + " attendance records downloaded.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                MessageBox.Show(this, "Failed to save attendance: " + q.ErrorMessage, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void InitializeComponent()
        {
            this.Panel_jobs = new FlowLayoutPanel();
            this.button_createemployee = new Button();
            this.button_createaccount = new Button();
            this.button_downloadattendance = new Button();
            this.thread_download = new System.ComponentModel.BackgroundWorker();
            this.Panel_jobs.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_jobs
            // 
            this.Panel_jobs.Controls.Add(this.button_createemployee);
            this.Panel_jobs.Controls.Add(this.button_createaccount);
            this.Panel_jobs.Controls.Add(this.button_downloadattendance);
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
            // button_downloadattendance
            // 
            this.button_downloadattendance.BackColor = Color.WhiteSmoke;
            this.button_downloadattendance.FlatStyle = FlatStyle.Popup;
            this.button_downloadattendance.Name = "button_downloadattendance";
            this.button_downloadattendance.Size = new Size(180, 37);
            this.button_downloadattendance.TabIndex = 2;
            this.button_downloadattendance.Text = "&Download Attendance";
            this.button_downloadattendance.UseVisualStyleBackColor = false;
            this.button_downloadattendance.Click += new EventHandler(this.button_downloadattendance_Click);
            // 
            // thread_download
            // 
            this.thread_download.DoWork += new System.ComponentModel.DoWorkEventHandler(this.thread_download_DoWork);
            this.thread_download.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.thread_download_RunWorkerCompleted);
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
