/*
 * Runs an operator window for a number-calling display. It reads a fixed-layout settings file,
 * places one of two display forms on a chosen screen, and tracks numbers 1 to 1000 in bTN as
 * waiting (0), confirmed (1) or picked but not yet confirmed (2). Number buttons toggle picks and
 * decision_btn_Flag confirms them. d_set_max, d_set_wait and wait_No9 then derive the current
 * number, up to eight waiting numbers and the first hidden one, which subDSP_suji and operat_moji
 * push to the display and to the operator's mirror buttons. Timers drive a blinking prompt, a
 * flash of changed numbers and a one-shot screen capture saved as JPEG, and two memo windows are
 * restored from the settings file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Media;

using System.Windows.Forms;
using KenKenTyuPLUS260E4;
using KenKenTyuPLUS260G11;
using KenKenTyu200M222;

namespace TalnoNia
{
    public partial class OperationBoard1366 : Form
    {
        /// <summary>
        /// Per-number state indexed by the number itself: 0 waiting, 2 picked on a button but not
        /// confirmed, 1 confirmed as called. The scanning loops only use indices 1 to 1000.
        /// </summary>
        private int[] bTN = new int[1002];
        /// <summary>
        /// Memo window settings parsed by Memo_set. Indices 1 to 10 are the first memo's left, top,
        /// width, height, background RGB and text RGB; indices 11 to 20 hold the same for the
        /// second memo.
        /// </summary>
        private int[] mdata = new int[21];

        /// <summary>
        /// Memo strings: indices 1 and 4 hold the opened/closed state, 2 and 5 the font name, and 3
        /// and 6 the memo text, for the first and second memo.
        /// </summary>
        private string[] mText = new string[7];
        /// <summary>
        /// Display texts: index 0 is the current number and 1 to 8 the waiting numbers in ascending
        /// order, with empty strings for unused slots.
        /// </summary>
        private string[] d_Display_c = new string[10];
        private string[] main_line = new string[37]; // 35 lines from index 1, and the null that ends the read
        /// <summary>
        /// Each settings line with its first 11 characters removed, indexed like main_line.
        /// </summary>
        private string[] main_subline = new string[36];
        private string[] ST_number = new string[3];
        /// <summary>
        /// Previous contents of d_Display_c, copied just before new values are computed so
        /// FlashPlace can tell which slots changed.
        /// </summary>
        private string[] BF_Display_c = new string[10];
        
        /// <summary>
        /// The nine number boxes of whichever display form is active, indexed like d_Display_c.
        /// ControlNameSet fills it and FlashPlace colours through it.
        /// </summary>
        private Control[] ControlName = new Control[10];

        /// <summary>
        /// resolution 0 selects formDSP and any other value formDSP1280. A reset marks mot_Comb3
        /// times 100 numbers as called. mot_Comb9 0 targets the second screen, and mot_Comb10 1
        /// turns on saving the capture to up_path and the timestamp text.
        /// </summary>
        private int resolution, origi_reso, mot_Comb3, mot_Comb9, mot_Comb10, NumBlink;
        /// <summary>
        /// diff is 2 only until the first reset, then 1 while blinking is requested and 0 after a
        /// startup reset with no preset numbers. blin is the phase timer1 shows next, and
        /// BLKcounter counts timer2's remaining flash ticks.
        /// </summary>
        private int diff, blin, BLKcounter, d_MAX_num, Comb01, overNUM;
        private float fSize1, fSize2;
        private string up_path, Form_Color, bouYoTXT1, bouYoTXT2, update_time, reStart_value, resultExit, yomi01, yomi02;

        int iCount = Screen.AllScreens.Length;
        /// <summary>
        /// Both display forms are created up front; only the one chosen by resolution is shown, but
        /// several setup steps write to both.
        /// </summary>
        private DSPboardA formDSP = new DSPboardA();
        DSPboardA4 formDSP1280 = new DSPboardA4();

        System.Media.SoundPlayer player = null;

        // クラスのインスタンス化
        public FormMemo1 fm1 = null;
        public FormMemo2 fm2 = null;

        private System.ComponentModel.IContainer components = null;

        public OperationBoard1366()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first three calls must stay in this order, because set_initial and every later step
        /// read main_subline and resolution filled by the first two. The display is fully filled
        /// before it is shown, and the capture timer and memos come last.
        /// </summary>
        private void OperationBoard1366_Load(object sender, EventArgs e)
        {
            main_textRead();
            main_readdataSet();
            set_initial();
            if (iCount == 1)
            {
                Screen targetDisplay = Screen.AllScreens[0];
            }
            else
            {
                // With more than one screen, both display forms go to the top-left corner of the
                // second screen when mot_Comb9 is 0 and of the first otherwise. This is the same
                // screen CaptureSelect later copies.
                if (mot_Comb9 == 0)
                {
                    Screen targetDisplay = Screen.AllScreens[1];
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = targetDisplay.Bounds.Location;

                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = targetDisplay.Bounds.Location;
                }
                else
                {
                    Screen targetDisplay = Screen.AllScreens[0];
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = targetDisplay.Bounds.Location;

                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = targetDisplay.Bounds.Location;
                }
            }
            ControlNameSet();
            subDSP_suji();
            // Resets all number states. Batch_finished may turn blinking on, but enter_blink_off
            // below stops it again, so startup never blinks.
            Batch_finished();
            webBrows_set();
            subDSP_moji();
            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;
            textBox14.Visible = false;
            // Makes sure chime00.wav exists before PlaySound can need it.
            wavFileCheck();
            enter_blink_off();
            operat_moji();
            operatNum_Back();

            if (ST_number[2] == "9")
            {
                button1000.Visible = false;
            }

            if (iCount == 1)
            {
                //何もしない
            }
            else
            {
                pictureBox2.SendToBack();
            }

            if (resolution == 0)
            {
                formDSP.Show();
            }
            else
            {
                formDSP1280.Show();
            }
            // A missing capture folder only matters when saving to it is switched on. In that case
            // the operator is warned and up_path falls back to the program folder for this run.
            if (!Directory.Exists(up_path))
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
            // timer3 stops itself on its first tick, so this gives one capture one timer interval
            // after loading.
            timer3.Start();
            Memo_set();
        }

        //     各画面の初期設定
        private void set_initial()
        {
            // Index 0 is never a button number; the scanning loops stop above it.
            bTN[0]= 1;
            // diff 2 marks the state before the first reset, which Batch_finished checks for.
            diff = 2;
            origi_reso = resolution;
            update_time = "更新時間";

            reStart_value = main_subline[1].Substring(0, 2) + "+" + main_subline[15].Substring(0, 1) + "+" + main_subline[16].Substring(0, 1) + "+" + main_subline[19].Substring(0, 1) + "+" + main_subline[21].Substring(0, 1) + "+" + main_subline[27].Substring(0, 1) + "+" + main_subline[34].Substring(0, 1);
            for (int c = 0; c <= 8; c++)
            {
                d_Display_c[c] = "";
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

        private void ControlNameSet()
        {

            // Takes the boxes from the same form subDSP_suji writes to, so FlashPlace colours the
            // form that is actually shown.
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


        // 各設定の読込
        private void main_textRead()
        {
            String strPath;
            String pf_up_path;

            // The settings file is read from the program folder; if it is missing, the
            // StreamReader constructor throws.
            pf_up_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            strPath = Path.Combine(pf_up_path, "configPLUS260H.ini");

            int i = 1;
            using (StreamReader sr = new StreamReader(strPath))
            {
                // Lines are stored from index 1, so index 1 is the first line of the file. A file with
                // 36 or more lines overflows main_subline and throws.
                while ((main_line[i] = sr.ReadLine()) != null)
                {
                    // The first 11 characters of each line are dropped; a line shorter than that
                    // throws.
                    main_subline[i] = main_line[i].Substring(11);
                    i++;
                }
                sr.Close();
            }
        }

        private void main_readdataSet()
        {
            string[] configdat = new string[5];
            string pfDefault_up_path;

            pfDefault_up_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

            configdat[1] = main_subline[1];
            configdat[2] = main_subline[2];
            configdat[3] = main_subline[3];
            configdat[4] = main_subline[4];

            // For a line such as "2 受付", ST_number[2] becomes "2" and ST_number[1] becomes "受付".
            ST_number[1] = main_subline[15].Substring(2);
            ST_number[2] = main_subline[15].Substring(0, 1);

            //   窓口番号
            textBox11.Text = main_subline[8] + "　" + main_subline[9] + "　" + main_subline[10];
            textBox12.Text = main_subline[11] + "　" + main_subline[12] + "　" + main_subline[13];
            textBox13.Text = ST_number[1];

            switch (configdat[3])
            {
                case "文章１":
                    textBox15.Text = main_subline[5];
                    break;
                case "文章２":
                    textBox15.Text = main_subline[6];
                    break;
                case "文章３":
                    textBox15.Text = main_subline[7];
                    break;
                case "なし":
                    textBox15.Text = "";
                    break;
            }
            button1024.Text = textBox15.Text;

            // Each of these is the first character of its line parsed as an integer, so only one
            // digit is read and a non-digit throws.
            mot_Comb3 = int.Parse(main_subline[17].Substring(0, 1));
            mot_Comb9 = int.Parse(main_subline[21].Substring(0, 1));
            mot_Comb10 = int.Parse(main_subline[24].Substring(0, 1));
            NumBlink = int.Parse(main_subline[14].Substring(0, 1));
            resolution = int.Parse(main_subline[19].Substring(0, 1));
            Form_Color = main_subline[7].Substring(0, 1);
            bouYoTXT1 = main_subline[32].Substring(0);
            bouYoTXT2 = main_subline[33].Substring(0);

            up_path = main_subline[25].Substring(0);

            // A bare C drive root is replaced by the program folder.
            if (up_path == "c:\\" || up_path == "C:\\")
            {
                up_path = pfDefault_up_path;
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
            mText[1] = main_subline[28].Substring(0, 6);
            mText[2] = main_subline[28].Substring(122);

            mText[3] = main_subline[29].Substring(0);
            // Line breaks in the stored memo text are written as "$|".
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

            // A memo stored as opened is reopened now, through the same handler as its button.
            if (mText[1] == "opened")
            {
                button1015_Click(button1015, EventArgs.Empty);
            }

            if (mText[4] == "opened")
            {
                button1016_Click(button1016, EventArgs.Empty);
            }

        }

        //          番号案内表示画面の作成
        private void webBrows_set()
        {
            string pfup_path;
            pfup_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // Loads Scroll_Text200.html from the program folder into the browser of the active
            // display form; the absolute path becomes a file URI.
            string strPath = Path.Combine(pfup_path, "Scroll_Text200.html");
            Uri uri = new Uri(strPath);
            if (resolution == 0)
            {
                formDSP.webBrowser1.Url = uri;
            }
            else
            {
                formDSP1280.webBrowser1.Url = uri;
            }
        }

        private void wavFileCheck()
        {
            string sPath, sPath2, pfup_path;
            pfup_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            sPath = Path.Combine(pfup_path, "sample.wav");
            sPath2 = Path.Combine(pfup_path, "chime00.wav");
            // chime00.wav is created as a copy of sample.wav only when it is missing, so this
            // never replaces an existing chime. A missing sample.wav throws.
            if (!File.Exists(sPath2))
            {
                File.Copy(sPath, sPath2, true);
            }
        }

        private void Buttons_Click(object sender, EventArgs e)
        {
            // The button's caption is the number it stands for and the index into bTN; a
            // non-numeric caption throws.
            string Snum = ((Button)sender).Text;
           
            int num = int.Parse(Snum);
            // A waiting number becomes picked (Salmon, 2); a picked or already confirmed number
            // goes back to waiting (AliceBlue, 0).
            switch (bTN[num])
            {
                case 0:
                    ((Control)sender).BackColor = Color.Salmon;
                    bTN[num] = 2;
                    break;
                case 1:
                    ((Control)sender).BackColor = Color.AliceBlue;
                    bTN[num] = 0;
                    break;
                case 2:
                    ((Control)sender).BackColor = Color.AliceBlue;
                    bTN[num] = 0;
                    break;

            }
            // Any change starts the blinking of label0 and the command buttons.
            enter_blink_on();
            diff = 1;
        }

        private void decision_btn_Flag() //決定したら処理を実行するよ
        {
            int i;

            // Every Salmon button turns Gold. Color.Name returns "Salmon" for the known colour set
            // by Buttons_Click and Batch_finished.
            foreach (TabPage tabPage in TabControl1.TabPages)
            {
                foreach (Control cl in tabPage.Controls)
                {
                    Color btc = cl.BackColor;
                    string colorName = btc.Name;

                    if (cl is Button && colorName == "Salmon")
                    {
                        cl.BackColor = Color.Gold;
                    }
                }
            }

            // Every picked number becomes confirmed; already confirmed numbers stay confirmed.
            for (i = 1; i <= 1000; i++)
            {
                if (bTN[i] == 2)
                {
                    bTN[i] = 1;
                }
            }
        }
        private void d_set_max()// 表示用lavelへ最大番号を入れる
        {

            // The old current number is saved for FlashPlace before it is replaced.
            BF_Display_c[0] = d_Display_c[0];

            d_MAX_num = 0;
            // The highest confirmed number is the current one, or 0 when none is confirmed.
            for (int c = 1; c <= 1000; c++)
            {
                if (bTN[c] == 1) { d_MAX_num = c; }
            }

            // The prefix digit becomes a thousands offset: with prefix 2 and highest confirmed
            // number 37, the display shows "2037".
            Comb01 = int.Parse(ST_number[2]);

            int wNum;
            int SISU;
            int AMARI;
            wNum = d_MAX_num;
            wNum = wNum + (Comb01 * 1000);

            d_Display_c[0] = wNum.ToString().Trim();

            AMARI = d_MAX_num % 1000;

            SISU = d_MAX_num / 1000;

            // AMARI 0 with SISU below 1 only happens when d_MAX_num is 0. No confirmed number
            // therefore gives an empty slot rather than the bare offset.
            if (AMARI == 0 && SISU < 1)
            {
                d_Display_c[0] = "";
            }

        }

        private void d_set_wait()// 表示用lavelへ待ち番号を入れる
        {
            // Must run after d_set_max, since it starts from d_MAX_num and uses the Comb01 set
            // there.
            int wNum;
            int c;

            int[] sortNUM = new int[9];
            for (int c2 = 1; c2 <= 8; c2++)
            {
                // 10000 marks an unused slot; it sorts after any real number from 1 to 1000.
                sortNUM[c2] = 10000;
                BF_Display_c[c2] = d_Display_c[c2];
            }

            sortNUM[0] = 0;
            wNum = d_MAX_num;
            c = 1;
            // Walks down from the current number and keeps the first eight waiting numbers, the
            // eight closest below it. Confirmed and picked numbers are skipped.
            while (wNum > 0 & c < 9)
            {
                if (bTN[wNum] == 0)
                {
                    sortNUM[c] = wNum;
                }

                if (bTN[wNum] == 0)
                {
                    c++;
                }
                wNum--;
            }

            // Sorting all nine entries keeps the 0 at index 0 and puts the collected numbers in
            // ascending order. With current number 10 and only 7 and 9 waiting, slots 1 and 2 get
            // 7 and 9, and slots 3 to 8 stay at 10000.
            Array.Sort(sortNUM);

            for (int c3 = 8; c3 >= 1; c3--)
            {
                wNum = sortNUM[c3];

                wNum = wNum + (Comb01 * 1000);

                d_Display_c[c3] = wNum.ToString().Trim();

                // Unused slots show empty text instead of the offset sentinel.
                if (sortNUM[c3] == 10000)
                {
                    d_Display_c[c3] = "";
                }
            }

            subDSP_suji();
        }

        /// <summary>
        /// Finds the ninth waiting number below the current one, the first that d_set_wait leaves
        /// out; overNUM stays 0 when eight or fewer wait. With current number 20 and every lower
        /// number waiting, the slots show 12 to 19 and overNUM is 11 before the offset.
        /// </summary>
        private void wait_No9() // 待ちが１０以上ある時の挙動
        {
            int wNum;

            wNum = d_MAX_num;
            int c1 = 1;
            overNUM = 0;

            while (wNum > 0 & c1 < 10)
            {
                if (bTN[wNum] == 0 && c1 == 9)
                {
                    overNUM = wNum;
                }
                if (bTN[wNum] == 0)
                {
                    c1++;
                }
                wNum--;
            }

            if (overNUM != 0)
            {
                // The offset is added only to a real number, so 0 still means nothing is hidden.
                overNUM = overNUM + (Comb01 * 1000);
            }
        }
        private void subDSP_moji() //コンボでの変更、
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
        private void subDSP_suji()//決定時の変更
        {

            // Writes the current and waiting numbers and the update text to the active form. Focus
            // then moves to textBox81, which holds Form_Color.
            if (resolution == 0)
            {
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
                formDSP.textBox81.Focus();
                formDSP.Show();
            }
            else
            {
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
                formDSP1280.textBox81.Focus();
                formDSP1280.Show();

            }
        }

        private void operat_moji()
        {
            // Mirrors the display slots onto the operator's buttons 2000 to 2008.
            button2000.Text = d_Display_c[0];
            button2001.Text = d_Display_c[1];
            button2002.Text = d_Display_c[2];
            button2003.Text = d_Display_c[3];
            button2004.Text = d_Display_c[4];
            button2005.Text = d_Display_c[5];
            button2006.Text = d_Display_c[6];
            button2007.Text = d_Display_c[7];
            button2008.Text = d_Display_c[8];

            // overNUM comes from wait_No9, so the notice appears only when some waiting numbers
            // are cut off.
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

        private void Batch_finished()//呼出対象の番号制御
        {
            // Resets every number to waiting and all buttons to AliceBlue, then presets the first
            // mot_Comb3 hundreds as called.
            int headCall = mot_Comb3 * 100;

            for (int num = 1; num <= 1000; num++)
            {
                bTN[num] = 0;
            }

            foreach (TabPage tabPage in TabControl1.TabPages)
            {
                foreach (Control cl2 in tabPage.Controls)
                {
                    if (cl2 is Button)
                        cl2.BackColor = Color.AliceBlue;
                }
            }

            string tabpage_name;
            tabpage_name = "tabPage" + mot_Comb3.ToString();

            // Paints buttons other than 決定 Salmon tab by tab, from the first tab up to and
            // including the one named "tabPage" plus mot_Comb3. With mot_Comb3 0 no tab is
            // painted; if no tab has that name, every tab is painted.
            foreach (TabPage tabPage in TabControl1.TabPages)
            {
                if (mot_Comb3 == 0)
                    break;
                foreach (Control cl2 in tabPage.Controls)
                {
                    if (cl2 is Button && cl2.Text != "決定")
                        cl2.BackColor = Color.Salmon;
                }

                if (tabPage.Name == tabpage_name)
                    break;
            }

            // For mot_Comb3 3, numbers 1 to 300 become confirmed, and their Salmon buttons turn
            // Gold at the next decision_btn_Flag.
            for (int n3 = 1; n3 <= headCall; n3++)
            {
                bTN[n3] = 1;
            }

            for (int m = 0; m <= 8; m++) //Displayの表示を消す
            {
                d_Display_c[m] = "";
            }

            // Blinking stays off only for a startup reset with no preset numbers. Any later reset,
            // or any preset, starts it.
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
            string sPath;
            string pfup_path;
            pfup_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            sPath = Path.Combine(pfup_path, "chime00.wav");
            // A new SoundPlayer is created on each call; Play returns at once while the sound
            // plays.
            player = new System.Media.SoundPlayer(sPath);
            player.Play();
        }

        // 項目名表示の点滅
        private void enter_blink_off()
        {
            // Stopping the timer and forcing the unlit colours means blinking never stops in the
            // lit phase.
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
            // blin 1 makes the first tick show the lit phase.
            blin = 1;
            timer1.Enabled = true;
        }

        private void timer1_Tick_1(object sender, EventArgs e)
        {

            // Each tick shows the phase in blin and then flips it. label0 and the ten command
            // buttons thus alternate between hidden/AliceBlue and shown/HotPink.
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

        //flashの処理のやつ
        private void timer2_Tick_1(object sender, EventArgs e)
        {
            // Odd counts show the flash colours and even counts the normal ones: yellow for the
            // current number and white for the waiting ones.
            if ((BLKcounter % 2) != 0)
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

            // The counter is checked before it is decremented, so a start value of N gives N+1
            // ticks. The last tick, at 0, is even and leaves the normal colours.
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
            // Stops first, so the capture runs only once per start.
            timer3.Stop();
            CaptureSelect();
        }

        /// <summary>
        /// Blacks out the current number only if it changed, and each waiting slot whose text
        /// appears nowhere in the previous eight, so only newly added numbers flash. Relies on
        /// ControlNameSet having filled ControlName.
        /// </summary>
        private void FlashPlace()
        {
            if (d_Display_c[0] != BF_Display_c[0])
            {
                ControlName[0].ForeColor = Color.Black;
            }

            for (int c1 = 1; c1 <= 8; c1++)
            {
                // All eight start black; the loop below turns back to white any number already
                // shown in some earlier slot, including an empty slot when the previous list had
                // one.
                ControlName[c1].ForeColor = Color.Black;
            }

            for (int c2 = 1; c2 <= 8; c2++)
            {
                for (int c3 = 1; c3 <= 8; c3++)
                {
                    if (d_Display_c[c2] == BF_Display_c[c3])
                    {
                        ControlName[c2].ForeColor = Color.White;
                    }

                }
            }
        }

        private void koushinTIME()
        {
            // With capture saving on, the text gives month, day, hour and minute followed by に更新;
            // otherwise it shows the fixed label. subDSP_suji displays it.
            if (mot_Comb10 == 1)
            {
                DateTime dtNow = DateTime.Now;
                update_time = dtNow.ToString("MM/dd HH:mm") + " に更新";
            }
            else
            {
                update_time = "更新時間";
            }
        }
        private void CaptureSelect()
        {
            // Captures only with two or more screens, choosing the same screen Load placed the
            // display forms on.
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
        private void Secondary_Num_Capture()
        {
            // Copies the whole second screen into a bitmap of its size, using the screen's bounds
            // origin as the source corner.
            Screen targetDisplay = Screen.AllScreens[1];

            int wSTAX = targetDisplay.Bounds.X;
            int wSTAY = targetDisplay.Bounds.Y;
            int wGEN = targetDisplay.Bounds.Width;
            int wKOU = targetDisplay.Bounds.Height;

            using (var spBitmap = new Bitmap(wGEN, wKOU))
            {
                using (var g = Graphics.FromImage(spBitmap))
                {
                    g.CopyFromScreen(new Point(wSTAX, wSTAY), new Point(0, 0), spBitmap.Size);
                    g.Dispose();

                    string pfup_path;
                    pfup_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    string d_path;
                    d_path = Path.Combine(pfup_path, "imgPS.jpg");
                    string spshotPath = Path.Combine(up_path, "番号案内.jpg");
                    // The copy in the program folder is always written and shown in pictureBox1.
                    // The copy in up_path is written only when mot_Comb10 is 1, and a failure
                    // there shows a message instead of throwing.
                    spBitmap.Save(d_path, ImageFormat.Jpeg);

                    pictureBox1.ImageLocation = d_path;

                    if (mot_Comb10 == 1)
                    {
                        try
                        {
                            spBitmap.Save(spshotPath, ImageFormat.Jpeg);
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
            // Same steps as Secondary_Num_Capture, applied to the first screen.
            Screen targetDisplay = Screen.AllScreens[0];

            int wSTAX = targetDisplay.Bounds.X;
            int wSTAY = targetDisplay.Bounds.Y;
            int wGEN = targetDisplay.Bounds.Width;
            int wKOU = targetDisplay.Bounds.Height;

            using (var spBitmap = new Bitmap(wGEN, wKOU))
            {
                using (var g = Graphics.FromImage(spBitmap))
                {
                    g.CopyFromScreen(new Point(wSTAX, wSTAY), new Point(0, 0), spBitmap.Size);
                    g.Dispose();

                    string pfup_path;
                    pfup_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    string d_path;
                    d_path = Path.Combine(pfup_path, "imgPS.jpg");
                    string spshotPath = Path.Combine(up_path, "番号案内.jpg");
                    spBitmap.Save(d_path, ImageFormat.Jpeg);

                    pictureBox1.ImageLocation = d_path;

                    if (mot_Comb10 == 1)
                    {
                        try
                        {
                            spBitmap.Save(spshotPath, ImageFormat.Jpeg);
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

        private void yomiageTEXT()
        {
            // Builds the read-out text: "&A" in bouYoTXT1 becomes the current number with 番, and
            // "&B" in bouYoTXT2 becomes every non-empty waiting number followed by 番、、. With
            // waiting 2035 and 2036, &B becomes "2035番、、2036番、、".
            string numberText = d_Display_c[0] + "番";

            string currentPart = bouYoTXT1.Replace("&A", numberText);
            // With no current number, the current part is a single space.
            if (d_Display_c[0] == "")
            {
                currentPart = " ";
            }

            numberText = "";
            for (int t = 1; t <= 8; t++)
            {
                if (d_Display_c[t] != "")
                {
                    numberText += d_Display_c[t] + "番、、";
                }
            }
            string waitingPart;
            // The waiting part is also a single space when there is no current number.
            if (numberText == "" || d_Display_c[0] == "")
            {
                waitingPart = " ";
            }
            else
            {
                waitingPart = bouYoTXT2.Replace("&B", numberText);
            }

            yomi01 = currentPart + waitingPart;
            // Only empty templates can leave this empty. The space keeps Clipboard.SetText from
            // receiving an empty string, which it rejects.
            if (yomi01 == "")
            {
                yomi01 = " ";
            }
            // yomi02 differs from yomi01 only by a trailing space.
            yomi02 = yomi01 + " ";
        }

        private void button1017_Click(object sender, EventArgs e)
        {
            // Copies yomi01 and brings button1018 to the front; button1018 does the reverse, so
            // alternating clicks copy texts that differ by a trailing space.
            yomiageTEXT();
            Clipboard.SetText(yomi01);
            button1018.BringToFront();
        }

        private void button1018_Click(object sender, EventArgs e)
        {
            yomiageTEXT();
            Clipboard.SetText(yomi02);
            button1017.BringToFront();
        }

        private void button1015_Click(object sender, EventArgs e)
        {
            // Opens a memo only when none is open; an already open memo is left alone.
            if ((fm1 == null) || (fm1.IsDisposed))
            {
                // クラスのインスタンス化
                fm1 = new FormMemo1();
                // Position, size, colours and font come from mdata and mText as parsed by
                // Memo_set; Color.FromArgb throws for a component outside 0 to 255.
                fm1.Left = mdata[1];
                fm1.Top = mdata[2];
                fm1.StartPosition = FormStartPosition.Manual;
                fm1.Width = mdata[3];
                fm1.Height = mdata[4];
                fm1.textBox1.BackColor = Color.FromArgb(mdata[5], mdata[6], mdata[7]);
                fm1.textBox1.ForeColor = Color.FromArgb(mdata[8], mdata[9], mdata[10]);
                fm1.textBox1.Font = new Font(mText[2], fSize1);
                fm1.textBox1.Text = mText[3];

                fm1.Show();

                // A memo stored as closed opens with no text.
                if (mText[1] == "closed")
                {
                    fm1.textBox1.Text = "";
                }
                else
                {
                }

                // After the first opening, the stored values are replaced by defaults and the
                // state by closed. Any later reopen in this run shows an empty 300 by 120 memo at
                // 460,0 with background RGB 255,255,128 and black 18-point Yu Gothic UI text.
                mText[1] = "closed";

                mdata[1] = 460;
                mdata[2] = 0;
                mdata[3] = 300;
                mdata[4] = 120;
                mdata[5] = 255;
                mdata[6] = 255;
                mdata[7] = 128;
                mdata[8] = 0;
                mdata[9] = 0;
                mdata[10] = 0;

                fSize1 = (float)18.0;
                mText[2] = "Yu Gothic UI";
            }
        }

        private void button1016_Click(object sender, EventArgs e)
        {

            // Same steps as button1015_Click for the second memo; its defaults place it at 800,0
            // with background RGB 255,192,255.
            if ((fm2 == null) || (fm2.IsDisposed))
            {
                // クラスのインスタンス化
                fm2 = new FormMemo2();
                fm2.Left = mdata[11];
                fm2.Top = mdata[12];
                fm2.StartPosition = FormStartPosition.Manual;
                fm2.Width = mdata[13];
                fm2.Height = mdata[14];
                fm2.textBox1.BackColor = Color.FromArgb(mdata[15], mdata[16], mdata[17]);
                fm2.textBox1.ForeColor = Color.FromArgb(mdata[18], mdata[19], mdata[20]);
                fm2.textBox1.Font = new Font(mText[5], fSize2);
                fm2.textBox1.Text = mText[6];

                fm2.Show();

                if (mText[4] == "closed")
                {
                    fm2.textBox1.Text = "";
                }
                else
                {
                }

                mText[4] = "closed";
                mdata[11] = 800;
                mdata[12] = 0;
                mdata[13] = 300;
                mdata[14] = 120;
                mdata[15] = 255;
                mdata[16] = 192;
                mdata[17] = 255;
                mdata[18] = 0;
                mdata[19] = 0;
                mdata[20] = 0;

                fSize2 = (float)18.0;
                mText[5] = "Yu Gothic UI";
            }
        }


    }
}
