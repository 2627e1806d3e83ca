/*
 * Runs an operator panel for a number-calling display. It reads a settings file, places one of two
 * display forms (chosen by the resolution setting) on the first or second monitor, and mirrors the
 * current and waiting numbers onto it. Number buttons on tab pages mark entries in bTN as free
 * (0), pending (2) or confirmed (1). d_set_max turns the unbroken run of taken numbers into the
 * current number, and d_set_wait lists up to eight later confirmed ones, both offset by the window
 * digit times 1000. Timers blink the confirm buttons, flash changed numbers, rotate folder images
 * and capture the display monitor to a JPEG once after load.
 */
using System;
using System.IO;            //ファイル入出力
using System.Drawing;
using System.Windows.Forms;
using System.Media;            //サウンド用
using System.Threading;

using KenKenTyuPLUS260E4;
using KenKenTyuPLUS260G11;

namespace KenKenTyu200K
{
    public partial class addOB1366Pic : Form
    {
        /// <summary>
        /// State of each number button, indexed by the number on its face: 0 free, 2 selected but
        /// not yet confirmed, 1 confirmed. Index 1001 is set to 0 so the downward scan in d_set_max
        /// always finds a free slot; index 0 is set to 1.
        /// </summary>
        private int[] bTN = new int[1002];
        /// <summary>
        /// Memo geometry and colours restored from the settings. Entries 1–10 hold memo 1 (left,
        /// top, width, height, background RGB, text RGB) and 11–20 hold memo 2 in the same order;
        /// index 0 is not used.
        /// </summary>
        private int[] mdata = new int[21];          //メモ用
        /// <summary>
        /// Memo strings: entries 1 and 4 hold the saved open/closed state, 2 and 5 the font name,
        /// and 3 and 6 the text, for memo 1 and memo 2 respectively.
        /// </summary>
        private string[] mText = new string[7];      //メモ用

        /// <summary>
        /// Strings shown on the display: slot 0 is the current number and slots 1–8 the waiting
        /// numbers in ascending order; an empty string leaves a slot blank.
        /// </summary>
        private string[] d_Display_c = new string[10];
        private string[] main_line = new string[37]; // 35 lines from index 1, and the null that ends the read
        /// <summary>
        /// Each settings line with its first 11 characters removed; the rest of the form parses
        /// these values by setting number.
        /// </summary>
        private string[] main_subline = new string[36];
        /// <summary>
        /// Slot 1 holds the window text and slot 2 the window digit, both cut from setting 15; the
        /// digit becomes the thousands part of every displayed number.
        /// </summary>
        private string[] ST_number = new string[3];
        /// <summary>
        /// Copy of d_Display_c taken just before the next update, so FlashPlace can tell which
        /// displayed numbers are new.
        /// </summary>
        private string[] BF_Display_c = new string[10];
        /// <summary>
        /// JPEG paths from imgFolder, cycled by timer3 with Conti as the index and MaxFiles as the
        /// last valid index.
        /// </summary>
        private string[] files = new string[0];

        /// <summary>
        /// Number text boxes 0–8 of whichever display form is active, filled by ControlNameSet so
        /// FlashPlace can colour them by index.
        /// </summary>
        private System.Windows.Forms.Control[] ControlName = new System.Windows.Forms.Control[10];

        /// <summary>
        /// Screen count read when the form is constructed; with exactly 1 screen the display forms
        /// are not repositioned and CaptureSelect takes no capture.
        /// </summary>
        int iCount = Screen.AllScreens.Length;

        /// <summary>
        /// Display form for resolution setting 0; the other form is used for any other value. Both
        /// are created, but only the active one receives numbers, captions and images and is shown.
        /// </summary>
        DSPboardA2 formDSP = new DSPboardA2();
        KenKenTyu200M102B.DSPboardA3 formDSP1280 = new KenKenTyu200M102B.DSPboardA3();
        SoundPlayer player = null;

        public FormMemo1 fm1 = null;            //メモ1
        public FormMemo2 fm2 = null;            //メモ2

        /// <summary>
        /// Values parsed from single settings: numbers 1 to mot_Comb3 × 100 are preset as taken
        /// (setting 17), mot_Comb7 is the display-time step (23), mot_Comb8 the picture mode (22),
        /// mot_Comb9 the monitor choice (21), and mot_Comb10 turns notification images on when 1
        /// (24).
        /// </summary>
        private int mot_Comb3, mot_Comb7, mot_Comb8, mot_Comb9, mot_Comb10, NumBlink, resolution, origi_reso;
        /// <summary>
        /// playSEC is the image rotation interval in ms. diff is 1 after a change, 0 when idle and
        /// 2 in the start-up state. blin is the blink phase and BLKcounter the remaining flash
        /// ticks. comb1 is the window digit, and Break_num the end of the leading run of taken
        /// numbers.
        /// </summary>
        private int playSEC, MaxFiles, Conti, diff, blin, BLKcounter, comb1, Break_num, overNum;
        private float fSize1, fSize2;
        private string Form_Color, picName, picPath, basePath, temp_picName, picSEC, DSPpicName, DSPpicSEC;
        private string up_path, bouYoTXT1, bouYoTXT2, update_time, reStart_value, resultExit, yomi01, yomi02, str_overNum;

        private System.ComponentModel.IContainer components = null;

