/*
 * Runs an operator window for calling waiting numbers, with a second display window that shows
 * them. At load it reads a fixed-column ini file into main_subline and parses settings from it. It
 * then picks one of two display forms by resolution, places it on a chosen screen and fills its
 * labels, number boxes and picture. Clicks on number buttons set a per-number state in bTN, from
 * which the called number and up to eight waiting numbers are derived into d_Display_c. Those
 * strings are pushed to both the display form and the operator's buttons. Timers blink the enter
 * buttons, flash changed numbers, rotate folder images and take a one-time screen capture; saved
 * memo windows are reopened last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KenKenTyuPLUS260E4;                   //OA1366 ver.20 距離メモ
using KenKenTyuPLUS260G11;                  //OADK 追加メッセージやアルミノート
using KenKenTyu200M102B;                    //デザイン変更

namespace KenKenTyu200K
{
    public partial class OB1366Pic : Form
    {
        /// <summary>
        /// State of each number 1..1000: 0 is not marked, 2 is clicked but not yet decided (Salmon
        /// button), 1 is decided. set_initial also sets index 0 to 1.
        /// </summary>
        int[] bTN = new int[1002];
        /// <summary>
        /// Slots 1..10 hold the first memo window's left, top, width, height, back RGB and fore
        /// RGB; slots 11..20 hold the same for the second. Slot 0 is unused.
        /// </summary>
        int[] mdata = new int[21];
        /// <summary>
        /// Slots 1..3 are the first memo's open state word, font name and text, and slots 4..6 the
        /// same for the second memo.
        /// </summary>
        string[] mText = new string[7];

        /// <summary>
        /// JPEG paths found in imgFolder; timer3 steps through them with Conti, and MaxFiles holds
        /// the last valid index.
        /// </summary>
        string[] files = new string[0];
        /// <summary>
        /// Slot 0 holds the called number and slots 1..8 the waiting numbers, as display strings;
        /// an empty string means nothing is shown in that slot.
        /// </summary>
        string[] d_Display_c = new string[10];

        string[] main_line = new string[37]; // 35 lines from index 1, and the null that ends the read
        /// <summary>
        /// Each ini line with its first 11 characters dropped, so index n is the value part of line
        /// n.
        /// </summary>
        string[] main_subline = new string[36];
        string[] ST_number = new string[3];
        /// <summary>
        /// Copies of d_Display_c taken before each recalculation; FlashPlace compares against them
        /// to see which numbers are new.
        /// </summary>
        string[] BF_Display_c = new string[10];

        /// <summary>
        /// The nine number text boxes of whichever display form resolution selects, filled by
        /// ControlNameSet and used by FlashPlace.
        /// </summary>
        Control[] ControlName = new Control[10];

        /// <summary>
        /// Screen count taken once, when the form is constructed; 1 means there is no second
        /// monitor.
        /// </summary>
        private int iCount = Screen.AllScreens.Length;
        /// <summary>
        /// Both display forms are built, but only the one chosen by resolution is filled and shown.
        /// </summary>
        DSPboardA2 formDSP = new DSPboardA2();
        DSPboardA3 formDSP1280 = new DSPboardA3();

        System.Media.SoundPlayer player = null;

        //OADKメモ紙起動用
        public FormMemo1 fm1 = null;
        public FormMemo2 fm2 = null;

        /// <summary>
        /// mot_Comb3 is how many hundreds are pre-decided by Batch_finished, mot_Comb8 the picture
        /// mode, mot_Comb9 the monitor choice, and mot_Comb10 turns on the extra save to up_path.
        /// resolution picks formDSP when 0 and formDSP1280 otherwise.
        /// </summary>
        private int mot_Comb3, mot_Comb7, mot_Comb8, mot_Comb9, mot_Comb10, NumBlink, resolution, origi_reso;
        /// <summary>
        /// playSEC is the picture interval in milliseconds and comb1 the thousands prefix. diff is
        /// 2 after set_initial, 0 after a quiet batch and 1 once blinking starts. blin is the blink
        /// phase, BLKcounter the countdown for timer2, and overNUM the ninth waiting number or 0.
        /// </summary>
        private int playSEC, MaxFiles, Conti, diff, blin, BLKcounter, comb1, d_MAX_num, overNUM;
        private float fSize1, fSize2;
        private string Form_Color, picName, picPath, basePath, temp_picName, picSEC, DSPpicName, DSPpicSEC;
        private string up_path, bouYoTXT1, bouYoTXT2, update_time, reStart_value, resultExit, yomi01, yomi02;

        private System.ComponentModel.IContainer components = null;

        public OB1366Pic()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: the ini must be read first, because every later step reads
        /// main_subline and resolution. ControlNameSet must run before anything that uses
        /// ControlName, and Memo_set runs last.
        /// </summary>
        private void OB1366Pic_Load(object sender, EventArgs e)
        {

            main_textRead();
            main_readdataSet();
            set_initial();

            // With a single screen, the display forms keep their default start positions.
            if (iCount == 1)
            {
                Screen sc = Screen.AllScreens[0];
            }
            else
            {
                // When mot_Comb9 is 0, both display forms are placed at the top-left of the second
                // screen, otherwise at the top-left of the first. CaptureSelect later captures the
                // same screen.
                if (mot_Comb9 == 0)
                {
                    Screen sc = Screen.AllScreens[1];
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = sc.Bounds.Location;

                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = sc.Bounds.Location;
                }
                else
                {
                    Screen sc = Screen.AllScreens[0];
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = sc.Bounds.Location;

                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = sc.Bounds.Location;
                }
            }

            ControlNameSet();
            // This first push sends the empty strings from set_initial; Batch_finished then clears
            // the slots again and resets all number states.
            subDSP_suji();
            Batch_finished();
            PicSet();
            subDSP_moji();                                  // サブDSPの項目・部署設定
            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;
            textBox14.Visible = false;
            wavFileCheck();
            enter_blink_off();
            operat_moji();
            operatNum_Back();

            if (ST_number[2] == "9")
            {
                button1000.Visible = false;                 // 桁ボタン非表示
            }

            if (iCount == 1)
            {
                pictureBox3.BringToFront();                  // 撮影用
                pictureBox1.SendToBack();                    // 番号案内ＰＳ出力用
            }
            else
            {
                pictureBox3.BringToFront();                  // 撮影用
                pictureBox2.SendToBack();                    // 番号案内データ取得用
            }

            if (resolution == 0)
            {
                formDSP.Show();
            }
            else
            {
                formDSP1280.Show();
            }

            // If the upload folder is missing and the extra save is on, the user is warned and
            // up_path falls back to the program's folder, so later capture saves have a folder to
            // write to.
            if (System.IO.Directory.Exists(up_path))
            {
                // 存在する
            }
            else
            {
                // 存在しない
                if (mot_Comb10 == 1)
                {
                    this.ActiveControl = Button1001;
                    CheckMessage cmsg = new CheckMessage();
                    cmsg.textBox1.Text = "登録されているスマホ通知用の画像保存フォルダが存在しません。設定で正しいフォルダを登録するか「スマホ通知しない」を選択してください。今回はに本ソフトの実行ファイルがあるフォルダを指定してエラーを回避しますが、設定で変更するまで不具合は改善されません。";
                    cmsg.ShowDialog(this);

                    up_path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                }
            }

            timer4.Start();

            // Run last, so that restored memo windows open after the main form and display form
            // are set up.
            Memo_set();

        }

        //当該メソッド内でのみ使用する変数、最初に１回だけ実行する処理をこの中に記述
        private void set_initial()
        {
            //必ず押される待ち番号の値を読み込む
            bTN[0] = 1;
            //　アルゴ設定  
            diff = 2;
            update_time = "更新時間";
            origi_reso = resolution;
            reStart_value = main_subline[1].Substring(0, 2) + "+" + main_subline[15].Substring(0, 1) + "+" + main_subline[16].Substring(0, 1) + "+" + main_subline[19].Substring(0, 1) + "+" + main_subline[21].Substring(0, 1) + "+" + main_subline[27].Substring(0, 1) + "+" + main_subline[34].Substring(0, 1);

            // Only slots 0..8 are cleared, which are the slots pushed to the display; slot 9 stays
            // null.
            for (int i = 0; i <= 8; i++)
            {
                d_Display_c[i] = "";
            }

        }
        private void operatNum_Back()
        {
            if (main_subline[34].Substring(0, 1) == "1")
            {
                // もじプレの透過グレー背景指示があったら透過する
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

        private void PicSet()
        {
            // 写真のパスの取得
            basePath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // Modes 0 to 3 show the single image picName + ".jpg" from the program folder, mode 4
            // rotates imgFolder, and any other value changes no picture. Note that the ".jpg" is
            // appended to the picName field itself.
            switch (mot_Comb8)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    timer3.Stop();
                    picName += ".jpg";
                    picPath = System.IO.Path.Combine(basePath, picName);
                    // LoadAsync returns at once; the picture appears when loading finishes.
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
                case 4:           // 複数
                    multiPicSet();
                    break;
            }

            //DSPにも同じように割り当てる
        }

        /// <summary>
        /// GetFiles needs imgFolder to exist under the program folder. MaxFiles is the count minus
        /// one, so -1 means no image, 0 a single fixed image, and more starts rotation.
        /// </summary>
        private void multiPicSet()
        {
            // basePathを結合して、imgFolderフォルダへのフルパスを生成
            string folderPath = System.IO.Path.Combine(basePath, "imgFolder");

            files = System.IO.Directory.GetFiles(folderPath, "*.jpg");
            MaxFiles = files.Length - 1;
            Conti = 0;

            timer3.Stop();
            if (MaxFiles >= 0)
            {
                pictureBox3.LoadAsync(files[0]);
            }
            switch (MaxFiles)
            {
                case -1:
                    // 何もしない
                    break;
                case 0:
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

                    // Rotation starts at files[0], and timer3 advances it every playSEC
                    // milliseconds. For example, mot_Comb7 = 2 gives (2*4+4)*1000 = 12000 ms.
                    timer3.Interval = playSEC;
                    timer3.Start();
                    break;
            }

        }

        private void ControlNameSet()
        {
            // Boxes are looked up by Name among the form's direct child controls, so
            // textBox0..textBox8 must sit directly on the display form.
            if (resolution == 0)
            {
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
        /// Reads configPLUS260H.ini from the program folder one line at a time. A line shorter than
        /// 11 characters makes Substring throw.
        /// </summary>
        private void main_textRead()
        {
            // 実行フォルダパスの取得 
            string appData = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // 保存するFile名をpathに格納       
            string main_path = System.IO.Path.Combine(appData, "configPLUS260H.ini");

            int i = 1;
            using (System.IO.StreamReader fileReader = new System.IO.StreamReader(main_path))
            {
                // ReadLine leaves main_line[i] null at end of file, which ends the loop; index 0 is
                // never filled, so the ini's first line lands in main_line[1]. main_line holds 37
                // slots, one for that null, so a file of more than 35 lines overflows.
                while ((main_line[i] = fileReader.ReadLine()) != null)
                {
                    //12文字目以降の文字を取り出し
                    main_subline[i] = main_line[i].Substring(11);
                    //　次の行を読む時に「i」を１足す
                    i++;
                }
                fileReader.Close();
            }
        }

        private void main_readdataSet()
        {
            // 実行フォルダパスの取得 
            string appData = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string[] configdat = new string[5];

            configdat[1] = main_subline[1];
            configdat[2] = main_subline[2];
            configdat[3] = main_subline[3];
            configdat[4] = main_subline[4];

            Form_Color = main_subline[7].Substring(0, 1);

            ST_number[1] = main_subline[15].Substring(2);
            ST_number[2] = main_subline[15].Substring(0, 1);

            textBox11.Text = main_subline[8] + "　" + main_subline[9];
            textBox12.Text = main_subline[11] + "　" + main_subline[12];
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
            }
            
            // 一括ボタンのアクション用
            mot_Comb3 = int.Parse(main_subline[17].Substring(0, 1));
            
            // 写真の変更間隔
            mot_Comb7 = int.Parse(main_subline[23].Substring(0, 2));
            
            // 写真変更の変更条件
            mot_Comb8 = int.Parse(main_subline[22].Substring(0, 1));
            
            //　プライマリーモニター
            mot_Comb9 = int.Parse(main_subline[21].Substring(0, 1));

            //　スマートフォーン通知
            mot_Comb10 = int.Parse(main_subline[24].Substring(0, 1));

            //　番号点滅機能
            NumBlink = int.Parse(main_subline[14].Substring(0, 1));

            //　番号表示機能
            resolution = int.Parse(main_subline[19].Substring(0, 1));

            picSEC = main_subline[23].Substring(3);

            picName = main_subline[22].Substring(2);

            bouYoTXT1 = main_subline[32].Substring(0);
            bouYoTXT2 = main_subline[33].Substring(0);
            // Maps the 0-based interval choice to seconds in steps of four, starting at 4: for
            // example, 0 gives 4000 ms and 5 gives 24000 ms.
            playSEC = (mot_Comb7 * 4 + 4) * 1000;
            DSPpicName = picName + ".jpg";
            // The picture name shown to the operator is replaced by a fixed label for the special
            // names.
            if (DSPpicName == "infopic00.jpg" || DSPpicName == "なし.jpg")
            {
                DSPpicName = "なし";
            }

            if (DSPpicName == "imgFolder.jpg" || DSPpicName == "フォルダ内画像.jpg")
            {
                DSPpicName = "imgFolder内画像";
            }
            DSPpicSEC = picSEC;
            // A bare drive root, in either case, is replaced by the program folder.
            up_path = main_subline[25].Substring(0);
            if (up_path == "c:\\" || up_path == "C:\\")
            {
                up_path = appData;
            }

        }

        private void Memo_set()
        {


            mdata[1] = int.Parse(main_subline[28].Substring(12, 5));         //メモ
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
            mText[1] = main_subline[28].Substring(0, 6);
            mText[2] = main_subline[28].Substring(122);
            mText[3] = main_subline[29].Substring(0);
            // In the stored memo text, "$|" marks a line break.
            mText[3] = mText[3].Replace("$|", Environment.NewLine);

            mdata[11] = int.Parse(main_subline[30].Substring(12, 5));        //法令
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
            mText[6] = mText[6].Replace("$|", Environment.NewLine);
            // The Click handler runs the same path as a manual click, so the window reopens with the
            // stored geometry before the handler resets it to defaults. It is called directly: a
            // PerformClick here, before the form is visible, does nothing.
            if (mText[1] == "opened")
            {
                //　起動状態が記録されていた場合に起動する
                button1015_Click(button1015, EventArgs.Empty);
            }
            if (mText[4] == "opened")
            {
                //　起動状態が記録されていた場合に起動する
                button1016_Click(button1016, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Makes sure chime00.wav exists by copying sample.wav when it is missing. The copy throws
        /// if sample.wav is absent too.
        /// </summary>
        private void wavFileCheck()
        {
            //不定形（期限）呼出し音がchime00.wavのため、フォルダ内になければsample.wavからコピーする
            String currentPath2 = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

            // currentPath2を結合して、wavファイルへのフルパスを生成
            string sourceFile = System.IO.Path.Combine(currentPath2, "sample.wav");
            string distFile = System.IO.Path.Combine(currentPath2, "chime00.wav");

            if (System.IO.File.Exists(distFile))
            {

            }
            else
            {
                System.IO.File.Copy(sourceFile, distFile, true);
            }
        }

        /// <summary>
        /// The button's Text is the number itself, used directly as the bTN index, so it must parse
        /// to 0..1001. A click on an unmarked number marks it pending (2), and a click on a pending
        /// or decided number clears it to 0. Any click then starts the enter-button blink.
        /// </summary>
        private void Buttons_Click(object sender, EventArgs e)
        {
            //番号ボタンを押下したときのフラグ動作
            string bName = ((Button)sender).Text;
            int num = int.Parse(bName);

            switch (bTN[num])
            {
                case 0:
                    ((Control)sender).BackColor = Color.Salmon;
                    // 赤色
                    bTN[num] = 2;
                    // 押した
                    break;
                case 1:
                    ((Control)sender).BackColor = Color.AliceBlue;
                    // 青色
                    bTN[num] = 0;
                    // 押さない
                    break;
                case 2:
                    ((Control)sender).BackColor = Color.AliceBlue;
                    // 青色
                    bTN[num] = 0;
                    // 押さない
                    break;
            }
            enter_blink_on();
            diff = 1;
        }

        /// <summary>
        /// Commits pending marks: Salmon buttons on the tab pages turn Gold, and every state 2
        /// becomes 1. Only direct children of each tab page are checked, and Color.Name is "Salmon"
        /// only for the named color set in Buttons_Click and Batch_finished.
        /// </summary>
        private void decision_btn_Flag()
        {
            foreach (TabPage page in TabControl1.TabPages)
            {
                foreach (Control ctrl in page.Controls)
                {
                    Color index = ctrl.BackColor;
                    string colorName = index.Name;
                    if (ctrl is Button && colorName == "Salmon")
                    {
                        ctrl.BackColor = Color.Gold;
                    }
                }
            }
            for (int j = 1; j <= 1000; j++)
            {
                if (bTN[j] == 2)
                {
                    bTN[j] = 1;
                }
            }
        }

        private void d_set_max()
        {
            // The previous called number is saved before it is overwritten, for FlashPlace.
            BF_Display_c[0] = d_Display_c[0];

            d_MAX_num = 0;
            // The called number is the highest decided number, not the last one clicked.
            for (int i = 1; i <= 1000; i++)
            {
                if (bTN[i] == 1)
                {
                    d_MAX_num = i;
                }
            }
            int kai_num, koban;

            comb1 = int.Parse(ST_number[2]);

            kai_num = d_MAX_num;
            // The prefix adds thousands: for example, comb1 = 2 and d_MAX_num = 37 gives "2037".
            kai_num = kai_num + comb1 * 1000;
            d_Display_c[0] = kai_num.ToString().Trim();
            koban = d_MAX_num % 1000;
            int kai = d_MAX_num / 1000;
            // For d_MAX_num in 0..1000 this is true only for 0, so nothing decided shows an empty
            // slot, while 1000 still shows.
            if (koban == 0 && kai < 1)
            {
                d_Display_c[0] = "";
            }
        }

        /// <summary>
        /// Uses d_MAX_num and comb1, so d_set_max must run first. It collects up to eight unmarked
        /// numbers (state 0) walking down from the called number, and pending numbers (2) are
        /// skipped.
        /// </summary>
        private void d_set_wait()
        {
            int kai_num;
            int[] w_num = new int[9];

            for (int i = 1; i <= 8; i++)
            {
                // 10000 is a sentinel for an empty slot. It sorts after every real number, and
                // slot 0 stays 0, so it stays first.
                w_num[i] = 10000;
                BF_Display_c[i] = d_Display_c[i];
            }
            w_num[0] = 0;
            kai_num = d_MAX_num;
            int returnnum = 1;
            while (kai_num > 0 && returnnum < 9)
            {
                if (bTN[kai_num] == 0)
                {
                    w_num[returnnum] = kai_num;
                }
                if (bTN[kai_num] == 0)
                {
                    returnnum++;
                }
                kai_num--;
            }
            // Example: d_MAX_num = 10 with only 9, 7 and 4 unmarked gives [0,9,7,4,10000...]. That
            // sorts to [0,4,7,9,10000...], so slots 1..3 show 4, 7 and 9 with the prefix and slots
            // 4..8 are empty.
            Array.Sort(w_num);
            
            for (int i = 8; i >= 1; i--)
            {
                kai_num = w_num[i];
                kai_num = kai_num + comb1 * 1000;
                d_Display_c[i] = kai_num.ToString().Trim();
                if (w_num[i] == 10000)
                {
                    d_Display_c[i] = "";
                }
            }
            subDSP_suji();
        }

        /// <summary>
        /// Walks down like d_set_wait but records the ninth unmarked number below the called one.
        /// overNUM stays 0 when there are fewer than nine, and otherwise gets the thousands prefix
        /// added.
        /// </summary>
        private void wait_No9()
        {
            // 第九順位の通知準備
            int kai_num = d_MAX_num;
            int order_num = 1;
            overNUM = 0;

            while (kai_num > 0 && order_num < 10)
            {
                if (bTN[kai_num] == 0 && order_num == 9)
                {
                    overNUM = kai_num;
                }
                if (bTN[kai_num] == 0)
                {
                    order_num++;
                }
                kai_num--;
            }
            if (overNUM != 0)
            {
                overNUM = overNUM + comb1 * 1000;
            }
        }

        private void subDSP_moji()
        {
            switch (resolution)
            {
                case 0:
                    formDSP.label1.Text = main_subline[8];
                    formDSP.label2.Text = main_subline[9];
                    formDSP.label3.Text = main_subline[10];
                    formDSP.label4.Text = main_subline[11];
                    formDSP.label5.Text = main_subline[12];
                    formDSP.label6.Text = main_subline[13];
                    
                    formDSP.Show();
                    break;
                default:
                    formDSP1280.label1.Text = main_subline[8];
                    formDSP1280.label2.Text = main_subline[9];
                    formDSP1280.label3.Text = main_subline[10];
                    formDSP1280.label4.Text = main_subline[11];
                    formDSP1280.label5.Text = main_subline[12];
                    formDSP1280.label6.Text = main_subline[13];
                    
                    formDSP1280.Show();
                    break;
            }
        }

        /// <summary>
        /// Pushes the nine slot strings and update_time to the shown display form, then moves focus
        /// to its textBox11.
        /// </summary>
        private void subDSP_suji()
        {
            switch (resolution)
            {
                case 0:
                    formDSP.textBox0.Text = d_Display_c[0];
                    formDSP.textBox1.Text = d_Display_c[1];
                    formDSP.textBox2.Text = d_Display_c[2];
                    formDSP.textBox3.Text = d_Display_c[3];
                    formDSP.textBox4.Text = d_Display_c[4];
                    formDSP.textBox5.Text = d_Display_c[5];
                    formDSP.textBox6.Text = d_Display_c[6];
                    formDSP.textBox7.Text = d_Display_c[7];
                    formDSP.textBox8.Text = d_Display_c[8];
                    formDSP.textBox77.Text = update_time;

                    formDSP.textBox11.Focus();
                    formDSP.Show();
                    break;
                default:
                    formDSP1280.textBox0.Text = d_Display_c[0];
                    formDSP1280.textBox1.Text = d_Display_c[1];
                    formDSP1280.textBox2.Text = d_Display_c[2];
                    formDSP1280.textBox3.Text = d_Display_c[3];
                    formDSP1280.textBox4.Text = d_Display_c[4];
                    formDSP1280.textBox5.Text = d_Display_c[5];
                    formDSP1280.textBox6.Text = d_Display_c[6];
                    formDSP1280.textBox7.Text = d_Display_c[7];
                    formDSP1280.textBox8.Text = d_Display_c[8];
                    formDSP1280.textBox77.Text = update_time;
                    
                    formDSP1280.textBox11.Focus();
                    formDSP1280.Show();
                    break;
            }
        }

        /// <summary>
        /// Mirrors the display slots onto the operator's buttons 2000..2008, and shows textBox14
        /// with overNUM only when a ninth waiting number exists.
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

            switch (overNUM)
            {
                case 0:
                    textBox14.Visible = false;
                    break;
                default:
                    textBox14.Text = overNUM.ToString() + "以下の待ち番号は表示されません";
                    textBox14.Visible = true;
                    break;
            }

            label3.Text = DSPpicName;
            label5.Text = DSPpicSEC;

        }

        /// <summary>
        /// Resets every number to unmarked and every tab button to AliceBlue. With mot_Comb3 = 3,
        /// numbers 1..300 become decided, and tab pages up to and including "tabPage3" are painted
        /// Salmon except for their 決定 button. If no page has that name, all pages are painted.
        /// </summary>
        private void Batch_finished()
        {
            int headCall = mot_Comb3 * 100;
            for (int i = 1; i <= 1000; i++)
            {
                bTN[i] = 0;
            }
            foreach (TabPage page in TabControl1.TabPages)
            {
                foreach (Control ctrl in page.Controls)
                {
                    if (ctrl is Button)
                    {
                        ctrl.BackColor = Color.AliceBlue;
                    }
                }
            }

            string tabName = "tabPage" + mot_Comb3.ToString();

            foreach (TabPage page in TabControl1.TabPages)
            {
                
                if (mot_Comb3 == 0)
                {
                    break;
                }
                foreach (Control ctrl in page.Controls)
                {
                    if (ctrl is Button && ctrl.Text != "決定")
                    {
                        ctrl.BackColor = Color.Salmon;
                    }
                }
                if (page.Name == tabName)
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

            // diff is 2 only straight after set_initial, so blinking stays off only for a startup
            // batch with mot_Comb3 = 0; every other call starts it.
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
            String currentPath2 = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

            // currentPath2を結合して、chime00.wavへのフルパスを生成
            string SoundPath = System.IO.Path.Combine(currentPath2, "chime00.wav");

            // 音楽ファイルの再生プレイヤ
            player = new System.Media.SoundPlayer(SoundPath);
            // A new player is made on each call and replaces the previous one in the field; Play
            // returns without waiting for the sound.
            player.Play();

        }

        /// <summary>
        /// Stops the blink and leaves label0 hidden and the enter buttons AliceBlue, whatever phase
        /// the timer was in.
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
            // Phase 1 makes the first tick show the HotPink phase.
            blin = 1;
            timer1.Enabled = true;
        }

        private void timer1_Tick_1(object sender, EventArgs e)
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

        private void timer2_Tick_1(object sender, EventArgs e)
        {

            // Odd counts mark changed numbers black and even counts restore yellow for the called
            // number and white for the rest. For example, starting at 5, the ticks at 5, 3 and 1
            // flash, 4, 2 and 0 restore, and the timer stops after 0, leaving normal colors.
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

        private void timer3_Tick(object sender, EventArgs e)
        {
            // Wraps to the first file past the last: with MaxFiles = 2, Conti goes 0, 1, 2, 0.
            Conti++;
            if (Conti > MaxFiles)
            {
                Conti = 0;
            }
            pictureBox3.LoadAsync(files[Conti]);
            switch (resolution)
            {
                case 0:
                    formDSP.pictureBox1.LoadAsync(files[Conti]);
                    break;
                default:
                    formDSP1280.pictureBox1.LoadAsync(files[Conti]);
                    break;
            }
        }

        private void timer4_Tick(object sender, EventArgs e)
        {
            // 1回だけ動作するタイマー
            // timerによるコントロールでしか写真の画質が改善されないための処置
            timer4.Stop();
            CaptureSelect();
        }

        /// <summary>
        /// Uses ControlName, so ControlNameSet must have run. The called number goes black only if
        /// it changed. A waiting slot stays black only when its value is in none of the previous
        /// slots 1..8; matching values, including two empty slots, revert to white.
        /// </summary>
        private void FlashPlace()
        {
            if (d_Display_c[0] != BF_Display_c[0])
            {
                ControlName[0].ForeColor = Color.Black;
            }
            for (int i = 1; i <= 8; i++)
            {
                ControlName[i].ForeColor = Color.Black;
            }
            for (int i = 1; i <= 8; i++)
            {
                for (int org_num = 1; org_num <= 8; org_num++)
                {
                    if (d_Display_c[i] == BF_Display_c[org_num])
                    {
                        ControlName[i].ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// With the extra save on, the display's update text gets the current month, day and time;
        /// otherwise it shows the fixed default label.
        /// </summary>
        private void koushinTIME()
        {
            if (mot_Comb10 == 1)
            {
                var dt = DateTime.Now;
                update_time = dt.ToString("MM/dd HH:mm") + " に更新";
            }
            else
            {
                update_time = "更新時間";
            }

        }
        /// <summary>
        /// Captures only when there is more than one screen, and picks the same screen the display
        /// forms were placed on in the Load handler.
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
        /// Copies the whole second screen into a bitmap of its size and saves it as imgPS.jpg in
        /// the program folder, which pictureBox1 then shows. With the extra save on, it also writes
        /// 番号案内.jpg to up_path, and a failure there shows a message instead of throwing.
        /// </summary>
        private void Secondary_Num_Capture()
        {
            Screen sc;
            sc = Screen.AllScreens[1];

            // ディスプレイの範囲を指定
            int dLeft = sc.Bounds.X; // 右側ディスプレイの左上X座標
            int dTop = sc.Bounds.Y;  // 右側ディスプレイの左上Y座標
            
            // 右側ディスプレイの解像度を取得
            int dWidth = sc.Bounds.Width;   // ディスプレイの幅
            int dHeight = sc.Bounds.Height; // ディスプレイの高さ

            // 指定した大きさの画像を作る
            using (var bp = new System.Drawing.Bitmap(dWidth, dHeight))
            {

                // Graphics オブジェクトを作成
                using (var gh = System.Drawing.Graphics.FromImage(bp))
                {
                    // 指定したディスプレイの座標を、作った画像に貼り付ける
                    gh.CopyFromScreen(new System.Drawing.Point(dLeft, dTop),
                                      new System.Drawing.Point(0, 0),
                                      bp.Size);
                    gh.Dispose();
                    //　画像を保存する用の文字列
                    String currentPath2 = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    // currentPath2を結合して、imgPS.jpgへのフルパスを生成
                    string Cap_temPath = System.IO.Path.Combine(currentPath2, "imgPS.jpg");

                    string Cap_savePath = System.IO.Path.Combine(up_path, "番号案内.jpg");

                    // 画像保存
                    bp.Save(Cap_temPath, System.Drawing.Imaging.ImageFormat.Jpeg);

                    pictureBox1.ImageLocation = Cap_temPath;
                    if (mot_Comb10 == 1)
                    {
                        try
                        {
                            bp.Save(Cap_savePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception)
                        {
                            this.Button1001.Focus();
                            CheckMessage cmsg = new CheckMessage();
                            cmsg.textBox1.Text = "キャプチャーした画像を保存できません。設定でOneDrive内のフォルダーを指定してください。また、保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                            cmsg.ShowDialog(this);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same capture and save steps as Secondary_Num_Capture, but taken from the first screen.
        /// </summary>
        private void Primary_Num_Capture()
        {
            var sc = System.Windows.Forms.Screen.AllScreens[0];

            // ディスプレイの範囲を指定
            int dLeft = sc.Bounds.X; // ディスプレイの左上X座標
            int dTop = sc.Bounds.Y;  // ディスプレイの左上Y座標

            // ディスプレイの解像度を取得
            int dWidth = sc.Bounds.Width;   // ディスプレイの幅
            int dHeight = sc.Bounds.Height; // ディスプレイの高さ

            // 指定した大きさの画像を作る
            using (var bp = new System.Drawing.Bitmap(dWidth, dHeight))
            {

                // Graphics オブジェクトを作成
                using (var gh = System.Drawing.Graphics.FromImage(bp))
                {

                    // 指定したディスプレイの座標を、作った画像に貼り付ける
                    gh.CopyFromScreen(new System.Drawing.Point(dLeft, dTop),
                                      new System.Drawing.Point(0, 0),
                                      bp.Size);
                    gh.Dispose();
                    //　画像を保存する用の文字列
                    String currentPath2 = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    // currentPath2を結合して、imgPS.jpgへのフルパスを生成
                    string Cap_temPath = System.IO.Path.Combine(currentPath2, "imgPS.jpg");

                    string Cap_savePath = System.IO.Path.Combine(up_path, "番号案内.jpg");

                    // 画像保存
                    bp.Save(Cap_temPath, System.Drawing.Imaging.ImageFormat.Jpeg);

                    pictureBox1.ImageLocation = Cap_temPath;
                    if (mot_Comb10 == 1)
                    {
                        try
                        {
                            bp.Save(Cap_savePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception)
                        {
                            this.Button1001.Focus();
                            CheckMessage cmsg = new CheckMessage();
                            cmsg.textBox1.Text = "キャプチャーした画像を保存できません。設定でOneDrive内のフォルダーを指定してください。また、保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                            cmsg.ShowDialog(this);
                        }
                    }

                }
            }
        }

        //メモ紙起動処理
        private void button1015_Click(object sender, EventArgs e)
        {

            // Does nothing while the memo is already open; a new window is made only when there is
            // none or it was closed.
            if (fm1 == null || fm1.IsDisposed)
            {
                // 新たに子画面のオブジェクトを作成してShowを呼ぶと子画面が開く
                fm1 = new FormMemo1();
                fm1.Left = mdata[1];
                fm1.Top = mdata[2];
                fm1.StartPosition = FormStartPosition.Manual;
                fm1.Width = mdata[3];
                fm1.Height = mdata[4];
                fm1.textBox1.BackColor = Color.FromArgb(mdata[5], mdata[6], mdata[7]);
                fm1.textBox1.ForeColor = Color.FromArgb(mdata[8], mdata[9], mdata[10]);
                fm1.textBox1.Font = new System.Drawing.Font(mText[2], fSize1);
                fm1.textBox1.Text = mText[3];

                fm1.Show();
                // Stored text is kept only when the saved state said "opened". After the reset
                // below, every later reopen in this session starts empty, at the default position
                // and colors.
                if (mText[1] == "closed")
                {
                    fm1.textBox1.Text = "";
                }
                // メモ紙終了時の状態を初期状態にリセット
                mText[1] = "closed";
                // The defaults are 460,0 and 300x110, with a 255,255,128 background, black text
                // and size 18.
                mdata[1] = 460;
                mdata[2] = 0;
                mdata[3] = 300;
                mdata[4] = 110;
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
