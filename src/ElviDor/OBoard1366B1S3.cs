/*
 * Runs the operator side of a number display. Settings are read from configPLUS260H.ini in the
 * program folder into main_subline, and the Load handler parses them, places a separate display
 * form (formDSP or formDSP1280, chosen by resolution) and resets every number state. Number
 * buttons change each number's state in bTN. The highest number in state 1, plus up to three lower
 * numbers in state 0, become display strings that are written both to the display form and to the
 * operator buttons 2000-2003. Timers drive the blinking highlight, the flashing of newly shown
 * numbers and a one-time capture of the display screen to JPEG, and two memo windows are restored
 * from fixed-column settings lines.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Media;
using System.Windows.Forms;
using KenKenTyuPLUS260G11;
using KenKenTyuPLUS260E4;

namespace ElviDor
{
    public partial class OBoard1366B1S3 : Form
    {
        /// <summary>
        /// State per number, indexed by the number itself: 0 is waiting, 2 is picked on the board
        /// but not yet confirmed (Salmon), 1 is confirmed. The loops here reset and scan only
        /// indexes 1..1000.
        /// </summary>
        private int[] bTN = new int[1002];
        /// <summary>
        /// Number text boxes of the display form chosen at load, filled by ControlNameSet so that
        /// FlashPlace can recolour them by slot index.
        /// </summary>
        private Control[] ControlName = new Control[5];
        /// <summary>
        /// Current display strings: slot 0 holds the highest number in state 1, and slots 1..3 hold
        /// up to three waiting numbers in ascending order. An empty string leaves the slot blank.
        /// </summary>
        private string[] d_Display_c = new string[5];
        /// <summary>
        /// Read once when the form is created; with exactly one screen, Load does not reposition
        /// the display forms and CaptureSelect saves nothing.
        /// </summary>
        private int iCount = Screen.AllScreens.Length;
        private DSPboardM1 formDSP = new DSPboardM1();
        private DSPboardM2 formDSP1280 = new DSPboardM2();
        SoundPlayer player = null;
        /// <summary>
        /// Raw settings lines stored from index 1; index 0 is never filled. A file with 36 or more
        /// lines throws IndexOutOfRangeException in main_textRead.
        /// </summary>
        string[] main_line = new string[36];
        /// <summary>
        /// Each settings line with its first 11 characters removed; most settings are read from the
        /// first character of these values.
        /// </summary>
        string[] main_subline = new string[36];
        string[] ST_number = new string[3];
        /// <summary>
        /// Copy of d_Display_c taken just before the strings are recomputed, so FlashPlace can tell
        /// which slots changed.
        /// </summary>
        string[] BF_Display_c = new string[5];

        /// <summary>
        /// Memo window settings parsed by Memo_set: indexes 1..10 belong to memo 1 and 11..20 to
        /// memo 2 (left, top, width, height, then background and text RGB).
        /// </summary>
        int[] mdata = new int[21];
        string[] mText = new string[7];
        public KenKenTyuPLUS260E4.FormMemo1 fm1 = null;
        public KenKenTyuPLUS260E4.FormMemo2 fm2 = null;
        /// <summary>
        /// resolution selects formDSP (0) or formDSP1280 (any other value). diff is 2 only from
        /// set_initial until the first Batch_finished, and blin is the phase that timer1_Tick will
        /// show next.
        /// </summary>
        private int resolution, origi_reso, mot_Comb3, mot_Comb9, mot_Comb10, NumBlink, diff, blin, BLKcounter, d_MAX_num, Comb01, overNUM;
        private float fSize1, fSize2;
        private string up_path, Form_Color, bouYoTXT1, bouYoTXT2, update_time, reStart_value, resultExit, yomi01, yomi02;
        private System.ComponentModel.IContainer components = null;

        public OBoard1366B1S3()
        {
            InitializeComponent();
        }

        private void OBoard1366B1S3_Load(object sender, EventArgs e)
        {
            // The order matters: the settings must be read and parsed before set_initial slices
            // main_subline and before resolution picks the display form.
            main_textRead();
            main_readdataSet();
            set_initial();
            if(iCount == 1) // フォーム配置(一つ画面)
            {
                Screen screen = Screen.AllScreens[0];
            }
            else
            {
                // With several screens, mot_Comb9 == 0 puts both display forms on the second
                // screen, and any other value puts them on the first. CaptureSelect later captures
                // the same screen.
                if(mot_Comb9==0)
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
            // Must run before any timer2 tick, because FlashPlace dereferences ControlName.
            ControlNameSet();
            subDSP_suji();
            // Batch_finished may switch the blink on, but enter_blink_off below stops it again at
            // startup while leaving diff as Batch_finished set it.
            Batch_finished();
            subDSP_moji();
            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;
            textBox14.Visible = false;
            wavFileCheck();
            enter_blink_off();
            operat_moji();
            operatNum_Back();
            // A prefix digit of 9 hides button1000.
            if (ST_number[2] == "9")
            {
                button1000.Visible = false;
            }

            if (iCount !=1)
            {
                pictureBox2.SendToBack();
            }

            if(resolution == 0)
            {
                formDSP.Show();
            }
            else
            {
                formDSP1280.Show();
            }
            // A missing folder only matters when mot_Comb10 is 1. The fallback to the program
            // folder lasts for this session only, because nothing writes it back to the settings
            // file.
            if (Directory.Exists(up_path))
            {
            }
            else
            {
                if(mot_Comb10 == 1)
                {
                    ActiveControl = Button1001;
                    CheckMessage cMessage = new CheckMessage();
                    cMessage.textBox1.Text = "登録されているスマホ通知用の画像保存フォルダが存在しません。設定で正しいフォルダを登録するか「スマホ通知しない」を選択してください。今回はに本ソフトの実行ファイルがあるフォルダを指定してエラーを回避しますが、設定で変更するまで不具合は改善されません。";
                    cMessage.ShowDialog(this);
                    up_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                }
            }

            // timer3 fires once and triggers the first capture of the display after its interval.
            timer3.Start();
            // Runs last because an "opened" memo state opens its window immediately through the
            // click handlers.
            Memo_set();

        }
        private void set_initial()
        {
            // Slot 0 lies outside the 1..1000 range that Batch_finished resets, so this value
            // persists.
            bTN[0] = 1;
            // The value 2 lets Batch_finished recognise the very first reset: with mot_Comb3 == 0
            // it turns the blink off only while diff is 2.
            diff = 2;
            // Keeps the resolution that was read at startup.
            origi_reso = resolution;
            update_time = "更新時間";
            reStart_value = main_subline[1].Substring(0, 2) + "+" + main_subline[15].Substring(0, 1) + "+" + main_subline[16].Substring(0, 1) + "+" + main_subline[19].Substring(0, 1) + "+" + main_subline[21].Substring(0, 1) + "+" + main_subline[27].Substring(0, 1)+ "+" + main_subline[34].Substring(0, 1);
            for (int i=0; i<=3; i++)
            {
                d_Display_c[i] = "";
            }
        }

        private void operatNum_Back()
        {
            if(main_subline[34].Substring(0, 1) == "1")
            {
                button2000.BackgroundImage                = null;
                button2001.BackgroundImage = null;
                button2002.BackgroundImage = null;
                button2003.BackgroundImage = null;
            }
        }
        private void ControlNameSet()
        {
            // Controls[name] searches only the form's direct children, so each text box must sit
            // directly on the display form or the slot stays null.
            if (resolution == 0)
            {
                ControlName[0] = formDSP.Controls["textBox0"];
                ControlName[1] = formDSP.Controls["textBox1"];
                ControlName[2] = formDSP.Controls["textBox2"];
                ControlName[3] = formDSP.Controls["textBox3"];
            }
            else
            {
                ControlName[0] = formDSP1280.Controls["textBox0"];
                ControlName[1] = formDSP1280.Controls["textBox1"];
                ControlName[2] = formDSP1280.Controls["textBox2"];
                ControlName[3] = formDSP1280.Controls["textBox3"];
            }
        }

        private void main_textRead()
        {
            string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase; // プログラムの起動元
            string file;
            file = System.IO.Path.Combine(path, "configPLUS260H.ini");
            int i = 1;
            string line;

            // Lines fill main_line from index 1 onward in file order.
            using (StreamReader sr = new StreamReader(file)) // ファイルを開く
            {
                while ((line = sr.ReadLine()) != null) //データの読み込み
                {
                    main_line[i] = line;
                    // Any line shorter than 11 characters throws ArgumentOutOfRangeException here
                    // and aborts loading.
                    main_subline[i] = main_line[i].Substring(11);
                    i++;
                }
                sr.Close();
            }
        }

        private void main_readdataSet()
        {
            string[] configdat = new string[5];
            string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase; // プログラムの起動元
            configdat[1] = main_subline[1];
            configdat[2] = main_subline[2];
            configdat[3] = main_subline[3];
            configdat[4] = main_subline[4];

            ST_number[1] = main_subline[15].Substring(2); // 最初の番号
            ST_number[2] = main_subline[15].Substring(0, 1); // 先頭に付記する数字
            textBox11.Text = main_subline[8];
            textBox12.Text = main_subline[9];
            textBox13.Text = ST_number[1];
            // These settings are single digits, so mot_Comb3 is 0..9 and the pre-called count in
            // Batch_finished is at most 900.
            mot_Comb3 = int.Parse(main_subline[17].Substring(0, 1));
            mot_Comb9 = int.Parse(main_subline[21].Substring(0, 1));
            mot_Comb10 = int.Parse(main_subline[24].Substring(0, 1));
            NumBlink = int.Parse(main_subline[14].Substring(0, 1));
            resolution = int.Parse(main_subline[19].Substring(0, 1)); // 解像度
            Form_Color = main_subline[7].Substring(0, 1);
            bouYoTXT1 = main_subline[32].Substring(0);
            bouYoTXT2 = main_subline[33].Substring(0);
            up_path = main_subline[25].Substring(0);
            // Only these two exact spellings of the drive root are replaced by the program folder;
            // any other path is kept even if it does not exist.
            if (up_path == @"c:\" || up_path == @"C:\")
            {
                up_path = path;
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
            // float.Parse uses the current culture, so the decimal separator in the file must
            // match it.
            fSize1 = float.Parse(main_subline[28].Substring(110, 6));
            mText[1] = main_subline[28].Substring(0, 6);
            mText[2] = main_subline[28].Substring(122);
            mText[3] = main_subline[29].Substring(0);
            // "$|" in the stored memo text marks a line break, restored here as CR LF.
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

            // Reopens a memo that was open when the settings were saved; the click handler then
            // sets the state to "closed" for later reopenings.
            if (mText[1] == "opened")
            {
                button1015_Click(button1015, EventArgs.Empty);
            }
            if (mText[4] == "opened")
            {
                button1016_Click(button1016, EventArgs.Empty);
            }
        }

        private void wavFileCheck()
        {
            string exepath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string path = Path.Combine(exepath ,"sample.wav");
            string filePath = Path.Combine(exepath,"chime00.wav");
            // chime00.wav is created from sample.wav only when it is missing. If sample.wav is
            // also missing, File.Copy throws out of Load.
            if (File.Exists(filePath))
            {
                // ファイルが存在するならばコピーの必要なし
            }
            else
            {
                // ファイルがないならばコピー
               File.Copy(path, filePath, true);
            }
        }

        private void Buttons_Click(object sender, EventArgs e)
        {
            string text = ((Button)sender).Text;
            // The button caption is the number itself and indexes bTN, so it must parse as an
            // integer from 0 to 1001.
            int num = int.Parse(text);

            // Clicking a waiting number marks it picked, while clicking a picked or confirmed
            // number returns it to waiting. For example, 0 goes to 2 (Salmon), and a second click
            // returns it to 0 (AliceBlue).
            switch (bTN[num])
            {
                case 0:
                    ((Control)sender).BackColor = System.Drawing.Color.Salmon;
                    bTN[num] = 2;
                    break;
                case 1:
                    ((Control)sender).BackColor = System.Drawing.Color.AliceBlue;
                    bTN[num] = 0;
                    break;
                case 2:
                    ((Control)sender).BackColor = System.Drawing.Color.AliceBlue;
                    bTN[num] = 0;
                    break;
            }

            // Any change starts the blinking highlight of the button group.
            enter_blink_on();
            diff = 1;
        }

        private void decision_btn_Flag()
        {
            // Confirms the picks: every Salmon button on every tab turns Gold, and every state 2
            // becomes 1.
            foreach (TabPage tabPage in TabControl1.TabPages)
            {
                foreach(Control control in tabPage.Controls)
                {
                    Color color = control.BackColor;
                    string colorName = color.Name;

                    if ((control is Button) && colorName == "Salmon" )
                    {
                        control.BackColor = System.Drawing.Color.Gold;
                    }
                }
            }
            for(int i=1; i<= 1000; i++)
            {
                if(bTN[i] == 2)
                {
                    bTN[i] = 1;
                }
            }
        }

        private void d_set_max()
        {
            // 表示枠の全ての画像を最後の番号へ送る。最大値は buttonの最大値
            BF_Display_c[0] = d_Display_c[0];
            // d_MAX_num ends as the highest index in state 1, or 0 when none is in state 1.
            d_MAX_num = 0;
            for (int i = 1; i <= 1000; i++)
            {
                if (bTN[i] == 1)
                {
                    d_MAX_num = i;
                }
            }
            int d;
            int Mnum;
            int Fnum;
            // The prefix digit is added in thousands. For example, prefix 2 and a highest number
            // of 37 give "2037".
            Comb01 = int.Parse(ST_number[2]);
            d = d_MAX_num;
            d += (Comb01 * 1000);
            d_Display_c[0] = d.ToString().Trim();
            Mnum = d_MAX_num % 1000;
            Fnum = d_MAX_num / 1000;
            // With d_MAX_num capped at 1000, this is true only for 0, so slot 0 goes blank when
            // nothing is in state 1. A value of 1000 gives Mnum 0 and Fnum 1 and is still shown.
            if(Mnum == 0 && Fnum < 1)
            {
                d_Display_c[0] = "";
            }
        }

        private void d_set_wait()
        {
            // 上記、最大値より小さい値で表示用番号の1～３個目をソート
            int BF_value;
            // Index 0 holds 0 and slots 1..3 start at the sentinel 10000, so after sorting, the 0
            // stays at index 0 and unfilled slots sort to the end.
            int[] SE_value = new int[4];
            for (int i = 1; i <= 3; i++)
            {
                SE_value[i] = 10000;
                BF_Display_c[i] = d_Display_c[i];
            }
            SE_value[0] = 0;
            BF_value = d_MAX_num;
            int CNT_value = 1;
            // Scans downward from the highest number in state 1 and collects the first three
            // waiting numbers (state 0).
            while (BF_value > 0 && CNT_value < 4)
            {
                if (bTN[BF_value] == 0)
                {
                    SE_value[CNT_value] = BF_value;
                }
                if (bTN[BF_value] == 0)
                {
                    CNT_value++;
                }
                BF_value--;
            }
            // For example, with d_MAX_num 10, number 9 in state 1 and 8, 7, 6 waiting, {0,8,7,6}
            // sorts to {0,6,7,8}, so slots 1..3 show 6, 7 and 8.
            Array.Sort(SE_value);

            // 表示枠へセット
            for (int i = 3; i >= 1; i--)
            {
                // A sentinel left in a slot becomes an empty string. With only 8 waiting, for
                // example, slot 1 shows 8 and slots 2 and 3 go blank.
                BF_value = SE_value[i];
                BF_value += (Comb01 * 1000); // 見た目の番号は先頭に付記する数字をキロ単位で加算する　Comb01がゼロなら何も加算しない
                d_Display_c[i] = BF_value.ToString().Trim();

                // 直前に0の表示をして決定を押した時点以降は次のキーが表示されないように調整
                if (SE_value[i] == 10000)
                {
                    d_Display_c[i] = "";
                }
            }
            subDSP_suji();
        }

        private void wait_No9()
        {
            int BF_value;
            BF_value = d_MAX_num;
            int CNT_value = 1;
            overNUM = 0;
            // Counts waiting numbers downward from d_MAX_num and records the fourth one, which is
            // the first waiting number that no display slot can hold. With three or fewer waiting
            // numbers, overNUM stays 0.
            while (BF_value > 0 && CNT_value < 5)
            {
                if (bTN[BF_value] == 0 && CNT_value == 4)
                {
                    overNUM = BF_value;
                }
                if (bTN[BF_value] == 0)
                {
                    CNT_value++;
                }
                BF_value--;
            }
            // The prefix is added only to a found number, so 0 keeps meaning that none exists.
            if(overNUM !=0)
            {
                overNUM += (Comb01 * 1000); // 見た目の番号は先頭に付記する数字をキロ単位で加算する　Comb01がゼロなら何も加算しない
            }
        }

        private void subDSP_moji()
        {
            if(resolution == 0)
            {
                formDSP.textBox11.Text = main_subline[8]; // 上部メッセージ
                formDSP.textBox12.Text = main_subline[9]; // 下部メッセージ
                formDSP.Show();
            }
            else
            {
                formDSP1280.textBox11.Text = main_subline[8]; // 上部メッセージ
                formDSP1280.textBox12.Text = main_subline[9]; // 下部メッセージ
                formDSP1280.Show();
            }
        }

        private void subDSP_suji()
        {
            if(resolution == 0)
            {
                formDSP.textBox0.Text = d_Display_c[0]; // 最大の数
                formDSP.textBox1.Text = d_Display_c[1]; // 1～
                formDSP.textBox2.Text = d_Display_c[2]; // 2～
                formDSP.textBox3.Text = d_Display_c[3]; // 3～
                formDSP.textBox77.Text = update_time; // 更新時間（オレンジ）
                // Moves focus to textBox14 on the display form so that no number box holds it.
                formDSP.textBox14.Focus();
                formDSP.Show();
            }
            else
            {
                formDSP1280.textBox0.Text = d_Display_c[0]; // 最大の数
                formDSP1280.textBox1.Text = d_Display_c[1]; // 1～
                formDSP1280.textBox2.Text = d_Display_c[2]; // 2～
                formDSP1280.textBox3.Text = d_Display_c[3]; // 3～
                formDSP1280.textBox77.Text = update_time; // 更新時間（オレンジ）
                formDSP1280.textBox14.Focus();
                formDSP1280.Show();
            }
        }
        private void operat_moji()
        {
            button2000.Text = d_Display_c[0]; // 最大の数
            button2001.Text = d_Display_c[1]; // 1～
            button2002.Text = d_Display_c[2]; // 2～
            button2003.Text = d_Display_c[3]; // 3～
            // overNUM is 0 when no waiting number is left undisplayed; otherwise textBox14 shows a
            // notice naming that number.
            if (overNUM == 0)
            {
                textBox14.Visible = false;
            }
            else
            {
                textBox14.Text = overNUM + "以下の待ち番号は表示されません";
                textBox14.Visible = true;
            }
        }

        private void Batch_finished()
        {
            // Numbers 1..headCall are treated as already called. For example, mot_Comb3 = 2 puts
            // numbers 1..200 in state 1.
            int headCall = mot_Comb3 * 100;
            string tabname;
            for (int i = 1; i <= 1000; i++)
            {
                // Full reset: every number returns to waiting, and every button on every tab
                // returns to AliceBlue.
                bTN[i] = 0;
            }
            foreach (TabPage tabPage in TabControl1.TabPages)
            {
                foreach (Control control in tabPage.Controls)
                {
                    if (control is Button)
                    {
                        control.BackColor = System.Drawing.Color.AliceBlue;
                    }
                }
            }
            tabname = "tabPage" + mot_Comb3;
            // Tabs are walked in order and their buttons, except the confirm button, are painted
            // Salmon through the tab named "tabPage" + mot_Comb3. If no tab has that name, every
            // tab is painted.
            foreach (TabPage tabPage in TabControl1.TabPages)
            {
                if (mot_Comb3 == 0)
                {
                    break;
                }
                foreach (Control control in tabPage.Controls)
                {
                    if ((control is Button) && (control.Text != "決定"))
                    {
                        control.BackColor = System.Drawing.Color.Salmon;
                    }
                }
                // The matching tab is painted before the loop stops, so that tab is included.
                if (tabPage.Name == tabname)
                {
                    break;
                }
            }
            for (int i = 1; i <= headCall; i++)
            {
                bTN[i] = 1;
            }
            for (int i = 0; i <= 3; i++)
            {
                d_Display_c[i] = "";
            }
            // Only the first reset with no pre-called block turns the blink off; any other reset
            // turns it on and sets diff to 1.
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

        private void PlaySound()// サウンド再生
        {
            string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string filePath = Path.Combine(path, "chime00.wav");
            // A new SoundPlayer is created for each call and kept in player. Play returns
            // immediately while the chime sounds.
            player = new SoundPlayer(filePath);
            // サウンドを再生する
            player.Play();
        }

        private void enter_blink_off()
        {
            // Resetting blin makes the next enter_blink_on start from the highlighted phase.
            blin = 0;
            timer1.Enabled = false;
            textBox0.Visible = false;
            Button1001.BackColor = System.Drawing.Color.AliceBlue;
            button1002.BackColor = System.Drawing.Color.AliceBlue;
            button1007.BackColor = System.Drawing.Color.AliceBlue;
            button1008.BackColor = System.Drawing.Color.AliceBlue;
            button1009.BackColor = System.Drawing.Color.AliceBlue;
            button1010.BackColor = System.Drawing.Color.AliceBlue;
            button1011.BackColor = System.Drawing.Color.AliceBlue;
            button1012.BackColor = System.Drawing.Color.AliceBlue;
            button1013.BackColor = System.Drawing.Color.AliceBlue;
            button1014.BackColor = System.Drawing.Color.AliceBlue;
        }

        private void enter_blink_on()
        {
            // Starting with blin = 1 makes the first tick highlight the group in HotPink and show
            // textBox0.
            blin = 1;
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick flips between the highlighted and the normal look; disabling timer1 from
            // enter_blink_off also restores the normal look.
            switch (blin)
            {
                case 0:
                    textBox0.Visible = false;
                    Button1001.BackColor  = System.Drawing.Color.AliceBlue;
                    button1002.BackColor = System.Drawing.Color.AliceBlue;
                    button1007.BackColor = System.Drawing.Color.AliceBlue;
                    button1008.BackColor = System.Drawing.Color.AliceBlue;
                    button1009.BackColor = System.Drawing.Color.AliceBlue;
                    button1010.BackColor = System.Drawing.Color.AliceBlue;
                    button1011.BackColor = System.Drawing.Color.AliceBlue;
                    button1012.BackColor = System.Drawing.Color.AliceBlue;
                    button1013.BackColor = System.Drawing.Color.AliceBlue;
                    button1014.BackColor = System.Drawing.Color.AliceBlue;
                    blin = 1;
                    break;
                case 1:
                    textBox0.Visible = true;
                    Button1001.BackColor  = System.Drawing.Color.HotPink;
                    button1002.BackColor = System.Drawing.Color.HotPink;
                    button1007.BackColor = System.Drawing.Color.HotPink;
                    button1008.BackColor = System.Drawing.Color.HotPink;
                    button1009.BackColor = System.Drawing.Color.HotPink;
                    button1010.BackColor = System.Drawing.Color.HotPink;
                    button1011.BackColor = System.Drawing.Color.HotPink;
                    button1012.BackColor = System.Drawing.Color.HotPink;
                    button1013.BackColor = System.Drawing.Color.HotPink;
                    button1014.BackColor = System.Drawing.Color.HotPink;
                    blin = 0;
                    break;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Odd counter values flash the changed slots, and even values restore the normal
            // colours (yellow for the highest, white for the rest).
            if (BLKcounter % 2 != 0)
            {
                FlashPlace();
            }
            else
            {
                if(resolution == 0)
                { 
                    formDSP.textBox0.ForeColor = System.Drawing.Color.Yellow;
                    formDSP.textBox1.ForeColor = System.Drawing.Color.White;
                    formDSP.textBox2.ForeColor = System.Drawing.Color.White;
                    formDSP.textBox3.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    formDSP1280.textBox0.ForeColor = System.Drawing.Color.Yellow;
                    formDSP1280.textBox1.ForeColor = System.Drawing.Color.White;
                    formDSP1280.textBox2.ForeColor = System.Drawing.Color.White;
                    formDSP1280.textBox3.ForeColor = System.Drawing.Color.White;
                }
            }
            // The counter drops by one per tick and the timer stops on the tick that sees 0.
            // Because 0 is even, that last tick always restores the normal colours.
            if (BLKcounter == 0)
            {
                timer2.Enabled = false;
            } else
            { 
                BLKcounter--;
            }
        }
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Stopped first so that the capture runs only once.
            timer3.Stop();
            CaptureSelect();
        }

        private void FlashPlace()
        {
            // The top slot turns black only when its value changed; otherwise it keeps its current
            // colour.
            if (d_Display_c[0] != BF_Display_c[0])
            {
                ControlName[0].ForeColor = System.Drawing.Color.Black;
            }
            // Slots 1..3 turn black first, then revert to white if their value appeared anywhere
            // in the previous slots 1..3. For example, with previous 6,7,8 and new 7,8,9, only the
            // slot showing 9 flashes; two blank slots also count as a match.
            for (int i = 1; i <= 3; i++)
            {
                    ControlName[i].ForeColor = System.Drawing.Color.Black;
            }
            for (int i = 1; i <= 3; i++)
            {
                for (int j = 1; j <= 3; j++)
                {
                    if (d_Display_c[i] == BF_Display_c[j])
                    {
                        ControlName[i].ForeColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        private void koushinTIME()
        {
            // 更新時間を記録
            if(mot_Comb10==1)
            {
                // Gives a month/day hours:minutes timestamp when mot_Comb10 is 1; otherwise the
                // label returns to its default text.
                DateTime dateTime = DateTime.Now;
                update_time = dateTime.ToString("MM/dd HH:mm") + " に更新";
            } 
            else
            {
                update_time = "更新時間";
            }
        }

        private void CaptureSelect()
        {
            // With a single screen, nothing is captured.
            if(iCount != 1)
            {
                // マルチディスプレイの場合
                if (mot_Comb9 == 0)
                {
                    // セカンダリ画像を保存
                    Secondary_Num_Capture();
                }
                else
                {
                    // プライマリ画像を保存
                    Primary_Num_Capture();
                }
            }
        }
        private void Secondary_Num_Capture()
        {
            // セカンダリ画面のキャプチャ
            string filename;
            // Captures the whole second screen, where Load placed the display forms when mot_Comb9
            // is 0.
            Screen screen = Screen.AllScreens[1];
            int x = screen.Bounds.X;
            int y = screen.Bounds.Y;
            int width = screen.Bounds.Width;
            int height = screen.Bounds.Height;
            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(new Point(x, y), new Point(0, 0), bmp.Size);
                    g.Dispose();
                    // 画像収納先は起動中のプログラムのあるフォルダ内
                    string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    filename = Path.Combine(path, "imgPS.jpg");
                    string filename2 = Path.Combine(up_path, "番号案内.jpg");
                    // The copy in the program folder is saved outside the try block, so a failure
                    // here propagates to the caller.
                    bmp.Save(filename, ImageFormat.Jpeg);
                    // pictureBox1 loads the saved file by path, so it shows the latest capture.
                    pictureBox1.ImageLocation = filename;

                    // 画像保存先をユーザーが指定した先がアクセス可能かどうか判定して、可能なら複製
                    if (mot_Comb10 == 1)
                    {
                        // The second copy goes to up_path only when mot_Comb10 is 1. A write
                        // failure is reported in a dialog and otherwise ignored.
                        try
                        {
                            bmp.Save(filename2, ImageFormat.Jpeg);
                        }
                        catch (Exception)
                        {
                            Button1001.Focus();
                            CheckMessage cMessage = new CheckMessage();
                            cMessage.textBox1.Text = "キャプチャーした画像を保存できません。設定でOneDrive内のフォルダーを指定してください。また、保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                            cMessage.ShowDialog(this);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as Secondary_Num_Capture, but captures the first screen, which is
        /// used when mot_Comb9 is not 0.
        /// </summary>
        private void Primary_Num_Capture()
        {
            // プライマリ画面のキャプチャ
            string filename;
            Screen screen = Screen.AllScreens[0];
            int x = screen.Bounds.X;
            int y = screen.Bounds.Y;
            int width = screen.Bounds.Width;
            int height = screen.Bounds.Height;
            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(new Point(x, y), new Point(0, 0), bmp.Size);
                    g.Dispose();
                    // 画像収納先は起動中のプログラムのあるフォルダ内
                    string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    filename = Path.Combine(path, "imgPS.jpg");
                    string filename2 = Path.Combine(up_path, "番号案内.jpg");
                    bmp.Save(filename, ImageFormat.Jpeg);
                    pictureBox1.ImageLocation = filename;

                    // 画像保存先が不正な場合の検証
                    if(mot_Comb10==1)
                    { 
                        try
                        {
                            bmp.Save(filename2, ImageFormat.Jpeg);
                        }
                        catch(Exception)
                        {
                            Button1001.Focus();
                            CheckMessage cMessage = new CheckMessage();
                            cMessage.textBox1.Text = "キャプチャーした画像を保存できません。設定でOneDrive内のフォルダーを指定してください。また、保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                            cMessage.ShowDialog(this);
                        }
                    }
                }
            }
        }

        private void button1015_Click(object sender, EventArgs e)
        {
            // Opens memo 1 only when it has no live window, so repeated clicks never create a
            // second window.
            if (fm1 == null || fm1.IsDisposed)
            {
                fm1 = new KenKenTyuPLUS260E4.FormMemo1();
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
                // A stored "closed" state keeps the window but clears the restored text.
                if (mText[1] == "closed")
                {
                    fm1.textBox1.Text = "";
                }

                // After the first opening, state and geometry fall back to built-in defaults. A
                // reopening in the same session therefore appears with a blank text at left 460,
                // top 0, size 300 by 120, pale yellow background (255,255,128) and black text in
                // size 18.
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
                fSize1 = 18;
                mText[2] = "Yu Gothic UI";
            }
        }

        private void button1016_Click(object sender, EventArgs e)
        {
            // Mirrors button1015_Click for memo 2, using mdata 11..20, fSize2 and mText 4..6.
            if (fm2 == null || fm2.IsDisposed)
            {
                fm2 = new KenKenTyuPLUS260E4.FormMemo2();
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

                // Later reopenings use the memo 2 defaults: left 800, top 0, 300 by 120,
                // background (255,192,255), black text in size 18 and an empty text.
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
                fSize2 = 18;
                mText[5] = "Yu Gothic UI";
            }
        }
    }
}
