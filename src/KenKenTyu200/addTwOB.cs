/*
 * Runs an operator form with two groups of numbered toggle buttons and mirrors the chosen numbers
 * onto a separate display form, which can be placed on the primary or the second screen. Settings
 * come from configPLUS260H.ini. It is read once at load into main_subline by index, and it decides
 * which display form is used, which numbers start confirmed, and the memo windows' layout.
 * Clicking number buttons only marks them pending in bTN and starts the decision button blinking.
 * Button3001 confirms them, recomputes each group's leading number and up to eight waiting
 * numbers, and pushes the strings to the display form and the operator buttons. When anything
 * changed it plays a chime, flashes the new numbers through timer3 and, via timer4, saves a
 * screenshot of the display screen as a JPEG.
 */
using KenKenTyu200M102B;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Security.Policy;
using System.Windows.Forms;
using KenKenTyuPLUS260E4;
using KenKenTyuPLUS260G11;

namespace KenKenTyu200
{
    public partial class addTwOB : Form
    {
        /// <summary>
        /// Per-number state, indexed by the number in a button's name: 1–1000 belong to the u group
        /// (TabControl1), 1001–2000 to the d group (TabControl2), and 2001 is held at 0 so
        /// d_set_max always finds an unmarked slot. 0 means unmarked, 2 picked but not yet
        /// confirmed (Gold), 1 confirmed.
        /// </summary>
        int[] bTN = new int[2002];
        /// <summary>
        /// Memo window settings parsed by Memo_set: slots 1–10 are memo 1's left, top, width,
        /// height, back RGB and text RGB, and slots 11–20 are the same for memo 2.
        /// </summary>
        int[] mdata = new int[21];
        /// <summary>
        /// Memo strings: 1 and 4 hold the six-character open state ("opened" or "closed"), 2 and 5
        /// the font name, 3 and 6 the memo text with its line breaks restored.
        /// </summary>
        string[] mText = new string[7]; 
        /// <summary>
        /// Strings shown for the u group: slot 0 is the leading number and slots 1–8 the waiting
        /// numbers, with an empty string for a blank slot. d_Display_c has the same layout for the
        /// d group.
        /// </summary>
        string[] u_Display_c = new string[9 + 1];
        string[] d_Display_c = new string[9 + 1];
        string[] ST_number = new string[4 + 1];
        string[] main_line = new string[35 + 2]; // 35 lines from index 1, and the null that ends the read
        /// <summary>
        /// Each settings line without its first 11 characters, at the same index as main_line.
        /// Every later setting is read from here by fixed index and column.
        /// </summary>
        string[] main_subline = new string[35 + 1];
        /// <summary>
        /// Copies of the display strings taken just before each recompute, so u_FlashPlace can tell
        /// which numbers are new.
        /// </summary>
        string[] u_BF_Display_c = new string[9 + 1];
        string[] d_BF_Display_c = new string[9 + 1];
        /// <summary>
        /// Display-form text boxes in the same slot order as u_Display_c and d_Display_c, taken
        /// from whichever display form resolution selects.
        /// </summary>
        Control[] u_ControlName = new Control[9 + 1];
        Control[] d_ControlName = new Control[9 + 1];
        /// <summary>
        /// Screen count, read once when the form is constructed. A value of 1 leaves the display
        /// form at its default position and skips every capture.
        /// </summary>
        int iCount = Screen.AllScreens.Length;
        /// <summary>
        /// Both display forms are built, but only the one chosen by resolution is filled and shown:
        /// 0 picks formDSP, any other value picks formDSP1280.
        /// </summary>
        DSPboardC formDSP = new DSPboardC();
        DSPboardC3 formDSP1280 = new DSPboardC3();
        System.Media.SoundPlayer player = null;
        public FormMemo1 fm1 = null;
        public FormMemo2 fm2 = null;
        /// <summary>
        /// Single-digit settings. mot_Comb3 and mot_Comb4 times 100 give how many numbers start
        /// confirmed in each group. mot_Comb9 picks the screen (0 the second, anything else the
        /// primary). mot_Comb10 = 1 turns on the time stamp and the extra image copy in up_path.
        /// NumBlink sets how many times new numbers flash.
        /// </summary>
        int mot_Comb3, mot_Comb4, mot_Comb9, mot_Comb10, NumBlink, resolution, origi_reso;
        /// <summary>
        /// u_diff and d_diff are 1 when a group has changes to announce, 2 only during load, and 0
        /// otherwise. u_blin is the decision button's blink phase and u_BLKcounter the remaining
        /// timer3 ticks. u_Break_num and d_Break_num are one less than each group's lowest unmarked
        /// index. comb1 and comb2 are the thousands digits used when numbers are shown.
        /// </summary>
        int u_diff, d_diff, u_blin, u_BLKcounter, u_Break_num, d_Break_num, comb1, comb2, overNum;
        /// <summary>
        /// reStart_value is built in set_initial; str_overNum holds the first number that does not
        /// fit into the eight waiting slots.
        /// </summary>
        string Form_Color, bouYoTXT1, bouYoTXT2, up_path, update_time, reStart_value, str_overNum;
        /// <summary>
        /// Font sizes for memo 1 and memo 2.
        /// </summary>
        float fSize1, fSize2;
        private System.ComponentModel.IContainer components = null;

