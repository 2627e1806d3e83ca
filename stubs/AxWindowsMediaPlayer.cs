// Stand-in for the Windows Media Player ActiveX control (AxWMPLib / WMPLib), which needs COM and
// does not exist under Mono. It decodes nothing: it keeps the play state the boards drive, raises
// PlayStateChange when that state really changes (never from inside a handler of its own event),
// treats each clip as lasting a few seconds while playing and then reports its end, and draws the
// current file name so a screenshot shows the clip.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsMediaEnded = 8,
        wmppsReady = 10
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control
    {
        public class PlayerSettings
        {
            public bool autoStart = true;
            public bool mute;
        }

        public class PlayerControls
        {
            private readonly AxWindowsMediaPlayer owner;

            internal PlayerControls(AxWindowsMediaPlayer owner)
            {
                this.owner = owner;
            }

            public void play()
            {
                owner.ChangeState(WMPLib.WMPPlayState.wmppsPlaying);
            }

            public void pause()
            {
                owner.ChangeState(WMPLib.WMPPlayState.wmppsPaused);
            }
        }

        /// <summary>How long a clip is taken to last, in milliseconds.</summary>
        public const int ClipMilliseconds = 3000;

        private readonly Timer clipTimer = new Timer();
        private string url = "";
        private bool raising;

        public PlayerSettings settings { get; } = new PlayerSettings();
        public PlayerControls Ctlcontrols { get; }
        public WMPLib.WMPPlayState playState { get; private set; } = WMPLib.WMPPlayState.wmppsUndefined;
        public bool stretchToFit { get; set; }
        public string uiMode { get; set; } = "full";
        public bool Ctlenabled { get; set; }
        public bool enableContextMenu { get; set; }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new PlayerControls(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
            clipTimer.Interval = ClipMilliseconds;
            clipTimer.Tick += (sender, e) => ChangeState(WMPLib.WMPPlayState.wmppsMediaEnded);
        }

        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                ChangeState(WMPLib.WMPPlayState.wmppsReady);
                if (settings.autoStart)
                {
                    ChangeState(WMPLib.WMPPlayState.wmppsPlaying);
                }
            }
        }

        private void ChangeState(WMPLib.WMPPlayState state)
        {
            if (state == playState)
            {
                return;
            }
            playState = state;
            clipTimer.Enabled = state == WMPLib.WMPPlayState.wmppsPlaying && url != "";
            Invalidate();
            // A change made by a handler is not raised from inside it: once the handler returns,
            // the state it left is raised if it differs from the one just raised.
            if (raising)
            {
                return;
            }
            raising = true;
            try
            {
                WMPLib.WMPPlayState raised;
                do
                {
                    raised = playState;
                    PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent((int)raised));
                }
                while (playState != raised);
            }
            finally
            {
                raising = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = Path.GetFileName(url) + "  " + playState + (settings.mute ? "  mute" : "");
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                clipTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
