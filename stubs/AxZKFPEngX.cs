// Stand-in for the fingerprint reader's ActiveX control (AxZKFPEngXControl): a plain Control
// with the events that Components/Fp subscribes to. There is no reader here, so it raises none.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxZKFPEngXControl
{
    public class IZKFPEngXEvents_OnImageReceivedEvent { }
    public class IZKFPEngXEvents_OnEnrollEvent { }
    public class IZKFPEngXEvents_OnCaptureEvent { }

    public delegate void IZKFPEngXEvents_OnImageReceivedEventHandler(object sender, IZKFPEngXEvents_OnImageReceivedEvent e);
    public delegate void IZKFPEngXEvents_OnEnrollEventHandler(object sender, IZKFPEngXEvents_OnEnrollEvent e);
    public delegate void IZKFPEngXEvents_OnCaptureEventHandler(object sender, IZKFPEngXEvents_OnCaptureEvent e);

    public class AxZKFPEngX : Control, ISupportInitialize
    {
        public event IZKFPEngXEvents_OnImageReceivedEventHandler OnImageReceived;
        public event IZKFPEngXEvents_OnEnrollEventHandler OnEnroll;
        public event IZKFPEngXEvents_OnCaptureEventHandler OnCapture;
        public event EventHandler OnFingerTouching;
        public event EventHandler OnFingerLeaving;

        public void BeginInit() { }
        public void EndInit() { }
    }
}