        public addTwOB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler: builds all state from the settings file, places and fills the display
        /// form, applies the presets, then schedules the first capture and restores the memo
        /// windows.
        /// </summary>
        private void addTwOB_Load(object sender, EventArgs e)
        {
           
            // Order matters here: the file must be read before main_readdataSet parses it, and
            // set_initial copies resolution, which main_readdataSet sets. The control maps and
            // display text below also depend on resolution.
            main_textRead();
            main_readdataSet();
            set_initial();

            // With more than one screen, mot_Comb9 = 0 moves both display forms to the second
            // screen's top-left corner and any other value puts them on the primary screen.
            // CaptureSelect makes the same choice for the screenshot.
            if (iCount == 1)
            {
                Screen s1 = Screen.AllScreens[0];
            }
            else
            {
                if (mot_Comb9 == 0)
                {
                    Screen s2 = Screen.AllScreens[1];
                    // Location is only honoured on first show when the start position is Manual.
                    formDSP.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    formDSP.Location = s2.Bounds.Location;
                    
                    formDSP1280.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    formDSP1280.Location = s2.Bounds.Location;

                }
                else
                {
                    Screen s1 = Screen.AllScreens[0];
                    formDSP.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    formDSP.Location = s1.Bounds.Location;
                    
                    formDSP1280.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    formDSP1280.Location = s1.Bounds.Location;
                }
               
            }

            //メイン画面生成
            u_ControlNameSet();
            d_ControlNameSet();
            // This first call shows the empty strings set_initial wrote. Batch_finished_A and
            // Batch_finished_B then apply the presets in bTN, but the display stays blank until
            // the decision button is pressed.
            subDSP_suji();
            Batch_finished_A();
            Batch_finished_B();
            webBrows_set();
            subDSP_moji();
            // Form_Color is the first character of main_subline[7], handed to each display form
            // through its textBox81.
            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;

            // textBox15 and textBox16 carry each group's overflow notice and stay hidden until a
            // wait list holds more than eight numbers.
            textBox15.Visible = false;
            textBox16.Visible = false;

            // Makes sure chime00.wav exists before PlaySound can need it.
            wavFileCheck();
            u_blink_off();
            // The operator buttons copy the display strings, which are still empty at this point.
            operat_moji();
            operatNum_Back();

            // A 9 as the first character of main_subline[15] or main_subline[16] hides button1000
            // or button2000.
            if (ST_number[3] == "9")
            {
                button1000.Visible = false;
            }

            if (ST_number[4] == "9")
            {
                button2000.Visible = false;
            }

            // On a multi-screen setup pictureBox2 goes behind the other controls.
            if (iCount != 1)
            { pictureBox2.SendToBack(); }

            if (resolution == 0)
            { formDSP.Show(); }
            else
            { formDSP1280.Show(); }

            //画像保存フォルダが存在しない時に起こるエラー回避
            if (System.IO.Directory.Exists(up_path))
            {

            }
            else
            {
                // The missing folder only matters when the image copy is on. The fallback changes
                // only the in-memory up_path, so the message appears again on each start until the
                // setting is changed.
                if (mot_Comb10 == 1)
                {
                    this.ActiveControl = Button3001;
                    var cmsg = new CheckMessage();
                    cmsg.textBox1.Text = "登録されているスマホ通知用の画像保存フォルダが存在しません。設定で正しいフォルダを登録するか「スマホ通知しない」を選択してください。今回はに本ソフトの実行ファイルがあるフォルダを指定してエラーを回避しますが、設定で変更するまで不具合は改善されません。";
                    cmsg.ShowDialog(this);

                    up_path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                }

            }

            // timer4 fires once after its interval, so the display screen is also captured at
            // startup.
            timer4.Start();
            // Memo windows are created last, after the display form has been shown.
            Memo_set();
        }

        /// <summary>
        /// Also builds reStart_value by joining with "+" the first two characters of
        /// main_subline[1] and the first character of main_subline 15, 16, 19, 21, 27 and 34. Each
        /// of those entries must be long enough, or Substring throws.
        /// </summary>
        private void set_initial()
        {
            // Sentinel for d_set_max: its downward scan starts at 2001, so d_Break_num is at most
            // 2000 and never below 1000.
            bTN[2001] = 0;
            update_time = "更新時間";
            origi_reso = resolution;

            // 2 means "still loading" to Batch_finished_A and Batch_finished_B. They turn the
            // blink off only while this value is in place and both presets are 0.
            u_diff = 2;
            d_diff = 2;

            //画面リセット用変数
            reStart_value = main_subline[1].Substring(0,2) + "+" + main_subline[15].Substring(0, 1)+ "+" + main_subline[16].Substring(0, 1) + "+"
                  + main_subline[19].Substring(0, 1)+ "+" + main_subline[21].Substring(0, 1) + "+" + main_subline[27].Substring(0, 1) + "+"
                  + main_subline[34].Substring(0, 1);

            // Clearing slots 0–8 makes the first subDSP_suji show blanks instead of null.
            for (int i = 0; i <= 8; i++)
            {
                u_Display_c[i] = "";
                d_Display_c[i] = "";
            }
        }

