/*
 * Lets the user build a list of whole-number bio account numbers one at a time and then close with
 * Save or Cancel; the caller reads Saved to tell the two apart and GetBioAcnos for the list.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TaldaLix.CanteenForms.BioAc
{
    /// <summary>
    /// Collects an employee's bio account numbers; Saved tells the caller whether they were
    /// saved with the Save button, and GetBioAcnos hands them back as the text they show in.
    /// </summary>
    public class FormBioAc : GUIFramework.UIDesign
    {
        public bool Saved { get; private set; }
        internal Label label_acno;
        internal TextBox TextBox_acno;
        internal Button button_add;
        internal ListBox ListBox_acnos;
        internal Button button_save;
        internal Button button_cancel;

        public FormBioAc()
        {
            this.InitializeComponent();
        }

        public string GetBioAcnos
        {
            // Cast<object> is needed because ListBox items are a non-generic collection; items
            // join in list order, e.g. 101 and 205 give "101, 205", and an empty list gives an
            // empty string.
            get { return string.Join(", ", this.ListBox_acnos.Items.Cast<object>()); }
        }

        private void button_add_Click(object sender, EventArgs e)
        {
            int acno;
            // Blank text, letters or a value beyond Int32 range is refused; duplicates are
            // accepted, and Enter triggers Add because it is the AcceptButton.
            if (!int.TryParse(this.TextBox_acno.Text, out acno))
            {
                MessageBox.Show(this, "Please enter a bio account number", "Cannot proceed.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.ListBox_acnos.Items.Add(acno);
            this.TextBox_acno.Text = "";
            this.TextBox_acno.Focus();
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
            this.label_acno = new Label();
            this.TextBox_acno = new TextBox();
            this.button_add = new Button();
            this.ListBox_acnos = new ListBox();
            this.button_save = new Button();
            this.button_cancel = new Button();
            this.SuspendLayout();
            // 
            // label_acno
            // 
            this.label_acno.AutoSize = true;
            this.label_acno.Location = new Point(15, 55);
            this.label_acno.Name = "label_acno";
            this.label_acno.Text = "Bio Acno";
            // 
            // TextBox_acno
            // 
            this.TextBox_acno.Location = new Point(80, 52);
            this.TextBox_acno.Name = "TextBox_acno";
            this.TextBox_acno.Size = new Size(110, 23);
            this.TextBox_acno.TabIndex = 0;
            // 
            // button_add
            // 
            this.button_add.BackColor = Color.WhiteSmoke;
            this.button_add.FlatStyle = FlatStyle.Popup;
            this.button_add.Location = new Point(196, 51);
            this.button_add.Name = "button_add";
            this.button_add.Size = new Size(70, 25);
            this.button_add.TabIndex = 1;
            this.button_add.Text = "&Add";
            this.button_add.UseVisualStyleBackColor = false;
            this.button_add.Click += new EventHandler(this.button_add_Click);
            // 
            // ListBox_acnos
            // 
            this.ListBox_acnos.Location = new Point(80, 82);
            this.ListBox_acnos.Name = "ListBox_acnos";
            this.ListBox_acnos.Size = new Size(186, 94);
            this.ListBox_acnos.TabIndex = 2;
            // 
            // button_save
            // 
            this.button_save.BackColor = Color.WhiteSmoke;
            this.button_save.FlatStyle = FlatStyle.Popup;
            this.button_save.Location = new Point(80, 184);
            this.button_save.Name = "button_save";
            this.button_save.Size = new Size(90, 30);
            this.button_save.TabIndex = 3;
            this.button_save.Text = "&Save";
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new EventHandler(this.button_save_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.BackColor = Color.WhiteSmoke;
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.FlatStyle = FlatStyle.Popup;
            this.button_cancel.Location = new Point(176, 184);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(90, 30);
            this.button_cancel.TabIndex = 4;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = false;
            this.button_cancel.Click += new EventHandler(this.button_cancel_Click);
            // 
            // FormBioAc
            // 
            this.AcceptButton = this.button_add;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderBackColor = Color.DeepSkyBlue;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new Size(290, 230);
            this.Controls.Add(this.label_acno);
            this.Controls.Add(this.TextBox_acno);
            this.Controls.Add(this.button_add);
            this.Controls.Add(this.ListBox_acnos);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_cancel);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HeaderBackColor = Color.FromArgb(66, 66, 66);
            this.HeaderForeColor = Color.White;
            this.Name = "FormBioAc";
            this.Padding = new Padding(1);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Bio Account Numbers";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