        public addOB1366Pic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters. Settings must be read before anything parses main_subline.
        /// main_readdataSet must precede set_initial and ControlNameSet because both depend on
        /// resolution. The display is first pushed with blank slots, then Batch_finished presets
        /// the used numbers, and finally images, captions and the operator buttons are filled.
        /// </summary>
        private void addOB1366Pic_Load(object sender, EventArgs e)
        {
            //主画面 表示文字等の読込
            main_textRead();

            //mainLoad データ転送
            main_readdataSet();

            //初期設定
            set_initial();

            //便宜変数（同一画面で対応するため） used by 「ディスプレイA2」 
            if (iCount == 1)
            {
                Screen primary = Screen.AllScreens[0];  //メインモニター
            }
            else
            {
                // With two or more screens, monitor setting 0 puts both display forms on the
                // second screen and any other value on the first; CaptureSelect makes the same
                // choice when it captures.
                if (mot_Comb9 == 0)
                {
                    Screen secondary = Screen.AllScreens[1];    //セカンダリモニター
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = secondary.Bounds.Location;
                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = secondary.Bounds.Location;
                }
                else
                {
                    Screen primary = Screen.AllScreens[0];  //メインモニター
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = primary.Bounds.Location;
                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = primary.Bounds.Location;
                }
            }

            //コントロール名の設定
            ControlNameSet();

            //初期に画像に番号反映をするための便宜処理
            subDSP_suji();

            //初期設定 使用しなかった番号を使用不可にする
            Batch_finished();

            //初期の画像セット
            PicSet();

            //初期に画像に文字反映をするための便宜処理
            subDSP_moji();

            // The first character of the colour setting is handed to both display forms through a
            // text box.
            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;

            //更新有無のテキストは見せない
            textBox14.Visible = false;

            //wavファイルが存在するかチェック　なかったらつくる
            wavFileCheck();

            //決定ボタンの点滅をオフ
            enter_blink_off();

            //操作パネル表示文章 操作パネルへの反映
            operat_moji();

            operatNum_Back();

            // Window digit 9 hides the call button.
            if (ST_number[2] == "9")
            {
                button1000.Visible = false;       //呼び出し操作ボタンを表示しない
            }

            //SEC単位の静止画表示の場合
            if (iCount == 1)
            {
                // pictureBox3 is the operator's preview of the current image; with one screen
                // pictureBox1 is sent behind it, otherwise pictureBox2.
                pictureBox3.BringToFront();
                pictureBox1.SendToBack();
            }
            else
            {
                pictureBox3.BringToFront();
                pictureBox2.SendToBack();
            }

            //表示モニタ
            if (resolution == 0)
            {
                // Resolution 0 shows formDSP; any other value shows formDSP1280.
                formDSP.Show();
            }
            else
            {
                formDSP1280.Show();
            }

            //スマホ通知Folder不存在の場合 1になっているのに不存在の可能性あり
            if (Directory.Exists(up_path))
            {
                ;
            }
            else{
                // A missing notification folder is reported only when notifications are on. In
                // that case the path is pointed at the program folder for this run, so the capture
                // copy still has a destination.
                if (mot_Comb10 == 1)
                {
                    this.ActiveControl = Button1001;
                    CheckMessage cmsg = new CheckMessage();
                    cmsg.textBox1.Text = "登録されているスマホ通知用の画像保存フォルダが存在しません。設定で正しいフォルダを登録するか「スマホ通知しない」を選択してください。今回はに本ソフトの実行ファイルがあるフォルダを指定してエラーを回避しますが、設定で変更するまで不具合は改善されません。";
                    cmsg.ShowDialog(this);

                    up_path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;      //応急処置
                }
            }

            //5秒後に表示画像を切り出す処理開始
            timer4.Start();

            //メモを保存データに応じて再現
            Memo_set();
        }


        /// <summary>
        /// Resets per-run state. bTN[1001] = 0 is the sentinel that d_set_max relies on. diff = 2
        /// marks the start-up state that Batch_finished checks when no numbers are preset.
        /// </summary>
        private void set_initial()          //基本設定初期値
        {
            //bUTTON初期状態埋める
            bTN[0] = 1;
            bTN[1001] = 0;

            diff = 2;                       //初回動作をするため

            update_time = "更新時間";

            // Keeps the resolution read at load.
            origi_reso = resolution;

            // Joins the leading characters of settings 1 (two characters), 15, 16, 19, 21, 27 and
            // 34 with "+". Each of those lines must be at least that long, or Substring throws.
            reStart_value = main_subline[1].Substring(0, 2) + "+" + main_subline[15].Substring(0, 1) + "+" + main_subline[16].Substring(0, 1) + "+" + main_subline[19].Substring(0, 1) + "+" + main_subline[21].Substring(0, 1) + "+" + main_subline[27].Substring(0, 1) + "+" + main_subline[34].Substring(0, 1);

            //画面表示用データ    //順番は問題ない　template
            for (var i = 0; i <= 8; i++)
            {
                d_Display_c[i] = "";
            }
        }

        /// <summary>
        /// When setting 34 starts with "1", the background images of the nine operator number
        /// buttons are removed; otherwise they keep their designer images.
        /// </summary>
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

