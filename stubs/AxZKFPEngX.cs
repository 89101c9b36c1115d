// Stand-in for the fingerprint reader's ActiveX control (AxZKFPEngXControl): a plain Control
// with the events that Components/Fp subscribes to and the members that the program calls.
// There is no reader here: the finger is the file that the ZKFP_FINGER environment variable
// names, holding the finger's template as text. Starting an enrollment raises OnFingerTouching,
// OnImageReceived and OnFingerLeaving, then OnEnroll, a success with that template, or a
// failure when there is no such file.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AxZKFPEngXControl
{
    public class IZKFPEngXEvents_OnImageReceivedEvent { }

    public class IZKFPEngXEvents_OnEnrollEvent
    {
        public bool actionResult;

        public IZKFPEngXEvents_OnEnrollEvent(bool actionResult)
        {
            this.actionResult = actionResult;
        }
    }

    public class IZKFPEngXEvents_OnCaptureEvent { }

    public delegate void IZKFPEngXEvents_OnImageReceivedEventHandler(object sender, IZKFPEngXEvents_OnImageReceivedEvent e);
    public delegate void IZKFPEngXEvents_OnEnrollEventHandler(object sender, IZKFPEngXEvents_OnEnrollEvent e);
    public delegate void IZKFPEngXEvents_OnCaptureEventHandler(object sender, IZKFPEngXEvents_OnCaptureEvent e);

    public class AxZKFPEngX : Control, ISupportInitialize
    {
        private string template;

        public event IZKFPEngXEvents_OnImageReceivedEventHandler OnImageReceived;
        public event IZKFPEngXEvents_OnEnrollEventHandler OnEnroll;
        public event IZKFPEngXEvents_OnCaptureEventHandler OnCapture;
        public event EventHandler OnFingerTouching;
        public event EventHandler OnFingerLeaving;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>0: the reader is ready.</summary>
        public int InitEngine()
        {
            return 0;
        }

        public void BeginEnroll()
        {
            string path = Environment.GetEnvironmentVariable("ZKFP_FINGER");
            template = path != null && File.Exists(path) ? File.ReadAllText(path) : null;
            OnFingerTouching?.Invoke(this, EventArgs.Empty);
            OnImageReceived?.Invoke(this, new IZKFPEngXEvents_OnImageReceivedEvent());
            OnFingerLeaving?.Invoke(this, EventArgs.Empty);
            OnEnroll?.Invoke(this, new IZKFPEngXEvents_OnEnrollEvent(template != null));
        }

        /// <summary>The template of the last enrollment, as text.</summary>
        public string GetTemplateAsString()
        {
            return template;
        }
    }
}
