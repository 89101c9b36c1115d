using System;
using System.Windows.Forms;
using AxZKFPEngXControl;    //引入控件定义
namespace TaldaLix.Components
{
    public class Fp : AxZKFPEngXControl.AxZKFPEngX
    {
        /// <summary>
        /// The label where the reader's events are told to the user.
        /// </summary>
        public Label StatusLabel { get; set; }

        /// <summary>
        /// The template of the last successful enrollment, or null.
        /// </summary>
        public string Template { get; private set; }

        public Fp()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Fp
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.OnImageReceived += new AxZKFPEngXControl.IZKFPEngXEvents_OnImageReceivedEventHandler(this.Fp_OnImageReceived);
            this.OnEnroll += new AxZKFPEngXControl.IZKFPEngXEvents_OnEnrollEventHandler(this.Fp_OnEnroll);
            this.OnCapture += new AxZKFPEngXControl.IZKFPEngXEvents_OnCaptureEventHandler(this.Fp_OnCapture);
            this.OnFingerTouching += new System.EventHandler(this.Fp_OnFingerTouching);
            this.OnFingerLeaving += new System.EventHandler(this.Fp_OnFingerLeaving);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private void Fp_OnCapture(object sender, IZKFPEngXEvents_OnCaptureEvent e)
        {
        }

        private void Fp_OnEnroll(object sender, IZKFPEngXEvents_OnEnrollEvent e)
        {
            if (e.actionResult)
            {
                this.Template = this.GetTemplateAsString();
                this.StatusLabel.Text = "Fingerprint enrolled.";
            }
            else
            {
                this.StatusLabel.Text = "Fingerprint enrollment failed.";
            }
        }

        private void Fp_OnFingerLeaving(object sender, EventArgs e)
        {
            this.StatusLabel.Text = "Finger lifted.";
        }

        private void Fp_OnFingerTouching(object sender, EventArgs e)
        {
            this.StatusLabel.Text = "Finger on the reader...";
        }

        private void Fp_OnImageReceived(object sender, IZKFPEngXEvents_OnImageReceivedEvent e)
        {
            this.StatusLabel.Text = "Fingerprint image received.";
        }
    }
}
