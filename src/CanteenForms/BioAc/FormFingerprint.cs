/*
 * Starts fingerprint enrollment on the Fp control as the window loads and reports reader failure
 * in the status label. The caller reads Saved to learn whether Save closed it, and GetTemplate for
 * whatever template Fp holds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TaldaLix.CanteenForms.BioAc
{
    /// <summary>
    /// Enrolls an employee's finger on the reader when it opens; Saved tells the caller whether it
    /// was saved with the Save button, and GetTemplate hands back the enrolled template, or null.
    /// </summary>
    public class FormFingerprint : GUIFramework.UIDesign
    {
        public bool Saved { get; private set; }
        internal TaldaLix.Components.Fp fp;
        internal Label label_status;
        internal Button button_save;
        internal Button button_cancel;

        public FormFingerprint()
        {
            this.InitializeComponent();
        }

        public string GetTemplate
        {
            get { return this.fp.Template; }
        }

        private void FormFingerprint_Load(object sender, EventArgs e)
        {
            // InitEngine returning 0 is the only case that begins enrollment; any other value
            // leaves the reader idle and only changes the status text.
            if (this.fp.InitEngine() == 0)
                this.fp.BeginEnroll();
            else
                this.label_status.Text = "Cannot open the fingerprint reader.";
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            this.Saved = true;
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.fp = new TaldaLix.Components.Fp();
            this.label_status = new Label();
            this.button_save = new Button();
            this.button_cancel = new Button();
            this.SuspendLayout();
            // 
            // fp
            // 
            this.fp.Location = new Point(80, 50);
            this.fp.Name = "fp";
            this.fp.Size = new Size(130, 120);
            this.fp.StatusLabel = this.label_status;
            // 
            // label_status
            // 
            this.label_status.Location = new Point(15, 176);
            this.label_status.Name = "label_status";
            this.label_status.Size = new Size(260, 20);
            this.label_status.Text = "Place the finger on the reader.";
            this.label_status.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button_save
            // 
            this.button_save.BackColor = Color.WhiteSmoke;
            this.button_save.FlatStyle = FlatStyle.Popup;
            this.button_save.Location = new Point(50, 204);
            this.button_save.Name = "button_save";
            this.button_save.Size = new Size(90, 30);
            this.button_save.TabIndex = 0;
            this.button_save.Text = "&Save";
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new EventHandler(this.button_save_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.BackColor = Color.WhiteSmoke;
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.FlatStyle = FlatStyle.Popup;
            this.button_cancel.Location = new Point(150, 204);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(90, 30);
            this.button_cancel.TabIndex = 1;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = false;
            this.button_cancel.Click += new EventHandler(this.button_cancel_Click);
            // 
            // FormFingerprint
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderBackColor = Color.DeepSkyBlue;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new Size(290, 250);
            this.Controls.Add(this.fp);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_cancel);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HeaderBackColor = Color.FromArgb(66, 66, 66);
            this.HeaderForeColor = Color.White;
            this.Name = "FormFingerprint";
            this.Padding = new Padding(1);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add Fingerprint";
            this.Load += new EventHandler(this.FormFingerprint_Load);
            this.ResumeLayout(false);
        }
    }
}
