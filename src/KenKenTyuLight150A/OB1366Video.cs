/*
 * Drives an operator form for a numbered-ticket display. On load it reads a settings file line by
 * line and parses fixed positions in those lines into flags. It then places one of two display
 * forms on a chosen monitor, loops the mp4 files in the embedded player and, after a timer, saves
 * a screenshot of the display screen as a JPEG. Number buttons change state in bTN when clicked.
 * decision_btn_Flag, d_set_max, d_set_wait and wait_No9 must run in that order: the later steps
 * read d_MAX_num and comb1, which d_set_max sets. The resulting strings in d_Display_c are copied
 * to the display form (subDSP_suji) and to the operator buttons (operat_moji).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Media;
using System.IO;
using System.Windows.Forms;
using KenKenTyuLight150A;
using KenKenTyuPLUS260E4;
using KenKenTyuPLUS260G11;
using AxWMPLib;

namespace KenKenTyuLight150A
{
    public partial class OB1366Video : Form
    {
        /// <summary>
        /// Indexed by the number parsed from a button's text. 0 means not pressed, 2 means pressed
        /// but not yet confirmed (Salmon) and 1 means confirmed (Gold after decision_btn_Flag). The
        /// size of 1002 allows indexes 0 to 1001; every loop in this class scans 1 to 1000.
        /// </summary>
        int[] bTN = new int[1002];                 // 押したボタンの状態（★）

        /// <summary>
        /// Read once when the form is constructed. A monitor plugged in or removed later does not
        /// change it, yet Load and CaptureSelect both branch on it.
        /// </summary>
        int iCount = Screen.AllScreens.Length;                             // モニターの数
        /// <summary>
        /// Both display forms are always created. Only the one chosen by resolution (0 picks this
        /// one, anything else picks formDSP1280) is positioned usefully, fed with text and shown.
        /// Some handlers still write to both.
        /// </summary>
        DSPboardG6 formDSP = new DSPboardG6();                             // DSPボードのオブジェクト生成
        DSPboardG7 formDSP1280 = new DSPboardG7();                         // DSPボードのオブジェクト生成

        SoundPlayer player = null;
        int[] mdata = new int[21];
        /// <summary>
        /// Slots 1 to 3 describe the first memo and slots 4 to 6 the second. Slot 1 or 4 holds a
        /// six-character state that decides whether the memo opens at load.
        /// </summary>
        string[] mText = new string[7];

        public FormMemo1 fm1 = null;
        public FormMemo2 fm2 = null;

        /// <summary>
        /// Slot 0 holds the highest confirmed number as text. Slots 1 to 8 hold up to eight other
        /// numbers, lowest first. An empty string leaves a slot blank. Each number carries the
        /// offset comb1 * 1000.
        /// </summary>
        string[] d_Display_c = new string[10];

        /// <summary>
        /// Filled from index 1 by main_textRead, and the null that ends the read takes one more
        /// slot, so the settings file can hold at most 35 lines before the index runs past the
        /// array.
        /// </summary>
        string[] main_line = new string[37];
        /// <summary>
        /// Each entry is the matching settings line with its first 11 characters removed. Every
        /// later parse works on these strings by fixed character position.
        /// </summary>
        string[] main_subline = new string[36];

        string[] ST_number = new string[3];
        /// <summary>
        /// Copies of d_Display_c taken just before d_set_max and d_set_wait overwrite it.
        /// FlashPlace compares old with new to decide which slots flash.
        /// </summary>
        string[] BF_Display_c = new string[10];

       /// <summary>
       /// Display controls in the same slot order as d_Display_c: slot 0 is button11 and slots 1 to
       /// 8 are textBox1 to textBox8 of the active display form. Filled by ControlNameSet and read
       /// by FlashPlace.
       /// </summary>
       System.Windows.Forms.Control[] ControlName = new System.Windows.Forms.Control[10];

        /// <summary>
        /// diff starts at 2 in set_initial, becomes 1 when blinking is switched on and 0 when
        /// Batch_finished switches it off. blin is the phase timer1 flips on each tick. BLKcounter
        /// counts down the ticks of timer2. nowPlayNum is the index into playList of the next file
        /// to load.
        /// </summary>
        private int BLKcounter, MP4_NUM, NumBlink, blin, comb1, diff, mot_Comb3, mot_Comb9, mot_Comb10, nowPlayNum, origi_reso, resolution, d_MAX_num, overNUM;
        private string[] playList;
        private float fSize1, fSize2;
        /// <summary>
        /// up_path is the folder that receives the extra screenshot copy. It falls back to the
        /// executable's folder when the setting is a bare drive root, or when the folder is missing
        /// and notification is on.
        /// </summary>
        private string Form_Color, bouYoTXT1, bouYoTXT2, reStart_value, resultExit, up_path, update_time, yomi01, yomi02;

        private System.ComponentModel.IContainer components = null;

        public OB1366Video()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each step depends on the ones before it. main_textRead fills main_subline,
        /// main_readdataSet parses it into resolution, mot_Comb3, mot_Comb9 and mot_Comb10, and
        /// set_initial reads both. Calling any later step before these three would branch on
        /// default zeros or fail on null lines.
        /// </summary>
        private void OB1366Video_Load(object sender, EventArgs e)
        {

          main_textRead();
          main_readdataSet(); 
          set_initial();


            // With a single monitor no position is set on the display forms, so they open at their
            // default start position.
            if (iCount == 1)
            {
                Screen targetDisplay = Screen.AllScreens[0];                   // プライマリー 画面情報取得（モニター画面常時表示）
            }
            else
            {
                if (mot_Comb9 == 0)
                {
                    Screen targetDisplay = Screen.AllScreens[1];                 // セカンダリー 画面情報取得（モニター画面常時表示）

                    formDSP.StartPosition = FormStartPosition.Manual; // モニター画面常時表示
                    formDSP.Location = targetDisplay.Bounds.Location;            // モニター画面常時表示                            
                    formDSP1280.StartPosition = FormStartPosition.Manual; // モニター画面常時表示
                    formDSP1280.Location = targetDisplay.Bounds.Location;            // モニター画面常時表示                            
                }
                else
                {
                    Screen targetDisplay = Screen.AllScreens[0];               // プライマリー 画面情報取得（モニター画面常時表示）

                    formDSP.StartPosition = FormStartPosition.Manual; // モニター画面常時表示
                    formDSP.Location = targetDisplay.Bounds.Location;            // モニター画面常時表示                    
                    formDSP1280.StartPosition = FormStartPosition.Manual; // モニター画面常時表示
                    formDSP1280.Location = targetDisplay.Bounds.Location;            // モニター画面常時表示                    
                }
            }

            // ControlNameSet runs after resolution is known so that the slot controls belong to
            // the form that will be shown. Batch_finished then clears every button state and marks
            // the first mot_Comb3 * 100 numbers as confirmed.
            ControlNameSet();
            subDSP_suji();
            Batch_finished();
            subDSP_moji();
            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;

            textBox14.Visible = false;

            wavFileCheck();

            enter_blink_off();
            textBox9.SendToBack();

            operat_moji();
            operatNum_Back();
            if(ST_number[2] == "9")
            {
                button1000.Visible = false;
            }

            // The player is always brought to the front. Only the picture box sent behind differs
            // by monitor count.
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

            // The check only matters when phone notification (mot_Comb10 == 1) is on. The message
            // is shown, and up_path is then redirected to the executable's folder for this session
            // only; the settings file is not changed.
            if (Directory.Exists(up_path) == true)
            {

            }
            else
            {
                if (mot_Comb10 == 1)
                {
                    this.ActiveControl = Button1001;
                    CheckMessage cmsg = new CheckMessage();
                    cmsg.textBox1.Text = "登録されているスマホ通知用の画像保存フォルダが存在しません。設定で正しいフォルダを登録するか「スマホ通知しない」を選択してください。今回はに本ソフトの実行ファイルがあるフォルダを指定してエラーを回避しますが、設定で変更するまで不具合は改善されません。";
                    cmsg.ShowDialog(this);
                    up_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                }
            }


            // timer4 is a one-shot: its tick stops the timer before taking the screenshot, so the
            // capture runs once after the forms have had time to paint.
            timer4.Start(); // スマホ通知用の画像書き出し 実行


            // VideoSet and Memo_set run last. Memo_set can open further memo forms, and VideoSet
            // throws if the mp4Video folder is missing.
            VideoSet();
            Memo_set();
        }
        private void set_initial()
        {
            // Slot 0 never maps to a real button, because every scan starts at 1.
            bTN[0] = 1;
            diff = 2;
            update_time = "更新時間";
            nowPlayNum = 0;
            origi_reso = resolution;
            reStart_value = main_subline[1].Substring(0, 2) + "+" +
                main_subline[15].Substring(0, 1) + "+" + main_subline[16].Substring(0, 1) + "+" + main_subline[19].Substring(0, 1)
                + "+" + main_subline[21].Substring(0, 1) + "+" + main_subline[27].Substring(0, 1) + "+" + main_subline[34].Substring(0, 1);

            for (int i = 0; i <= 8; i++)
            {
                d_Display_c[i] = "";
            }
        }
        private void operatNum_Back()
        {
            if (main_subline[34].Substring(0, 1) == "1")
            {
                button2000.BackgroundImage = null;
                button2001.BackgroundImage = null;
                button2002.BackgroundImage = null;
                button2003.BackgroundImage = null;
                button2004.BackgroundImage = null;
                button2005.BackgroundImage = null;
                button2006.BackgroundImage = null;
                button2007.BackgroundImage = null;
                button2008.BackgroundImage = null;
            }
        }
        private void VideoSet() // 動画ファイルの形式と名称から、再生ループのための情報を取得
        {
            string savePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase; // ソフト実行ファイルの場所
            string folderPath = Path.Combine(savePath, "mp4Video");                     // 動画ファイルのフォルダ

            // Files in subfolders are included, in the order the file system returns them. That
            // order is also the playback order.
            playList = Directory.GetFiles(folderPath, "*.mp4", SearchOption.AllDirectories); // 再生ファイルすべての名称と場所をplayListに格納
            MP4_NUM = playList.Length;  // 再生ファイルの数をintで取得

            axWindowsMediaPlayer1.stretchToFit = true;
            axWindowsMediaPlayer1.uiMode = "None";                              // 操作部分は非表示と指定
            // autoStart is off, so assigning a URL does not start playback by itself. Play and
            // pause are decided by the textBox1011 pause flag here and in the PlayStateChange
            // handler.
            axWindowsMediaPlayer1.settings.autoStart = false;                   // 主画面は自動再生しない
            axWindowsMediaPlayer1.Ctlenabled = false;                           // メニュー表示させない
            axWindowsMediaPlayer1.enableContextMenu = false;                    // メニュー表示させない

            // The player on the display form gets the same look settings, but nothing in this form
            // assigns it a URL. Only axWindowsMediaPlayer1 is given files.
            if (resolution == 0)
            {
                formDSP.axWindowsMediaPlayer2.stretchToFit = true;
                formDSP.axWindowsMediaPlayer2.uiMode = "None";                          // 操作部分は非表示と指定
                formDSP.axWindowsMediaPlayer2.settings.autoStart = false;               // 表示画面は自動再生しない
                formDSP.axWindowsMediaPlayer2.Ctlenabled = false;                       // メニュー表示させない
                formDSP.axWindowsMediaPlayer2.enableContextMenu = false;                // メニュー表示させない
                axWindowsMediaPlayer1.settings.mute = true;


            }
            else
            {
                formDSP1280.axWindowsMediaPlayer3.stretchToFit = true;
                formDSP1280.axWindowsMediaPlayer3.uiMode = "None";                          // 操作部分は非表示と指定
                formDSP1280.axWindowsMediaPlayer3.settings.autoStart = false;               // 表示画面は自動再生しない
                formDSP1280.axWindowsMediaPlayer3.Ctlenabled = false;                       // メニュー表示させない
                formDSP1280.axWindowsMediaPlayer3.enableContextMenu = false;                // メニュー表示させない
                axWindowsMediaPlayer1.settings.mute = true;


            }

                // 一時停止の指定があれば停止、なければ再生
                if (textBox1011.Text == "1")
                {
                    // This runs before any URL has been assigned, so the play/pause request acts
                    // on an empty player. The state set by the later URL assignment goes through
                    // the PlayStateChange handler.
                    axWindowsMediaPlayer1.Ctlcontrols.pause();
                }
                else
                {
                    axWindowsMediaPlayer1.Ctlcontrols.play();

                }

            // Loads the first file and moves nowPlayNum on, so the handler loads the second file
            // when the first one ends. With 3 files nowPlayNum becomes 1; with a single file it
            // wraps back to 0 and that file repeats.
            if (MP4_NUM > 0)              // 動画ファイルがあれば
            {
                
                axWindowsMediaPlayer1.settings.mute = true;

                axWindowsMediaPlayer1.URL = playList[nowPlayNum];               // 最初に再生するファイルを指定
                playNumIncrement1();                                            // 次に再生するファイル番号へ進める
            }
            else                         // 動画ファイルがなければ　NO_IMCGを 最前面に
            {
                // With no mp4 files the placeholder text box covers the empty player.
                textBox9.BringToFront();
            }

        }
        // 再生した動画が終了したときは、次の動画を再生 loop
        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {

            // Every state change forces mute and rechecks the pause flag. MediaEnded loads the
            // file at nowPlayNum and advances it, which makes the list loop. Ready starts the
            // one-shot timer5, whose tick calls play again.
            switch (e.newState)
            {
                case (int)WMPLib.WMPPlayState.wmppsMediaEnded:
                    axWindowsMediaPlayer1.settings.mute = true;

                    // 一時停止の指定があれば停止、なければ再生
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

                case (int)WMPLib.WMPPlayState.wmppsReady:
                    axWindowsMediaPlayer1.settings.mute = true;
                    if (textBox1011.Text == "1")
                    {
                        axWindowsMediaPlayer1.Ctlcontrols.pause();
                    }
                    // timer5 stops itself on its first tick and calls play without checking the
                    // pause flag.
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
        /// Wraps through 0 to MP4_NUM - 1. With 3 files the sequence is 0, 1, 2, 0 and so on.
        /// </summary>
        private void playNumIncrement1() // 次に再生すべき動画番号の処理
        {
            nowPlayNum++;
            // 最終の動画まで再生するとき、最初からに戻す
            if (nowPlayNum >= MP4_NUM)
            {
                nowPlayNum = 0;
            }
        }

        /// <summary>
        /// The string indexer of Controls searches only the form's direct children by name. A slot
        /// whose control sits inside a container on the display form would stay null, and
        /// FlashPlace would then fail on it.
        /// </summary>
        private void ControlNameSet()
        {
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
        /// Slot 0 of main_line and main_subline is never filled, so settings line n lands in slot
        /// n.
        /// </summary>
        private void main_textRead()
        {
            string configPHs = "";

            string savePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;             // ソフト実行ファイルの場所を取得
            configPHs = Path.Combine(savePath, "configPLUS260H.ini");                               // 設定保存ファイルを読み込む

            int i = 1;
            using (StreamReader sr = new StreamReader(configPHs))
            {
                // Reading stops at end of file. i ends one past the last line read.
                while ((main_line[i] = sr.ReadLine()) != null)
                {
                    // A line shorter than 11 characters makes Substring throw and stops the load.
                    // A line of exactly 11 characters gives an empty entry. A 15-character line
                    // keeps its last 4 characters.
                    main_subline[i] = main_line[i].Substring(11);
                    i++;
                }
                sr.Close();
            }

        }

        private void main_readdataSet()
        {
            string[] configdat = new string[5];
            string savePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

            configdat[1] = main_subline[1];
            configdat[2] = main_subline[2];
            configdat[3] = main_subline[3];
            configdat[4] = main_subline[4];

            // Takes characters from index 2 onward and, separately, the first character. For
            // example, "5xNAME" gives ST_number[1] = "NAME" and ST_number[2] = "5"; the second
            // character is skipped.
            ST_number[1] = main_subline[15].Substring(2);
            ST_number[2] = main_subline[15].Substring(0, 1);


            textBox11.Text = main_subline[8] + "　" + main_subline[9];
            textBox12.Text = main_subline[11] + "　" + main_subline[12];
            textBox13.Text = ST_number[1];

            // 文章読み上げ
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
            }

            // mot_Comb3 drives how many hundreds Batch_finished marks as confirmed, mot_Comb9
            // picks the monitor, and mot_Comb10 switches the time stamp and the extra screenshot
            // copy.
            mot_Comb3 = int.Parse(main_subline[17].Substring(0, 1));
            mot_Comb9 = int.Parse(main_subline[21].Substring(0, 1));
            mot_Comb10 = int.Parse(main_subline[24].Substring(0, 1));

            resolution = int.Parse(main_subline[19].Substring(0, 1));
            NumBlink = int.Parse(main_subline[14].Substring(0, 1));
            Form_Color = main_subline[7].Substring(0, 1);
            bouYoTXT1 = main_subline[32].Substring(0);
            bouYoTXT2 = main_subline[33].Substring(0);
            up_path = main_subline[25].Substring(0);

            // Only these two spellings of the drive root are replaced. Other roots, or forms
            // without the trailing backslash, are kept as they are.
            if (up_path == @"c:\" || up_path == @"C:\")
            {
                up_path = savePath;
            }

        }
        private void Memo_set()
        {
                mdata[1] = int.Parse(main_subline[28].Substring(12, 5));
                mdata[2] = int.Parse(main_subline[28].Substring(23, 5));
                mdata[3] = int.Parse(main_subline[28].Substring(34, 5));
                mdata[4] = int.Parse(main_subline[28].Substring(45, 5));
                mdata[5] = int.Parse(main_subline[28].Substring(56, 3));
                mdata[6] = int.Parse(main_subline[28].Substring(65, 3));
                mdata[7] = int.Parse(main_subline[28].Substring(74, 3));
                mdata[8] = int.Parse(main_subline[28].Substring(83, 3));
                mdata[9] = int.Parse(main_subline[28].Substring(92, 3));
                mdata[10] = int.Parse(main_subline[28].Substring(101, 3));
                fSize1 = float.Parse(main_subline[28].Substring(110, 6));

                // The first six characters of the line are the state compared with "opened" below.
                // The text from offset 122 onward is kept separately.
                mText[1] = main_subline[28].Substring(0, 6);
                mText[2] = main_subline[28].Substring(122);
                mText[3] = main_subline[29].Substring(0);
                mText[3] = mText[3].Replace("$|", "\r\n");

                mdata[11] = int.Parse(main_subline[30].Substring(12, 5));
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
        /// chime00.wav is created from sample.wav only if it does not exist yet, so an existing
        /// chime00.wav is never overwritten. File.Copy throws when sample.wav is also missing.
        /// </summary>
        private void wavFileCheck()
        {
            string savePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string sourceFile = Path.Combine(savePath, "sample.wav");
            string destFile = Path.Combine(savePath, "chime00.wav");

            if (File.Exists(destFile) == true)
            {

            }
            else
            {
                File.Copy(sourceFile, destFile, true);
            }
        }

        /// <summary>
        /// The button's Text must parse as an integer from 0 to 1001, or int.Parse or the array
        /// index throws. Unpressed goes to pending (Salmon); pending or confirmed goes back to
        /// unpressed. For example, clicking "25" twice returns bTN[25] to 0. Any click starts the
        /// blinking and sets diff to 1.
        /// </summary>
        private void Buttons_Click(object sender, EventArgs e)
        {
            string btnText = ((Button)sender).Text;
            int number_ck = int.Parse(btnText);
            switch (bTN[number_ck])
            {
                case 0:
                    ((Button)sender).BackColor = Color.Salmon;
                    bTN[number_ck] = 2;
                    break;
                case 1:
                    ((Button)sender).BackColor = Color.AliceBlue;
                    bTN[number_ck] = 0;
                    break;
                case 2:
                    ((Button)sender).BackColor = Color.AliceBlue;
                    bTN[number_ck] = 0;
                    break;
            }



            enter_blink_on();

            diff = 1;
        }
        /// <summary>
        /// Only buttons placed directly on tab pages are recoloured. The match is on the colour
        /// name, so only a colour set as Color.Salmon qualifies, not an equal ARGB value.
        /// Afterwards every pending number becomes confirmed.
        /// </summary>
        private void decision_btn_Flag()
        {

            foreach (TabPage tbg in TabControl1.TabPages)
            {
                foreach (Control cnt in tbg.Controls)
                {
                    Color myColor = cnt.BackColor;
                    string colorName = myColor.Name;

                    if (cnt is Button && colorName == "Salmon")
                    {
                        cnt.BackColor = Color.Gold;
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
        /// d_MAX_num becomes the highest confirmed number from 1 to 1000, or 0 if none is
        /// confirmed. The shown value adds comb1 * 1000: with ST_number[2] = "2" and 37 as the
        /// highest, slot 0 reads "2037".
        /// </summary>
        private void d_set_max()
        {
            BF_Display_c[0] = d_Display_c[0];

            d_MAX_num = 0;

            for (int i = 1; i <= 1000; i++)
            {
                if (bTN[i] == 1)
                {
                    d_MAX_num = i;
                }
            }

            // comb1 is set only here, so d_set_wait and wait_No9 need this method to have run
            // first.
            comb1 = int.Parse(ST_number[2]);
            int i_d = d_MAX_num;
            i_d += comb1 * 1000;
            d_Display_c[0] = i_d.ToString().Trim();

            int checknum1 = d_MAX_num % 1000;
            int checknum2 = d_MAX_num / 1000;

            // d_MAX_num never exceeds 1000, so this blanks slot 0 only when d_MAX_num is 0. At
            // 1000, checknum1 is 0 but checknum2 is 1, and "1000" plus the offset is kept.
            if (checknum1 == 0 && checknum2 < 1)
            {
                d_Display_c[0] = "";
            }

        }

        /// <summary>
        /// Walks down from d_MAX_num and keeps up to eight numbers whose state is 0. Pending (2)
        /// and confirmed (1) numbers are skipped.
        /// </summary>
        private void d_set_wait()
        {
            int d_num;
            int j = 1;

            int[] d = new int[9];

            for (int i = 1; i <= 8; i++)
            {
                // 10000 marks an unused slot. After the sort these markers move to the end and
                // become blank text.
                d[i] = 10000;
                BF_Display_c[i] = d_Display_c[i];
            }


            // d[0] stays 0 and sorts first. Only slots 1 to 8 are copied out, so it never reaches
            // the display.
            d[0] = 0;

            d_num = d_MAX_num;
            j = 1;

            while (d_num > 0 && j < 9)
            {
                if (bTN[d_num] == 0)
                {
                    d[j] = d_num;
                }

                if (bTN[d_num] == 0)
                {
                    j++;
                }
                d_num--;
            }


            // Trace: d_MAX_num 5 with states 5=1, 4=0, 3=1, 2=0, 1=0. The walk collects 4, 2 and
            // 1; sorted, d is 0,1,2,4 followed by five 10000s. Display slots 1 to 3 read "1", "2"
            // and "4" (plus the comb1 offset) and slots 4 to 8 are blank.
            Array.Sort(d);

            for (int i = 8; i >= 1; i--)
            {

                d_num = d[i];
                d_num += comb1 * 1000;
                d_Display_c[i] = d_num.ToString().Trim();

                if (d[i] == 10000)
                {
                    d_Display_c[i] = "";
                }

            }

            subDSP_suji();
        }

        /// <summary>
        /// Counts unpressed numbers down from d_MAX_num and records the ninth one, the first that
        /// d_set_wait could not fit into eight slots. For example, with 1 to 20 unpressed below a
        /// maximum of 21, the ninth counted is 12. overNUM stays 0 when there are eight or fewer,
        /// and otherwise carries the comb1 offset.
        /// </summary>
        private void wait_No9()
        {
            int d_num = d_MAX_num;
            int j = 1;

            overNUM = 0;

            while (d_num > 0 && j < 10)
            {
                if (bTN[d_num] == 0 && j == 9)
                {
                    overNUM = d_num;
                }
                if (bTN[d_num] == 0)
                {
                    j++;
                }
                d_num--;
            }

            if (overNUM != 0)
            {
                overNUM += comb1 * 1000;
            }

        }

        private void subDSP_moji()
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
        /// Pushes the nine slots and the time-stamp text to the active display form. Operator
        /// buttons are not updated here; operat_moji does that.
        /// </summary>
        private void subDSP_suji()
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
        /// The hint box appears only when wait_No9 found a ninth number. It shows overNUM followed
        /// by fixed text.
        /// </summary>
        private void operat_moji()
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

            if (overNUM == 0)
            {
                textBox14.Visible = false;

            }
            else
            {
                textBox14.Text = overNUM.ToString() + "以下の待ち番号は表示されません";
                textBox14.Visible = true;
            }
        }

        /// <summary>
        /// With mot_Comb3 = 3, all states are first cleared, then buttons on the tab pages are
        /// painted Salmon in tab order up to and including "tabPage3", and numbers 1 to 300 become
        /// confirmed (state 1). A value of 0 paints nothing and confirms nothing. A tab name that
        /// does not exist paints every tab page.
        /// </summary>
        private void Batch_finished()
        {
            int headCall = mot_Comb3 * 100;

            for (int i = 1; i <= 1000; i++)
            {
                bTN[i] = 0;
            }

            foreach (TabPage tbg in TabControl1.TabPages)
            {
                foreach (Control cnt in tbg.Controls)
                {
                    if (cnt is Button)
                    {
                        cnt.BackColor = Color.AliceBlue;
                    }
                }
            }



            string tabName = "tabPage" + mot_Comb3.ToString();

            foreach (TabPage tbg in TabControl1.TabPages)
            {
                //　全受付終了が選ばれていれば配色しない
                if (mot_Comb3 == 0)
                {
                    break;
                }

                foreach (Control cnt in tbg.Controls)
                {
                    if (cnt is Button)
                    {
                        // Each button whose text is the one excluded label keeps its AliceBlue
                        // colour.
                        if (cnt.Text != "決定")
                        {
                            cnt.BackColor = Color.Salmon;
                        }
                    }
                }

                if (tbg.Name == tabName)
                {
                    break;
                }
            }


            for (int i = 1; i <= headCall; i++)
            {
                bTN[i] = 1;
            }

            for (int i = 0; i <= 8; i++)
            {
                d_Display_c[i] = "";
            }


            // Blinking stays off only when mot_Comb3 is 0 and diff still holds its initial value
            // of 2 from set_initial. Any other call turns blinking on and sets diff to 1.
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


        private void PlaySound()
        {
            string savePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string xURL = Path.Combine(savePath, "chime00.wav");                       // 保存場所とファイル名

            // A new SoundPlayer replaces the field's previous one on each call. Play returns at
            // once and the sound plays in the background.
            player = new SoundPlayer(xURL);
            player.Play();
        }
        /// <summary>
        /// Stops timer1 first so that no later tick can turn the controls pink again.
        /// </summary>
        private void enter_blink_off()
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
        private void enter_blink_on()
        {
            // Setting blin to 1 makes the first tick of timer1 show the label and turn the buttons
            // HotPink.
            blin = 1;
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick shows the current phase and flips blin, so the controls alternate at the
            // timer's interval.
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
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Odd counts blank the changed slots and even counts restore normal colours. The count
            // drops by one per tick, and the tick at 0 restores colours and disables the timer.
            // Starting from 5, the ticks go flash, restore, flash, restore, flash, restore and
            // then stop, so the display always ends restored.
            if (BLKcounter % 2 != 0)
            {
                FlashPlace();
            }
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
        private void timer5_Tick(object sender, EventArgs e)
        {
            timer5.Stop();
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }
        /// <summary>
        /// Slot 0 turns black only when its text changed. Slots 1 to 8 turn black, then white again
        /// if their text appears anywhere among the previous slots 1 to 8. With previous {"5","7"}
        /// and new {"5","9"}, only "9" stays black. Blank slots match earlier blanks and stay
        /// white.
        /// </summary>
        private void FlashPlace()
        {
            //added code here for flashing
            if (d_Display_c[0] != BF_Display_c[0])
            {
                ControlName[0].ForeColor = Color.Black;
            }

            //added code here for flashing
            for (int i = 1; i <= 8; i++)
            {
                ControlName[i].ForeColor = Color.Black;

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
        /// When notification is on, the text is the current local month, day, hours and minutes
        /// followed by a fixed suffix; otherwise it is reset to the default label. subDSP_suji
        /// displays it.
        /// </summary>
        private void koushinTIME()
        {
            if (mot_Comb10 == 1)
            {
                DateTime todaysDate = DateTime.Now;
                update_time = todaysDate.ToString("MM/dd HH:mm") + " に更新";
            }
            else
            {
                update_time = "更新時間";
            }
        }

        /// <summary>
        /// With one monitor nothing is captured. Otherwise the capture uses the same mot_Comb9 rule
        /// as Load, so it is taken from the screen that holds the display form.
        /// </summary>
        private void CaptureSelect()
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
        /// Copies the whole second screen at its desktop coordinates into a bitmap of the same
        /// size. The JPEG in the executable's folder is overwritten on each call and shown in
        /// pictureBox3.
        /// </summary>
        private void Secondary_Num_Capture()
        {
            Screen sd = Screen.AllScreens[1];

            int x = sd.Bounds.X;
            int y = sd.Bounds.Y;
            int width = sd.Bounds.Width;
            int height = sd.Bounds.Height;

            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(new Point(x, y), new Point(0, 0), bmp.Size);

                    g.Dispose();

                    string savePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    string pathImage = Path.Combine(savePath, "imgPS.jpg");
                    string pathImageUp = Path.Combine(up_path, "番号案内.jpg");

                    bmp.Save(pathImage, ImageFormat.Jpeg);
                    pictureBox3.ImageLocation = pathImage;

                    // The copy to up_path is the only save wrapped in try. A failure there shows a
                    // notice and the capture continues; a failure writing imgPS.jpg is not caught.
                    if (mot_Comb10 == 1)
                    {
                        try
                        {
                            bmp.Save(pathImageUp, ImageFormat.Jpeg);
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
            }



        }
        private void Primary_Num_Capture()
        {

            // Same steps as Secondary_Num_Capture but for the primary screen, writing to the same
            // two file names.
            Screen sd = Screen.AllScreens[0];

            int x = sd.Bounds.X;
            int y = sd.Bounds.Y;
            int width = sd.Bounds.Width;
            int height = sd.Bounds.Height;

            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(new Point(x, y), new Point(0, 0), bmp.Size);

                    g.Dispose();

                    string savePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    string pathImage = Path.Combine(savePath, "imgPS.jpg");
                    string pathImageUp = Path.Combine(up_path, "番号案内.jpg");

                    bmp.Save(pathImage, ImageFormat.Jpeg);
                    pictureBox3.ImageLocation = pathImage;

                    if (mot_Comb10 == 1)
                    {
                        try
                        {
                            bmp.Save(pathImageUp, ImageFormat.Jpeg);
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
            }

        }


        /// <summary>
        /// textBox1011 holds the pause flag, and changing it acts on the player at once. "1"
        /// pauses; any other text resumes play.
        /// </summary>
        private void textBox1011_TextChanged(object sender, EventArgs e)
        {
            if (textBox1011.Text == "1")
            {
                axWindowsMediaPlayer1.Ctlcontrols.pause();
            }
            else
            {
                axWindowsMediaPlayer1.Ctlcontrols.play();
            }
        }

        private void button1030_Click(object sender, EventArgs e)
        {
            // The same flag value is written to both display forms, whichever of them is shown.
            textBox1011.Text = "1";
            formDSP.textBox11.Text = "1";
            formDSP1280.textBox11.Text = "1";
            button1030.BackColor = Color.LightPink;
        }

        private void button1031_Click(object sender, EventArgs e)
        {
            textBox1011.Text = "0";
            formDSP.textBox11.Text = "0";
            formDSP1280.textBox11.Text = "0";
            button1030.BackColor = Color.WhiteSmoke;
        }

        private void button1032_Click(object sender, EventArgs e)
        {
            // Both button1032 and button1033 set mute on the main player. They differ only in the
            // "1" or "0" they write to the display forms' textBox12 and in the button colour.
            axWindowsMediaPlayer1.settings.mute = true;

            formDSP.textBox12.Text = "1";
            formDSP1280.textBox12.Text = "1";
            button1032.BackColor = Color.LightGreen;
        }

        private void button1033_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.settings.mute = true;

            formDSP.textBox12.Text = "0";
            formDSP1280.textBox12.Text = "0";
            button1032.BackColor = Color.WhiteSmoke;
        }
    }
}
