/*
 * Saves the board's state on exit, captures the first screen to JPEG, builds the read-aloud text
 * and handles the operation board's buttons. dataSet_and_wight writes each memo window's position,
 * size, colours, font and text into main_line slots 28 to 31, closes those memos, and writes
 * main_line[1] to main_line[34] to configPLUS260H.ini in the application folder. Both exit paths
 * call main_textRead, then dataSet_and_wight, then Exit_process. yomiageTEXT fills yomi01 and
 * yomi02 from d_Display_c and the two templates. When mot_Comb10 is 1, the capture and exit paths
 * also write an image into up_path.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TalnoNia
{
    public partial class addOperationBoard : System.Windows.Forms.Form
    {
        /// <summary>
        /// main_line must have at least 35 entries because index 34 is read, while index 0 is never
        /// written out. Because each open memo is disposed here, a second call finds IsDisposed
        /// true and writes the closed defaults for it.
        /// </summary>
        private void dataSet_and_wight()
        {
            //①安全確認：スクリーン領域の算出
            Screen currentScreen = Screen.FromControl(this);
            int screenWidth = currentScreen.Bounds.Width;
            int screenHeight = currentScreen.Bounds.Height;
            // The limits are measured from the screen that holds this form, not the memo's own
            // screen, and keep at least 100 px across and 30 px down of the memo's corner inside
            // it.
            int xMax = screenWidth - 100;
            int yMax = screenHeight - 30;

            //②座標を安全化

            //メモ１
            if (fm1 != null && !fm1.IsDisposed)
            {
                // Values are held as strings and parsed again by each check below, so a clamp made
                // by one check is seen by the next.
                string posx1 = fm1.Location.X.ToString();
                string posy1 = fm1.Location.Y.ToString();
                string widt1 = fm1.Width.ToString();
                string heig1 = fm1.Height.ToString();

                // A clamped value is padded to five characters to fit the fixed-width field.
                // int.Parse accepts the trailing spaces, so the later parses of posx1/posy1 still
                // work. For example, on a 1920x1080 screen the limits are X 1820 and Y 1050.
                if (int.Parse(posx1) < 0) { posx1 = "0    "; }
                if (int.Parse(posx1) > xMax) { posx1 = xMax.ToString().PadRight(5, ' '); }
                if (int.Parse(posy1) < 0) { posy1 = "0    "; }
                if (int.Parse(posy1) > yMax) { posy1 = yMax.ToString().PadRight(5, ' '); }


                // Room left from the clamped corner to the screen edge, e.g. X 1500 on a 1920-wide
                // screen leaves 420, so a memo 600 wide is stored as 420.
                int wroute = screenWidth - int.Parse(posx1);
                int hroute = screenHeight - int.Parse(posy1);

                // The size is shrunk, never grown, and only when it overhangs the edge.
                if (wroute < int.Parse(widt1)) { widt1 = wroute.ToString().PadRight(5, ' '); }
                if (hroute < int.Parse(heig1)) { heig1 = hroute.ToString().PadRight(5, ' '); }

                //③メモ１の情報を収集
                Color tbcolor = fm1.textBox1.BackColor;
                string bgcR1 = tbcolor.R.ToString();
                string bgcG1 = tbcolor.G.ToString();
                string bgcB1 = tbcolor.B.ToString();

                Color tfcolor = fm1.textBox1.ForeColor;
                string fgcR1 = tfcolor.R.ToString();
                string fgcG1 = tfcolor.G.ToString();
                string fgcB1 = tfcolor.B.ToString();

                // A font size of 18 becomes "18.00", which the Size field pads to six characters.
                string txtSize = fm1.textBox1.Font.Size.ToString("F2");
                string txtName = fm1.textBox1.Font.Name;

                string memo1 = fm1.textBox1.Text;
                // Only CRLF pairs become "$|", which keeps the memo on one ini line.
                memo1 = memo1.Replace("\r\n", "$|");

                //④ini用文字列を生成
                main_line[28] = "Memo1_Conf:opened*PosX:" + posx1.PadRight(5, ' ') + "*PosY:" + posy1.PadRight(5, ' ') + "*Widt:" + widt1.PadRight(5, ' ') + "*Heig:" + heig1.PadRight(5, ' ') + "*tBcR:" + bgcR1.PadRight(3, ' ') + "*tBcG:" + bgcG1.PadRight(3, ' ') + "*tBcB:" + bgcB1.PadRight(3, ' ') + "*tFcR:" + fgcR1.PadRight(3, ' ') + "*tFcG:" + fgcG1.PadRight(3, ' ') + "*tFcB:" + fgcB1.PadRight(3, ' ') + "*Size:" + txtSize.PadRight(6, ' ') + "*Name:" + txtName;
                main_line[29] = "Memo1_Text:" + memo1;

                // The memo is closed only after all of its values have been read.
                fm1.Close();
                fm1.Dispose();
            }
            else
            {
                // A closed memo stores fixed defaults with the "closed" marker and empty text, so
                // its earlier settings are not kept.
                main_line[28] = "Memo1_Conf:closed*PosX:460  *PosY:0    *Widt:300  *Heig:120  *tBcR:255*tBcG:255*tBcB:128*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
                main_line[29] = "Memo1_Text:";
            }

            //メモ２
            if (fm2 != null && !fm2.IsDisposed)
            {
                string posx2 = fm2.Location.X.ToString();
                string posy2 = fm2.Location.Y.ToString();
                string widt2 = fm2.Width.ToString();
                string heig2 = fm2.Height.ToString();

                // The same clamping as memo 1, applied to the second memo, whose results go to
                // slots 30 and 31.
                if (int.Parse(posx2) < 0) { posx2 = "0    "; }
                if (int.Parse(posx2) > xMax) { posx2 = xMax.ToString().PadRight(5, ' '); }
                if (int.Parse(posy2) < 0) { posy2 = "0    "; }
                if (int.Parse(posy2) > yMax) { posy2 = yMax.ToString().PadRight(5, ' '); }


                int wroute = screenWidth - int.Parse(posx2);
                int hroute = screenHeight - int.Parse(posy2);

                if (wroute < int.Parse(widt2)) { widt2 = wroute.ToString().PadRight(5, ' '); }
                if (hroute < int.Parse(heig2)) { heig2 = hroute.ToString().PadRight(5, ' '); }

                //③メモ２の情報を収集
                Color tbcolor = fm2.textBox1.BackColor;
                string bgcR2 = tbcolor.R.ToString();
                string bgcG2 = tbcolor.G.ToString();
                string bgcB2 = tbcolor.B.ToString();

                Color tfcolor = fm2.textBox1.ForeColor;
                string fgcR2 = tfcolor.R.ToString();
                string fgcG2 = tfcolor.G.ToString();
                string fgcB2 = tfcolor.B.ToString();

                string txtSize = fm2.textBox1.Font.Size.ToString("F2");
                string txtName = fm2.textBox1.Font.Name;

                string memo2 = fm2.textBox1.Text;
                memo2 = memo2.Replace("\r\n", "$|");

                //④ini用文字列を生成
                main_line[30] = "Memo2_Conf:opened*PosX:" + posx2.PadRight(5, ' ') + "*PosY:" + posy2.PadRight(5, ' ') + "*Widt:" + widt2.PadRight(5, ' ') + "*Heig:" + heig2.PadRight(5, ' ') + "*tBcR:" + bgcR2.PadRight(3, ' ') + "*tBcG:" + bgcG2.PadRight(3, ' ') + "*tBcB:" + bgcB2.PadRight(3, ' ') + "*tFcR:" + fgcR2.PadRight(3, ' ') + "*tFcG:" + fgcG2.PadRight(3, ' ') + "*tFcB:" + fgcB2.PadRight(3, ' ') + "*Size:" + txtSize.PadRight(6, ' ') + "*Name:" + txtName;
                main_line[31] = "Memo2_Text:" + memo2;

                fm2.Close();
                fm2.Dispose();
            }
            else
            {
                // These defaults differ from memo 1 only in the X position and the back colour.
                main_line[30] = "Memo2_Conf:closed*PosX:800  *PosY:0    *Widt:300  *Heig:120  *tBcR:255*tBcG:192*tBcB:255*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
                main_line[31] = "Memo2_Text:";
            }

			// The ini file is placed in the application base folder, not the working directory.
			string AppPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
			string cPath = Path.Combine(AppPath, "configPLUS260H.ini");

			string[] writeData;
			// The lines are written in index order from 1 to 34, so a line's slot number fixes its
			// line in the file.
			writeData = new string[] {
				main_line[1],
				main_line[2],
				main_line[3],
				main_line[4],
				main_line[5],
				main_line[6],
				main_line[7],
				main_line[8],
				main_line[9],
				main_line[10],
				main_line[11],
				main_line[12],
				main_line[13],
				main_line[14],
				main_line[15],
				main_line[16],
				main_line[17],
				main_line[18],
				main_line[19],
				main_line[20],
				main_line[21],
				main_line[22],
				main_line[23],
				main_line[24],
				main_line[25],
				main_line[26],
				main_line[27],
				main_line[28],
				main_line[29],
				main_line[30],
				main_line[31],
				main_line[32],
				main_line[33],
				main_line[34],
			};
			// The whole file is replaced on each call.
			File.WriteAllLines(cPath, writeData, Encoding.UTF8);



		}

        /// <summary>
        /// AllScreens[0] is the first screen in the array, and its bounds give both the capture
        /// origin and the bitmap size.
        /// </summary>
        private void Primary_Num_Capture()
        {
            //①ディスプレイの座標・サイズの算出
            Screen pScreen = Screen.AllScreens[0];
            int pX = pScreen.Bounds.X;
            int pY = pScreen.Bounds.Y;
            int pW = pScreen.Bounds.Width;
            int pH = pScreen.Bounds.Height;

            //②スクショを取得
            using (Bitmap bmp = new Bitmap(pW, pH))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // Pixels are copied from the screen's own origin into the bitmap's top-left,
                    // so a screen placed at negative coordinates is still captured whole.
                    g.CopyFromScreen(new Point(pX, pY), new Point(0, 0), bmp.Size);
                    g.Dispose();//必ず破棄する

                    string AppPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

                    //一時パスを決める
                    string tempPathPS = Path.Combine(AppPath, "imgPS.jpg");
                    // This path is used only when mot_Comb10 is 1.
                    string tempPathUD = Path.Combine(up_path, "番号案内.jpg");

                    //一時ファイルに保存
                    bmp.Save(tempPathPS, System.Drawing.Imaging.ImageFormat.Jpeg);
                    // The picture box reads the file from its path, and that file is overwritten
                    // by each capture.
                    pictureBox1.ImageLocation = tempPathPS;

                    //スマホ用の画像も、10 設定欄でOneDriveパスを地味に使っているので、OneDirveパスに保存する
                    if (mot_Comb10 == 1)
                    {
                        // A failed save to up_path shows a message and returns, and the local copy
                        // saved above is kept.
                        try
                        {
                            bmp.Save(tempPathUD, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception)
                        {
                            Button1001.Focus();//要らないボタンに2回押された際の無駄処理をスペーサーで抑止
                            KenKenTyuPLUS260G11.CheckMessage cmsg = new KenKenTyuPLUS260G11.CheckMessage();
                            cmsg.textBox1.Text = "キャプチャーした画像を保存できません。設定でOneDrive内のフォルダーを指定してください。また、保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                            cmsg.ShowDialog(this);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// d_Display_c[0] is the current number and entries 1 to 8 are the waiting numbers, so the
        /// array needs at least 9 entries. For example, "12" in slot 0 replaces "&amp;A" in
        /// bouYoTXT1 with "12番", and "13" and "14" in slots 1 and 2 replace "&amp;B" in bouYoTXT2
        /// with "13番、、14番、、".
        /// </summary>
        private void yomiageTEXT()
        {
            string numberText = d_Display_c[0] + "番";
            string currentPart = bouYoTXT1.Replace("&A", numberText);
            // An empty current number gives a single space instead of the template.
            if (d_Display_c[0] == "") { currentPart = " "; }

            numberText = "";
            for (int a = 1; a <= 8; a++)
            {
                if (d_Display_c[a] != "") { numberText = numberText + d_Display_c[a] + "番、、"; }
            }
            string waitingPart;
            if (numberText == "") { waitingPart = " "; } else { waitingPart = bouYoTXT2.Replace("&B", numberText); }

            yomi01 = currentPart + waitingPart;
            // Both templates can be empty strings, so this last check is still needed.
            // Clipboard.SetText throws on an empty string, which is why every empty result becomes
            // a space.
            if (yomi01 == "") { yomi01 = " "; }
            // yomi02 differs from yomi01 only by one trailing space.
            yomi02 = yomi01 + " ";
        }

        /// <summary>
        /// This button and button1018 take turns: each copies its own variant and brings the other
        /// to the front, so clicks in a row put alternating strings on the clipboard.
        /// </summary>
        private void button1017_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// The display update steps run in this fixed order. The sound and blinking start only when
        /// diff is 1 after them, and diff is then reset to 0 on every click.
        /// </summary>
        private void Button1001_Click(object sender, System.EventArgs e)
        {
            decision_btn_Flag();
            enter_blink_off();
            koushinTIME();
            d_set_max();
            d_set_wait();
            operat_moji();

            if (diff == 1)
            {
                timer3.Start();
                PlaySound();

                timer2.Enabled = true;
                // Two counts per blink, e.g. NumBlink 3 gives 6.
                BLKcounter = NumBlink * 2;

            }
            diff = 0;

        }

        /// <summary>
        /// The dialog starts with the button's current text, and its result updates both the button
        /// and textBox19 on formDSP when resolution is 0, or on formDSP1280 otherwise.
        /// </summary>
        private void button1003_Click(object sender, System.EventArgs e)
        {
            WaitingTimeBoard waitingTimeBoard = new WaitingTimeBoard();
            waitingTimeBoard.strParam = button1003.Text;
            waitingTimeBoard.ShowDialog(this);
            button1003.Text = waitingTimeBoard.strParam;

            if (resolution == 0)
            {
                formDSP.textBox19.Text = waitingTimeBoard.strParam;
            }
            else
            {
                formDSP1280.textBox19.Text = waitingTimeBoard.strParam;
            }

            waitingTimeBoard.Dispose();

            // The default label "待ち時間" sends button1003 to the back; any other value sends
            // button1023 to the back instead.
            if (button1003.Text == "待ち時間")
            {
                button1003.SendToBack();

            }
            else
            {
                button1023.SendToBack();
            }

            timer3.Start();
        }



        /// <summary>
        /// The same as button1003_Click except that button1023 is also sent to the back before the
        /// label check.
        /// </summary>
        private void button1023_Click(object sender, EventArgs e)
        {
            WaitingTimeBoard waitingTimeBoard = new WaitingTimeBoard();
            waitingTimeBoard.strParam = button1003.Text;
            waitingTimeBoard.ShowDialog(this);
            button1003.Text = waitingTimeBoard.strParam;
            button1023.SendToBack();

            if (resolution == 0)
            {
                formDSP.textBox19.Text = waitingTimeBoard.strParam;
            }
            else
            {
                formDSP1280.textBox19.Text = waitingTimeBoard.strParam;
            }

            waitingTimeBoard.Dispose();

            if (button1003.Text == "待ち時間")
            {
                button1003.SendToBack();

            }
            else
            {
                button1023.SendToBack();
            }

            timer3.Start();
        }

        private void button1004_Click(object sender, System.EventArgs e)
        {
            PlaySound();
        }

        /// <summary>
        /// mot_Comb3 is saved before the dialog so Batch_finished runs only when the reload changes
        /// it.
        /// </summary>
        private void button1005_Click(object sender, System.EventArgs e)
        {
            ConfigBoard configBoard = new ConfigBoard();


            int origiCom3 = mot_Comb3;
            configBoard.ShowDialog(this);
            main_textRead();
            main_readdataSet();
            if (mot_Comb3 != origiCom3)
            {
                Batch_finished();
            }
            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;

            resultExit = main_subline[1].Substring(0, 2) + "+" +
                main_subline[15].Substring(0, 1) + "+" + main_subline[16].Substring(0, 1) + "+" +
                main_subline[19].Substring(0, 1) + "+" + main_subline[21].Substring(0, 1) + "+" +
                main_subline[27].Substring(0, 1) + "+" + main_subline[34].Substring(0, 1);

            //①解像度を表示側で入れ替え
            resolution = origi_reso;
            subDSP_moji();

            //②スマホ画面を再表示
            if (resolution == 0)
            {
                formDSP.webBrowser1.Refresh();
            }
            else
            {
                formDSP1280.webBrowser1.Refresh();
            }

            //③操作部の文字を入れ替え
            operat_moji();
            timer3.Start();

            //④音声定型文を更新
            yomiageTEXT();

            //⑤大きく影響を及ぼすのは：解像度（リセット推奨）・表示エリア（リセット推奨）・背景色（特例）・背景画像（リセット必須）・番号表示位図（リセット必須）・受付番号（リセット必須）・数字文字色（特例)

            if (resultExit != reStart_value)
            {
                // Choosing OK saves and exits the same way as button1006; choosing Cancel keeps
                // the program running with the settings already reloaded.
                KenKenTyuPLUS260G.ConfirmExit confirmExit = new KenKenTyuPLUS260G.ConfirmExit();
                confirmExit.button3.BackColor = Color.LightCoral;
                confirmExit.textBox1.BackColor = Color.MistyRose;
                confirmExit.textBox1.TextAlign = HorizontalAlignment.Left;
                confirmExit.textBox1.Text = "今すぐソフトを終了しますか？　（反映にソフトの終了が必要な項目が含まれています）　　";

                confirmExit.ShowDialog(this);

                switch (confirmExit.DialogResult)
                {
                    case DialogResult.OK:
                        confirmExit.Dispose();
                        main_textRead();
                        dataSet_and_wight();
                        Exit_process();
                        break;
                    case DialogResult.Cancel:
                        confirmExit.Dispose();
                        break;
                }
                Button1001.Focus();//要らないボタンに2回押された際の無駄処理をスペーサーで抑止
            }
        }

        /// <summary>
        /// Asks before exiting, then reloads, saves the ini and runs the exit steps.
        /// </summary>
        private void button1006_Click_1(object sender, EventArgs e)
        {
            KenKenTyuPLUS260G.ConfirmExit confirmExit = new KenKenTyuPLUS260G.ConfirmExit();
            confirmExit.button3.BackColor = Color.CadetBlue;
            confirmExit.textBox1.BackColor = Color.LightBlue;
            confirmExit.textBox1.TextAlign = HorizontalAlignment.Center;
            confirmExit.textBox1.Text = "終了しますか？";

            confirmExit.ShowDialog(this);

            switch (confirmExit.DialogResult)
            {
                case DialogResult.OK:
                    confirmExit.Dispose();
                    main_textRead();
                    dataSet_and_wight();
                    Exit_process();
                    break;
                case DialogResult.Cancel:
                    confirmExit.Dispose();
                    break;
            }
        }

        /// <summary>
        /// The copy runs only when mot_Comb10 is 1 and iCount is not 1.
        /// </summary>
        private void Exit_process()
        {
            //表示専用端末かどうか＝iCount

            if (mot_Comb10 == 1 && iCount != 1)
            {
                //スマホ用画像を用意しておく
                    string AppPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    string sourceFileName = Path.Combine(AppPath, "direction_board.jpg");
                    string destFileName = Path.Combine(up_path, "番号案内.jpg");

                    try
                    {
                        // An existing 番号案内.jpg is overwritten.
                        System.IO.File.Copy(sourceFileName, destFileName, true);//フォルダ指定コピーして上書き
                    }
                    catch (Exception)
                    {
                        Button1001.Focus();//要らないボタンに2回押された際の無駄処理をスペーサーで抑止
                        KenKenTyuPLUS260G11.CheckMessage cmsg = new KenKenTyuPLUS260G11.CheckMessage();
                        cmsg.textBox1.Text = "スマホで確認用の画像（番号案内.jpg）を保存できません。設定でOneDrive内のフォルダーを指定しているか、direction_board.jpgがIxneRio.exeと同じ場所にあるかを確認してください。また保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                        cmsg.ShowDialog(this);
                    }
            }

            // The form closes even when the copy failed, once the message has been dismissed.
            Close();

        }

        /// <summary>
        /// 使用するリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
