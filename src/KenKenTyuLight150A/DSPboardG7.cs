using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace KenKenTyuLight150A
{
    /// <summary>
    /// 番号案内表示画面（1280x1024）　mp4Video の動画を順に繰り返し再生し、現在の番号と待ち番号8つを表示
    /// textBox11 が "1" の間は一時停止、textBox12 が "1" の間は消音
    /// </summary>
    public partial class DSPboardG7 : Form
    {
        string[] playList = new string[0];
        int nowPlayNum = 0;

        public DSPboardG7()
        {
            InitializeComponent();
        }

        private void DSPboardG7_Load(object sender, EventArgs e)
        {
            string folderPath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "mp4Video");
            playList = Directory.GetFiles(folderPath, "*.mp4", SearchOption.AllDirectories);
            if (playList.Length > 0)
            {
                axWindowsMediaPlayer3.URL = playList[nowPlayNum];
            }
        }

        // 再生した動画が終了したら次の動画へ、最後の次は最初に戻る
        private void axWindowsMediaPlayer3_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            switch (e.newState)
            {
                case (int)WMPLib.WMPPlayState.wmppsMediaEnded:
                    nowPlayNum++;
                    if (nowPlayNum >= playList.Length)
                    {
                        nowPlayNum = 0;
                    }
                    axWindowsMediaPlayer3.URL = playList[nowPlayNum];
                    break;
                case (int)WMPLib.WMPPlayState.wmppsReady:
                    if (textBox11.Text != "1")
                    {
                        axWindowsMediaPlayer3.Ctlcontrols.play();
                    }
                    break;
            }
        }

        // 一時停止の指定
        private void textBox11_TextChanged(object sender, EventArgs e)
        {
            if (textBox11.Text == "1")
            {
                axWindowsMediaPlayer3.Ctlcontrols.pause();
            }
            else
            {
                axWindowsMediaPlayer3.Ctlcontrols.play();
            }
        }

        // 消音の指定
        private void textBox12_TextChanged(object sender, EventArgs e)
        {
            axWindowsMediaPlayer3.settings.mute = textBox12.Text == "1";
        }

        // textBox81 は設定7行目の1文字目（画面の色）　番号の欄も同じ色にする
        private void textBox81_TextChanged(object sender, EventArgs e)
        {
            int code = "0123".IndexOf(textBox81.Text);
            if (textBox81.Text.Length != 1 || code < 0)
            {
                return;
            }
            this.BackColor = new[] { Color.Black, Color.Navy, Color.DarkGreen, Color.Maroon }[code];
            foreach (Control cl in this.Controls)
            {
                if (cl is TextBox || cl is Button)
                {
                    cl.BackColor = this.BackColor;
                }
            }
        }
    }
}