        /// <summary>
        /// When main_subline[34] starts with 1, removes the background images of all 18 operator
        /// buttons so only their number text shows.
        /// </summary>
        private void operatNum_Back()
        {
            if (main_subline[34].Substring(0, 1) == "1")
            {
                button2100.BackgroundImage = null;
                button2101.BackgroundImage = null;
                button2102.BackgroundImage = null;
                button2103.BackgroundImage = null;
                button2104.BackgroundImage = null;
                button2105.BackgroundImage = null;
                button2106.BackgroundImage = null;
                button2107.BackgroundImage = null;
                button2108.BackgroundImage = null;
                button2200.BackgroundImage = null;
                button2201.BackgroundImage = null;
                button2202.BackgroundImage = null;
                button2203.BackgroundImage = null;
                button2204.BackgroundImage = null;
                button2205.BackgroundImage = null;
                button2206.BackgroundImage = null;
                button2207.BackgroundImage = null;
                button2208.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Looks the text boxes up by name in the display form's Controls collection, which holds
        /// only direct children, so these boxes must sit directly on the form. A name that is not
        /// found gives null.
        /// </summary>
        private void u_ControlNameSet()
        {
            if (resolution == 0)
            {

                u_ControlName[0] = formDSP.Controls["textBox0"];
                u_ControlName[1] = formDSP.Controls["textBox11"];
                u_ControlName[2] = formDSP.Controls["textBox12"];
                u_ControlName[3] = formDSP.Controls["textBox13"];
                u_ControlName[4] = formDSP.Controls["textBox14"];
                u_ControlName[5] = formDSP.Controls["textBox15"];
                u_ControlName[6] = formDSP.Controls["textBox16"];
                u_ControlName[7] = formDSP.Controls["textBox17"];
                u_ControlName[8] = formDSP.Controls["textBox18"];
               
            }
            else
            {
                u_ControlName[0] = formDSP1280.Controls["textBox0"];
                u_ControlName[1] = formDSP1280.Controls["textBox11"];
                u_ControlName[2] = formDSP1280.Controls["textBox12"];
                u_ControlName[3] = formDSP1280.Controls["textBox13"];
                u_ControlName[4] = formDSP1280.Controls["textBox14"];
                u_ControlName[5] = formDSP1280.Controls["textBox15"];
                u_ControlName[6] = formDSP1280.Controls["textBox16"];
                u_ControlName[7] = formDSP1280.Controls["textBox17"];
                u_ControlName[8] = formDSP1280.Controls["textBox18"];
            }

        }

        /// <summary>
        /// Same mapping for the d group: textBox1 is the leading number and textBox31–38 are the
        /// waiting slots.
        /// </summary>
        private void d_ControlNameSet()
        {
            if (resolution == 0)
            {
                d_ControlName[0] = formDSP.Controls["textBox1"];
                d_ControlName[1] = formDSP.Controls["textBox31"];
                d_ControlName[2] = formDSP.Controls["textBox32"];
                d_ControlName[3] = formDSP.Controls["textBox33"];
                d_ControlName[4] = formDSP.Controls["textBox34"];
                d_ControlName[5] = formDSP.Controls["textBox35"];
                d_ControlName[6] = formDSP.Controls["textBox36"];
                d_ControlName[7] = formDSP.Controls["textBox37"];
                d_ControlName[8] = formDSP.Controls["textBox38"];
                

            }
            else
            {
                d_ControlName[0] = formDSP1280.Controls["textBox1"];
                d_ControlName[1] = formDSP1280.Controls["textBox31"];
                d_ControlName[2] = formDSP1280.Controls["textBox32"];
                d_ControlName[3] = formDSP1280.Controls["textBox33"];
                d_ControlName[4] = formDSP1280.Controls["textBox34"];
                d_ControlName[5] = formDSP1280.Controls["textBox35"];
                d_ControlName[6] = formDSP1280.Controls["textBox36"];
                d_ControlName[7] = formDSP1280.Controls["textBox37"];
                d_ControlName[8] = formDSP1280.Controls["textBox38"];
            }

        }

        /// <summary>
        /// Reads configPLUS260H.ini from the program folder one line at a time from index 1,
        /// keeping each line from column 11 onward in main_subline. A line shorter than 11
        /// characters makes Substring throw. A 36th line overruns main_subline, and a missing file
        /// throws from the StreamReader constructor and stops the load.
        /// </summary>
        private void main_textRead()
        {

            string fileName, appdir;
            //プログラムの起動フォルダを取得する
            appdir = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            fileName = System.IO.Path.Combine(appdir, "configPLUS260H.ini");
            int i = 1;

            using (StreamReader l03 = new StreamReader(fileName))
            {
                while ((main_line[i] = l03.ReadLine()) != null)
                {
                    main_subline[i] = main_line[i].Substring(11);
                    i++;
                }
                l03.Close();
            }
        }

        /// <summary>
        /// Parses fixed positions; a non-digit where a single-digit setting is expected makes
        /// int.Parse throw FormatException.
        /// </summary>
        private void main_readdataSet()

        {
            string[] comb = new string[4 + 1];
            string appdir = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

            comb[1] = main_subline[1];
            comb[2] = main_subline[2];
            comb[3] = main_subline[3];
            comb[4] = main_subline[4];

            // From main_subline[15] and [16] the text from the third character on is shown in
            // textBox9 and textBox39; the second character is skipped.
            ST_number[1] = main_subline[15].Substring(2);
            ST_number[2] = main_subline[16].Substring(2);
            textBox9.Text = ST_number[1];
            textBox39.Text = ST_number[2];

            // The first character of main_subline[15] and [16] later becomes comb1 and comb2, the
            // thousands digit added to each group's numbers.
            ST_number[3] = main_subline[15].Substring(0, 1);
            ST_number[4] = main_subline[16].Substring(0, 1);
            mot_Comb3 = int.Parse(main_subline[17].Substring(0, 1));
            mot_Comb4 = int.Parse(main_subline[18].Substring(0, 1));
            mot_Comb9 = int.Parse(main_subline[21].Substring(0, 1));
            mot_Comb10 = int.Parse(main_subline[24].Substring(0, 1));
            NumBlink = int.Parse(main_subline[14].Substring(0, 1));
            resolution = int.Parse(main_subline[19].Substring(0, 1));
            Form_Color = main_subline[7].Substring(0, 1);
            // Substring(0) keeps the whole entry.
            bouYoTXT1 = main_subline[32].Substring(0);
            bouYoTXT2 = main_subline[33].Substring(0);
            up_path = main_subline[25].Substring(0);

            // Only the exact strings c:\ and C:\ are replaced by the program folder; any other
            // path is kept as written.
            if (up_path == @"c:\" || up_path == @"C:\")
            { up_path = appdir; }
        }

        /// <summary>
        /// main_subline[28] and [30] use a fixed-column layout: characters 0–5 are the open state;
        /// columns 12, 23, 34 and 45 hold five-character left, top, width and height; 56, 65 and 74
        /// the back colour; 83, 92 and 101 the text colour; 110 a six-character font size; and 122
        /// onward the font name. A field that is not a number makes int.Parse or float.Parse throw.
        /// </summary>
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
            // Each $| becomes CRLF so the multi-line text box shows the saved line breaks.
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
            
            // "opened" means the memo was open when last saved, so it is reopened by calling the
            // button's handler (a PerformClick here, before the form is visible, does nothing).
            if (mText[1] == "opened")
            { button2005_Click(button2005, EventArgs.Empty); }

            if (mText[4] == "opened")
            { button2004_Click(button2004, EventArgs.Empty); }
        }

        /// <summary>
        /// Points the chosen display form's browser at Scroll_Text200.html in the program folder; a
        /// Uri built from an absolute path is a file URI.
        /// </summary>
        private void webBrows_set()
        {
            string fileName, appdir;

            appdir = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            fileName = System.IO.Path.Combine(appdir, "Scroll_Text200.html");
            Uri testObj;
            testObj = new Uri(fileName);

            if (resolution == 0)
            {
                formDSP.webBrowser1.Url = testObj;
            }
            else
            {
                formDSP1280.webBrowser1.Url = testObj;
            }

        }

        /// <summary>
        /// Copies sample.wav to chime00.wav only when chime00.wav is missing, so an existing chime
        /// is left alone. If sample.wav is missing too, File.Copy throws.
        /// </summary>
        private void wavFileCheck()
        {
            string fileName, appdir,fileName2;
            //プログラムの起動フォルダを取得する
            appdir = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            fileName = System.IO.Path.Combine(appdir, @"sample.wav");
            fileName2 = System.IO.Path.Combine(appdir, @"chime00.wav");

            if (System.IO.File.Exists(fileName2))
            {

            }
            else
            {
                System.IO.File.Copy(fileName, fileName2, true);
            }

        }

        /// <summary>
        /// Shared handler for u number buttons. Substring(6) drops the first six characters of the
        /// name, so a button named button25 maps to bTN[25]. A name without digits after that point
        /// makes int.Parse throw.
        /// </summary>
        private void u_Buttons_Click(object sender, EventArgs e)
        {
            string Button_atai = ((Button)sender).Name;
            string Bt_bangou = Button_atai.Substring(6);
            int num = int.Parse(Bt_bangou);

            // An unmarked number becomes pending (Gold, 2). A pending or confirmed one is cleared
            // to 0 at once, but the display only changes when Button3001 is pressed.
            switch (bTN[num])
            {
                case 0:
                    ((Control)sender).BackColor = Color.Gold;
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

            // Any click starts the decision button blinking and flags the group as changed, so the
            // next decision plays the chime, flashes the numbers and captures the screen.
            u_blink_on();
            u_diff = 1;
        }

        /// <summary>
        /// Same three-state toggle for the d group. The name's number is used directly as the bTN
        /// index, and d_set_max and d_set_wait read only 1001–2000, so only buttons numbered in
        /// that range reach the display.
        /// </summary>
        private void d_Buttons_Click(object sender, EventArgs e)
        {
            string Button_atai = ((Button)sender).Name;
            string Bt_bangou = Button_atai.Substring(6);
            int num = int.Parse(Bt_bangou);

            switch (bTN[num])
            {
                case 0:
                    ((Control)sender).BackColor = Color.Gold;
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

            // The decision button's blink is shared by both groups; only the change flag differs.
            u_blink_on();
            d_diff = 1;
        }

        /// <summary>
        /// Confirms the u group: every Gold button on TabControl1's pages becomes SpringGreen, and
        /// every state 2 in bTN 1–1000 becomes 1. The Gold test compares Color.Name, which is
        /// "Gold" for a colour set from Color.Gold; a colour built from the same ARGB value would
        /// not match.
        /// </summary>
        private void u_decision_btn_Flag()
        {

            foreach (TabPage tp in this.TabControl1.TabPages)
            {
                // Only controls placed directly on a tab page are visited; buttons inside nested
                // containers are skipped.
                foreach (Control x in tp.Controls)
                {
                    Color cl = x.BackColor;
                    String cm = cl.Name;

                    if (x is Button && cm == "Gold")
                        
                    { 
                        x.BackColor = Color.SpringGreen; 
                    }
               
                }
            }

            for (int i = 1; i <= 1000; i++)
            {
                if (bTN[i] == 2)
                { bTN[i] = 1; }
            }
        }

        /// <summary>
        /// Same confirmation for TabControl2 and bTN 1001–2000, marking confirmed buttons HotPink.
        /// </summary>
        private void d_decision_btn_Flag()
        {
            foreach (TabPage tp in this.TabControl2.TabPages)
            {
                foreach (Control x in tp.Controls)
                {
                    Color cl = x.BackColor;
                    String cm = cl.Name;

                    if (x is Button && cm == "Gold")
                    {
                        x.BackColor = Color.HotPink;
                    }

                }
            }

            for (int i = 1001; i <= 2000; i++)
            {
                if (bTN[i] == 2)
                { bTN[i] = 1; }
            }
        }

        /// <summary>
        /// Finds the leading u number. The downward loop keeps overwriting u_Break_num, so it ends
        /// one less than the lowest index whose state is 0. Example: bTN[1..5] confirmed, bTN[6] =
        /// 0 and comb1 = 2 give u_Break_num 5 and the text "2005". With no 0 in 1–1000, u_Break_num
        /// stays 0.
        /// </summary>
        private void u_set_max()
        {
            u_BF_Display_c[0] = u_Display_c[0];
            u_Break_num = 0;
            int comb_answ;
            int comb_Normu;
            int comb_Digit;


            for (int i = 1000; i >= 1; i--)
            {
                if (bTN[i] == 0)
                { u_Break_num = i - 1; }
            }

            // comb1 is recomputed on every decision from the first character of main_subline[15].
            comb1 = int.Parse(ST_number[3]);

            comb_answ = u_Break_num;
            comb_answ = comb_answ + comb1 * 1000;
            u_Display_c[0] = comb_answ.ToString().Trim();

            // u_Break_num is below 1000, so comb_Digit is 0 and the text is cleared exactly when
            // u_Break_num is 0. That covers both nothing marked from 1 and all 1000 marked;
            // u_set_wait handles the second case.
            comb_Normu = u_Break_num % 1000;
            comb_Digit = u_Break_num / 1000;

            if (comb_Normu == 0 && comb_Digit < 1)
            { u_Display_c[0] = ""; }
        }

        /// <summary>
        /// Same for the d group, scanning down from the sentinel at 2001, so d_Break_num lies in
        /// 1000–2000. The offset (comb2 - 1) * 1000 turns the index into a shown number:
        /// bTN[1001..1003] confirmed, bTN[1004] = 0 and comb2 = 3 give 1003 + 2000 = "3003".
        /// </summary>
        private void d_set_max()
        {
            d_BF_Display_c[0] = d_Display_c[0];
            d_Break_num = 2001;
            int comb_answ;
            int comb_Normu;
            int comb_Digit;


            for (int i = 2001; i >= 1001; i--)
            {
                if (bTN[i] == 0)
                { d_Break_num = i - 1; }
            }

            comb2 = int.Parse(ST_number[4]);



            comb_answ = d_Break_num;
            comb_answ = comb_answ + (comb2 - 1) * 1000;
            d_Display_c[0] = comb_answ.ToString().Trim();

            

            comb_Normu = d_Break_num % 1000;
            comb_Digit = d_Break_num / 1000;


            // Blank only when d_Break_num is 1000, meaning nothing is marked from 1001. When all
            // of 1001–2000 are marked, d_Break_num is 2000 and the text is (comb2 + 1) * 1000, for
            // example 4000 for comb2 = 3.
            if (comb_Normu == 0 && comb_Digit < 2)
            { d_Display_c[0] = ""; }
        }

        /// <summary>
        /// Collects up to nine confirmed numbers after the leading run, scanning u_Break_num + 1 to
        /// 1000 upward. Slots 1–8 start at 10001, above any index, which later becomes an empty
        /// string. Slot 9 starts at 0 and is set only when a ninth number exists, which is what
        /// shows the overflow notice. It must run after u_set_max, which sets u_Break_num and
        /// comb1.
        /// </summary>
        private void u_set_wait()
        {
            int sCount, comb_answ;
            int[] w_num = new int[9 + 1];

            for (int i = 1; i <= 8; i++)
            {
                w_num[i] = 10001;
                u_BF_Display_c[i] = u_Display_c[i];
            }
            w_num[0] = 0;

            sCount = u_Break_num + 1;
            int kaisu = 1;


            // kaisu counts the numbers found and ends the scan after the ninth.
            while (sCount <= 1000 && kaisu < 10)
            {
                if (bTN[sCount] == 1)
                { w_num[kaisu] = sCount; }

                if (bTN[sCount] == 1)
                {
                    kaisu++;
                }

                sCount++;
            }

            // overNum is the ninth number with its thousands offset. With no ninth number it is
            // just comb1 * 1000, and the notice stays hidden.
            overNum = w_num[9] + comb1 * 1000;
            str_overNum = overNum.ToString();


            // With u_Break_num 0 and bTN[1000] confirmed, the group is shown as used up: the
            // leading slot shows (comb1 + 1) * 1000, for example 3000 for comb1 = 2, and the wait
            // list and notice are cleared.
            if (u_Break_num == 0 && bTN[1000] == 1)
            {
                for (int i = 1; i <= 9; i++)
                {
                    w_num[i] = 10001;
                }
                comb_answ = (comb1 + 1) * 1000;
                u_Display_c[0] = comb_answ.ToString().Trim();
            }

            // An unfilled ninth slot is raised to 10001 so the sort puts it last and the check
            // below sees no overflow.
            if (w_num[9] == 0)
            { w_num[9] = 10001; }

            // Slot 0 stays 0 and the found numbers are already ascending. After the sort, slots
            // 1–8 hold the first eight waiting numbers, followed by any 10001 placeholders.
            Array.Sort(w_num);

            if (w_num[9] != 10001)
            {
                textBox15.Text = str_overNum + " 番から表示されません";
                textBox15.Visible = true;
            }
            else
            {
                textBox15.Visible = false;
            }

            // Only slots 1–8 are shown; the ninth number appears only in the notice. Example:
            // comb1 = 2 with waiting indices 8 and 12 gives "2008", "2012" and six empty strings.
            for (int i = 1; i < 9; i++)
            {
                comb_answ = w_num[i];
                comb_answ = comb_answ + comb1 * 1000;
                u_Display_c[i] = comb_answ.ToString().Trim();
                if (w_num[i] == 10001)
                { u_Display_c[i] = ""; }

            }

            // Pushes both groups to the display form, so the d strings shown at this moment are
            // still the previous ones until d_set_wait runs.
            subDSP_suji();
        }

        /// <summary>
        /// Same wait-list logic for d_Break_num + 1 to 2000 with offset (comb2 - 1) * 1000. When
        /// d_Break_num is 2000, nothing is scanned and all eight slots are blank. The used-up case
        /// needs no branch here, because d_set_max already shows (comb2 + 1) * 1000.
        /// </summary>
        private void d_set_wait()
        {
            int sCount, comb_answ;
            int[] w_num = new int[9 + 1];

            for (int i = 1; i <= 8; i++)
            {
                w_num[i] = 10001;
                d_BF_Display_c[i] = d_Display_c[i];
            }
            w_num[0] = 0;

            sCount = d_Break_num + 1;
            int kaisu = 1;


            while (sCount <= 2000 && kaisu < 10)
            {
                if (bTN[sCount] == 1)
                { w_num[kaisu] = sCount; }

                if (bTN[sCount] == 1)
                {
                    kaisu++;
                }

                sCount++;
            }

            overNum = w_num[9] + (comb2 - 1) * 1000;
            str_overNum = overNum.ToString();

            if (w_num[9] == 0)
            { w_num[9] = 10001; }

            Array.Sort(w_num);

            if (w_num[9] != 10001)
            {
                textBox16.Text = str_overNum + " 番から表示されません";
                textBox16.Visible = true;
            }
            else
            {
                textBox16.Visible = false;
            }

            for (int i = 1; i < 9; i++)
            {
                comb_answ = w_num[i];
                comb_answ = comb_answ + (comb2 - 1) * 1000;
                d_Display_c[i] = comb_answ.ToString().Trim();
                if (w_num[i] == 10001)
                { d_Display_c[i] = ""; }

            }

            subDSP_suji();
        }

        /// <summary>
        /// Copies main_subline 8, 9, 11 and 12 as read into the chosen display form's
        /// textBox2–textBox5 and shows that form.
        /// </summary>
        private void subDSP_moji()
        {
            if (resolution == 0)
            {
                formDSP.textBox2.Text = main_subline[8];
                formDSP.textBox3.Text = main_subline[9];
                formDSP.textBox4.Text = main_subline[11];
                formDSP.textBox5.Text = main_subline[12];
                formDSP.Show();

            }
            else
            {
                formDSP1280.textBox2.Text = main_subline[8];
                formDSP1280.textBox3.Text = main_subline[9];
                formDSP1280.textBox4.Text = main_subline[11];
                formDSP1280.textBox5.Text = main_subline[12];
                formDSP1280.Show();

            }

        }

        /// <summary>
        /// Writes all 18 display strings and update_time to the chosen display form, then moves
        /// focus to its textBox6 and shows it. It runs at load and after each group's wait list is
        /// rebuilt.
        /// </summary>
        private void subDSP_suji()
        {
            if (resolution == 0)
            {
                formDSP.textBox0.Text = u_Display_c[0];
                formDSP.textBox11.Text = u_Display_c[1];
                formDSP.textBox12.Text = u_Display_c[2];
                formDSP.textBox13.Text = u_Display_c[3];
                formDSP.textBox14.Text = u_Display_c[4];
                formDSP.textBox15.Text = u_Display_c[5];
                formDSP.textBox16.Text = u_Display_c[6];
                formDSP.textBox17.Text = u_Display_c[7];
                formDSP.textBox18.Text = u_Display_c[8];
                formDSP.textBox1.Text = d_Display_c[0];
                formDSP.textBox31.Text = d_Display_c[1];
                formDSP.textBox32.Text = d_Display_c[2];
                formDSP.textBox33.Text = d_Display_c[3];
                formDSP.textBox34.Text = d_Display_c[4];
                formDSP.textBox35.Text = d_Display_c[5];
                formDSP.textBox36.Text = d_Display_c[6];
                formDSP.textBox37.Text = d_Display_c[7];
                formDSP.textBox38.Text = d_Display_c[8];
                formDSP.textBox77.Text = update_time;
                formDSP.textBox6.Focus();
                formDSP.Show();
            }
            else
            {
                formDSP1280.textBox0.Text = u_Display_c[0];
                formDSP1280.textBox11.Text = u_Display_c[1];
                formDSP1280.textBox12.Text = u_Display_c[2];
                formDSP1280.textBox13.Text = u_Display_c[3];
                formDSP1280.textBox14.Text = u_Display_c[4];
                formDSP1280.textBox15.Text = u_Display_c[5];
                formDSP1280.textBox16.Text = u_Display_c[6];
                formDSP1280.textBox17.Text = u_Display_c[7];
                formDSP1280.textBox18.Text = u_Display_c[8];
                formDSP1280.textBox1.Text = d_Display_c[0];
                formDSP1280.textBox31.Text = d_Display_c[1];
                formDSP1280.textBox32.Text = d_Display_c[2];
                formDSP1280.textBox33.Text = d_Display_c[3];
                formDSP1280.textBox34.Text = d_Display_c[4];
                formDSP1280.textBox35.Text = d_Display_c[5];
                formDSP1280.textBox36.Text = d_Display_c[6];
                formDSP1280.textBox37.Text = d_Display_c[7];
                formDSP1280.textBox38.Text = d_Display_c[8];
                formDSP1280.textBox77.Text = update_time;
                formDSP1280.textBox6.Focus();
                formDSP1280.Show();
            }
        }

        /// <summary>
        /// Mirrors the same 18 strings onto operator buttons 2100–2108 and 2200–2208, so the
        /// operator sees what the display shows.
        /// </summary>
        private void operat_moji()
        {
            button2100.Text = u_Display_c[0];
            button2101.Text = u_Display_c[1];
            button2102.Text = u_Display_c[2];
            button2103.Text = u_Display_c[3];
            button2104.Text = u_Display_c[4];
            button2105.Text = u_Display_c[5];
            button2106.Text = u_Display_c[6];
            button2107.Text = u_Display_c[7];
            button2108.Text = u_Display_c[8];
            button2200.Text = d_Display_c[0];
            button2201.Text = d_Display_c[1];
            button2202.Text = d_Display_c[2];
            button2203.Text = d_Display_c[3];
            button2204.Text = d_Display_c[4];
            button2205.Text = d_Display_c[5];
            button2206.Text = d_Display_c[6];
            button2207.Text = d_Display_c[7];
            button2208.Text = d_Display_c[8];
        }

        /// <summary>
        /// Resets the u group to its preset. Every bTN 1–1000 goes to 0 and every TabControl1
        /// button to AliceBlue. If mot_Comb3 is not 0, the buttons of each tab page are painted
        /// Gold in order up to and including the page named tabPage plus mot_Comb3, and bTN 1 to
        /// mot_Comb3 * 100 are confirmed. Example: mot_Comb3 = 3 paints the pages up to tabPage3
        /// and confirms 1–300; those Gold buttons turn green on the first decision.
        /// </summary>
        private void Batch_finished_A()
        {
            int comb_Button = 0;
            String tabName;

            comb_Button = mot_Comb3 * 100;

            for (int i = 1; i <= 1000; i++)
            { bTN[i] = 0; }

            foreach (TabPage tp in this.TabControl1.TabPages)
            {
                foreach (Control x in tp.Controls)
                {
                    if (x is Button)

                    { x.BackColor = Color.AliceBlue; }
                }
            }

            tabName = "tabPage" + mot_Comb3.ToString();

            // Stops at once for a preset of 0. Otherwise it relies on the tab pages' order and
            // names; if no page has the name, every page is painted.
            foreach (TabPage tp in this.TabControl1.TabPages)
            {
                if (mot_Comb3 == 0)
                { break; }

                foreach (Control x in tp.Controls)
                {
                    if (x is Button)
                    { x.BackColor = Color.Gold; }
                }

                if (tp.Name == tabName)
                { break; }
            }

            for (int i = 1; i <= comb_Button; i++)
            { bTN[i] = 1; }

            for (int i = 0; i <= 8; i++)
            { u_Display_c[i] = ""; }

            // u_diff is still 2 from set_initial here, so with both presets 0 the blink stays off.
            // Otherwise the decision button blinks, and u_diff = 1 makes the first decision chime,
            // flash and capture.
            if (mot_Comb3 == 0 && mot_Comb4 == 0 && u_diff == 2)
            {
                u_blink_off();
                u_diff = 2;
            }
            else
            {
                u_blink_on();
                u_diff = 1;
            }
        }

        /// <summary>
        /// Same preset for the d group. bTN 1001–2000 and TabControl2 are reset, and pages are
        /// painted Gold up to the one named tabPage1 plus mot_Comb4 (mot_Comb4 = 2 gives
        /// tabPage12). bTN 1001 to 1000 + mot_Comb4 * 100 are confirmed, for example 1001–1200.
        /// </summary>
        private void Batch_finished_B()
        {
            int comb_Button = 0;
            String tabName;

            comb_Button = mot_Comb4 * 100 + 1000;

            for (int i = 1001; i <= 2000; i++)
            { bTN[i] = 0; }

            foreach (TabPage tp in this.TabControl2.TabPages)
            {
                foreach (Control x in tp.Controls)
                {
                    if (x is Button)

                    { x.BackColor = Color.AliceBlue; }
                }
            }

            tabName = "tabPage1" + mot_Comb4.ToString();

            foreach (TabPage tp in this.TabControl2.TabPages)
            {
                if (mot_Comb4 == 0)
                { break; }

                foreach (Control x in tp.Controls)
                {
                    if (x is Button)
                    { x.BackColor = Color.Gold; }
                }

                if (tp.Name == tabName)
                { break; }
            }

            for (int i = 1001; i <= comb_Button; i++)
            { bTN[i] = 1; }

            for (int i = 0; i <= 8; i++)
            { d_Display_c[i] = ""; }

            // Both presets are checked again, so a blink started by Batch_finished_A for a nonzero
            // mot_Comb3 stays on. With both presets 0, the load ends with u_diff and d_diff at 0
            // and nothing blinking.
            if (mot_Comb3 == 0 && mot_Comb4 == 0 && d_diff == 2)
            {
                u_blink_off();
                u_diff = 0;
                d_diff = 0;
            }
            else
            {
                u_blink_on();
                d_diff = 1;
            }
        }

        /// <summary>
        /// Plays chime00.wav from the program folder. SoundPlayer.Play returns without waiting, and
        /// each call replaces the player held in player.
        /// </summary>
        private void PlaySound()
        {
            string fileName, appdir;

            appdir = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

            //wavファイルのフルパス
            fileName = System.IO.Path.Combine(appdir, @"chime00.wav");


            //SoundPlayerオブジェクトに音を再生するファイルを設定する
            player = new System.Media.SoundPlayer(fileName);
            //Playは、再生されている音を停止してから、指定されたファイルの再生を開始する
            player.Play();


        }

        /// <summary>
        /// Stops the decision-button blink and leaves the button AliceBlue with textBox10 hidden,
        /// whatever phase it was in.
        /// </summary>
        private void u_blink_off()
        {
            u_blin = 0;
            timer1.Enabled = false;
            Button3001.BackColor = Color.AliceBlue;
            textBox10.Visible = false;

        }

        /// <summary>
        /// Phase 1 means the first timer1 tick shows the off look and the next one the HotPink
        /// look.
        /// </summary>
        private void u_blink_on()
        {
            u_blin = 1;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Alternates the decision button between HotPink with textBox10 shown and AliceBlue with
        /// it hidden, flipping u_blin on every tick.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            switch (u_blin)
            {
                case 0:
                    Button3001.BackColor = Color.HotPink;
                    textBox10.Visible = true;
                    u_blin = 1;
                    break;
                case 1:
                    Button3001.BackColor = Color.AliceBlue;
                    textBox10.Visible = false;
                    u_blin = 0;
                    break;
            }

        }

        /// <summary>
        /// On odd counter values u_FlashPlace turns the changed numbers black; on even values every
        /// slot returns to yellow for the leading numbers and white for the rest. The counter
        /// starts at NumBlink * 2 and counts down. With NumBlink = 2 the ticks see 4, 3, 2, 1, 0,
        /// giving two black flashes, and the tick at 0 restores the colours and stops the timer.
        /// </summary>
        private void timer3_Tick_1(object sender, EventArgs e)
        {
            if (u_BLKcounter % 2 != 0)
            { u_FlashPlace(); }
            else
            {

                if (resolution == 0)
                {

                    formDSP.textBox0.ForeColor = Color.Yellow;
                    formDSP.textBox11.ForeColor = Color.White;
                    formDSP.textBox12.ForeColor = Color.White;
                    formDSP.textBox13.ForeColor = Color.White;
                    formDSP.textBox14.ForeColor = Color.White;
                    formDSP.textBox15.ForeColor = Color.White;
                    formDSP.textBox16.ForeColor = Color.White;
                    formDSP.textBox17.ForeColor = Color.White;
                    formDSP.textBox18.ForeColor = Color.White;
                    
                    formDSP.textBox1.ForeColor = Color.Yellow;
                    formDSP.textBox31.ForeColor = Color.White;
                    formDSP.textBox32.ForeColor = Color.White;
                    formDSP.textBox33.ForeColor = Color.White;
                    formDSP.textBox34.ForeColor = Color.White;
                    formDSP.textBox35.ForeColor = Color.White;
                    formDSP.textBox36.ForeColor = Color.White;
                    formDSP.textBox37.ForeColor = Color.White;
                    formDSP.textBox38.ForeColor = Color.White;
                    
                }
                else
                {
                    formDSP1280.textBox0.ForeColor = Color.Yellow;
                    formDSP1280.textBox11.ForeColor = Color.White;
                    formDSP1280.textBox12.ForeColor = Color.White;
                    formDSP1280.textBox13.ForeColor = Color.White;
                    formDSP1280.textBox14.ForeColor = Color.White;
                    formDSP1280.textBox15.ForeColor = Color.White;
                    formDSP1280.textBox16.ForeColor = Color.White;
                    formDSP1280.textBox17.ForeColor = Color.White;
                    formDSP1280.textBox18.ForeColor = Color.White;
                    
                    formDSP1280.textBox1.ForeColor = Color.Yellow;
                    formDSP1280.textBox31.ForeColor = Color.White;
                    formDSP1280.textBox32.ForeColor = Color.White;
                    formDSP1280.textBox33.ForeColor = Color.White;
                    formDSP1280.textBox34.ForeColor = Color.White;
                    formDSP1280.textBox35.ForeColor = Color.White;
                    formDSP1280.textBox36.ForeColor = Color.White;
                    formDSP1280.textBox37.ForeColor = Color.White;
                    formDSP1280.textBox38.ForeColor = Color.White;
                   
                }

            }

            if (u_BLKcounter == 0)
            { timer3.Enabled = false; }

            else
            {
                u_BLKcounter--;
            }
        }

        /// <summary>
        /// One-shot: stopping on the first tick means each Start gives exactly one capture, taken
        /// after the timer interval rather than inside the caller.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            timer4.Stop();
            CaptureSelect();
        }

        /// <summary>
        /// A leading number turns black only when its text differs from the previous one. Every
        /// waiting slot turns black, then back to white if its text equals any of the eight
        /// previous waiting texts. A number that only moved to another slot therefore does not
        /// flash, and a blank slot stays white if any old slot was blank.
        /// </summary>
        private void u_FlashPlace()
        {
            if (u_Display_c[0] != u_BF_Display_c[0])
            { u_ControlName[0].ForeColor = Color.Black; }

            if (d_Display_c[0] != d_BF_Display_c[0])
            { d_ControlName[0].ForeColor = Color.Black; }

            for (int i = 1; i <= 8; i++)
            {
                u_ControlName[i].ForeColor = Color.Black;
                d_ControlName[i].ForeColor = Color.Black;
            }
            for (int j = 1; j <= 8; j++)
            {
                for (int k = 1; k <= 8; k++)
                {
                    if (u_Display_c[j] == u_BF_Display_c[k])
                    {
                        u_ControlName[j].ForeColor = Color.White;
                    }

                }
            }

            for (int j = 1; j <= 8; j++)
            {
                for (int k = 1; k <= 8; k++)
                {
                    if (d_Display_c[j] == d_BF_Display_c[k])
                    {
                        d_ControlName[j].ForeColor = Color.White;
                    }

                }
            }
        }

        /// <summary>
        /// With mot_Comb10 = 1, stamps the current local time as month/day hour:minute followed by
        /// に更新; otherwise it restores the placeholder text. subDSP_suji shows the result in
        /// textBox77.
        /// </summary>
        private void koushinTIME()
        {
            if (mot_Comb10 == 1)
            {
                DateTime dt = DateTime.Now;
                update_time = " " + dt.ToString("MM/dd HH:mm") + " に更新";
            }
            else
            {
                update_time = "更新時間";
            }

        }

        /// <summary>
        /// Captures only with more than one screen, using the screen the display form was placed on
        /// at load: the second screen for mot_Comb9 = 0, the primary otherwise.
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
        /// 決定　両方の番号群の印を確定して表示を更新する。どちらかが変わっていれば、チャイム、点滅、画面の保存
        /// </summary>
        private void Button3001_Click(object sender, EventArgs e)
        {
            // Confirming comes first because u_set_max and the wait lists treat only state 0 as
            // unmarked. koushinTIME must come before the wait lists, whose subDSP_suji call shows
            // the time. Each set_max must come before its set_wait.
            u_decision_btn_Flag();
            d_decision_btn_Flag();
            u_blink_off();
            koushinTIME();
            u_set_max();
            u_set_wait();
            d_set_max();
            d_set_wait();
            operat_moji();
            // Runs only when a click or a preset flagged a group. The capture happens on timer4's
            // next tick, and the counter gives NumBlink black flashes through timer3.
            if (u_diff == 1 || d_diff == 1)
            {
                timer4.Start();
                PlaySound();
                timer3.Enabled = true;
                u_BLKcounter = NumBlink * 2;
            }
            // Clearing the flags means pressing the decision button again with no changes updates
            // the display without chime, flash or capture.
            u_diff = 0;
            d_diff = 0;
        }

        // メモ１を開く　閉じた後に開くと既定の位置と色になる
        private void button2005_Click(object sender, EventArgs e)
        {
            // Opens a window only when none is open, so repeated clicks do not stack copies. The
            // first open uses the saved layout, and after Show the text is cleared unless the
            // saved state was "opened". The stored values are then overwritten with defaults (460,
            // 0, 300 × 120, back 255/255/128, black text, 18-point Yu Gothic UI) and state
            // "closed", so any later open gets those defaults and an empty box.
            if ((fm1 == null) || (fm1.IsDisposed))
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
                fm1.textBox1.Text = mText[3];
                fm1.Show();
                if (mText[1] == "closed")
                { fm1.textBox1.Text = ""; }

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

        // メモ２を開く
        private void button2004_Click(object sender, EventArgs e)
        {
            // Same behaviour as memo 1, using slots 11–20 and mText 4–6; its defaults are position
            // 800, 0, size 300 × 120 and back colour 255/192/255.
            if ((fm2 == null) || (fm2.IsDisposed))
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
                if (mText[4] == "closed")
                { fm2.textBox1.Text = ""; }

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

        private void Secondary_Num_Capture()
        {
            Num_Capture(Screen.AllScreens[1]);
        }

        private void Primary_Num_Capture()
        {
            Num_Capture(Screen.AllScreens[0]);
        }

        /// <summary>
        /// 表示画面を imgPS.jpg に保存して pictureBox1 に出す。スマホ通知ありなら up_path の番号案内.jpg にも保存する
        /// </summary>
        private void Num_Capture(Screen targetDisplay)
        {
            // The bitmap matches the screen's bounds, and CopyFromScreen copies from that screen's
            // origin in virtual-screen coordinates. The Graphics object is released before saving.
            // imgPS.jpg is overwritten on every capture, and pictureBox1 loads it through
            // ImageLocation.
            using (var spBitmap = new Bitmap(targetDisplay.Bounds.Width, targetDisplay.Bounds.Height))
            {
                using (var g = Graphics.FromImage(spBitmap))
                {
                    g.CopyFromScreen(targetDisplay.Bounds.Location, new Point(0, 0), spBitmap.Size);
                }
                string appdir = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                string d_path = System.IO.Path.Combine(appdir, "imgPS.jpg");
                spBitmap.Save(d_path, System.Drawing.Imaging.ImageFormat.Jpeg);
                pictureBox1.ImageLocation = d_path;

                // Only the extra copy is guarded: if saving to up_path fails, the operator gets a
                // message while imgPS.jpg is already written, and focus returns to the decision
                // button before the modal dialog.
                if (mot_Comb10 == 1)
                {
                    try
                    {
                        spBitmap.Save(System.IO.Path.Combine(up_path, "番号案内.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    catch (Exception)
                    {
                        Button3001.Focus();
                        var cmsg = new CheckMessage();
                        cmsg.textBox1.Text = "キャプチャーした画像を保存できません。設定でOneDrive内のフォルダーを指定してください。また、保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                        cmsg.ShowDialog(this);
                    }
                }
            }
        }


    }

}
