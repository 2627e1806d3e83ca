/*
 * Runs the main form's commands for two floating memo windows, a read-aloud text for called
 * numbers, media pause and mute flags, the waiting-time and settings dialogs, and the exit path.
 * The memo windows are built from the shared mdata and mText arrays, and once one is shown its
 * slots are reset to defaults, so only the first open in a session restores the saved layout. On
 * exit, dataSet_and_wight reads each live memo's bounds, colours, font and text into main_line[28]
 * to main_line[31], clamps them to the screen, and writes main_line[1] to main_line[34] to an ini
 * file beside the executable. Pause and mute states go to the display forms as "1" or "0" in their
 * text boxes.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Media;

namespace KenKenTyuLight150A
{
    public partial class addOB1366Video : Form
    {
        /// <summary>
        /// Shows the first memo window only when no live one exists. It uses mdata[1] to mdata[10]
        /// for position, size and the two RGB colours, mText[2] for the font name, fSize1 for the
        /// size, mText[3] for the text, and mText[1] as the opened/closed flag. Color.FromArgb
        /// throws if any stored component is outside 0 to 255.
        /// </summary>
        private void MEMO1_Load()
        {
            // A disposed form cannot be shown again, so IsDisposed is handled the same way as null
            // and a new instance is created.
            if (fm1 == null || fm1.IsDisposed) //まだない場合、または1回表示された場合も必ず1回は表示する
            {
                fm1 = new KenKenTyuPLUS260E4.FormMemo1(); //本当にあるかどうかは、点滅をあらわすフラグと、一つ前の起動時の記録から判断。
                fm1.Left = mdata[1];
                fm1.Top = mdata[2];
                // Manual start position keeps the Left and Top values set above when Show runs,
                // instead of letting Windows choose the placement.
                fm1.StartPosition = FormStartPosition.Manual;
                fm1.Width = mdata[3];
                fm1.Height = mdata[4];
                fm1.textBox1.BackColor = Color.FromArgb(mdata[5], mdata[6], mdata[7]);
                fm1.textBox1.ForeColor = Color.FromArgb(mdata[8], mdata[9], mdata[10]);
                fm1.textBox1.Font = new Font(mText[2], fSize1);
                fm1.textBox1.Text = mText[3];
                fm1.Show();

                //「Memo1 Conf.」に「closed」が記録されているときは、それからあとの「Memo1 Text」に何かの文字列が記録されていても、テキストボックスに入れない。
                if (mText[1] == "closed")
                {
                    // The text is cleared after Show, so a memo whose flag was "closed" opens
                    // empty even if mText[3] still holds text.
                    fm1.textBox1.Text = "";
                }
                // Because the flag is now "closed", any later re-creation of this window in the
                // same session also opens with an empty text box.
                mText[1] = "closed"; //一度、表示されたらclosedを記録しておく

                //直前まで確認した設定情報を、初期設定値として格納しておく、
                mdata[1] = 400; mdata[2] = 000; mdata[3] = 300; mdata[4] = 105;
                // Together with the line above, this resets the slots to 400,0 and 300x105 with a
                // 255,255,128 background and black text, the same values dataSet_and_wight writes
                // for a closed Memo1. A window reopened after being closed starts from these
                // values.
                mdata[5] = 255; mdata[6] = 255; mdata[7] = 128; mdata[8] = 000; mdata[9] = 000; mdata[10] = 000;
                fSize1 = 18f;
                mText[2] = "Yu Gothic UI";
            }
        } //サブモジュール

        //MEMO2ではmdata[11]（X座標）～mdata[20]（バックグラウンド青）まで使用。
        private void button1016_Click(object sender, EventArgs e)
        {
            // Builds the window exactly as MEMO2_Load does. A click while the memo is already open
            // and live does nothing.
            if (fm2 == null || fm2.IsDisposed) //まだない場合
            {
                fm2 = new KenKenTyuPLUS260E4.FormMemo2(); //本当にあるかどうかは、メモ２点滅をあらわすグローバルフラグと、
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

                //「Memo2 Conf.」に「closed」が記録されているときは、それからあとの「Memo2 Text」に何かの文字列が記録されていても、テキストボックスに入れない。
                if (mText[4] == "closed")
                {
                    fm2.textBox1.Text = "";
                }
                mText[4] = "closed"; //一度、表示されたらclosedを記録しておく

                //直前まで確認した設定情報を、初期設定値として格納しておく、
                mdata[11] = 750; mdata[12] = 000; mdata[13] = 300; mdata[14] = 105;
                // Defaults for a reopened Memo2: 750,0 and 300x105, background 255,192,255, black
                // text, matching the closed Memo2 entry written by dataSet_and_wight.
                mdata[15] = 255; mdata[16] = 192; mdata[17] = 255; mdata[18] = 000; mdata[19] = 000; mdata[20] = 000;
                fSize2 = 18f;
                mText[5] = "Yu Gothic UI";
            }
        }

        /// <summary>
        /// Builds the second memo the same way MEMO1_Load builds the first, using mdata[11] to
        /// mdata[20], mText[4] to mText[6] and fSize2.
        /// </summary>
        private void MEMO2_Load()
        {
            if (fm2 == null || fm2.IsDisposed) //まだない場合
            {
                fm2 = new KenKenTyuPLUS260E4.FormMemo2(); //本当にあるかどうかは、メモ２点滅をあらわすグローバルフラグと、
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

                //「Memo2 Conf.」に「closed」が記録されているときは、それからあとの「Memo2 Text」に何かの文字列が記録されていても、テキストボックスに入れない。
                if (mText[4] == "closed")
                {
                    fm2.textBox1.Text = "";
                }
                mText[4] = "closed"; //一度、表示されたらclosedを記録しておく

                //直前まで確認した設定情報を、初期設定値として格納しておく、
                mdata[11] = 750; mdata[12] = 000; mdata[13] = 300; mdata[14] = 105;
                mdata[15] = 255; mdata[16] = 192; mdata[17] = 255; mdata[18] = 000; mdata[19] = 000; mdata[20] = 000;
                fSize2 = 18f;
                mText[5] = "Yu Gothic UI";
            }
        }

        /// <summary>
        /// Captures the state of both memo windows into main_line, closes and disposes any open
        /// one, then rewrites the whole ini file. The exit paths call it after main_textRead, so
        /// the other main_line entries are current before the file is written.
        /// </summary>
        private void dataSet_and_wight()
        {
            // The limits come from the screen that holds this main form, not the screen each memo
            // window is on.
            System.Windows.Forms.Screen myScreen = Screen.FromControl(this);
            int screenWidth = myScreen.Bounds.Width;
            int screenHeight = myScreen.Bounds.Height;
            // For example, on a 1920x1080 screen a memo may start at most at x 1820 and y 1050.
            int limitLong = screenWidth - 100; //表示画面の横（100を程度を残す）が上限
            int limitShort = screenHeight - 30; //表示画面の縦（30を程度を残す）が上限

            if (fm1 != null && fm1.IsDisposed == false) //Memo1が開いていれば、実態があるので「closed」ではない。保存前にFormがあるかないか確認する
            {
                string pos_X = fm1.Location.X.ToString(); //フォームの表示位置(Ｘ座標）▼プロパティ名はLocation.X
                string pos_Y = fm1.Location.Y.ToString(); //フォームの表示位置(Ｙ座標）▼プロパティ名はLocation.Y
                string width = fm1.Width.ToString(); //フォームの幅
                string height = fm1.Height.ToString(); //フォームの高さ

                // The replacement strings are space-padded, and int.Parse still accepts them
                // because its default style allows trailing white space.
                if (int.Parse(pos_X) < 0) { pos_X = "0    "; } //フォームをスクリーンの表示外に移動させることがあるので補正
                if (int.Parse(pos_X) > limitLong) { pos_X = limitLong.ToString().PadRight(5, ' '); } //フォームをスクリーンの表示外に移動させることがあるので補正
                if (int.Parse(pos_Y) < 0) { pos_Y = "0    "; } //フォームをスクリーンの表示外に移動させることがあるので補正
                if (int.Parse(pos_Y) > limitShort) { pos_Y = limitShort.ToString().PadRight(5, ' '); } //フォームをスクリーンの表示外に移動させることがあるので補正

                // On a 1920-wide screen with the memo at x 1900, X is clamped to 1820 above,
                // resolL becomes 100, and a width of 300 is cut to "100  " below, so the saved
                // window ends at the screen edge.
                int resolL = screenWidth - int.Parse(pos_X); //現在の左端左寄せポイントから右の端までの距離
                int resolS = screenHeight - int.Parse(pos_Y); //現在の上端上寄せポイントから下の端までの距離

                if (resolL < int.Parse(width)) { width = resolL.ToString().PadRight(5, ' '); } //フォームが欠ける時は、欠けない大きさに補正
                if (resolS < int.Parse(height)) { height = resolS.ToString().PadRight(5, ' '); } //フォームが欠ける時は、欠けない大きさに補正

                System.Drawing.Color tColor1a = fm1.textBox1.BackColor;
                byte tColorR1b = tColor1a.R; //"tColor1a.R"は「Byte型」
                byte tColorG1b = tColor1a.G; 
                byte tColorB1b = tColor1a.B; 
                string tb_Red = tColorR1b.ToString(); //上記Byte型を、さらにString型にをして（これが赤色RGBの情報）
                string tb_Green = tColorG1b.ToString();
                string tb_Blue = tColorB1b.ToString();

                System.Drawing.Color tColor2a = fm1.textBox1.ForeColor;
                byte tColorR2b = tColor2a.R;
                byte tColorG2b = tColor2a.G; 
                byte tColorB2b = tColor2a.B; 
                string tf_Red = tColorR2b.ToString();
                string tf_Green = tColorG2b.ToString();
                string tf_Blue = tColorB2b.ToString();

                float tSize = fm1.textBox1.Font.Size;
                // F2 gives two decimals in the current culture, so 18 becomes "18.00", the same
                // form the default entry uses.
                string tFontSize = tSize.ToString("F2");

                string tFontName = fm1.textBox1.Font.Name;

                string newText = fm1.textBox1.Text;
                // With line breaks replaced, the whole memo fits on the single file line
                // main_line[29], since WriteAllLines writes one entry per line.
                newText = newText.Replace("\r\n", "$|"); //改行を信号に置き換える。

                // Each field is a key followed by a padded value: 5 characters for position and
                // size, 3 for each colour component, and 6 for the font size. The font name comes
                // last and is not padded.
                main_line[28] = "Memo1_Conf:opened" //★画面が開いています（次回起動時にBounds等を参照して画面を再現）。
                + "*PosX:" + pos_X.PadRight(5, ' ') + "*PosY:" + pos_Y.PadRight(5, ' ') //ウィンドウが表示される左上隅のデスクトップ座標
                + "*Widt:" + width.PadRight(5, ' ') + "*Heig:" + height.PadRight(5, ' ')//ウィンドウ幅と高さ
                + "*tBcR:" + tb_Red.PadRight(3, ' ') + "*tBcG:" + tb_Green.PadRight(3, ' ') + "*tBcB:" + tb_Blue.PadRight(3, ' ') //背景色R.G.B
                + "*tFcR:" + tf_Red.PadRight(3, ' ') + "*tFcG:" + tf_Green.PadRight(3, ' ') + "*tFcB:" + tf_Blue.PadRight(3, ' ') //字　色R.G.B
                + "*Size:" + tFontSize.PadRight(6, ' ') + "*Name:" + tFontName; //フォントサイズファミリー名
                main_line[29] = "Memo1_Text:" + newText; //★テキストボックスの内容

                // The form is closed only after every value has been read from it. After Dispose,
                // fm1 is no longer live, so a later MEMO1_Load or click would build a new window.
                fm1.Close(); //textboxに表示されている文字列などを移したあと、Formを閉じる。
                fm1.Dispose();
            }
            else //formがないときは、初期値をセットしておく。
            {
                // Uses the same field layout as the opened entry, with the default values already
                // padded, e.g. "400  " for PosX and "0  " for each text colour component.
                main_line[28] = "Memo1_Conf:closed"
                + "*PosX:400  " + "*PosY:0    " //ウィンドウが表示される左上隅のデスクトップ座標
                + "*Widt:300  " + "*Heig:105  "//ウィンドウ幅と高さ
                + "*tBcR:255" + "*tBcG:255" + "*tBcB:128" //背景色R.G.B
                + "*tFcR:0  " + "*tFcG:0  " + "*tFcB:0  " //字　色R.G.B
                + "*Size:18.00 " + "*Name:Yu Gothic UI"; //フォントサイズファミリー名
                main_line[29] = "Memo1_Text:"; //★テキストボックスの内容
            }

            // Repeats the Memo1 steps for the second memo, writing to main_line[30] and
            // main_line[31].
            if (fm2 != null && fm2.IsDisposed == false) //formが開いていれば、実態があるので「closed」でない
            {
                string pos_Xa = fm2.Location.X.ToString(); //フォームの表示位置(Ｘ座標）▼プロパティ名はLocation.X
                string pos_Ya = fm2.Location.Y.ToString(); //フォームの表示位置(Ｙ座標）▼プロパティ名はLocation.Y
                string widtha = fm2.Width.ToString(); //フォームの幅
                string heighta = fm2.Height.ToString(); //フォームの高さ

                if (int.Parse(pos_Xa) < 0) { pos_Xa = "0    "; } //フォームをスクリーンの表示外に移動させることがあるので補正
                if (int.Parse(pos_Xa) > limitLong) { pos_Xa = limitLong.ToString().PadRight(5, ' '); } //フォームをスクリーンの表示外に移動させることがあるので補正
                if (int.Parse(pos_Ya) < 0) { pos_Ya = "0    "; } //フォームをスクリーンの表示外に移動させることがあるので補正
                if (int.Parse(pos_Ya) > limitShort) { pos_Ya = limitShort.ToString().PadRight(5, ' '); } //フォームをスクリーンの表示外に移動させることがあるので補正

                int resolLa = screenWidth - int.Parse(pos_Xa); //現在の左端左寄せポイントから右の端までの距離
                int resolSa = screenHeight - int.Parse(pos_Ya); //現在の上端上寄せポイントから下の端までの距離

                if (resolLa < int.Parse(widtha)) { widtha = resolLa.ToString().PadRight(5, ' '); } //フォームが欠ける時は、欠けない大きさに補正
                if (resolSa < int.Parse(heighta)) { heighta = resolSa.ToString().PadRight(5, ' '); } //フォームが欠ける時は、欠けない大きさに補正


                System.Drawing.Color tColor2a = fm2.textBox1.BackColor;
                byte tColorR2b = tColor2a.R; //"tColor2a.R"は「Byte型」
                byte tColorG2b = tColor2a.G; 
                byte tColorB2b = tColor2a.B; 
                string tb2_Red = tColorR2b.ToString(); //上記Byte型を、さらにString型にをして（これが赤色RGBの情報）
                string tb2_Green = tColorG2b.ToString();
                string tb2_Blue = tColorB2b.ToString();

                System.Drawing.Color tColor2c = fm2.textBox1.ForeColor;
                byte tColorR2d = tColor2c.R;
                byte tColorG2d = tColor2c.G; 
                byte tColorB2d = tColor2c.B; 
                string tf2_Red = tColorR2d.ToString();
                string tf2_Green = tColorG2d.ToString();
                string tf2_Blue = tColorB2d.ToString();

                float tSize2 = fm2.textBox1.Font.Size;
                string tFontSize2 = tSize2.ToString("F2");

                string tFontName2 = fm2.textBox1.Font.Name;

                string newText2 = fm2.textBox1.Text;
                newText2 = newText2.Replace("\r\n", "$|"); //改行を信号に置き換える。

                main_line[30] = "Memo2_Conf:opened" //★画面が開いています（次回起動時にBounds等を参照して画面を再現）。
                + "*PosX:" + pos_Xa.PadRight(5, ' ') + "*PosY:" + pos_Ya.PadRight(5, ' ')//ウィンドウが表示される左上隅のデスクトップ座標
                + "*Widt:" + widtha.PadRight(5, ' ') + "*Heig:" + heighta.PadRight(5, ' ')//ウィンドウ幅と高さ
                + "*tBcR:" + tb2_Red.PadRight(3, ' ') + "*tBcG:" + tb2_Green.PadRight(3, ' ') + "*tBcB:" + tb2_Blue.PadRight(3, ' ') //背景色R.G.B
                + "*tFcR:" + tf2_Red.PadRight(3, ' ') + "*tFcG:" + tf2_Green.PadRight(3, ' ') + "*tFcB:" + tf2_Blue.PadRight(3, ' ') //字　色R.G.B
                + "*Size:" + tFontSize2.PadRight(6, ' ') + "*Name:" + tFontName2; //フォントサイズファミリー名
                main_line[31] = "Memo2_Text:" + newText2; //★テキストボックスの内容

                fm2.Close(); //textboxに表示されている文字列などを移したあと、Formを閉じる。
                fm2.Dispose();
            }
            else
            {
                // Default closed entry for Memo2. Its values match those MEMO2_Load and
                // button1016_Click reset to.
                main_line[30] = "Memo2_Conf:closed"
                + "*PosX:750  " + "*PosY:0    " //ウィンドウが表示される左上隅のデスクトップ座標
                + "*Widt:300  " + "*Heig:105  "//ウィンドウ幅と高さ
                + "*tBcR:255" + "*tBcG:192" + "*tBcB:255" //背景色R.G.B
                + "*tFcR:0  " + "*tFcG:0  " + "*tFcB:0  " //字　色R.G.B
                + "*Size:18.00 " + "*Name:Yu Gothic UI"; //フォントサイズファミリー名
                main_line[31] = "Memo2_Text:"; //★テキストボックスの内容
            }

            //直前まで確認した設定を、iniファイルに書き込む
            string directory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase; //★実行ファイルが入っているフォルダを取得
            // The file sits in the application base folder, next to the executable.
            string IniPath = System.IO.Path.Combine(directory, "configPLUS260H.ini"); //ディレクトリとファイルをつなげてフルパスに

            // main_line[0] is not written. Entries 1 to 34 become the file's 34 lines in order, so
            // each setting is identified by its line position.
            string[] lines =
            {
                main_line[1],   main_line[2], main_line[3], main_line[4], main_line[5],
                main_line[6],   main_line[7], main_line[8],  main_line[9], main_line[10],
                main_line[11],  main_line[12],  main_line[13], main_line[14], main_line[15],
                main_line[16],  main_line[17],  main_line[18],  main_line[19], main_line[20],
                main_line[21],  main_line[22], main_line[23],   main_line[24], main_line[25],
                main_line[26],  main_line[27], main_line[28],    main_line[29], main_line[30],

                main_line[31], main_line[32], main_line[33], main_line[34]
            };

            // The whole file is replaced on each call. If writing fails, the exception is not
            // caught here, so the calling exit path stops before Exit_process.
            System.IO.File.WriteAllLines(IniPath, lines, Encoding.UTF8);
        }

        /// <summary>
        /// Builds the read-aloud text from the current number d_Display_c[0] and the waiting
        /// numbers d_Display_c[1] to d_Display_c[8], filling the "&amp;A" placeholder in bouYoTXT1
        /// and the "&amp;B" placeholder in bouYoTXT2. It stores the result in yomi01, and in yomi02
        /// with one extra trailing space.
        /// </summary>
        private void yomiageTEXT()
        {
            string numberText = d_Display_c[0] + "番"; //表示番号は、文字列。
            string currentPart = bouYoTXT1.Replace("&A", numberText);
            // An empty current number drops the whole first template, not just the number.
            if (d_Display_c[0] == "")
            {
                currentPart = " "; //番号に入力がなければ読み上げない
            }

            numberText = "";

            // For example, waiting entries "5", "", "7" give "5番、、7番、、"; empty slots are skipped.
            for (int k = 1; k <= 8; k++)
            {
                if (d_Display_c[k] != "")
                {
                    numberText = numberText + d_Display_c[k] + "番、、";
                }
            }

            string waitingPart;
            if (numberText == "")
            {
                waitingPart = " "; //呼び出し番号がなければ、読み出しからはずす。
            }
            else
            {
                waitingPart = bouYoTXT2.Replace("&B", numberText);
            }

            yomi01 = currentPart + waitingPart;
            // Clipboard.SetText rejects an empty string, so the text is kept at least one space
            // long.
            if (yomi01 == "")
            {
                yomi01 = " ";
            }

            yomi02 = yomi01 + " ";
        }

        /// <summary>
        /// Each click copies yomi01 and brings button1018 to the front, so the next click goes to
        /// the other button and copies yomi02. Consecutive copies therefore differ by one trailing
        /// space.
        /// </summary>
        private void button1017_Click_1(object sender, EventArgs e) //読み上げ用テキストのコピーボタン
        {
            yomiageTEXT();
            System.Windows.Forms.Clipboard.SetText(yomi01);
            button1018.BringToFront();
        }

        private void button1018_Click_1(object sender, EventArgs e) //読み上げ用テキストのコピーボタン
        {
            yomiageTEXT();
            System.Windows.Forms.Clipboard.SetText(yomi02); //末尾に空白を付けたもの
            button1017.BringToFront();
        }

        /// <summary>
        /// Only the exact text "1" pauses the player; any other value, including empty, starts
        /// playback. It runs whenever the text changes, including when button1030 or button1031 set
        /// it.
        /// </summary>
        private void textBox1011_TextChanged(object sender, EventArgs e)
        {
            if (textBox1011.Text == "1") //1（停止中）の時
            {
                this.axWindowsMediaPlayer1.Ctlcontrols.pause();
            }
            else //0（再生中）の時
            {
                this.axWindowsMediaPlayer1.Ctlcontrols.play();
            }
        }

        private void button1030_Click(object sender, EventArgs e) //停止ボタン
        {
            // Setting this text raises textBox1011_TextChanged, which pauses the player. The same
            // flag is copied to both display forms whatever the current resolution.
            textBox1011.Text = "1";
            formDSP.textBox11.Text = "1";
            formDSP1280.textBox11.Text = "1";
            button1030.BackColor = Color.LightPink;
        }

        private void button1031_Click(object sender, EventArgs e) //停止解除クリック★
        {
            // Changing the text to "0" makes textBox1011_TextChanged resume playback.
            textBox1011.Text = "0";
            formDSP.textBox11.Text = "0";
            formDSP1280.textBox11.Text = "0";
            button1030.BackColor = Color.WhiteSmoke; //停止ボタンは「初期状態」に。
        }

        private void button1032_Click(object sender, EventArgs e) //消音ボタン☆off
        {
            // Mutes the local player and sends the flag "1" to both display forms.
            axWindowsMediaPlayer1.settings.mute = true;
            formDSP.textBox12.Text = "1";
            formDSP1280.textBox12.Text = "1";
            button1032.BackColor = Color.LightGreen;
        }

        private void button1033_Click(object sender, EventArgs e) //消音解除ボタン★画面をクリックしたとき（on）
        {
            axWindowsMediaPlayer1.settings.mute = true;
            formDSP.textBox12.Text = "0";
            formDSP1280.textBox12.Text = "0";
            button1032.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// The steps run in this order on each click. diff is read only after operat_moji has run.
        /// </summary>
        private void Button1001_Click(object sender, EventArgs e) //決定ボタンClick
        {
            decision_btn_Flag(); //確認された優先確認ボタンの色分け等
            enter_blink_off(); //Enterキー待ちの点滅を初期色に
            koushinTIME(); //時間更新

            d_set_max(); //書き込み可能人数の再取得（決定ボタンをクリックした時点での画面から）
            d_set_wait(); //待ち時間の再取得（決定ボタンをクリックした時点での画面から）
            operat_moji(); //表示したい自由文字や、出発時間の直近の表示
            // Example: with NumBlink 3, BLKcounter starts at 6.
            if (diff == 1) //点滅の必要があったときだけ、条件によって点滅させる。
            {
                timer4.Start();
                PlaySound(); //チャイム鳴動
                timer2.Enabled = true;
                BLKcounter = NumBlink * 2;
            }
            // diff is cleared on every click, so the chime and blinking run only when diff was 1
            // at this point.
            diff = 0;
        }

        private void button1003_Click(object sender, EventArgs e) //待ち時間 設定ボタン
        {
            // strParam carries the current button text into the modal dialog and the chosen value
            // back out after ShowDialog returns.
            TalnoNia.WaitingTimeBoard waitingTimeBoard = new TalnoNia.WaitingTimeBoard();
            waitingTimeBoard.strParam = button1003.Text; //待ち時間の設定値を新しいフォームに渡す
            waitingTimeBoard.ShowDialog(this); //新しいフォームを表示して、button1003.Textを返してもらう。
            button1003.Text = waitingTimeBoard.strParam; //新しいフォームを（閉じてから）で待ち時間の設定値を受けとる。
            // Only the display form that matches resolution receives the new value: formDSP when
            // it is 0, formDSP1280 otherwise.
            if (resolution == 0)
            {
                formDSP.textBox9.Text = waitingTimeBoard.strParam; //DSP画面表示用のテキストボックス分も同じ値をセットしておく
            }else
            formDSP1280.textBox9.Text = waitingTimeBoard.strParam;
            waitingTimeBoard.Dispose();
            
            // When the returned text is "待ち時間", button1003 goes behind and button1023 shows; for
            // any other value button1023 goes behind, so button1003 shows the new value.
            if (button1003.Text == "待ち時間")
                {button1003.SendToBack(); } else { button1023.SendToBack();}
            // timer4 is started right away so its next run uses the new waiting time.
            timer4.Start(); //いまの時間で開始時間をセットしなおすので、直ちに実行するため
        }

        /// <summary>
        /// Does the same as button1003_Click, reading and writing button1003.Text, and also sends
        /// button1023 back before the final visibility choice.
        /// </summary>
        private void button1023_Click(object sender, EventArgs e) //待ち時間 設定ボタン
        {
            TalnoNia.WaitingTimeBoard waitingTimeBoard = new TalnoNia.WaitingTimeBoard();
            waitingTimeBoard.strParam = button1003.Text; //待ち時間の設定値を新しいフォームに渡す
            waitingTimeBoard.ShowDialog(this); //新しいフォームを表示して、button1003.Textを返してもらう。
            button1003.Text = waitingTimeBoard.strParam; //新しいフォームを（閉じてから）で待ち時間の設定値を受けとる。
            button1023.SendToBack();

            if (resolution == 0)
            {
                formDSP.textBox9.Text = waitingTimeBoard.strParam; //DSP画面表示用のテキストボックス分も同じ値をセットしておく
            }
            else
                formDSP1280.textBox9.Text = waitingTimeBoard.strParam;

            waitingTimeBoard.Dispose();

            if (button1003.Text == "待ち時間")
            { button1003.SendToBack(); }
            else
            {
                button1023.SendToBack();
            }
            timer4.Start(); //いまの時間で開始時間をセットしなおすので、直ちに実行するため
        }

        private void button1004_Click(object sender, EventArgs e) //チャイム
        {
            PlaySound();
        }

        private void button1005_Click(object sender, EventArgs e) //表示条件設定ボタン
        {
            TalnoNia.ConfigBoard configBoard = new TalnoNia.ConfigBoard();
            // mot_Comb3 is saved before the dialog so a change made there can be detected after
            // main_readdataSet reloads it.
            int origenMOT_3 = mot_Comb3; //確認のため下記の直前に記録しておく

            configBoard.ShowDialog(this);
            configBoard.Dispose();
            // The settings are re-read only after the dialog is disposed; main_readdataSet then
            // turns the text into data.
            main_textRead(); //当画面を閉じたタイミングで直近の設定を読み取る。続いて▼
            main_readdataSet();  //textBoxの文字列をすぐにデータにセット
            if (mot_Comb3 != origenMOT_3) { Batch_finished(); }
            formDSP.textBox81.Text = Form_Color; //デフォルトの外観が変わったのでDSPボードにも渡しておく。
            formDSP1280.textBox81.Text = Form_Color;

            //再起動が必要な設定の保存前
            resultExit = main_subline[1].Substring(0, 2) + "+"
            + main_subline[15].Substring(0, 1) + "+" + main_subline[16].Substring(0, 1) + "+"
            + main_subline[19].Substring(0, 1) + "+" + main_subline[21].Substring(0, 1) + "+"
            + main_subline[27].Substring(0, 1) + "+" + main_subline[34].Substring(0, 1);

            //解像度が実行途中で変わっても、表示はConfig.iniのものを引用して追従させる。
            resolution = origi_reso;
            // resolution has just been reset to origi_reso, so the display forms keep the
            // resolution from the config file even if it changed during the run.
            subDSP_moji(); //DSP表示用の自由文言、追記
            operat_moji(); //電工掲示板表示用の自由文言、追記
            timer4.Start();
            // The read-aloud text is rebuilt so it uses any templates changed in the dialog.
            yomiageTEXT();

            // resultExit joins the first two characters of main_subline[1] and the first character
            // of entries 15, 16, 19, 21, 27 and 34 with "+", e.g. "12+0+1+0+1+0+1". Any difference
            // from reStart_value opens the exit prompt. Each of those entries must be at least
            // that long, or Substring throws.
            if (resultExit != reStart_value) //実行終了しますか？を聞くメッセージボックスを出す
            {
                KenKenTyuPLUS260G.ConfirmExit confirmExit = new KenKenTyuPLUS260G.ConfirmExit();
                confirmExit.button3.BackColor = Color.LightCoral;
                confirmExit.textBox1.BackColor = Color.MistyRose;
                confirmExit.textBox1.TextAlign = HorizontalAlignment.Left;
                confirmExit.textBox1.Text = "今すぐソフトを終了しますか？　（反映にソフトの終了が必要な項目が含まれています）　　";
                confirmExit.ShowDialog(this);
                // OK runs the same save-and-exit sequence as button1006_Click; Cancel keeps the
                // program running.
                if (confirmExit.DialogResult == DialogResult.OK)
                {
                    confirmExit.Dispose();
                    main_textRead();
                    // main_textRead runs first so the main_line values written to the file reflect
                    // the settings just read.
                    dataSet_and_wight(); //フォームの位置やサイズを保存
                    Exit_process();
                }
                else if (confirmExit.DialogResult == DialogResult.Cancel)
                {
                    confirmExit.Dispose();
                }
                // Focus returns to the decision button after the prompt whichever choice was made.
                Button1001.Focus();
            }
        }

        /// <summary>
        /// Asks for confirmation. On OK it reads the settings, saves the memo state and the ini
        /// file, and then closes the form through Exit_process.
        /// </summary>
        private void button1006_Click(object sender, EventArgs e) //戻る
        {
            KenKenTyuPLUS260G.ConfirmExit confirmExit = new KenKenTyuPLUS260G.ConfirmExit();
            confirmExit.button3.BackColor = Color.CadetBlue;
            confirmExit.textBox1.BackColor = Color.LightBlue;
            confirmExit.textBox1.TextAlign = HorizontalAlignment.Center;
            confirmExit.textBox1.Text = "終了しますか？";
            confirmExit.ShowDialog(this);
            if (confirmExit.DialogResult == DialogResult.OK)
            {
                confirmExit.Dispose();
                main_textRead();
                dataSet_and_wight(); //フォームの位置やサイズを保存
                Exit_process();
            }
            else if (confirmExit.DialogResult == DialogResult.Cancel)
            {
                confirmExit.Dispose();
            }
        }

        /// <summary>
        /// Copies direction_board.jpg from the application folder to up_path as "番号案内.jpg", then
        /// closes the main form. The copy runs only when mot_Comb10 is 1 and iCount is not 1.
        /// </summary>
        private void Exit_process()
        {
            //mot_Comb10　'▼ページ設定が（1）の場合のみ保存ファイルを作成する。
            //iCount == 1 ▼二重起動されていたら番号案内.jpgは保存しない。
            if (mot_Comb10 == 1 && iCount != 1)
            {
                string directoryB = AppDomain.CurrentDomain.SetupInformation.ApplicationBase; //★実行ファイルが入っているフォルダを取得
                string ImagePathB = System.IO.Path.Combine(directoryB, "direction_board.jpg"); ///ディレクトリと画像名をつなげて画像ファイルのフルパスに
                string SavePath1 = Path.Combine(up_path, "番号案内.jpg"); //▼string up(貼り付け先)はConfigファイルで内容変更可能。

                try
                {
                    // Passing true overwrites an existing target file. Any exception, such as a
                    // missing source or a failed write, is caught below.
                    System.IO.File.Copy(ImagePathB, SavePath1, true); //direction_board.jpgがなかったり、書き込み権限がないとき下記に入ってくる。
                }
                catch (Exception)
                {
                    // A failed copy only shows a message box; the form still closes afterwards.
                    Button1001.Focus();
                    KenKenTyuPLUS260G11.CheckMessage cmsg = new KenKenTyuPLUS260G11.CheckMessage(); //プロジェクト名が頭につく
                    cmsg.textBox1.Text = "スマホで確認用の画像（番号案内.jpg）を保存できません。設定でOneDrive内のフォルダーを指定しているか、direction_board.jpgがKenKenTyuPLUS260H.exeと同じ場所にあるかを確認してください。また保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                    cmsg.ShowDialog(this);
                }
            }
            // Close runs whether or not the copy was attempted or succeeded.
            Close();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true を指定します。それ以外の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true; when called from a finalizer,
            // only the base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
