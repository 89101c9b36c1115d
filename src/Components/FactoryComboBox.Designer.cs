namespace TaldaLix.Components
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using TaldaLix.Context;
    public partial class FactoryComboBox
    {
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        CanteenContext context;

        public void InitializeComponent(CanteenContext context)
        {
            this.context = context;
          this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.ResumeLayout(false);

        }

      
        public object DefaultValue { get; set; }
        public void load_factories()
        {
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.DataSource = (DataTable)e.Result;
                this.DisplayMember = "NAME";
                this.ValueMember = "NAME";
                if (DefaultValue != null)
                    this.SelectedValue = DefaultValue;
            }
            catch (Exception om)
            {
                MessageBox.Show(om.Message, "Factory loading error occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = context.ListFactories();
        }

    }
}