        /// <summary>
        /// Picks the picture source from mot_Comb8. Modes 0–3 load one JPEG, named by setting 22,
        /// from the program folder; mode 4 uses every JPEG in imgFolder; any other value loads
        /// nothing.
        /// </summary>
        private void PicSet()
        {
            //Pic Capture用便宜
            basePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

            switch (mot_Comb8)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    {
                        timer3.Stop();          //静止画で呼出 timerはとめる
                        // The extension is appended to the field itself, so picName holds the full
                        // file name afterwards.
                        picName = picName + ".jpg";
                        picPath = Path.Combine(basePath, picName);
                        // LoadAsync returns at once; the preview and the active display form load
                        // the same file in the background.
                        pictureBox3.LoadAsync(picPath);
                        if (resolution == 0)
                        {
                            formDSP.pictureBox1.LoadAsync(picPath);
                        }
                        else
                        {
                            formDSP1280.pictureBox1.LoadAsync(picPath);
                        }
                        break;
                    }
                case 4:
                    {
                        multiPicSet();      //フォルダ・画像複数表示
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Lists the JPEGs in imgFolder under the program folder; Directory.GetFiles throws if that
        /// folder does not exist. The first image goes to the preview, and the display form gets
        /// one image or a rotation depending on the count.
        /// </summary>
        private void multiPicSet()
        {
            //指定フォルダから画像情報の配列を取得
            string desktopPath = Path.Combine(basePath, "imgFolder");
            files = Directory.GetFiles(desktopPath, "*.jpg");

            // MaxFiles is the last valid index: -1 for no files, 0 for one file (shown without
            // rotation), and 1 or more starts timer3. Example: three JPEGs give MaxFiles = 2, so
            // after the first image timer3 shows indices 1, 2, 0, 1 and so on.
            MaxFiles = files.Length - 1;
            Conti = 0;

            //複数のピクチャボックスに画像を表示したい場合はImageLocationプロパティを使用する
            timer3.Stop();
            if (files.Length > 0)
            {
                pictureBox3.LoadAsync(files[0]);                //ピクチャボックス設定
            }
            switch (MaxFiles)
            {
                case -1:            //画像ファイル無し
                    break;

                case 0:             //1つのみ
                    if (resolution == 0)
                    {
                        formDSP.pictureBox1.LoadAsync(files[0]);
                    }
                    else
                    {
                        formDSP1280.pictureBox1.LoadAsync(files[0]);
                    }
                    break;

                default:
                    if (resolution == 0)
                    {
                        formDSP.pictureBox1.LoadAsync(files[Conti]);
                    }
                    else
                    {
                        formDSP1280.pictureBox1.LoadAsync(files[Conti]);
                    }

                    timer3.Interval = playSEC;          //SEC単位 Intervalは秒で指定するのでここでInterval =(SEC * 4+4)*1000にして4秒に統一されている　picSEC : 旧データとの整合性
                    timer3.Start();
                    break;
            }
        }


        /// <summary>
        /// Maps indexes 0–8 to the text boxes named textBox0–textBox8 among the active display
        /// form's direct child controls; FlashPlace colours them through this array.
        /// </summary>
        private void ControlNameSet()       //コントロール名の設定
        {
            //コントロール名の設定して プロパティ変更
            if (resolution == 0)
            {
                //コントロール名の設定
                ControlName[0] = formDSP.Controls["textBox0"];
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
                //コントロール名の設定
                ControlName[0] = formDSP1280.Controls["textBox0"];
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
        /// Reads the settings file into main_line and main_subline starting at index 1. Index 1
        /// matches the setting numbers used elsewhere. main_line holds one entry more than
        /// main_subline, for the null that ends the read, so 35 lines fit.
        /// </summary>
        private void main_textRead()
        {
            string PATH_MAIN;
            string Directory_path;

            Directory_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            PATH_MAIN = Path.Combine(Directory_path, "configPLUS260H.ini");

            int i;
            i = 1;
            using (StreamReader sr = new StreamReader(PATH_MAIN))
            {
                while ((main_line[i] = sr.ReadLine()) != null)
                {
                    // Drops the first 11 characters of every line; a line shorter than 11
                    // characters throws ArgumentOutOfRangeException.
                    main_subline[i] = main_line[i].Substring(11);
                    i++;
                }
                sr.Close();
            }
        }

        /// <summary>
        /// Turns settings into fields and operator-panel texts. Single-character flags are read
        /// with int.Parse, so a non-digit first character throws FormatException during load.
        /// </summary>
        private void main_readdataSet()
        {
            //mainデータから各変数を埋める。汎用性を持たせるために次画面への対応
            string[] configdat = new string[5];
            string Directory_path;

            Directory_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

            //codeA
            configdat[1] = main_subline[1];
            configdat[2] = main_subline[2];
            configdat[3] = main_subline[3];
            configdat[4] = main_subline[4];

            //codeB代入
            Form_Color = main_subline[7].Substring(0, 1);
            // Setting 15 is read as a digit, one separator character, then the window text. For
            // example, "2 Desk" gives digit "2" and text "Desk".
            ST_number[1] = main_subline[15].Substring(2);               //窓口文章
            ST_number[2] = main_subline[15].Substring(0, 1);           //窓口番号

            //画像表示処理はrun部分で実施

            textBox11.Text = main_subline[8] + "　" + main_subline[9];
            textBox12.Text = main_subline[11] + "　" + main_subline[12];

            textBox13.Text = ST_number[1];

            // Setting 3 selects which text, from setting 5, 6 or 7, goes into textBox10; a value
            // other than the four listed leaves textBox10 unchanged.
            switch (configdat[3])
            {
                case "文章１":
                    {
                        textBox10.Text = main_subline[5];
                        break;
                    }
                case "文章２":
                    {
                        textBox10.Text = main_subline[6];
                        break;
                    }
                case "文章３":
                    {
                        textBox10.Text = main_subline[7];
                        break;
                    }
                case "なし":
                    {
                        textBox10.Text = "";
                        break;
                    }
            }

            //オペパネル表示
            mot_Comb3 = int.Parse(main_subline[17].Substring(0, 1));       //ボタン表示数

            // Setting 23 begins with a two-digit time step; its text from the fourth character
            // onward is kept as picSEC for display only.
            mot_Comb7 = int.Parse(main_subline[23].Substring(0, 2));

            ////画像＆フォルダ複数表示の場合
            mot_Comb8 = int.Parse(main_subline[22].Substring(0, 1));     //picture

            //第1モニタ選択
            mot_Comb9 = int.Parse(main_subline[21].Substring(0, 1));   //Monitor

            //スマホ通知可否
            mot_Comb10 = int.Parse(main_subline[24].Substring(0, 1));   //スマホ制御

            //番号点滅指定
            NumBlink = int.Parse(main_subline[14].Substring(0, 1));

            //解像度関係
            resolution = int.Parse(main_subline[19].Substring(0, 1));

            //表示秒数
            picSEC = main_subline[23].Substring(3);

            //画像名
            picName = main_subline[22].Substring(2);

            //放送文１
            bouYoTXT1 = main_subline[32].Substring(0);

            //放送文２
            bouYoTXT2 = main_subline[33].Substring(0);

            // Example: step 02 gives ((2 * 4) + 4) * 1000 = 12000 ms, and step 00 gives 4000 ms.
            playSEC = ((mot_Comb7 * 4) + 4) * 1000;          //Timer専用 3秒単位で移動する.4秒単位の場合(SEC * 4+4)*1000が最短の時間になる

            DSPpicName = picName + ".jpg";

            // Placeholder picture names are shown on the operator panel as fixed labels instead of
            // a file name.
            if (DSPpicName == "infopic00.jpg" || DSPpicName == "なし.jpg")
            {
                DSPpicName = "なし";
            }

            if (DSPpicName == "imgFolder.jpg" || DSPpicName == "フォルダ内画像.jpg")
            {
                DSPpicName = "imgFolder内画像";
            }

            DSPpicSEC = picSEC;

            //OneDriveのスマホ通知フォルダ
            up_path = main_subline[25].Substring(0);

            //Fileが存在しない場合の応急処置
            if (up_path == "c:\\" || up_path == "C:\\")
            {
                up_path = Directory_path;
            }
        }

        /// <summary>
        /// Settings 28 and 30 are fixed-column records. State is in columns 0–5, then left, top,
        /// width and height are five-digit fields at 12, 23, 34 and 45. Six three-digit colour
        /// parts follow at 56 to 101 in steps of nine, then a six-character font size at 110 and
        /// the font name from 122 on. Settings 29 and 31 hold the texts; a shorter line or a
        /// non-numeric field throws.
        /// </summary>
        private void Memo_set()       //メモ再現
        {
            //メモ１
            mdata[1] = int.Parse(main_subline[28].Substring(12, 5));
            mdata[2] = int.Parse(main_subline[28].Substring(23, 5));
            mdata[3] = int.Parse(main_subline[28].Substring(34, 5));
            mdata[4] = int.Parse(main_subline[28].Substring(45, 5));
            // Colour parts must lie between 0 and 255, or Color.FromArgb throws when the memo is
            // built.
            mdata[5] = int.Parse(main_subline[28].Substring(56, 3));
            mdata[6] = int.Parse(main_subline[28].Substring(65, 3));
            mdata[7] = int.Parse(main_subline[28].Substring(74, 3));
            mdata[8] = int.Parse(main_subline[28].Substring(83, 3));
            mdata[9] = int.Parse(main_subline[28].Substring(92, 3));
            mdata[10] = int.Parse(main_subline[28].Substring(101, 3));
            fSize1 = float.Parse(main_subline[28].Substring(110, 6));
            mText[1] = main_subline[28].Substring(0, 6);
            mText[2] = main_subline[28].Substring(122);
            mText[3] = main_subline[29].Substring(0);

            //改行コードの置換
            mText[3] = mText[3].Replace("$|", "\r\n");

            //メモ２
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

            //改行コードの置換
            mText[6] = mText[6].Replace("$|", "\r\n");

            //メモ作る
            if (mText[1] == "opened")
            {
                // Memos are reopened through their buttons' handlers so they follow the same setup
                // path as a manual open (a PerformClick before the form is visible does nothing).
                button1015_Click(button1015, EventArgs.Empty);
            }

            if (mText[4] == "opened")
            {
                button1016_Click(button1016, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Creates chime00.wav, the file PlaySound plays, by copying sample.wav when it is missing;
        /// an existing chime00.wav is left as is. If sample.wav is also missing, File.Copy throws.
        /// </summary>
        private void wavFileCheck()            //wavファイルが存在するかチェック　なかったらつくる
        {
            string Directry_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;             //Folder
            string pathS = Path.Combine(Directry_path, "sample.wav");                                  //sampleFile
            string pathT = Path.Combine(Directry_path, "chime00.wav");                                   //targetFile

            if (File.Exists(pathT))                         //targetFileの存在する場合
            {
                ;
            }
            else
            {                    //targetFileの存在しない場合はfileをコピー
                System.IO.File.Copy(pathS, pathT, true);
            }

        }

        /// <summary>
        /// Shared handler of the number buttons. The button text is the index into bTN, so it must
        /// be an integer from 0 to 1001. A free number becomes pending (Salmon), and a confirmed or
        /// pending one is freed (AliceBlue). Example: clicking "15" twice takes bTN[15] from 0 to 2
        /// and back to 0. Every click starts the confirm blink and sets diff to 1.
        /// </summary>
        private void Buttons_Click(object sender, EventArgs e)
        {
            //iTTNの数とArrayの番号を一致させている
            string buttonStr = ((Button)sender).Text;                       //iTNの数を取得です。
            int iTNum = int.Parse(buttonStr);                               //文字列を数値に変換しています。

            switch (bTN[iTNum])
            {
                case 0:
                    {
                        ((Control)sender).BackColor = Color.Salmon;
                        bTN[iTNum] = 2;
                        break;
                    }
                case 1:
                    {
                        ((Control)sender).BackColor = Color.AliceBlue;
                        bTN[iTNum] = 0;
                        break;
                    }
                //発呼中に登録済み番号をクリックした場合　テスト発呼できない問題
                case 2:
                    {
                        ((Control)sender).BackColor = Color.AliceBlue;
                        bTN[iTNum] = 0;
                        break;
                    }
            }

            enter_blink_on();
            diff = 1;
        }

        /// <summary>
        /// Confirms pending selections: Salmon buttons turn Gold, and every bTN entry at 2 becomes
        /// 1. Only controls placed directly on a tab page are checked. Colours are compared by
        /// name, so only a BackColor set as the known colour Salmon matches.
        /// </summary>
        private void decision_btn_Flag()         //決定ボタンが押された場合 [2]にされた個所を[1]にくりあげる
        {
            foreach (TabPage tp in TabControl1.TabPages)
            {
                foreach (Control cnt in tp.Controls)
                {
                    Color clr = cnt.BackColor;
                    string cntS = clr.Name;

                    if (cnt is Button && cntS == "Salmon")
                    {
                        cnt.BackColor = Color.Gold;
                    }
                }
            }

            //便宜変数の９０番以降でいまのはどこだか認識するため２以上を１にしておくための処理
            for (int i = 1; i <= 1000; i++)
            {
                if (bTN[i] == 2)
                {
                    bTN[i] = 1;
                }
            }

        }

        /// <summary>
        /// Sets the current number. The loop runs from 1001 down to 1 and overwrites Break_num at
        /// each free entry, so it ends at the lowest free index minus one. Example: bTN[1..3]
        /// non-zero and bTN[4] = 0 gives Break_num = 3, and with window digit 2 the display shows
        /// "2003".
        /// </summary>
        private void d_set_max()                    //押されている最大の番号からd_Display_c[0]とする
        {
            int bf_end_num;
            int comb_num;
            int comb_up;
 
            // The previous current number is kept so FlashPlace can detect a change.
            BF_Display_c[0] = d_Display_c[0];           //発呼テスト
            Break_num = 1001;           //ボタンが１以上押されている番号が返る 

            for (int i = 1001; i >= 1; i--)
            {
                if (bTN[i] == 0)
                {
                    Break_num = i - 1;
                }
            }


            comb1 = int.Parse(ST_number[2]);

            bf_end_num = Break_num;
            bf_end_num = bf_end_num + (comb1 * 1000);

            d_Display_c[0] = bf_end_num.ToString().Trim();

            comb_num = Break_num % 1000;
            comb_up = Break_num / 1000;

            // comb_num is 0 with comb_up below 1 only when Break_num is 0, meaning number 1 is
            // free; the current slot is then blank.
            if (comb_num == 0 && comb_up < 1)
            {
                d_Display_c[0] = "";
            }
        }

        /// <summary>
        /// Builds the waiting list from confirmed numbers above Break_num, so it must run after
        /// d_set_max has set Break_num and comb1. Slots 1–8 start at 10001 (empty) and slot 0 at 0,
        /// so after sorting slot 0 stays first and empty slots sink to the end. Finding a ninth
        /// number means at least one cannot be shown, and textBox14 then names it.
        /// </summary>
        private void d_set_wait()       //この番号待ちの作成      一番数字が上の番号から順番に格納する 便宜変数で順次入れていくのが分かりやすい？？
        {
            int end_num1;
            int end_num2;

            int[] d_Display_2w = new int[10];       //待ち用便宜変数

            //初期化
            for (int z = 1; z <= 8; z++)
            {
                d_Display_2w[z] = 10001;        //初期値
                BF_Display_c[z] = d_Display_c[z];
            }
            d_Display_2w[0] = 0;                //初期値

            //置く位置を決め 番号を埋めて待ち人数を起算する
            end_num1 = Break_num + 1;
            end_num2 = 1;

            //80までしか格納できない80以上は使用できない // DISP表示は8までしかできない
            while (end_num1 <= 1000 && end_num2 < 10)
            {
                if (bTN[end_num1] == 1)
                {
                    d_Display_2w[end_num2] = end_num1;
                }

                if (bTN[end_num1] == 1)
                {
                    end_num2++;
                }
                end_num1++;
            }

            // Example: window digit 2 and a ninth number 57 give "2057". With no ninth number,
            // slot 9 is 0 and overNum is just 2000, which is never shown because the check below
            // fails.
            overNum = d_Display_2w[9] + (comb1 * 1000);
            
            str_overNum = overNum.ToString();

            // An unfilled slot 9 is made 10001 so it sorts to the end with the other empty slots.
            if (d_Display_2w[9] == 0)           //中身がない場合には大きい数値を埋める。ソートして小さい番号を輸入する
            {
                d_Display_2w[9] = 10001;
            }


            // Example: Break_num 3 with bTN[5] and bTN[7] at 1 sorts to 0, 5, 7, 10001 and so on;
            // with window 2, slots 1 and 2 show "2005" and "2007" and the rest stay blank.
            Array.Sort(d_Display_2w);           //大きい数値をからにして上は小さい番号

            if (d_Display_2w[9] != 10001)       //ほんらいは　８にしないといけないが８０までしか格納できない 終点を９に設定している
            {
                textBox14.Text = str_overNum + " 番から表示されません";
                textBox14.Visible = true;
            }
            else
            {
                textBox14.Visible = false;
            }

            // Only slots 1–8 are copied; the value 10001 maps to an empty string.
            for (int x = 1; x < 9; x++)         //d_Display_cに変換する
            {
                end_num1 = d_Display_2w[x];
                end_num1 = end_num1 + (comb1 * 1000);

                d_Display_c[x] = end_num1.ToString().Trim();

                if (d_Display_2w[x] == 10001)
                {
                    d_Display_c[x] = "";
                }
            }

            subDSP_suji();      //表示番号を移動する
        }


        /// <summary>
        /// Copies settings 8 to 13 into the six captions of the active display form and shows it.
        /// </summary>
        private void subDSP_moji()
        {
            //名称を表示させる
            if (resolution == 0)
            {
                formDSP.label1.Text = main_subline[8];          //左上段
                formDSP.label2.Text = main_subline[9];          //左下段

                formDSP.label3.Text = main_subline[10];

                formDSP.label4.Text = main_subline[11];          //右上段
                formDSP.label5.Text = main_subline[12];          //右下段

                formDSP.label6.Text = main_subline[13];          //下段

                formDSP.Show();
            }
            else
            {
                formDSP1280.label1.Text = main_subline[8];          //左上段
                formDSP1280.label2.Text = main_subline[9];          //左下段

                formDSP1280.label3.Text = main_subline[10];

                formDSP1280.label4.Text = main_subline[11];          //右上段
                formDSP1280.label5.Text = main_subline[12];          //右下段

                formDSP1280.label6.Text = main_subline[13];          //下段

                formDSP1280.Show();
            }

        }

        /// <summary>
        /// Pushes d_Display_c and update_time into the active display form's text boxes and shows
        /// it. It runs at load with blank slots and again at the end of d_set_wait.
        /// </summary>
        private void subDSP_suji()           //配列データ内容をコントロールdESPに反映させる
        {
            if (resolution == 0)
            {
                //表示用番号を置く
                formDSP.textBox0.Text = d_Display_c[0];
                formDSP.textBox1.Text = d_Display_c[1];
                formDSP.textBox2.Text = d_Display_c[2];
                formDSP.textBox3.Text = d_Display_c[3];
                formDSP.textBox4.Text = d_Display_c[4];
                formDSP.textBox5.Text = d_Display_c[5];
                formDSP.textBox6.Text = d_Display_c[6];
                formDSP.textBox7.Text = d_Display_c[7];
                formDSP.textBox8.Text = d_Display_c[8];

                //画面更新時刻表示 init
                formDSP.textBox77.Text = update_time;

                formDSP.textBox11.Focus();      //最初にカーソルを持ってくるわけの分からないコントロールにフォーカスしている。
                formDSP.Show();
            }
            else
            {
                //表示用番号を置く
                formDSP1280.textBox0.Text = d_Display_c[0];
                formDSP1280.textBox1.Text = d_Display_c[1];
                formDSP1280.textBox2.Text = d_Display_c[2];
                formDSP1280.textBox3.Text = d_Display_c[3];
                formDSP1280.textBox4.Text = d_Display_c[4];
                formDSP1280.textBox5.Text = d_Display_c[5];
                formDSP1280.textBox6.Text = d_Display_c[6];
                formDSP1280.textBox7.Text = d_Display_c[7];
                formDSP1280.textBox8.Text = d_Display_c[8];

                //画面更新時刻表示 init
                formDSP1280.textBox77.Text = update_time;

                formDSP1280.textBox11.Focus();      //最初にカーソルを持ってくるわけの分からないコントロールにフォーカスしている。
                formDSP1280.Show();
            }

        }


        /// <summary>
        /// Mirrors the same nine display strings onto operator buttons 2000–2008 and shows the
        /// picture name and display-time text beside them.
        /// </summary>
        private void operat_moji()
        {
            //操作パネルに編集用の番号を表示
            button2000.Text = d_Display_c[0];
            button2001.Text = d_Display_c[1];
            button2002.Text = d_Display_c[2];
            button2003.Text = d_Display_c[3];
            button2004.Text = d_Display_c[4];
            button2005.Text = d_Display_c[5];
            button2006.Text = d_Display_c[6];
            button2007.Text = d_Display_c[7];
            button2008.Text = d_Display_c[8];

            //画像Name
            label3.Text = DSPpicName;
            //秒数
            label5.Text = DSPpicSEC;
        }

        /// <summary>
        /// Clears every number, then presets numbers 1 to mot_Comb3 × 100 as confirmed, so
        /// d_set_max counts them as already called. Example: mot_Comb3 = 2 marks 1–200 and paints
        /// Salmon the buttons on the tab pages up to the one named "tabPage2".
        /// </summary>
        private void Batch_finished()   //必要な番号数を便宜上001番から埋めていくことで定時停止（イベント）を実現している
        {
            Color btnCol2;

            int UsedNum = (mot_Comb3 * 100);        //使用する窓口の数

          
            string strTab;

            btnCol2 = Color.Salmon;          //使用不可

            for (int x = 1; x <= 1000; x++)
            {
                bTN[x] = 0;
            }

            foreach (TabPage tp in TabControl1.TabPages)
            {
                foreach (Control cnt in tp.Controls)
                {
                    if (cnt is Button)
                    {
                        cnt.BackColor = Color.AliceBlue;
                    }
                }
            }

            strTab = "tabPage" + mot_Comb3.ToString();

            //窓口数に対応して使用不可の窓口番号を網掛けしているだけ
            foreach (TabPage tp in TabControl1.TabPages)
            {
                // With a setting of 0, no tab page is painted.
                if (mot_Comb3 == 0)         //００にされているときの処理
                {
                    break;
                }

                foreach (Control cnt in tp.Controls)
                {
                    if (cnt is Button && cnt.Text != "決定")
                    {
                        cnt.BackColor = btnCol2;
                    }
                }
                // Tab pages are visited in collection order, and painting stops after the page
                // named tabPage plus mot_Comb3; if no page has that name, every tab page is
                // painted.
                if (tp.Name == strTab)
                {
                    break;
                }
            }

            //窓口数に応じて番号を初期セットしている
            for (int i = 1; i <= UsedNum; i++)  //便宜変数でセット
            {
                bTN[i] = 1;
            }

            for (int i = 0; i <= 8; i++)            //便宜変数で表示窓口0 124
            {
                d_Display_c[i] = "";
            }


            //diffもinitで２になっているBreakする前提で便宜処理していたが0になったんで０の時にはBreak実行して番号を起算しないようにした
            if (mot_Comb3 == 0 && diff == 2)        //軽微な変更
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
        /// Plays chime00.wav, which wavFileCheck creates, with a new SoundPlayer on each call;
        /// SoundPlayer.Play returns without waiting for the sound to end.
        /// </summary>
        private void PlaySound()
        {
            string Directry_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;             //Folder
            string path = Path.Combine(Directry_path, "chime00.wav");                                   //チャイム音

            player = new System.Media.SoundPlayer(path);
            player.Play();
        }


        /// <summary>
        /// Stops timer1 and puts the ten confirm-related buttons and label0 into their idle look
        /// immediately, rather than waiting for a tick.
        /// </summary>
        private void enter_blink_off()           //決定ボタンの点滅 オフ状態に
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
        /// Sets the phase and enables timer1; with blin = 1, the first tick shows the lit HotPink
        /// phase.
        /// </summary>
        private void enter_blink_on()            //決定ボタンの点滅 表示状態に
        {
            blin = 1;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Each tick draws the phase held in blin and then flips it. The buttons alternate between
        /// HotPink with label0 visible and AliceBlue with label0 hidden.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)          //決定ボタンが押されていない場合、決定点滅タイマー
        {
            switch (blin)
            {
                case 0:
                    {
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
                    }
                case 1:
                    {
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
        }

        /// <summary>
        /// BLKcounter drops by one each tick; odd values run FlashPlace, and even values restore
        /// the normal colours (yellow current number, white waiting numbers). Example: starting at
        /// 4 gives normal, flash, normal, flash, normal. The tick at 0 disables the timer, so the
        /// display ends in normal colours.
        /// </summary>
        private void timer2_Tick_1(object sender, EventArgs e)          //２秒ウォッチ表示窓口
        {
            if (BLKcounter % 2 != 0)
            {
                FlashPlace();
            }
            else
            {
                if (resolution == 0)
                {
                    formDSP.textBox0.ForeColor = Color.Yellow;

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
                    formDSP1280.textBox0.ForeColor = Color.Yellow;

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

        /// <summary>
        /// Advances to the next image and wraps to index 0 after MaxFiles. multiPicSet starts this
        /// timer only when there are at least two files.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)            //表示する画像を切り替えるタイマー
        {
            Conti++;
            if (Conti > MaxFiles)
            {
                Conti = 0;
            }

            pictureBox3.LoadAsync(files[Conti]);                //ピクチャボックス設定
            if (resolution == 0)
            {
                formDSP.pictureBox1.LoadAsync(files[Conti]);
            }
            else
            {
                formDSP1280.pictureBox1.LoadAsync(files[Conti]);
            }
        }

        private void timer4_Tick(object sender, EventArgs e)           //指定された秒数後にモニタの静止画を切り出して保存する処理
        {
            // The timer is stopped first so each start produces exactly one capture.
            timer4.Stop();

            CaptureSelect();
        }

        /// <summary>
        /// Marks new numbers in black. The current slot turns black only if it differs from its
        /// previous value; otherwise it keeps its colour. Each waiting slot goes black, then white
        /// again if its text matches any previous waiting text. Two empty strings match, so blank
        /// slots end white.
        /// </summary>
        private void FlashPlace()                //便宜変数dをとりそれを降格して 大きい数字をForm上良い位置から埋めていくことで整列している
        {
            if (d_Display_c[0] != BF_Display_c[0])
            {
                ControlName[0].ForeColor = Color.Black;
            }
            for (int x = 1; x <= 8; x++)
            {
                ControlName[x].ForeColor = Color.Black;
            }
            for (int x = 1; x <= 8; x++)
            {
                for (int y = 1; y <= 8; y++)
                {
                    if (d_Display_c[x] == BF_Display_c[y])
                    {
                        ControlName[x].ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the update-time caption that subDSP_suji displays. With notifications on it shows
        /// the current month/day and hours:minutes; otherwise it shows a fixed placeholder. It does
        /// not refresh the display itself.
        /// </summary>
        private void koushinTIME()      //更新時間 //スマホ連携が制御な場合は更新用のボタンも押さなくすれば更新時刻表示が役にたちそう
        {
            if (mot_Comb10 == 1)
            {
                DateTime TIMES = DateTime.Now;
                update_time = TIMES.ToString("MM/dd HH:mm") + " に更新";
            }
            else
            {
                update_time = "更新時間";
            }
        }

        /// <summary>
        /// Captures only when there is more than one screen, and picks the same monitor the display
        /// form was placed on at load.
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
        /// Copies the second screen's full bounds into a bitmap, saves it as imgPS.jpg in the
        /// program folder and shows it in pictureBox1. With notifications on, it also saves a copy
        /// in up_path and reports a failed save in a dialog instead of throwing. It indexes the
        /// second screen directly, which CaptureSelect guarantees exists.
        /// </summary>
        private void Secondary_Num_Capture()      //モニタキャプチャー セカンダリーナンバー
        {
            Screen secondary = Screen.AllScreens[1];

            int X = secondary.Bounds.X;                         //画面の左端の位置を取得
            int Y = secondary.Bounds.Y;                         //画面の上部の位置を取得
            int Width = secondary.Bounds.Width;                //画面全体の幅を取得
            int Height = secondary.Bounds.Height;               //画面全体の高さを取得

            using (Bitmap capture = new Bitmap(Width, Height))      //指定サイズでBitmap作成する
            {

                using (Graphics graphics = Graphics.FromImage(capture))     //コピー元Graphicsおよびコピー先のBitmapからグラフィックオブジェクトを作成
                {

                    // The source point is the screen's Bounds origin in virtual-screen
                    // coordinates, and the bitmap is filled from its own 0,0 corner.
                    graphics.CopyFromScreen(new Point(X, Y), new Point(0, 0), capture.Size);        //グラフィックから画面をコピーする

                    graphics.Dispose();     //グラフィックオブジェクト破棄

                    string Directory_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;             //Folder

                    string pathImage = Path.Combine(Directory_path, "imgPS.jpg");                                //imageFile
                    string pathImageUp = Path.Combine(up_path, "番号案内.jpg");                             //ターゲットのフォルダがないエラー

                    //Bitmapオブジェクトの保存
                    capture.Save(pathImage, System.Drawing.Imaging.ImageFormat.Jpeg);

                    pictureBox1.ImageLocation = pathImage;

                    if (mot_Comb10 == 1)
                    {
                        try         //保存できないエラーに対応
                        {
                            capture.Save(pathImageUp, System.Drawing.Imaging.ImageFormat.Jpeg);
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
        /// Same steps as Secondary_Num_Capture, applied to the first entry of Screen.AllScreens.
        /// </summary>
        private void Primary_Num_Capture()         //モニタキャプチャー ファーストナンバー
        {
            Screen primary = Screen.AllScreens[0];

            int X = primary.Bounds.X;                         //画面の左端の位置を取得
            int Y = primary.Bounds.Y;                         //画面の上部の位置を取得
            int Width = primary.Bounds.Width;                //画面全体の幅を取得
            int Height = primary.Bounds.Height;               //画面全体の高さを取得

            using (Bitmap capture = new Bitmap(Width, Height))      //指定サイズでBitmap作成する
            {

                using (Graphics graphics = Graphics.FromImage(capture))     //コピー元Graphicsおよびコピー先のBitmapからグラフィックオブジェクトを作成
                {

                    graphics.CopyFromScreen(new Point(X, Y), new Point(0, 0), capture.Size);        //グラフィックから画面をコピーする

                    graphics.Dispose();     //グラフィックオブジェクト破棄

                    string Directory_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;             //Folder

                    string pathImage = Path.Combine(Directory_path, "imgPS.jpg");                                //imageFile
                    string pathImageUp = Path.Combine(up_path, "番号案内.jpg");                             //ターゲットのフォルダがないエラー

                    //Bitmapオブジェクトの保存
                    capture.Save(pathImage, System.Drawing.Imaging.ImageFormat.Jpeg);

                    pictureBox1.ImageLocation = pathImage;

                    if (mot_Comb10 == 1)
                    {
                        try         //保存できないエラーに対応
                        {
                            capture.Save(pathImageUp, System.Drawing.Imaging.ImageFormat.Jpeg);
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
        /// Opens memo 1 only when no live instance exists, using the restored geometry, colours,
        /// font and text. Afterwards the state becomes "closed" and mdata is reset to defaults:
        /// left 460, width 300, height 110, background RGB 255,255,128, black 18-point Yu Gothic UI
        /// text. Any later reopen uses those defaults and starts empty.
        /// </summary>
        private void button1015_Click(object sender, EventArgs e)       //メモ１開く
        {
            if (fm1 == null || fm1.IsDisposed == true)        //何も格納していない状態　インスタンス生成
            {
                fm1 = new FormMemo1();                    //インスタンス
                fm1.Left = mdata[1];                      //Left
                fm1.Top = mdata[2];                       //Top
                fm1.StartPosition = FormStartPosition.Manual;
                fm1.Width = mdata[3];                     //Width
                fm1.Height = mdata[4];                    //Height
                fm1.textBox1.BackColor = Color.FromArgb(mdata[5], mdata[6], mdata[7]);        //背景
                fm1.textBox1.ForeColor = Color.FromArgb(mdata[8], mdata[9], mdata[10]);        //文字
                fm1.textBox1.Font = new Font(mText[2], fSize1);                 //フォント
                fm1.textBox1.Text = mText[3];             //表示文字
                fm1.Show();

                // A memo saved as closed opens empty even though its text was restored.
                if (mText[1] == "closed")
                {
                    fm1.textBox1.Text = "";
                }

                mText[1] = "closed";
                mdata[1] = 460;                      //Left
                mdata[2] = 0;                        //Top
                mdata[3] = 300;                      //Width
                mdata[4] = 110;                      //Height
                mdata[5] = 255;                      //背景
                mdata[6] = 255;                      //背景
                mdata[7] = 128;                      //背景
                mdata[8] = 0;                        //文字
                mdata[9] = 0;                        //文字
                mdata[10] = 0;                       //文字
                fSize1 = 18;                        //フォントサイズ
                mText[2] = "Yu Gothic UI";          //フォント
            }
        }

        /// <summary>
        /// Counterpart of button1015_Click for memo 2, with default left 800 and background RGB
        /// 255,192,255.
        /// </summary>
        private void button1016_Click(object sender, EventArgs e)       //メモ２開く
        {
            if (fm2 == null || fm2.IsDisposed == true)        //何も格納していない状態　インスタンス生成
            {
                fm2 = new FormMemo2();                    //インスタンス
                fm2.Left = mdata[11];                      //Left
                fm2.Top = mdata[12];                       //Top
                fm2.StartPosition = FormStartPosition.Manual;
                fm2.Width = mdata[13];                     //Width
                fm2.Height = mdata[14];                    //Height
                fm2.textBox1.BackColor = Color.FromArgb(mdata[15], mdata[16], mdata[17]);        //背景
                fm2.textBox1.ForeColor = Color.FromArgb(mdata[18], mdata[19], mdata[20]);        //文字
                fm2.textBox1.Font = new Font(mText[5], fSize2);                 //フォント
                fm2.textBox1.Text = mText[6];             //表示文字
                fm2.Show();

                if (mText[4] == "closed")
                {
                    fm2.textBox1.Text = "";
                }

                mText[4] = "closed";
                mdata[11] = 800;                      //Left
                mdata[12] = 0;                        //Top
                mdata[13] = 300;                      //Width
                mdata[14] = 110;                      //Height
                mdata[15] = 255;                      //背景
                mdata[16] = 192;                      //背景
                mdata[17] = 255;                      //背景
                mdata[18] = 0;                        //文字
                mdata[19] = 0;                        //文字
                mdata[20] = 0;                       //文字
                fSize2 = 18;                        //フォントサイズ
                mText[5] = "Yu Gothic UI";          //フォント
            }
        }

    }
}
