/*
 * Runs an operator console form that tracks the numbers 1 to 1000 as unset, pending or confirmed,
 * and mirrors up to nine of them onto a separate display form, which is chosen by a resolution
 * setting. On load it reads a fixed-column settings file into main_subline and takes flags from
 * single digits on given lines. When there is more than one screen it places the display form on
 * the first or second screen. It then seeds confirmed numbers from a preset and starts a muted
 * looping video playlist. Buttons_Click marks numbers pending, and d_set_max and d_set_wait turn
 * the bTN states into display strings; subDSP_suji pushes these to the display form and
 * operat_moji to the console. Timers drive a blinking prompt, a flash of changed numbers, a
 * one-shot screen capture saved as JPEG, and a delayed video start.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Media;
using System.Windows.Forms;
using KenKenTyuLight150A;
using KenKenTyuPLUS260E4;
using KenKenTyuPLUS260G11;

namespace KenKenTyuLight150A
{
    public partial class addOB1366Video : Form
    {
        /// <summary>
        /// State per number, indexed by the number itself: 0 is unset, 2 is chosen but not yet
        /// confirmed (Salmon button), and 1 is confirmed (Gold). set_initial sets slot 1001 to 0 so
        /// the downward scan in d_set_max always finds a zero there.
        /// </summary>
        int[] bTN = new int[1002];
        /// <summary>
        /// Memo window settings parsed by Memo_set. Slots 1 to 10 belong to the first memo (left,
        /// top, width, height, back RGB, fore RGB) and slots 11 to 20 to the second.
        /// </summary>
        int[] mdata = new int[21];
        /// <summary>
        /// Memo text fields. Slots 1 to 3 hold the first memo's open state, font name and body, and
        /// slots 4 to 6 the same for the second memo.
        /// </summary>
        string[] mText = new string[7];

        /// <summary>
        /// Texts shown on the display. Slot 0 is the value of the unbroken run from d_set_max, and
        /// slots 1 to 8 are the confirmed numbers beyond it from d_set_wait. An empty string means
        /// a blank slot.
        /// </summary>
        string[] d_Display_c = new string[10];

        string[] main_line = new string[37]; // 35 lines from index 1, and the null that ends the read
        /// <summary>
        /// Each settings line with its first 11 characters cut off. Index n is line n of the file,
        /// so every later lookup by number follows the file's line order.
        /// </summary>
        string[] main_subline = new string[36];

        string[] ST_number = new string[3];

        /// <summary>
        /// Copy of d_Display_c taken just before d_set_max and d_set_wait overwrite it, so
        /// FlashPlace can tell which displayed numbers are new.
        /// </summary>
        string[] BF_Display_c = new string[10];

        /// <summary>
        /// Controls of the active display form, in the same slot order as d_Display_c.
        /// ControlNameSet fills it so FlashPlace can recolor the controls by index.
        /// </summary>
        Control[] ControlName = new Control[10];

        /// <summary>
        /// Screen count taken once, when the form is built. A value of 1 means the console and
        /// display share the only screen, and CaptureSelect then does nothing.
        /// </summary>
        int iCount = Screen.AllScreens.Length;

        /// <summary>
        /// Display form used when resolution is 0; formDSP1280 below is used for any other value.
        /// Only the one chosen by resolution gets numbers and is shown.
        /// </summary>
        DSPboardG6 formDSP = new DSPboardG6();

        DSPboardG7 formDSP1280 = new DSPboardG7();

        SoundPlayer player = null;


        /// <summary>
        /// Memo window created on demand by button1015_Click. The null-or-disposed check keeps a
        /// single instance open at a time.
        /// </summary>
        public FormMemo1 fm1 = null;
        public FormMemo2 fm2 = null;

        /// <summary>
        /// diff is 2 right after set_initial, 0 after a preset-free first reset, and 1 once
        /// anything has changed; Batch_finished reads it to decide on blinking. blin is the phase
        /// that timer1 flips between 0 and 1. BLKcounter counts down timer2 ticks. comb1 is the
        /// thousands block added to every displayed number.
        /// </summary>
        private int BLKcounter, MP4_NUM, NumBlink, blin, comb1, diff, mot_Comb3, mot_Comb9, mot_Comb10, nowPlayNum, origi_reso, resolution, Break_num, overNum;
        private string[] playList;
        private float fSize1, fSize2;
        /// <summary>
        /// up_path is the folder a second copy of each capture goes to when mot_Comb10 is 1.
        /// </summary>
        private string Form_Color, bouYoTXT1, bouYoTXT2, reStart_value, resultExit, up_path, update_time, yomi01, yomi02, str_overNum;

        private System.ComponentModel.IContainer components = null;

        public addOB1366Video()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. Settings must be read before set_initial, which reads main_subline
        /// and copies resolution. They must also be read before ControlNameSet, subDSP_suji and
        /// VideoSet, which all branch on resolution.
        /// </summary>
        private void addOB1366Video_Load(object sender, EventArgs e)
        {
            main_textRead();
            main_readdataSet();
            set_initial();


            // With one screen nothing is repositioned. With two, a mot_Comb9 of 0 puts both
            // display forms on the second screen and any other value puts them on the first;
            // CaptureSelect later copies the same screen.
            if (iCount == 1)
            {
                Screen scr = Screen.AllScreens[0];
            }
            else
            {

                if (mot_Comb9 == 0)
                {
                    Screen scr = Screen.AllScreens[1];
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = scr.Bounds.Location;


                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = scr.Bounds.Location;
                }
                else
                {
                    Screen scr = Screen.AllScreens[0];
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = scr.Bounds.Location;

                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = scr.Bounds.Location;

                }
            }
            // The first subDSP_suji shows the display form with the blank slots that set_initial
            // left. Batch_finished then seeds the preset and clears the slots again.
            ControlNameSet();
            subDSP_suji();
            Batch_finished();
            subDSP_moji();
            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;

            // textBox14 carries the overflow warning from d_set_wait and starts hidden.
            textBox14.Visible = false;
            wavFileCheck();
            enter_blink_off();

            // textBox9 goes behind the player here. VideoSet brings it back to the front only when
            // no video file is found.
            textBox9.SendToBack();
            operat_moji();

            operatNum_Back();

            if (ST_number[2] == "9")
            {
                button1000.Visible = false;
            }
            // With two screens pictureBox4 is pushed back, and with one screen pictureBox3. In
            // both cases the video player is put on top.
            if (iCount != 1)
            {
                pictureBox4.SendToBack();
                axWindowsMediaPlayer1.BringToFront();

            }
            else
            {
                pictureBox3.SendToBack();
                axWindowsMediaPlayer1.BringToFront();
            }

            if (resolution == 0)
            {
                formDSP.Show();
            }
            else
            {
                formDSP1280.Show();
            }
            // If the capture copy folder is missing and copying is on, the user is told and
            // up_path falls back to the program folder for this run. When copying is off, the
            // missing folder is left as it is, because captures only write there when mot_Comb10
            // is 1.
            if (Directory.Exists(up_path))
            {
            }
            else
            {
                if(mot_Comb10 == 1)
                {

                    this.ActiveControl = (System.Windows.Forms.Control)Button1001;
                    CheckMessage cmsg = new CheckMessage();
                    cmsg.textBox1.Text = "登録されているスマホ通知用の画像保存フォルダが存在しません。設定で正しいフォルダを登録するか「スマホ通知しない」を選択してください。今回はに本ソフトの実行ファイルがあるフォルダを指定してエラーを回避しますが、設定で変更するまで不具合は改善されません。";
                    cmsg.ShowDialog(this);

                    up_path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                }
            }

            // timer4 fires once: its tick stops it and takes the capture, so the screen is copied
            // after Load has returned rather than during it.
            timer4.Start();
            VideoSet();

            // Memo_set runs last and may reopen saved memo windows.
            Memo_set();
        }

        void set_initial()
        {
            // Slot 1001 set to 0 is the sentinel that d_set_max relies on. diff = 2 marks the
            // untouched start that Batch_finished checks.
            bTN[0] = 1;
            bTN[1001] = 0;
            diff = 2;
            update_time = "更新時間";

            nowPlayNum = 0;

            origi_reso = resolution;

            reStart_value = main_subline[1].Substring(0, 2) + "+" + main_subline[15].Substring(0, 1) + "+" + main_subline[16].Substring(0, 1) + "+" + main_subline[19].Substring(0, 1) + "+" + main_subline[21].Substring(0, 1) + "+" + main_subline[27].Substring(0, 1) + "+" + main_subline[34].Substring(0, 1);

            for (int i = 0; i <= 8; i++)
            {
                d_Display_c[i] = "";
            }
        }
        void operatNum_Back()
        {
            if (main_subline[34].Substring(0, 1) == "1")
            {
                button2000.BackgroundImage = null;//1
                button2001.BackgroundImage = null;//2
                button2002.BackgroundImage = null;//3
                button2003.BackgroundImage = null;//4
                button2004.BackgroundImage = null;//5
                button2005.BackgroundImage = null;//6
                button2006.BackgroundImage = null;//7
                button2007.BackgroundImage = null;//8
                button2008.BackgroundImage = null;//9
            }

        }

        /// <summary>
        /// Collects every .mp4 under the mp4Video folder in the program directory, subfolders
        /// included, and plays them in the order GetFiles returns. Directory.GetFiles throws if
        /// that folder does not exist, so the folder must be present.
        /// </summary>
        void VideoSet()
        {
            string appName = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string mp4_Path = Path.Combine(appName, "mp4Video");

            playList = Directory.GetFiles(mp4_Path, "*.mp4", SearchOption.AllDirectories);
            MP4_NUM = playList.Length;

            // The console player gets no UI, no context menu and no autostart, and it is muted in
            // both branches below. The display form's player is set up the same way, but only the
            // one that matches resolution.
            axWindowsMediaPlayer1.stretchToFit = true;
            axWindowsMediaPlayer1.uiMode = "None";
            axWindowsMediaPlayer1.settings.autoStart = false;
            axWindowsMediaPlayer1.Ctlenabled = false;
            axWindowsMediaPlayer1.enableContextMenu = false;

            if (resolution == 0)
            {
                formDSP.axWindowsMediaPlayer2.stretchToFit = true;
                formDSP.axWindowsMediaPlayer2.uiMode = "None";
                formDSP.axWindowsMediaPlayer2.settings.autoStart = false;
                formDSP.axWindowsMediaPlayer2.Ctlenabled = false;
                formDSP.axWindowsMediaPlayer2.enableContextMenu = false;
                axWindowsMediaPlayer1.settings.mute = true;
            }
            else
            {
                formDSP1280.axWindowsMediaPlayer3.stretchToFit = true;
                formDSP1280.axWindowsMediaPlayer3.uiMode = "None";
                formDSP1280.axWindowsMediaPlayer3.settings.autoStart = false;
                formDSP1280.axWindowsMediaPlayer3.Ctlenabled = false;
                formDSP1280.axWindowsMediaPlayer3.enableContextMenu = false;
                axWindowsMediaPlayer1.settings.mute = true;
            }


            // When textBox1011 holds "1" the console video stays paused; any other text lets it
            // play.
            if (textBox1011.Text == "1")
            {
                axWindowsMediaPlayer1.Ctlcontrols.pause();
            }
            else
            {
                axWindowsMediaPlayer1.Ctlcontrols.play();
            }

            // When files are found, the first is loaded and nowPlayNum is advanced, so the
            // MediaEnded handler loads the second. When none are found, textBox9 is raised to
            // cover the empty player.
            if (MP4_NUM > 0)
            {
                axWindowsMediaPlayer1.settings.mute = true;
                axWindowsMediaPlayer1.URL = playList[nowPlayNum];
                playNumIncrement1();
            }
            else
            {
                textBox9.BringToFront();

            }


        }

        /// <summary>
        /// Every play state re-applies mute, because the console player must stay silent, and
        /// re-applies the pause setting from textBox1011.
        /// </summary>
        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            switch (e.newState)
            {
                // When a clip ends, the file at nowPlayNum is loaded and the index advances. With
                // three files the order runs 0, 1, 2, 0 and so on.
                case (int)WMPLib.WMPPlayState.wmppsMediaEnded:

                    axWindowsMediaPlayer1.settings.mute = true;

                    if (textBox1011.Text == "1")
                    {
                        axWindowsMediaPlayer1.Ctlcontrols.pause();
                    }
                    else
                    {
                        axWindowsMediaPlayer1.Ctlcontrols.play();
                    }
                    axWindowsMediaPlayer1.URL = playList[nowPlayNum];
                    playNumIncrement1();

                    break;


                // On Ready only the pause is applied. timer5 starts playback later: its tick stops
                // the timer and calls play once.
                case (int)WMPLib.WMPPlayState.wmppsReady:
                    axWindowsMediaPlayer1.settings.mute = true;
                    if (textBox1011.Text == "1")
                    {
                        axWindowsMediaPlayer1.Ctlcontrols.pause();
                    }
                    timer5.Start();

                    break;

                default:
                    axWindowsMediaPlayer1.settings.mute = true;
                    if (textBox1011.Text == "1")
                    {
                        axWindowsMediaPlayer1.Ctlcontrols.pause();
                    }
                    else
                    {
                        axWindowsMediaPlayer1.Ctlcontrols.play();
                    }
                    break;
            }
        }



        /// <summary>
        /// Advances the playlist index and wraps it: with MP4_NUM 3, index 2 becomes 0. With no
        /// files, 0 goes to 1 and then back to 0, since 1 &gt;= 0.
        /// </summary>
        void playNumIncrement1()
        {
            nowPlayNum++;

            if (nowPlayNum >= MP4_NUM)
            {
                nowPlayNum = 0;
            }
        }

        void ControlNameSet()
        {

            // Controls[name] searches only the direct children of the display form and yields null
            // when a name is absent, so these controls must sit directly on that form.
            if (resolution == 0)
            {
                ControlName[0] = formDSP.Controls["button11"];
                ControlName[1] = formDSP.Controls["textBox1"];
                ControlName[2] = formDSP.Controls["textBox2"];
                ControlName[3] = formDSP.Controls["textBox3"];
                ControlName[4] = formDSP.Controls["textBox4"];
                ControlName[5] = formDSP.Controls["textBox5"];
                ControlName[6] = formDSP.Controls["textBox6"];
                ControlName[7] = formDSP.Controls["textBox7"];
                ControlName[8] = formDSP.Controls["textBox8"];
            }
            else
            {
                ControlName[0] = formDSP1280.Controls["button11"];
                ControlName[1] = formDSP1280.Controls["textBox1"];
                ControlName[2] = formDSP1280.Controls["textBox2"];
                ControlName[3] = formDSP1280.Controls["textBox3"];
                ControlName[4] = formDSP1280.Controls["textBox4"];
                ControlName[5] = formDSP1280.Controls["textBox5"];
                ControlName[6] = formDSP1280.Controls["textBox6"];
                ControlName[7] = formDSP1280.Controls["textBox7"];
                ControlName[8] = formDSP1280.Controls["textBox8"];
            }


        }

        /// <summary>
        /// Reads the settings file line by line into slots starting at 1. Only text from column 11
        /// onward is kept, so every line needs at least 11 characters. main_line holds one entry
        /// more than main_subline, for the null that ends the read, so the file can have at most
        /// 35 lines.
        /// </summary>
        void main_textRead()
        {
            string appName = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string configFileF = null;

            // The settings file name is fixed and the file must sit in the program folder;
            // StreamReader throws if it is missing.
            configFileF = Path.Combine(appName, "configPLUS260H.ini");

            int i = 1;
            using (StreamReader repo = new StreamReader(@configFileF))
            {
                while ((main_line[i] = repo.ReadLine()) != null)
                {
                    // For a line "0123456789Xvalue", the kept text is "value": everything after
                    // the first 11 characters.
                    main_subline[i] = main_line[i].Substring(11, main_line[i].Length - 11);
                    i++;
                }

                repo.Close();
            }

        }


        void main_readdataSet()
        {
            string[] configdat = new string[5];
            string appName = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

            configdat[1] = main_subline[1];
            configdat[2] = main_subline[2];
            configdat[3] = main_subline[3];
            configdat[4] = main_subline[4];

            ST_number[1] = main_subline[15].Substring(2, main_subline[15].Length - 2);
            ST_number[2] = main_subline[15].Substring(0, 1);

            textBox11.Text = main_subline[8] + "\u3000" + main_subline[9];
            textBox12.Text = main_subline[11] + "\u3000" + main_subline[12];
            textBox13.Text = ST_number[1];
            switch (configdat[3])
            {
                case "文章１":
                    textBox10.Text = main_subline[5];
                    break;
                case "文章２":
                    textBox10.Text = main_subline[6];
                    break;
                case "文章３":
                    textBox10.Text = main_subline[7];
                    break;
                case "なし":
                    textBox10.Text = "";
                    break;
                default:
                    break;
            }


            mot_Comb3 = int.Parse(main_subline[17].Substring(0, 1));
            mot_Comb9 = int.Parse(main_subline[21].Substring(0, 1));
            mot_Comb10 = int.Parse(main_subline[24].Substring(0, 1));

            NumBlink = int.Parse(main_subline[14].Substring(0, 1));

            resolution = int.Parse(main_subline[19].Substring(0, 1));

            Form_Color = main_subline[7].Substring(0, 1);

            bouYoTXT1 = main_subline[32].Substring(0);
            bouYoTXT2 = main_subline[33].Substring(0);
            up_path = main_subline[25].Substring(0);
            // A bare drive root, with the letter C in either case, is replaced by the program
            // folder as the capture copy destination.
            if (up_path == @"c:\" || up_path == @"C:\")
            {
                up_path = appName;
            }
        }

        private void Memo_set()
        {

            // int.Parse accepts leading and trailing spaces, so a left of 400 may be stored as "
            // 400" or "00400". A line shorter than 122 characters makes Substring throw.
            mdata[1] = int.Parse(main_subline[28].Substring(12, 5));//à íu
            mdata[2] = int.Parse(main_subline[28].Substring(23, 5));
            mdata[3] = int.Parse(main_subline[28].Substring(34, 5));
            mdata[4] = int.Parse(main_subline[28].Substring(45, 5));

            mdata[5] = int.Parse(main_subline[28].Substring(56, 3));
            mdata[6] = int.Parse(main_subline[28].Substring(65, 3));
            mdata[7] = int.Parse(main_subline[28].Substring(74, 3));

            mdata[8] = int.Parse(main_subline[28].Substring(83, 3));
            mdata[9] = int.Parse(main_subline[28].Substring(92, 3));
            mdata[10] = int.Parse(main_subline[28].Substring(101, 3));

            // float.Parse follows the current culture, so the decimal separator in the size field
            // must match it.
            fSize1 = float.Parse(main_subline[28].Substring(110, 6));
            mText[1] = main_subline[28].Substring(0, 6);
            mText[2] = main_subline[28].Substring(122);
            mText[3] = main_subline[29].Substring(0);
            // Replacing "$|" turns the one-line stored body into a multi-line text box value.
            mText[3] = mText[3].Replace("$|", "\r\n");

            mdata[11] = int.Parse(main_subline[30].Substring(12, 5));//à íu
            mdata[12] = int.Parse(main_subline[30].Substring(23, 5));
            mdata[13] = int.Parse(main_subline[30].Substring(34, 5));
            mdata[14] = int.Parse(main_subline[30].Substring(45, 5));

            mdata[15] = int.Parse(main_subline[30].Substring(56, 3));
            mdata[16] = int.Parse(main_subline[30].Substring(65, 3));
            mdata[17] = int.Parse(main_subline[30].Substring(74, 3));

            mdata[18] = int.Parse(main_subline[30].Substring(83, 3));
            mdata[19] = int.Parse(main_subline[30].Substring(92, 3));
            mdata[20] = int.Parse(main_subline[30].Substring(101, 3));

            fSize2 = float.Parse(main_subline[30].Substring(110, 6));
            mText[4] = main_subline[30].Substring(0, 6);

            mText[5] = main_subline[30].Substring(122);
            mText[6] = main_subline[31].Substring(0);
            mText[6] = mText[6].Replace("$|", "\r\n");

            // Only the exact state "opened" reopens a memo at load. button1015_Click treats
            // "closed" as a cue to start with an empty body.
            if (mText[1] == "opened")
            {
                MEMO1_Load();
            }
            if (mText[4] == "opened")
            {
                MEMO2_Load();
            }

        }
        /// <summary>
        /// Makes sure chime00.wav, the file PlaySound plays, exists by copying sample.wav when it
        /// is missing. An existing chime00.wav is never overwritten, and a missing sample.wav makes
        /// File.Copy throw.
        /// </summary>
        void wavFileCheck()
        {
            string appName = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string SrcFile = Path.Combine(appName, "sample.wav");
            string DestFile = Path.Combine(appName, "chime00.wav");

            if (System.IO.File.Exists(DestFile) == true)
            {
            }
            else
            {
                System.IO.File.Copy(SrcFile, DestFile, true);
            }
        }

        /// <summary>
        /// Number buttons carry their number as text, which is parsed and used as the bTN index, so
        /// it must be an integer from 0 to 1001. Clicking an unset number marks it pending
        /// (Salmon); clicking a pending or confirmed one returns it to unset. Every click sets diff
        /// to 1 and starts the blinking prompt.
        /// </summary>
        private void Buttons_Click(object sender, EventArgs e)
        {
            var btn = ((Button)sender).Text;
            int n;

            n = int.Parse(btn);
            switch (bTN[n])
            {
                case 0:
                    ((Button)sender).BackColor = Color.Salmon;
                    bTN[n] = 2;
                    break;
                case 1:
                    ((Button)sender).BackColor = Color.AliceBlue;
                    bTN[n] = 0;
                    break;

                case 2:
                    ((Button)sender).BackColor = Color.AliceBlue;
                    bTN[n] = 0;
                    break;
                default:
                    break;
            }

            enter_blink_on();
            diff = 1;
        }
        /// <summary>
        /// Confirms every pending choice: Salmon buttons on all tab pages turn Gold, and each bTN
        /// value of 2 becomes 1. Color.Name is "Salmon" only for a color set from the named
        /// Color.Salmon; the same shade built from ARGB values would not match.
        /// </summary>
        void decision_btn_Flag()
        {

            foreach (TabPage tabPage in TabControl1.TabPages)
            {
                foreach (Control ctr in tabPage.Controls)
                {
                    Color cor = ctr.BackColor;
                    string colorName = cor.Name; // Salmon     Gold
                    if (ctr is Button)
                    {
                        if (colorName == "Salmon")
                            ctr.BackColor = Color.Gold;
                    }
                }
            }

            for (int i = 1; i <= 1000; i++)
            {

                if (bTN[i] == 2)
                {
                    bTN[i] = 1;
                }

            }
        }
        /// <summary>
        /// Finds the end of the unbroken run of non-zero numbers starting at 1. Scanning from 1001
        /// down, each zero sets Break_num to one below it, so the last write comes from the lowest
        /// zero. With 1 to 5 set and 6 unset, Break_num is 5, and with comb1 = 2, slot 0 shows
        /// "2005". Pending numbers count toward the run as well as confirmed ones.
        /// </summary>
        void d_set_max()
        {

            // Saves the old slot 0 before it is recomputed, so FlashPlace can compare.
            BF_Display_c[0] = d_Display_c[0];


            Break_num = 1001;
            for (int i = 1001; i >= 1; i--)
            {

                if (bTN[i] == 0)
                {
                    Break_num = i - 1;
                }
            }

            int Umax;


            Umax = Break_num;
            comb1 = int.Parse(ST_number[2]);
            Umax = Umax + (comb1 * 1000);
            d_Display_c[0] = Umax.ToString().Trim();

            int c, d;
            c = Break_num % 1000;
            d = Break_num / 1000;
            // Break_num never exceeds 1000 because bTN[1001] is 0, so c == 0 with d < 1 holds only
            // for Break_num = 0: there is no run, and slot 0 is blanked. At 1000, d is 1 and the
            // value is shown.
            if (c == 0 && d < 1)
            {
                d_Display_c[0] = "";
            }


        }

        /// <summary>
        /// Fills slots 1 to 8, in ascending order, with the confirmed numbers (value 1 only, not
        /// pending 2) beyond the run found by d_set_max. It scans upward from Break_num + 1 and
        /// stops after nine finds or at 1000. A ninth find cannot be shown, so its number is
        /// reported in textBox14.
        /// </summary>
        void d_set_wait()
        {

            int i, j;
            int[] mS = new int[10];

            for (i = 1; i <= 8; i++)
            {
                // 10001 marks an empty slot. It is above any real number, so empty slots fall to
                // the end after sorting.
                mS[i] = 10001;
                BF_Display_c[i] = d_Display_c[i];
            }

            // mS[0] is 0, and mS[9] also starts at 0, so a ninth find, if any, lands in mS[9].
            mS[0] = 0;

            i = Break_num + 1;
            j = 1;
            while (i <= 1000 && j < 10)
            {
                if (bTN[i] == 1)
                {
                    mS[j] = i;
                }
                if (bTN[i] == 1)
                {
                    j++;
                }
                i++;
            }

            // overNum is computed before the check below. When there was no ninth find, it holds
            // only the block offset and is not shown.
            overNum = mS[9] + (comb1 * 1000);
            str_overNum = overNum.ToString();

            // Without a ninth find, mS[9] becomes the 10001 sentinel. After the sort, mS[0] stays
            // 0 and mS[9] holds the largest value, which is a real number only if nine were found.
            // For example, Break_num 5 with 8 and 12 confirmed gives mS = 0, 8, 12 and seven
            // 10001s, and the warning is hidden.
            if (mS[9] == 0)
            {
                mS[9] = 10001;
            }

            Array.Sort(mS);
            if (mS[9] != 10001)
            {
                textBox14.Text = str_overNum + " 番から表示されません";
                textBox14.Visible = true;
            }
            else
            {
                textBox14.Visible = false;
            }


            // With comb1 = 1, the example above shows "1008" and "1012" in slots 1 and 2 and
            // leaves the other six blank.
            for (i = 1; i < 9; i++)
            {
                int Umax;

                Umax = mS[i];
                Umax = Umax + (comb1 * 1000);
                d_Display_c[i] = Umax.ToString().Trim();

                if (mS[i] == 10001)
                {
                    d_Display_c[i] = "";
                }



            }




            // The new slots go straight to the display form; only operat_moji updates the console
            // buttons.
            subDSP_suji();

        }

        void subDSP_moji()
        {
            if (resolution == 0)
            {
                formDSP.label1.Text = main_subline[8];
                formDSP.label2.Text = main_subline[9];
                formDSP.label3.Text = main_subline[10];

                formDSP.label4.Text = main_subline[11];
                formDSP.label5.Text = main_subline[12];
                formDSP.label6.Text = main_subline[13];
                formDSP.Show();
            }
            else
            {
                formDSP1280.label1.Text = main_subline[8];
                formDSP1280.label2.Text = main_subline[9];
                formDSP1280.label3.Text = main_subline[10];

                formDSP1280.label4.Text = main_subline[11];
                formDSP1280.label5.Text = main_subline[12];
                formDSP1280.label6.Text = main_subline[13];
                formDSP1280.Show();
            }
        }

        /// <summary>
        /// Pushes d_Display_c and update_time to the display form that resolution selects, then
        /// shows it. It is called again after each recompute by d_set_wait.
        /// </summary>
        void subDSP_suji()
        {

            if (resolution == 0)
            {
                formDSP.button11.Text = d_Display_c[0];
                formDSP.textBox1.Text = d_Display_c[1];
                formDSP.textBox2.Text = d_Display_c[2];
                formDSP.textBox3.Text = d_Display_c[3];
                formDSP.textBox4.Text = d_Display_c[4];
                formDSP.textBox5.Text = d_Display_c[5];
                formDSP.textBox6.Text = d_Display_c[6];
                formDSP.textBox7.Text = d_Display_c[7];
                formDSP.textBox8.Text = d_Display_c[8];

                formDSP.textBox77.Text = update_time;
                formDSP.label7.Focus();
                formDSP.Show();
            }
            else
            {
                formDSP1280.button11.Text = d_Display_c[0];
                formDSP1280.textBox1.Text = d_Display_c[1];
                formDSP1280.textBox2.Text = d_Display_c[2];
                formDSP1280.textBox3.Text = d_Display_c[3];
                formDSP1280.textBox4.Text = d_Display_c[4];
                formDSP1280.textBox5.Text = d_Display_c[5];
                formDSP1280.textBox6.Text = d_Display_c[6];
                formDSP1280.textBox7.Text = d_Display_c[7];
                formDSP1280.textBox8.Text = d_Display_c[8];

                formDSP1280.textBox77.Text = update_time;
                formDSP1280.label7.Focus();
                formDSP1280.Show();
            }
        }
        /// <summary>
        /// Mirrors the nine display slots onto console buttons 2000 to 2008, so the operator sees
        /// the same texts as the display.
        /// </summary>
        void operat_moji()
        {
            button2000.Text = d_Display_c[0];
            button2001.Text = d_Display_c[1];
            button2002.Text = d_Display_c[2];
            button2003.Text = d_Display_c[3];
            button2004.Text = d_Display_c[4];
            button2005.Text = d_Display_c[5];
            button2006.Text = d_Display_c[6];
            button2007.Text = d_Display_c[7];
            button2008.Text = d_Display_c[8];
        }

        /// <summary>
        /// Resets numbers 1 to 1000 to unset and every tab button to AliceBlue, then applies the
        /// preset: mot_Comb3 × 100 numbers from 1 are marked confirmed. Tab pages are walked in
        /// order, and their buttons other than "決定" are colored Salmon, up to and including the
        /// page named tabPage plus mot_Comb3. With mot_Comb3 = 3, numbers 1 to 300 become 1 and
        /// pages through tabPage3 are colored; with 0, no page is colored.
        /// </summary>
        void Batch_finished()
        {
            int mot_meisu;
            string mot_meisu_str;

            mot_meisu = mot_Comb3 * 100;

            string Tab_Name;

            for (int i = 1; i <= 1000; i++)
            {
                bTN[i] = 0;
            }

            foreach (TabPage tabPage in TabControl1.TabPages)
            {
                foreach (Control ctr in tabPage.Controls)
                {
                    if (ctr is Button)
                    {
                        ((Button)ctr).BackColor = Color.AliceBlue;
                    }
                }
            }

            mot_meisu_str = mot_Comb3.ToString();
            Tab_Name = "tabPage" + mot_meisu_str;






            foreach (TabPage tabPage in TabControl1.TabPages)
            {
                if (mot_Comb3 == 0)
                {
                    break;
                }
                foreach (Control ctr in tabPage.Controls)
                {
                    if (ctr is Button)
                    {
                        if ((((Button)ctr).Text) == "決定")
                        {

                        }
                        else
                        {
                            ((Button)ctr).BackColor = Color.Salmon;
                        }
                    }
                }

                if (tabPage.Name == Tab_Name)
                {
                    break;
                }
            }

            for (int i = 1; i <= mot_meisu; i++)
            {
                bTN[i] = 1;
            }
            for (int i = 0; i <= 8; i++)
            {
                d_Display_c[i] = "";
            }



            // Blinking stays off only on the first reset after set_initial with no preset (diff
            // 2). That reset sets diff to 0, so any later call with mot_Comb3 = 0 turns blinking
            // on.
            if (mot_Comb3 == 0 && diff == 2)
            {
                enter_blink_off();
                diff = 0;
            }
            else
            {
                enter_blink_on();
                diff = 1;
            }

        }

        /// <summary>
        /// Builds a new SoundPlayer on each call and keeps it in the player field. Play returns at
        /// once while the chime plays.
        /// </summary>
        void PlaySound()
        {
            string appName = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string SoundPath;
            SoundPath = Path.Combine(appName, "chime00.wav");
            this.player = new System.Media.SoundPlayer(@SoundPath);
            this.player.Play();

        }

        /// <summary>
        /// Stops timer1 and gives the prompt label and the ten action buttons their resting look,
        /// so blinking never stops in the HotPink phase.
        /// </summary>
        void enter_blink_off()
        {
            blin = 0;
            timer1.Enabled = false;

            label0.Visible = false;
            Button1001.BackColor = Color.AliceBlue;
            button1002.BackColor = Color.AliceBlue;
            button1007.BackColor = Color.AliceBlue;
            button1008.BackColor = Color.AliceBlue;
            button1009.BackColor = Color.AliceBlue;
            button1010.BackColor = Color.AliceBlue;
            button1011.BackColor = Color.AliceBlue;
            button1012.BackColor = Color.AliceBlue;
            button1013.BackColor = Color.AliceBlue;
            button1014.BackColor = Color.AliceBlue;
        }
        /// <summary>
        /// Setting blin to 1 makes the first timer1 tick show the HotPink phase.
        /// </summary>
        void enter_blink_on()
        {
            blin = 1;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Marks new display numbers Black. Slot 0 turns Black only when its text differs from
        /// before; otherwise its color is left alone. Slots 1 to 8 are all set Black, then each
        /// slot whose text equals any old slot text goes back to White, so a number that only moved
        /// slots is not treated as new. Blank slots match old blanks and stay White.
        /// </summary>
        void FlashPlace()
        {

            if (d_Display_c[0] != BF_Display_c[0])
            {
                ControlName[0].ForeColor = Color.Black;
            }

            for (int j = 1; j <= 8; j++)
            {
                ControlName[j].ForeColor = Color.Black;
            }

            for (int i = 1; i <= 8; i++)
            {
                for (int j = 1; j <= 8; j++)
                {
                    if (d_Display_c[i] == BF_Display_c[j])
                    {
                        ControlName[i].ForeColor = Color.White;
                    }
                }
            }

        }


        /// <summary>
        /// When capture copying is on, update_time shows the current time in MM/dd HH:mm form with
        /// a suffix. Otherwise it goes back to the fixed default label that set_initial uses.
        /// </summary>
        void koushinTIME()
        {

            if (mot_Comb10 == 1)
            {
                DateTime dt = DateTime.Now;
                update_time = dt.ToString("MM/dd HH:mm") + " に更新";
            }
            else
            {
                update_time = "更新時間";
            }

        }

        /// <summary>
        /// Does nothing with one screen. With two, it copies the screen the display forms were
        /// placed on in Load, using the same mot_Comb9 rule.
        /// </summary>
        void CaptureSelect()
        {
            if (iCount != 1)
            {
                if (mot_Comb9 == 0)
                {
                    Secondary_Num_Capture();
                }
                else
                {
                    Primary_Num_Capture();
                }
            }
        }

        /// <summary>
        /// Copies the whole second screen, at its desktop position, into a bitmap of the same size.
        /// The bitmap is saved as imgPS.jpg in the program folder and shown in pictureBox3. When
        /// mot_Comb10 is 1, a second copy goes to up_path; if that save throws, focus moves to
        /// Button1001 and a message dialog is shown, while the local copy stays.
        /// </summary>
        void Secondary_Num_Capture()
        {
            Screen scr = Screen.AllScreens[1];
            int x1 = scr.Bounds.X;
            int y1 = scr.Bounds.Y;
            int width_c = scr.Bounds.Width;
            int height_c = scr.Bounds.Height;
            using (Bitmap bmp = new Bitmap(width_c, height_c))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(new Point(x1, y1), new Point(0, 0), bmp.Size);
                    g.Dispose();

                    string appName = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    string pathImage;
                    pathImage = Path.Combine(appName, "imgPS.jpg");

                    string pathImageUp;
                    pathImageUp = Path.Combine(up_path, "番号案内.jpg");


                    bmp.Save(@pathImage, System.Drawing.Imaging.ImageFormat.Jpeg);
                    pictureBox3.ImageLocation = pathImage;

                    if (mot_Comb10 == 1)
                    {
                        try
                        {
                            bmp.Save(@pathImageUp, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }

                        catch (Exception)
                        {
                            Button1001.Focus();

                            CheckMessage cmsg = new CheckMessage();
                            cmsg.textBox1.Text = "キャプチャーした画像を保存できません。設定でOneDrive内のフォルダーを指定してください。また、保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                            cmsg.ShowDialog(this);
                        }
                    }

                }
            }//End Using
        }


        /// <summary>
        /// Same steps as Secondary_Num_Capture, but for the first entry in Screen.AllScreens.
        /// </summary>
        void Primary_Num_Capture()
        {
            Screen scr = Screen.AllScreens[0];
            int x1 = scr.Bounds.X;
            int y1 = scr.Bounds.Y;
            int width_c = scr.Bounds.Width;
            int height_c = scr.Bounds.Height;
            using (Bitmap bmp = new Bitmap(width_c, height_c))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(new Point(x1, y1), new Point(0, 0), bmp.Size);
                    g.Dispose();

                    string appName = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    string pathImage;
                    pathImage = Path.Combine(appName, "imgPS.jpg");

                    string pathImageUp;


                    pathImageUp = Path.Combine(up_path, "番号案内.jpg");


                    bmp.Save(@pathImage, System.Drawing.Imaging.ImageFormat.Jpeg);
                    pictureBox3.ImageLocation = pathImage;

                    if (mot_Comb10 == 1)
                    {
                        try
                        {
                            bmp.Save(@pathImageUp, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }

                        catch (Exception)
                        {
                            Button1001.Focus();

                            CheckMessage cmsg = new CheckMessage();
                            cmsg.textBox1.Text = "キャプチャーした画像を保存できません。設定でOneDrive内のフォルダーを指定してください。また、保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                            cmsg.ShowDialog(this);
                        }
                    }

                }
            }//End Using
        }

        /// <summary>
        /// On each tick, flips between the resting look and the HotPink look with label0 visible,
        /// as driven by blin.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            switch (blin)
            {
                case 0:
                    label0.Visible = false;
                    Button1001.BackColor = Color.AliceBlue;
                    button1002.BackColor = Color.AliceBlue;
                    button1007.BackColor = Color.AliceBlue;
                    button1008.BackColor = Color.AliceBlue;
                    button1009.BackColor = Color.AliceBlue;
                    button1010.BackColor = Color.AliceBlue;
                    button1011.BackColor = Color.AliceBlue;
                    button1012.BackColor = Color.AliceBlue;
                    button1013.BackColor = Color.AliceBlue;
                    button1014.BackColor = Color.AliceBlue;
                    blin = 1;
                    break;
                case 1:
                    label0.Visible = true;
                    Button1001.BackColor = Color.HotPink;
                    button1002.BackColor = Color.HotPink;
                    button1007.BackColor = Color.HotPink;
                    button1008.BackColor = Color.HotPink;
                    button1009.BackColor = Color.HotPink;
                    button1010.BackColor = Color.HotPink;
                    button1011.BackColor = Color.HotPink;
                    button1012.BackColor = Color.HotPink;
                    button1013.BackColor = Color.HotPink;
                    button1014.BackColor = Color.HotPink;
                    blin = 0;
                    break;
            }

        }

        /// <summary>
        /// Counts down from BLKcounter. Odd values call FlashPlace, and even values restore the
        /// normal colors: Yellow for slot 0 and White for slots 1 to 8. At 0 the timer disables
        /// itself. With BLKcounter = 5, ticks flash at 5, 3 and 1 and show normal colors at 4, 2
        /// and 0, so the sequence ends on normal colors.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {

            if ((BLKcounter % 2) != 0)
                FlashPlace();
            else
            {
                if (resolution == 0)
                {
                    formDSP.button11.ForeColor = Color.Yellow;
                    formDSP.textBox1.ForeColor = Color.White;
                    formDSP.textBox2.ForeColor = Color.White;
                    formDSP.textBox3.ForeColor = Color.White;
                    formDSP.textBox4.ForeColor = Color.White;
                    formDSP.textBox5.ForeColor = Color.White;
                    formDSP.textBox6.ForeColor = Color.White;
                    formDSP.textBox7.ForeColor = Color.White;
                    formDSP.textBox8.ForeColor = Color.White;
                }
                else
                {
                    formDSP1280.button11.ForeColor = Color.Yellow;
                    formDSP1280.textBox1.ForeColor = Color.White;
                    formDSP1280.textBox2.ForeColor = Color.White;
                    formDSP1280.textBox3.ForeColor = Color.White;
                    formDSP1280.textBox4.ForeColor = Color.White;
                    formDSP1280.textBox5.ForeColor = Color.White;
                    formDSP1280.textBox6.ForeColor = Color.White;
                    formDSP1280.textBox7.ForeColor = Color.White;
                    formDSP1280.textBox8.ForeColor = Color.White;
                }
            }

            if (BLKcounter == 0)
            {
                timer2.Enabled = false;
            }
            else
            {
                BLKcounter--;
            }
        }


        private void timer4_Tick(object sender, EventArgs e)
        {
            timer4.Stop();

            CaptureSelect();
        }

        /// <summary>
        /// Stops itself and starts the console video once, after the Ready state.
        /// </summary>
        private void timer5_Tick(object sender, EventArgs e)
        {
            timer5.Stop();
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }




        /// <summary>
        /// Opens the first memo window if none exists or the last one was closed, placing it from
        /// mdata and styling it from mText. After that, mdata and mText are overwritten with fixed
        /// defaults (400, 0, 300 by 105, back 255/255/128, black text, size 18) and the state is
        /// set to "closed", so later opens use those values and start empty.
        /// </summary>
        private void button1015_Click(object sender, EventArgs e)
        {
            if (fm1 == null || fm1.IsDisposed)
            {
                fm1 = new FormMemo1();

                fm1.Left = mdata[1];
                fm1.Top = mdata[2];
                // StartPosition Manual makes Show use the Left and Top set above.
                fm1.StartPosition = FormStartPosition.Manual;
                fm1.Width = mdata[3];
                fm1.Height = mdata[4];
                // Color.FromArgb throws unless each component is 0 to 255, so the three-digit
                // settings fields must stay in that range.
                fm1.textBox1.BackColor = Color.FromArgb(mdata[5], mdata[6], mdata[7]);
                fm1.textBox1.ForeColor = Color.FromArgb(mdata[8], mdata[9], mdata[10]);
                fm1.textBox1.Font = new Font(mText[2], fSize1);
                fm1.textBox1.Text = mText[3];
                fm1.Show();


                // A saved state of "closed" makes the memo open empty even though mText[3] holds
                // text.
                if (mText[1] == "closed")
                {
                    fm1.textBox1.Text = "";
                }

                mText[1] = "closed";
                mdata[1] = 400;//à íu
                mdata[2] = 0;
                mdata[3] = 300;
                mdata[4] = 105;

                mdata[5] = 255;
                mdata[6] = 255;
                mdata[7] = 128;

                mdata[8] = 0;
                mdata[9] = 0;
                mdata[10] = 0;

                fSize1 = 18;
                mText[2] = "Yu Gothic UI";


            }
        }
    }
}
