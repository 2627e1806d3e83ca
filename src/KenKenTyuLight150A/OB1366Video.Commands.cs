/*
 * Handles the main form's button commands. It opens two memo windows from saved layout values and
 * records each one's position, size, colors, font and text into main_line before writing all lines
 * to an ini file beside the executable. It also builds announcement text for the clipboard and
 * opens the waiting-time, settings and exit dialogs. Memo 1 uses mdata[1..10], mText[1..3] and
 * fSize1, and memo 2 uses mdata[11..20], mText[4..6] and fSize2. Both exit paths call
 * main_textRead, then dataSet_and_wight, then Exit_process, in that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Text;
using System.IO;
using TalnoNia;
using KenKenTyuPLUS260E4;  //memo1,memo2
using KenKenTyuPLUS260G;
using KenKenTyuPLUS260G11;

namespace KenKenTyuLight150A
{
    public partial class OB1366Video : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens memo 1 only when no live instance exists, so clicking while it is already open
        /// does nothing.
        /// </summary>
        private void button1015_Click(object sender, System.EventArgs e)
        {
            //今から取得したデータから番号案内メモ１を起動
            if (fm1 == null || fm1.IsDisposed)
            {
                fm1 = new FormMemo1();
                // mdata[1..4] hold left, top, width and height in pixels.
                fm1.Left = mdata[1];
                fm1.Top = mdata[2];
                // Manual start position keeps Show from moving the window away from the Left and
                // Top values set here.
                fm1.StartPosition = FormStartPosition.Manual;  //手動で位置設定
                fm1.Width = mdata[3];
                fm1.Height = mdata[4];
                // Color.FromArgb with three ints throws ArgumentException if any component is
                // outside 0–255, so the saved values must stay in that range.
                fm1.textBox1.BackColor = Color.FromArgb(mdata[5], mdata[6], mdata[7]);
                fm1.textBox1.ForeColor = Color.FromArgb(mdata[8], mdata[9], mdata[10]);
                // mText[2] is the font family name and fSize1 the point size.
                fm1.textBox1.Font = new Font(mText[2], fSize1);
                fm1.textBox1.Text = mText[3];
                fm1.Show();

                // mText[1] holds the saved "opened" or "closed" state, so a memo saved as closed
                // starts with empty text even though mText[3] was just loaded into it.
                if (mText[1] == "closed")
                {
                    fm1.textBox1.Text = "";   //文字列削除
                }
                // After this, any reopen in the same session treats the memo as closed and clears
                // its text.
                mText[1] = "closed";

                //起動直後は初期化
                mdata[1] = 400;   //400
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

        /// <summary>
        /// Same steps as button1015_Click, but with no event arguments so code can call it
        /// directly; any change in one must be mirrored in the other.
        /// </summary>
        private void MEMO1_Load ()
        {
            //今から取得したデータから番号案内メモ１を起動
            if (fm1 == null || fm1.IsDisposed)
            {
                fm1 = new FormMemo1();
                fm1.Left = mdata[1];
                fm1.Top = mdata[2];
                fm1.StartPosition = FormStartPosition.Manual;  //手動で位置設定
                fm1.Width = mdata[3];
                fm1.Height = mdata[4];
                fm1.textBox1.BackColor = Color.FromArgb(mdata[5], mdata[6], mdata[7]);
                fm1.textBox1.ForeColor = Color.FromArgb(mdata[8], mdata[9], mdata[10]);
                fm1.textBox1.Font = new Font(mText[2], fSize1);
                fm1.textBox1.Text = mText[3];
                fm1.Show();

                if (mText[1] == "closed")
                {
                    fm1.textBox1.Text = "";   //文字列削除
                }
                mText[1] = "closed";

                //起動直後は初期化
                mdata[1] = 400;   //400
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

        /// <summary>
        /// Memo 2 counterpart of button1015_Click, reading mdata[11..20], mText[4..6] and fSize2.
        /// </summary>
        private void button1016_Click(object sender, System.EventArgs e)
        {
            //今から取得したデータから番号案内メモ2を起動
            if (fm2 == null || fm2.IsDisposed)
            {
                fm2 = new FormMemo2();
                fm2.Left = mdata[11];
                fm2.Top = mdata[12];
                fm2.StartPosition = FormStartPosition.Manual;  //手動で位置設定
                fm2.Width = mdata[13];
                fm2.Height = mdata[14];
                fm2.textBox1.BackColor = Color.FromArgb(mdata[15], mdata[16], mdata[17]);
                fm2.textBox1.ForeColor = Color.FromArgb(mdata[18], mdata[19], mdata[20]);
                fm2.textBox1.Font = new Font(mText[5], fSize2);
                fm2.textBox1.Text = mText[6];
                fm2.Show();

                if (mText[4] == "closed")
                {
                    fm2.textBox1.Text = "";   //文字列削除
                }
                mText[4] = "closed";

                //起動直後は初期化
                mdata[11] = 750;
                mdata[12] = 0;
                mdata[13] = 300;
                mdata[14] = 105;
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

        /// <summary>
        /// Mirror of button1016_Click for calls from code; keep both in step.
        /// </summary>
        private void MEMO2_Load()
        {
            //今から取得したデータから番号案内メモ2を起動
            if (fm2 == null || fm2.IsDisposed)
            {
                fm2 = new FormMemo2();
                fm2.Left = mdata[11];
                fm2.Top = mdata[12];
                fm2.StartPosition = FormStartPosition.Manual;  //手動で位置設定
                fm2.Width = mdata[13];
                fm2.Height = mdata[14];
                fm2.textBox1.BackColor = Color.FromArgb(mdata[15], mdata[16], mdata[17]);
                fm2.textBox1.ForeColor = Color.FromArgb(mdata[18], mdata[19], mdata[20]);
                fm2.textBox1.Font = new Font(mText[5], fSize2);
                fm2.textBox1.Text = mText[6];
                fm2.Show();

                if (mText[4] == "closed")
                {
                    fm2.textBox1.Text = "";   //文字列削除
                }
                mText[4] = "closed";

                //起動直後は初期化
                mdata[11] = 750;  
                mdata[12] = 0;
                mdata[13] = 300;
                mdata[14] = 105;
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

        /// <summary>
        /// Overwrites main_line[28..31] with each memo's state, then closes and disposes any open
        /// memo. It then writes main_line[1..34] to the ini file. Callers run main_textRead first
        /// so the other lines hold the file's current content.
        /// </summary>
        private void dataSet_and_wight ()
        {
            //メモ１メモ２とも次回起動の時（起動前）に記録しておきたいので witght 処理の中に入れました
            Screen s = Screen.FromControl(this);
            // Bounds come from the screen that contains this main form, not from the memo's own
            // screen.
            int x_width = s.Bounds.Width;     //画面幅
            int y_width = s.Bounds.Height;    //画面高
            // Positions are clamped so a memo starts at most 100 px from the right edge and 30 px
            // from the bottom. For example, on a 1920-wide screen a memo at x=1900 is stored at
            // 1820.
            int x_width2 = x_width - 100;     //右から100引き（メモがはみ出したとき）
            int y_width2 = y_width - 30;      //下から30引き（メモがはみ出したとき）

            //メモ１の外形情報を上書きで記録していきます
            if (fm1 != null && !fm1.IsDisposed)
            {
                string memo1_PosX = fm1.Location.X.ToString();
                string memo1_PosY = fm1.Location.Y.ToString();
                string memo1_Widt = fm1.Width.ToString();
                string memo1_Heig = fm1.Height.ToString();
                // The replacement values are already padded. int.Parse accepts the trailing spaces
                // because its default style allows trailing white space, so the later Parse calls
                // still work.
                if (int.Parse(memo1_PosX) < 0) { memo1_PosX = "0    "; };
                if (int.Parse(memo1_PosX) > x_width2) { memo1_PosX = x_width2.ToString().PadRight(5, ' '); };
                if (int.Parse(memo1_PosY) < 0) { memo1_PosY = "0    "; };
                if (int.Parse(memo1_PosY) > y_width2) { memo1_PosY = y_width2.ToString().PadRight(5, ' '); };
                // Width and height shrink to the room left after the clamped position. For
                // example, x=1500 with width 600 on a 1920 screen is stored as width 420, and
                // x=1820 leaves width 100.
                int memo1_Avai_width = x_width - int.Parse(memo1_PosX);
                int memo1_Avai_heigt = y_width - int.Parse(memo1_PosY);
                if (memo1_Avai_width < int.Parse(memo1_Widt)) { memo1_Widt = memo1_Avai_width.ToString().PadRight(5, ' '); };
                if (memo1_Avai_heigt < int.Parse(memo1_Heig)) { memo1_Heig = memo1_Avai_heigt.ToString().PadRight(5, ' '); };

                // Only the R, G and B components are recorded; alpha is not.
                Color tBc_color = fm1.textBox1.BackColor;
                string tBcR_txt = tBc_color.R.ToString();
                string tBcG_txt = tBc_color.G.ToString();
                string tBcB_txt = tBc_color.B.ToString();
                Color tFc_color = fm1.textBox1.ForeColor;
                string tFcR_txt = tFc_color.R.ToString();
                string tFcG_txt = tFc_color.G.ToString();
                string tFcB_txt = tFc_color.B.ToString();
                // The size is written with two decimals, for example 18 becomes "18.00", matching
                // the default records.
                string tF_size_txt = fm1.textBox1.Font.Size.ToString("F2");
                string tF_name_txt = fm1.textBox1.Font.Name;
                string memo_txt = fm1.textBox1.Text;
                // CRLF is replaced by "$|" so multi-line memo text fits on one ini line.
                memo_txt = memo_txt.Replace("\r\n", "$|");
                // Each field is "*Key:value". Geometry values are padded to 5 characters, colors
                // to 3 and size to 6, and the font name comes last with no padding. PadRight does
                // not shorten a value that is already long enough.
                main_line[28] = "Memo1_Conf:opened*PosX:" + memo1_PosX.PadRight(5, ' ') + "*PosY:" + memo1_PosY.PadRight(5, ' ') + "*Widt:" + memo1_Widt.PadRight(5, ' ') + "*Heig:" + memo1_Heig.PadRight(5, ' ') + "*tBcR:" + tBcR_txt.PadRight(3, ' ') + "*tBcG:" + tBcG_txt.PadRight(3, ' ') + "*tBcB:" + tBcB_txt.PadRight(3, ' ') + "*tFcR:" + tFcR_txt.PadRight(3, ' ') + "*tFcG:" + tFcG_txt.PadRight(3, ' ') + "*tFcB:" + tFcB_txt.PadRight(3, ' ') + "*Size:" + tF_size_txt.PadRight(6, ' ') + "*Name:" + tF_name_txt;
                // The memo text goes on its own line after the Conf line.
                main_line[29] = "Memo1_Text:" + memo_txt;
                // Closing and disposing here means a later call sees IsDisposed and writes the
                // closed default record instead.
                fm1.Close();
                fm1.Dispose();

            }
            else
            {
                // A fixed default record with the same layout, used when memo 1 is not open.
                main_line[28] = "Memo1_Conf:closed*PosX:400  *PosY:0    *Widt:300  *Heig:105  *tBcR:255*tBcG:255*tBcB:128*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
                main_line[29] = "Memo1_Text:";
            };


            //メモ2の外形情報を上書きで記録していきます
            if (fm2 != null && !fm2.IsDisposed)
            {
                string memo2_PosX = fm2.Location.X.ToString();
                string memo2_PosY = fm2.Location.Y.ToString();
                string memo2_Widt = fm2.Width.ToString();
                string memo2_Heig = fm2.Height.ToString();
                if (int.Parse(memo2_PosX) < 0) { memo2_PosX = "0    "; };
                if (int.Parse(memo2_PosX) > x_width2) { memo2_PosX = x_width2.ToString().PadRight(5, ' '); };
                if (int.Parse(memo2_PosY) < 0) { memo2_PosY = "0    "; };
                if (int.Parse(memo2_PosY) > y_width2) { memo2_PosY = y_width2.ToString().PadRight(5, ' '); };
                int memo2_Avai_width = x_width - int.Parse(memo2_PosX);
                int memo2_Avai_heigt = y_width - int.Parse(memo2_PosY);
                if (memo2_Avai_width < int.Parse(memo2_Widt)) { memo2_Widt = memo2_Avai_width.ToString().PadRight(5, ' '); };
                if (memo2_Avai_heigt < int.Parse(memo2_Heig)) { memo2_Heig = memo2_Avai_heigt.ToString().PadRight(5, ' '); };

                Color tmemo2_Bc_color = fm2.textBox1.BackColor;
                string tmemo2_BcR_txt = tmemo2_Bc_color.R.ToString();
                string tmemo2_BcG_txt = tmemo2_Bc_color.G.ToString();
                string tmemo2_BcB_txt = tmemo2_Bc_color.B.ToString();
                Color tmemo2_Fc_color = fm2.textBox1.ForeColor;
                string tmemo2_FcR_txt = tmemo2_Fc_color.R.ToString();
                string tmemo2_FcG_txt = tmemo2_Fc_color.G.ToString();
                string tmemo2_FcB_txt = tmemo2_Fc_color.B.ToString();
                string tmemo2_F_size_txt = fm2.textBox1.Font.Size.ToString("F2");
                string tmemo2_F_name_txt = fm2.textBox1.Font.Name;
                string memo2_txt = fm2.textBox1.Text;
                memo2_txt = memo2_txt.Replace("\r\n", "$|");
                main_line[30] = "Memo2_Conf:opened*PosX:" + memo2_PosX.PadRight(5, ' ') + "*PosY:" + memo2_PosY.PadRight(5, ' ') + "*Widt:" + memo2_Widt.PadRight(5, ' ') + "*Heig:" + memo2_Heig.PadRight(5, ' ') + "*tBcR:" + tmemo2_BcR_txt.PadRight(3, ' ') + "*tBcG:" + tmemo2_BcG_txt.PadRight(3, ' ') + "*tBcB:" + tmemo2_BcB_txt.PadRight(3, ' ') + "*tFcR:" + tmemo2_FcR_txt.PadRight(3, ' ') + "*tFcG:" + tmemo2_FcG_txt.PadRight(3, ' ') + "*tFcB:" + tmemo2_FcB_txt.PadRight(3, ' ') + "*Size:" + tmemo2_F_size_txt.PadRight(6, ' ') + "*Name:" + tmemo2_F_name_txt;
                main_line[31] = "Memo2_Text:" + memo2_txt;
                fm2.Close();
                fm2.Dispose();
            }
            else
            {
                // Default record for memo 2, with x 750 and its own background color.
                main_line[30] = "Memo2_Conf:closed*PosX:750  *PosY:0    *Widt:300  *Heig:105  *tBcR:255*tBcG:192*tBcB:255*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
                main_line[31] = "Memo2_Text:";
            };

            //アプリケーションのパスを取得して変数に代入する
            string exePath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            //exeファイルと同じ階層にプログラム作業中記録用のiniファイルを作成する
            string iniPath = System.IO.Path.Combine(exePath, "configPLUS260H.ini");

            //main_lineを.iniファイルに保存する
            string[] text = new string[] {
                              main_line[1], main_line[2], main_line[3] , main_line[4] , main_line[5] , main_line[6] , main_line[7],
                              main_line[8], main_line[9], main_line[10], main_line[11], main_line[12], main_line[13], main_line[14],
                              main_line[15],main_line[16],main_line[17], main_line[18], main_line[19], main_line[20], main_line[21],
                              main_line[22],main_line[23],main_line[24], main_line[25], main_line[26], main_line[27], main_line[28],
                              main_line[29],main_line[30],main_line[31], main_line[32], main_line[33], main_line[34]
                              };
            // WriteAllLines replaces the whole file with 34 UTF-8 lines taken from
            // main_line[1..34]; index 0 is not written. Any I/O exception goes to the caller,
            // because nothing here catches it.
            System.IO.File.WriteAllLines(iniPath, text, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Builds the announcement text. "&amp;A" in bouYoTXT1 becomes the current number plus "番",
        /// and "&amp;B" in bouYoTXT2 becomes the waiting list taken from d_Display_c[1..8].
        /// </summary>
        private void yomiageTEXT ()
        {
            //◎こえだより_Plusの処理
            //ユーザー様が自由に設定を変更できる文章項目を作ってきました
            //記号である文言も所望するかもしれませんので+記号やエンコード周りは全てコードで吸収したいと思います

            //設定（固定項目）
            string numberText;
            string waitingNumbers;
            // For example, if d_Display_c[0] is "12", [1] is "13", [2] is "15" and the rest are
            // empty, numberText is "12番" and waitingNumbers becomes "13番、、15番、、".
            numberText = d_Display_c[0] + "番";
            string currentPart = bouYoTXT1.Replace("&A", numberText);
            // With no current number, the current part is a single space rather than the template.
            if (d_Display_c[0] == "")
            {
                currentPart = " ";
            }

            //設定（可変項目）残り8か所
            waitingNumbers = "";
            // Empty slots are skipped, so the gaps in d_Display_c do not leave empty entries in
            // the list.
            for (int i = 1; i <= 8; i++)
            {
                if (d_Display_c[i] != "")
                {
                    waitingNumbers = waitingNumbers + d_Display_c[i] + "番、、";
                }
            }

            string waitingPart;
            // The waiting part is dropped both when no one is waiting and when there is no current
            // number.
            if (waitingNumbers == "" || d_Display_c[0] == "") 
            {
                waitingPart =  " ";
            }
            else 
            {
                waitingPart = bouYoTXT2.Replace("&B", waitingNumbers);
            }


            //転化して yomi01 に登録する項目を作成
            yomi01 = currentPart + waitingPart;
            // Keeps yomi01 non-empty, since Clipboard.SetText rejects an empty string.
            if (yomi01 == "")
            {
                yomi01 = " ";
            }

            //スマホの方の情報をバックアップ用に残しておきたいので、yomi02 を作りました ***************タブレット用ボタン 秘匿中
            yomi02 = yomi01 + " ";
        }

        /// <summary>
        /// button1017 and button1018 sit in the same place. Each one copies its own text and brings
        /// the other to the front, so clicks alternate between yomi01 and yomi02, which differs
        /// only by a trailing space.
        /// </summary>
        private void button1017_Click(object sender, System.EventArgs e)
        {
            yomiageTEXT();
            Clipboard.SetText(yomi01);
            button1018.BringToFront();
        }
        private void button1018_Click(object sender, System.EventArgs e)
        {
            yomiageTEXT();
            Clipboard.SetText(yomi02);
            button1017.BringToFront();
        }

        /// <summary>
        /// The helpers run in this order before diff is read; diff equal to 1 marks a successful
        /// lookup.
        /// </summary>
        private void Button1001_Click(object sender, EventArgs e)
        {
            decision_btn_Flag();
            enter_blink_off();
            koushinTIME();
            d_set_max();
            d_set_wait();
            wait_No9();
            operat_moji();
            if (diff == 1)    //照会が成功した場合
            {
                timer4.Start();
                PlaySound();
                timer2.Enabled = true;
                // Each blink is an on and an off tick, so NumBlink 3 gives 6 ticks.
                BLKcounter = NumBlink * 2;//終了回数
            }
            // diff is reset after every click so the next click starts without an earlier success.
            diff = 0;
        }

        /// <summary>
        /// The dialog is seeded with the button's current text through strParam. The result is
        /// written back to the button and to textBox9 of the display form for the current
        /// resolution (0 uses formDSP, anything else uses formDSP1280).
        /// </summary>
        private void button1003_Click(object sender, EventArgs e)
        {
            WaitingTimeBoard waitingTimeBoard = new WaitingTimeBoard();

            waitingTimeBoard.strParam = button1003.Text;
            waitingTimeBoard.ShowDialog(this);
            button1003.Text = waitingTimeBoard.strParam;
            if (resolution == 0)
            {
                formDSP.textBox9.Text = waitingTimeBoard.strParam;
            }
            else
            {
                formDSP1280.textBox9.Text = waitingTimeBoard.strParam;
            }
            waitingTimeBoard.Dispose();

            //ラベルの初期化判定
            if (button1003.Text == "待ち時間")
            {
                button1003.SendToBack();
            }
            else
            {
                button1023.SendToBack();
            }

            timer4.Start();
        }

        private void button1023_Click(object sender, EventArgs e)
        {
            // Seeds the dialog from button1003's text, not its own, so both buttons edit one
            // shared value.
            WaitingTimeBoard waitingTimeBoard = new WaitingTimeBoard();

            waitingTimeBoard.strParam = button1003.Text;
            waitingTimeBoard.ShowDialog(this);
            button1003.Text = waitingTimeBoard.strParam;
            button1023.SendToBack();
            if (resolution == 0)
            {
                formDSP.textBox9.Text = waitingTimeBoard.strParam;
            }
            else
            {
                formDSP1280.textBox9.Text = waitingTimeBoard.strParam;
            }
            waitingTimeBoard.Dispose();

            //ラベルの初期化判定
            if (button1003.Text == "待ち時間")
            {
                button1003.SendToBack();
            }
            else
            {
                button1023.SendToBack();
            }

            timer4.Start();
        }

        private void button1004_Click(object sender, EventArgs e)
        {
            PlaySound();
        }

        //設定画面を開く
        private void button1005_Click(object sender, EventArgs e)
        {
            // mot_Comb3 is saved before the dialog so a change in it after reloading the ini can
            // trigger Batch_finished.
            ConfigBoard configBoard = new ConfigBoard();
            int origiCom3 = mot_Comb3;
            configBoard.ShowDialog(this);
            configBoard.Dispose();

            // The settings dialog changes the ini file, so it is re-read and applied before
            // anything below uses the values.
            main_textRead();    //iniファイルの読込
            main_readdataSet(); //読み込んだiniデータを各画面変数にセットする
            if (mot_Comb3 != origiCom3)
            {
                Batch_finished();   //コピー用バッチ実装
            }
            
            formDSP.textBox81.Text = Form_Color;       //フォーム色を反映
            formDSP1280.textBox81.Text = Form_Color;   //フォーム色を反映

            //ソフト再起動有無用情報取得　20230520
            resultExit = main_subline[1].Substring(0, 2) + "+" + main_subline[15].Substring(0, 1) + "+" + main_subline[16].Substring(0, 1) + "+" + main_subline[19].Substring(0, 1) + "+" + main_subline[21].Substring(0, 1) + "+" + main_subline[27].Substring(0, 1) + "+" + main_subline[34].Substring(0, 1);

            //解像度反映
            resolution = origi_reso;     //バックアップから強制リセット
            // resolution is restored from origi_reso first, so redrawing uses the resolution kept
            // from startup.
            subDSP_moji();
            operat_moji();
            timer4.Start();

            yomiageTEXT();

            // resultExit is built from leading characters of several ini lines. When it differs
            // from reStart_value, a changed setting needs a restart, so the user is asked to quit
            // now.
            if (resultExit != reStart_value)
            {
                ConfirmExit confirmExit = new ConfirmExit();
                confirmExit.button3.BackColor = Color.LightCoral;
                confirmExit.textBox1.BackColor = Color.MistyRose;
                confirmExit.textBox1.TextAlign = HorizontalAlignment.Left;
                confirmExit.textBox1.Text = "今すぐソフトを終了しますか？　（反映にソフトの終了が必要な項目が含まれています）　　";
                confirmExit.ShowDialog(this);
                switch (confirmExit.DialogResult)
                {
                    case DialogResult.OK:
                        confirmExit.Dispose();
                        // The ini is read again before recording memos so dataSet_and_wight writes
                        // the current file lines back.
                        main_textRead();       //iniファイルの読込
                        dataSet_and_wight();   //メモデータがあれば記録する
                        Exit_process();
                        break;
                    case DialogResult.Cancel:
                        confirmExit.Dispose();
                        break;
                }
                Button1001.Focus();
            }

        }

        /// <summary>
        /// Ordinary exit. OK runs the same read, record and close sequence as the restart prompt;
        /// Cancel only disposes the dialog.
        /// </summary>
        private void button1006_Click(object sender, EventArgs e)
        {
            ConfirmExit confirmExit = new ConfirmExit();
            confirmExit.button3.BackColor = Color.CadetBlue;
            confirmExit.textBox1.BackColor = Color.LightBlue;
            confirmExit.textBox1.TextAlign = HorizontalAlignment.Center;
            confirmExit.textBox1.Text = "終了しますか？";
            confirmExit.ShowDialog(this);
            switch (confirmExit.DialogResult)
            {
                case DialogResult.OK:
                    confirmExit.Dispose();
                    main_textRead();       //iniファイルの読込
                    dataSet_and_wight();    //メモの記録を ini に残す

                    Exit_process();
                    break;
                case DialogResult.Cancel:
                    confirmExit.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Copies direction_board.jpg from the program folder to up_path as 番号案内.jpg, overwriting
        /// any existing file, only when mot_Comb10 is 1 and iCount is not 1.
        /// </summary>
        private void Exit_process()
        {
            //◎スマホへの配信画像（番号案内.jpg)をコピーして残す
            if (mot_Comb10 == 1 && iCount != 1)
            {
                string exePath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                string iniPath = System.IO.Path.Combine(exePath, "direction_board.jpg");
                string copyPath = System.IO.Path.Combine(up_path, "番号案内.jpg");

                try
                {
                    System.IO.File.Copy(iniPath, copyPath, true);
                }
                catch (System.Exception)
                {
                    // On any copy failure a message explains the likely causes, and the form still
                    // closes afterwards.
                    Button1001.Focus();

                    CheckMessage cmsg = new CheckMessage();
                    cmsg.textBox1.Text = "スマホで確認用の画像（番号案内.jpg）を保存できません。設定でOneDrive内のフォルダーを指定しているか、direction_board.jpgがKenKenTyuPLUS260H.exeと同じ場所にあるかを確認してください。また保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                    DialogResult result = cmsg.ShowDialog(this);
                }
            }
            // Runs whether or not the copy succeeded or was skipped.
            this.Close();    //フォームを閉じる
        }

        /// <summary>
        /// Disposes the designer's component container when disposing, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
