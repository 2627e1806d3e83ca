/*
 * Runs an operator window that drives a separate number display: it reads a fixed-layout config
 * file, opens one of two display forms, and places them on the second screen when mot_Comb9 is 0
 * and more than one screen exists. Each number 1–1000 has a state in bTN that the numbered buttons
 * cycle through, and decision_btn_Flag turns pending picks into committed ones. d_set_max finds
 * the end of the unbroken run from 1, and d_set_wait collects up to eight later committed numbers;
 * both write d_Display_c, which subDSP_suji and operat_moji copy to the display and to the
 * operator's buttons. Timers blink the enter buttons, flash numbers that differ from the
 * BF_Display_c snapshot, and take one delayed screen capture after load. Every setting comes from
 * main_subline, so the config must be read before any other step.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Media;

using KenKenTyuPLUS260E4;
using KenKenTyuPLUS260G11;
using KenKenTyu200M222;

namespace TalnoNia
{
    public partial class addOperationBoard : Form
    {
        /// <summary>
        /// Per-number state indexed by button number 1–1000: 0 is off, 2 is picked but not yet
        /// committed, 1 is committed. Slot 1001 is set to 0 so the downward scan in d_set_max
        /// always finds a zero.
        /// </summary>
        private int[] bTN = new int[1002];
        /// <summary>
        /// Slots 1–10 describe memo 1 and slots 11–20 describe memo 2, in this order: left, top,
        /// width, height, background R,G,B, text R,G,B. Memo_set fills them and the memo button
        /// handlers read them.
        /// </summary>
        private int[] mdata = new int[21];


        /// <summary>
        /// Slots 1–3 hold memo 1's open-state text, font name and body; slots 4–6 hold the same for
        /// memo 2.
        /// </summary>
        private string[] mText = new string[7];
        /// <summary>
        /// Slot 0 is the end of the unbroken run and slots 1–8 are the waiting numbers. An empty
        /// string shows as a blank box.
        /// </summary>
        private string[] d_Display_c = new string[10];
        private string[] main_line = new string[37]; // 35 lines from index 1, and the null that ends the read
        /// <summary>
        /// Each entry is main_line at the same index with its first 11 characters removed; settings
        /// are looked up here by line number.
        /// </summary>
        private string[] main_subline = new string[36];
        private string[] ST_number = new string[3];
        /// <summary>
        /// Copy of d_Display_c taken before each recompute, so FlashPlace can tell which boxes
        /// changed.
        /// </summary>
        private string[] BF_Display_c = new string[10];
        /// <summary>
        /// The nine number text boxes of whichever display form is in use, filled by
        /// ControlNameSet.
        /// </summary>
        private Control[] ControlName = new Control[10];

        /// <summary>
        /// A resolution of 0 selects formDSP; any other value selects formDSP1280. mot_Comb3 is how
        /// many hundreds of numbers Batch_finished marks committed. mot_Comb10 of 1 turns on the
        /// upload save, its folder check and the timestamp text.
        /// </summary>
        private int resolution, origi_reso, mot_Comb3, mot_Comb9, mot_Comb10, NumBlink;
        /// <summary>
        /// diff is 2 only between set_initial and the first Batch_finished; after that it is 1
        /// while the enter buttons blink and 0 when they don't. blin is the phase the next timer1
        /// tick draws, and BLKcounter is the number of timer2 ticks left.
        /// </summary>
        private int diff, blin, BLKcounter, Break_num, comb01, overNum;
        private float fSize1, fSize2;
        private string up_path, Form_Color, bouYoTXT1, bouYoTXT2, update_time, reStart_value, resultExit, yomi01, yomi02, str_overNum;

        private DSPboardA formDSP = new DSPboardA();
        private DSPboardA4 formDSP1280 = new DSPboardA4();

        private SoundPlayer player = null;
        /// <summary>
        /// Screen count is read once when the form is built, so screens added or removed later are
        /// not seen.
        /// </summary>
        int iCount = Screen.AllScreens.Length;

        /// <summary>
        /// The memo windows; a null or disposed reference lets the memo button open a fresh one.
        /// </summary>
        public FormMemo1 fm1 = null;
        public FormMemo2 fm2 = null;

        private System.ComponentModel.IContainer components = null;


        public addOperationBoard()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The first three calls must run first and in this order, because each later step reads
        /// main_subline or values parsed from it.
        /// </summary>
        private void addOperationBoard_Load(object sender, EventArgs e)
        {
            //;Configファイルをよんで書く
            main_textRead();
            main_readdataSet();
            // Runs after main_readdataSet so that origi_reso copies the parsed resolution and
            // reStart_value finds its lines filled.
            set_initial();
           
            if (iCount == 1)
            {
                Screen screen = Screen.AllScreens[0];
            }
            else
            {
                // A mot_Comb9 of 0 sends both display forms to the screen at index 1; any other
                // value keeps them on the screen at index 0.
                if (mot_Comb9 == 0)
                {
                    Screen screen = Screen.AllScreens[1];
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = screen.Bounds.Location;

                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = screen.Bounds.Location;
                }
                else
                {
                    Screen screen = Screen.AllScreens[0];
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = screen.Bounds.Location;

                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = screen.Bounds.Location;
                }
            }


            // ControlName has to point at the active form before any flashing, and subDSP_suji
            // here shows the empty slots set by set_initial.
            ControlNameSet();
            subDSP_suji();

            // Runs while diff is still 2, so with mot_Comb3 at 0 the enter buttons start without
            // blinking.
            Batch_finished();

            webBrows_set();
            subDSP_moji();

            // The colour choice reaches the display form as text in its textBox81.
            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;

            textBox14.Visible = false;
            // Makes sure chime00.wav exists before PlaySound can try to open it.
            wavFileCheck();

            enter_blink_off();

            operat_moji();
            operatNum_Back();

            if (ST_number[2] == "9") { button1000.Visible = false; }

            if (iCount != 1) {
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
           
            //ここからにOneDriveがある時にしたい処理

            if (Directory.Exists(up_path))
            {
            }
            else
            {
                // A missing upload folder matters only when saving is on; the operator is told,
                // and the program folder is used instead for this run only.
                if (mot_Comb10 == 1)
                {
                    this.ActiveControl = Button1001;
                    CheckMessage cmsg = new CheckMessage();
                    cmsg.textBox1.Text = "登録されているスマホ通知用の画像保存フォルダが存在しません。設定で正しいフォルダを登録するか「スマホ通知しない」を選択してください。今回はに本ソフトの実行ファイルがあるフォルダを指定してエラーを回避しますが、設定で変更するまで不具合は改善されません。";
                    cmsg.ShowDialog(this);
                    up_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                }
            }

            // timer3 is a one-shot: its tick stops it and takes the capture once the display has
            // been drawn.
            timer3.Start();

            // Runs last because it can open the memo windows on top of everything shown above.
            Memo_set();

        }


        // --------------ここから関数
        private void set_initial()
        {
            // Slot 0 is never scanned by d_set_max, which stops at index 1.
            bTN[0] = 1;
            bTN[1001] = 0;
            diff = 2;
            origi_reso = resolution;

            update_time = "更新時間";

            reStart_value
              = main_subline[1].Substring(0, 2)
              + "+" + main_subline[15].Substring(0, 1)
              + "+" + main_subline[16].Substring(0, 1)
              + "+" + main_subline[19].Substring(0, 1)
              + "+" + main_subline[21].Substring(0, 1)
              + "+" + main_subline[27].Substring(0, 1)
              + "+" + main_subline[34].Substring(0, 1);

            for (int i = 0; i <= 8; i++)
            {
                d_Display_c[i] = "";
            }
        }

        private void operatNum_Back()
        {
            if(main_subline[34].Substring(0, 1) == "1")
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
        /// Maps slots 0–8 to textBox0–textBox8 of the form chosen by resolution; this must run
        /// after resolution is parsed.
        /// </summary>
        private void ControlNameSet()
        {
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
        /// Reads configPLUS260H.ini from the program folder. Lines are stored starting at index 1
        /// so that an index matches the line number used throughout.
        /// </summary>
        private void main_textRead()
        {
            //パスの指定はアプリケーションからの相対
            string exePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string fileName = Path.Combine(exePath, "configPLUS260H.ini");

            int i = 1;

            using (StreamReader sr = new StreamReader(fileName))
            {

                // A 36th line would write past main_subline's 36 slots and throw
                // IndexOutOfRangeException.
                while ((main_line[i] = sr.ReadLine()) != null)
                {
                    // A line shorter than 11 characters makes Substring throw
                    // ArgumentOutOfRangeException.
                    main_subline[i] = main_line[i].Substring(11);
                    i++;
                }

                //開いたファイルを閉じる
                sr.Close();
            }
        }

        private void main_readdataSet()
        {
            string[] configdat = new string[5];

            string exePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

            configdat[1] = main_subline[1];
            configdat[2] = main_subline[2];
            configdat[3] = main_subline[3];
            configdat[4] = main_subline[4];

            // For a line-15 value of "2 ABC", index 1 becomes "ABC" and index 2 becomes "2".
            ST_number[1] = main_subline[15].Substring(2); //1番目のST番号切り出し

            ST_number[2] = main_subline[15].Substring(0,1); //2番目のST番号切り出し

            textBox11.Text = main_subline[8] + "\u3000" + main_subline[9] + "\u3000" + main_subline[10];
            textBox12.Text = main_subline[11] + "\u3000" + main_subline[12] + "\u3000" + main_subline[13];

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

            // Each switch is the first character of its line; a non-digit there makes int.Parse
            // throw and stops the load.
            mot_Comb3 = int.Parse(main_subline[17].Substring(0, 1));
            mot_Comb9 = int.Parse(main_subline[21].Substring(0, 1));
            mot_Comb10 = int.Parse(main_subline[24].Substring(0, 1));
            NumBlink = int.Parse(main_subline[14].Substring(0, 1));

            resolution = int.Parse(main_subline[19].Substring(0, 1));

            Form_Color = main_subline[7].Substring(0, 1);

            bouYoTXT1 = main_subline[32].Substring(0);
            bouYoTXT2 = main_subline[33].Substring(0);

            up_path = main_subline[25].Substring(0);
            // Only an exact "c:\" or "C:\" is replaced with the program folder; other drive roots
            // are kept.
            if( up_path == @"c:\" || up_path == @"C:\" )
            {
                up_path = exePath;
            }
        }

        private void Memo_set()
        {
            // main_subline[28] = setMemoA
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
            mText[3] = mText[3].Replace("$|", "\r\n");

            // main_subline[30] = setMemoB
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
            mText[6] = mText[6].Replace("$|","\r\n");

            // An open-state of "opened" reopens the memo with its saved text. The handler then
            // sets the state to "closed", so the call must happen after all fields are parsed.
            if (mText[1] == "opened")
            {
                button1015_Click(button1015, EventArgs.Empty);
            }

            if (mText[4] == "opened")
            {
                button1016_Click(button1016, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Points the active display's browser at Scroll_Text200.html in the program folder, using
        /// a file URI.
        /// </summary>
        private void webBrows_set()
        {
            string exePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string fileName = Path.Combine(exePath, "Scroll_Text200.html");
            Uri uri = new Uri(fileName);

            if (resolution == 0)
            {
                formDSP.webBrowser1.Url = uri;
            }
            else
            {
                formDSP1280.webBrowser1.Url = uri;
            }
        }


        /// <summary>
        /// Creates chime00.wav by copying sample.wav only when it is missing. If sample.wav is also
        /// missing, File.Copy throws.
        /// </summary>
        private void wavFileCheck()
        {
            string exePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string fileName = Path.Combine(exePath, "sample.wav");
            string wfileName = Path.Combine(exePath, "chime00.wav");
            if (File.Exists(wfileName))
            {
            }
            else
            {
                File.Copy(fileName, wfileName, true);
            }
        }



        /// <summary>
        /// Number buttons share this handler; the button's own text is the bTN index, so text that
        /// is not a number makes int.Parse throw.
        /// </summary>
        private void Buttons_Click(object sender, EventArgs e)
        {
             Button btn = (Button)sender;

                string btnNumber = btn.Text;
                int i = int.Parse(btnNumber);

                // Off goes to pending (Salmon), and pending or committed goes back to off. A
                // committed number cannot return to pending from a click.
                switch (bTN[i])
                {
                    case 0:
                        (sender as Control).BackColor = Color.Salmon;
                        bTN[i] = 2;
                        break;
                    case 1:
                        (sender as Control).BackColor = Color.AliceBlue;
                        bTN[i] = 0;
                        break;
                    case 2:
                        (sender as Control).BackColor = Color.AliceBlue;
                        bTN[i] = 0;
                        break;
                    default:
                        break;
                }
 
            // Any click starts the enter-button blink, marking that a decision is outstanding.
            enter_blink_on();
            diff = 1;
        }

        /// <summary>
        /// Commits every pending pick on all tab pages, turning it from Salmon to Gold.
        /// </summary>
        private void decision_btn_Flag()
        {
            foreach (TabPage temp_Tp in TabControl1.TabPages)
            {
                foreach (Control temp_Tx in temp_Tp.Controls)
                {
                  

                    Color nMColor = temp_Tx.BackColor;
                    string col_name = nMColor.Name;

                    // The Name check works because the colours were set from Color.Salmon, a named
                    // colour; a colour built from ARGB values would report a hex name instead.
                    if (temp_Tx is Button && col_name == "Salmon")
                    {
                        temp_Tx.BackColor = Color.Gold;
                    }
                }
            }

            for (int i = 1; i <= 1000; i++)
                {
                    if (bTN[i] == 2) { bTN[i] = 1; }
                }
            
        }


        private void d_set_max()
        {

            BF_Display_c[0] = d_Display_c[0];

            Break_num = 1001;
            // Each zero overwrites Break_num, so the scan ends holding one less than the lowest
            // zero index. For example, bTN[1..5] set and bTN[6]=0 give 5, and bTN[1]=0 gives 0.
            for (int i = 1001; i >= 1; i--)
            {
                if (bTN[i] == 0)
                {
                    Break_num = i-1;
                }
            }

            comb01 = int.Parse(ST_number[2]);
            int numCount = Break_num;
            // sueValue is 0 and hundred is below 1 only when Break_num is 0, which leaves box 0
            // blank instead of showing the bare prefix.
            int sueValue = Break_num % 1000;
            int hundred = Break_num / 1000;


            // The prefix adds thousands, so with comb01=2 a run ending at 5 shows "2005".
            numCount += (comb01 * 1000);
            d_Display_c[0] = numCount.ToString().Trim();

            if (sueValue == 0 && hundred < 1)
            {
                d_Display_c[0] = "";
            }


        }


        /// <summary>
        /// Fills slots 1–8 with the first eight committed numbers above the unbroken run, and warns
        /// when a ninth exists.
        /// </summary>
        private void d_set_wait()
        {
            int j = 1;
            int d_value;
            int[] work = new int[10];

            for (int k = 1; k <= 8; k++)
            {
                // 10001 marks an empty slot; it sorts after every real index and is blanked below.
                work[k] = 10001;
                BF_Display_c[k] = d_Display_c[k];
            }

            work[0] = 0; //左端、後でソートされないため

            // Starts just past the run and stops after nine committed numbers, filling work[1..9]
            // in rising order.
            for (int i = Break_num + 1; (i <= 1000) && (j < 10); i++)
            {
                if (bTN[i] == 1)
                {
                    work[j] = i;
                }

                if (bTN[i] == 1)
                {
                    j++;
                }
            }

            // Uses the ninth hit before work[9] is changed; when fewer than nine are found, this
            // value is computed but not shown.
            overNum = work[9] + (comb01 * 1000);
            str_overNum = overNum.ToString();


            if (work[9] == 0)
            {
                work[9] = 10001;
            }

            // The entries are already ascending; sorting only moves any 10001 markers to the end.
            Array.Sort(work);


            // A real ninth number in work[9] means more are waiting than the eight boxes can show,
            // so textBox14 gives that number as the cut-off.
            if (work[9] != 10001)
            {
                textBox14.Text = str_overNum + "以上の番号は表示されません";
                textBox14.Visible = true;
            }
            else
            {
                textBox14.Visible = false;
            }

            // With Break_num=5, comb01=2 and only bTN[8] and bTN[12] committed, slot 1 shows
            // "2008", slot 2 shows "2012", and slots 3–8 are blank.
            for (int i = 1; i < 9; i++)
            {
                d_value = work[i];
                d_value += (comb01 * 1000);

                d_Display_c[i] = d_value.ToString().Trim(); ;

                if (work[i] == 10001) { d_Display_c[i] = ""; }
            }

            subDSP_suji();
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
        /// Pushes all nine slots and the update text to the active form. Focus goes to textBox81,
        /// so no number box holds the caret.
        /// </summary>
        private void subDSP_suji()
        {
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


        /// <summary>
        /// Mirrors the display slots on the operator's own button2000–button2008.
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
        }


        /// <summary>
        /// Resets all numbers to off, then pre-commits numbers 1 to mot_Comb3×100; for example,
        /// mot_Comb3=2 marks 1–200.
        /// </summary>
        private void Batch_finished()
        {
            int headCall = mot_Comb3 * 100;

            for (int i = 1; i <= 1000; i++)
            {
                bTN[i] = 0;
            }

            foreach (TabPage temp_Tp in TabControl1.TabPages)
            {
                foreach (Control temp_Tx in temp_Tp.Controls)
                {
                    if (temp_Tx is System.Windows.Forms.Button)
                    {
                        (temp_Tx as Control).BackColor = Color.AliceBlue;
                    }
                }
            }

            string tabp = "tabPage" + mot_Comb3.ToString();
            // Walks tab pages in order, painting them Salmon up to and including the page named
            // "tabPage" plus mot_Comb3. If no page has that name, every page is painted.
            foreach (TabPage temp_Tp in TabControl1.TabPages)
            {
                if (mot_Comb3 == 0)
                {
                    break;
                }

                foreach (Control temp_Tx in temp_Tp.Controls)
                {
                    if (temp_Tx is System.Windows.Forms.Button)
                    {
                        // Buttons whose text is "決定" keep their reset colour.
                        if (temp_Tx.Text != "決定") {temp_Tx.BackColor = Color.Salmon;}
                    }
                }

                if (temp_Tp.Name == tabp)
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

            // Only the first call after load, with no pre-commit, leaves the blink off; every
            // other case starts it.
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
        /// Builds a new player on each call; Play returns at once while the chime plays.
        /// </summary>
        private void PlaySound()
        {
            string exePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string fileName = Path.Combine(exePath, "chime00.wav");

            player = new SoundPlayer(fileName);
            player.Play();
        }


        /// <summary>
        /// Stops timer1 and restores the label and the ten enter buttons to their resting look.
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
            // blin=1 makes the first tick draw the HotPink phase.
            blin = 1;
            timer1.Enabled = true;
        }


        /// <summary>
        /// Each tick draws the phase named by blin and then flips it, so the buttons alternate
        /// between HotPink and AliceBlue.
        /// </summary>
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
            // Odd counts draw the flash, and even counts restore Yellow for box 0 and White for
            // the rest.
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

            // At zero the even branch has just restored the normal colours, so the timer stops on
            // the normal look.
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
            // Stopping first keeps the capture from repeating.
            timer3.Stop();
            CaptureSelect();
        }

        /// <summary>
        /// Turns changed boxes black; boxes whose value appears anywhere in the previous snapshot
        /// stay white. Equal blanks count as unchanged, and box 0 is left alone when it has not
        /// changed.
        /// </summary>
        private void FlashPlace()
        {
            if(d_Display_c[0]!=BF_Display_c[0])
            {
                ControlName[0].ForeColor = Color.Black; 
            }
            for (int i=1;i<=8;i++)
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
        /// Builds the display's update text, for example "03/14 09:05 に更新". When mot_Comb10 is not
        /// 1 it falls back to the fixed label.
        /// </summary>
        private void koushinTIME()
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
        /// With a single screen there is nothing to capture; otherwise the screen holding the
        /// display is chosen by the same mot_Comb9 test used in Load.
        /// </summary>
        private void CaptureSelect()
        {
            if (iCount == 1)
            {
                //何もしない
            }
            else
            {
                
                if(mot_Comb9 == 0)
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
            // Copies the whole of the screen at index 1, using its bounds, into a bitmap of the
            // same size.
            Screen screen = Screen.AllScreens[1];
            int left = screen.Bounds.X;
            int top = screen.Bounds.Y;
            int width = screen.Bounds.Width;
            int height = screen.Bounds.Height;

            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(new Point(left, top), new Point(0, 0), bmp.Size);
                    g.Dispose();

                    //上書き用
                    string exePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    string fileName = Path.Combine(exePath, "imgPS.jpg");

                    //OneDrive送信用
                    string uploadfileName = Path.Combine(up_path, "番号案内.jpg");

                    // The local copy is always written and shown in pictureBox1; the copy in
                    // up_path is written only when saving is on.
                    bmp.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);

                    pictureBox1.ImageLocation = fileName;

                    if (mot_Comb10 == 1)
                    {
                        try
                        {
                            bmp.Save(uploadfileName, System.Drawing.Imaging.ImageFormat.Jpeg);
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
        /// Opens memo 1 only if none is open, so repeated clicks do nothing while it exists.
        /// Color.FromArgb throws if any stored component is outside 0–255.
        /// </summary>
        private void button1015_Click(object sender, EventArgs e)
        {
            if(fm1 == null || fm1.IsDisposed)
            {
                fm1 = new FormMemo1();

                fm1.Left = mdata[1];
                fm1.Top = mdata[2];
                fm1.StartPosition = FormStartPosition.Manual;
                fm1.Width = mdata[3];
                fm1.Height = mdata[4];

                fm1.textBox1.BackColor = Color.FromArgb(mdata[5], mdata[6], mdata[7]);
                fm1.textBox1.ForeColor = Color.FromArgb(mdata[8], mdata[9], mdata[10]);
                fm1.textBox1.Font = new Font(mText[2], fSize1);

                fm1.textBox1.Text= mText[3];

                fm1.Show();

                // After Memo_set's restore call the state is "opened", so the saved text stays; a
                // state of "closed" opens the memo empty.
                if (mText[1] == "closed") {fm1.textBox1.Text = "";}

                // Resets the state and geometry to fixed defaults (460,0 at 300×120, pale yellow,
                // black 18-point text), so a later reopen starts empty with those defaults.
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
                fSize1 = 18.0f;
                mText[2] = "Yu Gothic UI";
            }

            
        }

        /// <summary>
        /// Same as button1015_Click, for memo 2, with defaults at 800,0 and a pink background.
        /// </summary>
        private void button1016_Click(object sender, EventArgs e)
        {
            if(fm2 == null || fm2.IsDisposed)
            {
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

                if (mText[4] == "closed") { fm2.textBox1.Text = ""; }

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
                fSize2 = 18.0f;
                mText[5] = "Yu Gothic UI";
            }
        }
    }
}
