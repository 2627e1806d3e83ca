using System;
using System.Drawing;
using System.IO;
using System.Text;   // Encoding  を使うために追加
using System.Windows.Forms;

namespace KenKenTyu200K
{
    public partial class OB1366Pic : Form
    {
        private void button1016_Click(object sender, EventArgs e)
        {
            if (fm2 == null || fm2.IsDisposed)
            {
                fm2 = new KenKenTyuPLUS260E4.FormMemo2();
                fm2.Left = mdata[11];
                fm2.Top = mdata[12];
                fm2.StartPosition = FormStartPosition.Manual;
                fm2.Width = mdata[13];
                fm2.Height = mdata[14];
                fm2.textBox1.BackColor = System.Drawing.Color.FromArgb(mdata[15], mdata[16], mdata[17]);
                fm2.textBox1.ForeColor = System.Drawing.Color.FromArgb(mdata[18], mdata[19], mdata[20]);
                fm2.textBox1.Font = new Font(mText[5], fSize2);
                fm2.textBox1.Text = mText[6];
                fm2.Show();
                if (mText[4] == "closed")
                {
                    fm2.textBox1.Text = "";
                }
                mText[4] = "closed";

                mdata[11] = 800;
                mdata[12] = 0;
                mdata[13] = 300;
                mdata[14] = 110;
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

        private void dataSet_and_wight()
        {

            Screen scr = Screen.FromControl(this);
            int iWidth = scr.Bounds.Width;
            int iHeight = scr.Bounds.Height ;

            int Width_max = iWidth - 100;
            int Height_max = iHeight - 30;

            if (fm1 != null && !fm1.IsDisposed)
            {
                string Memo1_locationX = fm1.Location.X.ToString();
                string Memo1_locationY = fm1.Location.Y.ToString();
                string Memo1_Width = fm1.Width.ToString();
                string Memo1_Height = fm1.Height.ToString();
                if (int.Parse(Memo1_locationX) < 0) { Memo1_locationX = "0    "; }
                if (int.Parse(Memo1_locationX) > Width_max) { Memo1_locationX = Width_max.ToString().PadRight(5, ' '); }
                if (int.Parse(Memo1_locationY) < 0) { Memo1_locationY = "0    "; }
                if (int.Parse(Memo1_locationY) > Height_max) { Memo1_locationY = Height_max.ToString().PadRight(5, ' '); }
                int rest_Width = iWidth - int.Parse(Memo1_locationX);
                int rest_Height = iHeight - int.Parse(Memo1_locationY);
                if (rest_Width < int.Parse(Memo1_Width)) { Memo1_Width = rest_Width.ToString().PadRight(5, ' '); }
                if (rest_Height < int.Parse(Memo1_Height)) { Memo1_Height = rest_Height.ToString().PadRight(5, ' '); }

                System.Drawing.Color c;
                c = fm1.textBox1.BackColor;
                string R_Memo1_s = c.R.ToString();
                string G_Memo1_s = c.G.ToString();
                string B_Memo1_s = c.B.ToString();

                c = fm1.textBox1.ForeColor;
                string r_Memo1_s = c.R.ToString();
                string g_Memo1_s = c.G.ToString();
                string b_Memo1_s = c.B.ToString();

                string moji_size_Memo1_s = fm1.textBox1.Font.Size.ToString("F2");
                string moji_name_Memo1 = fm1.textBox1.Font.Name;

                string moji_text_Memo1 = fm1.textBox1.Text;
                moji_text_Memo1 = moji_text_Memo1.Replace("\r\n", "$|");
                main_line[28] = "Memo1_Conf:opened*PosX:" + Memo1_locationX.PadRight(5, ' ') + "*PosY:" + Memo1_locationY.PadRight(5, ' ') + "*Widt:" + Memo1_Width.PadRight(5, ' ') + "*Heig:" + Memo1_Height.PadRight(5, ' ') + "*tBcR:" + R_Memo1_s.PadRight(3, ' ') + "*tBcG:" + G_Memo1_s.PadRight(3, ' ') + "*tBcB:" + B_Memo1_s.PadRight(3, ' ') + "*tFcR:" + r_Memo1_s.PadRight(3, ' ') + "*tFcG:" + g_Memo1_s.PadRight(3, ' ') + "*tFcB:" + b_Memo1_s.PadRight(3, ' ') + "*Size:" + moji_size_Memo1_s.PadRight(6, ' ') + "*Name:" + moji_name_Memo1;
                main_line[29] = "Memo1_Text:" + moji_text_Memo1;
                fm1.Close();
                fm1.Dispose();
            }
            else
            {
                main_line[28] = "Memo1_Conf:closed*PosX:460  *PosY:0    *Widt:300  *Heig:110  *tBcR:255*tBcG:255*tBcB:128*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
                main_line[29] = "Memo1_Text:";
            }

            if (fm2 != null && !fm2.IsDisposed)
            {
                string Memo2_locationX = fm2.Location.X.ToString();
                string Memo2_locationY = fm2.Location.Y.ToString();
                string Memo2_Width = fm2.Width.ToString();
                string Memo2_Height = fm2.Height.ToString();

                if (int.Parse(Memo2_locationX) < 0) { Memo2_locationX = "0    "; }
                if (int.Parse(Memo2_locationX) > Width_max) { Memo2_locationX = Width_max.ToString().PadRight(5, ' '); }
                if (int.Parse(Memo2_locationY) < 0) { Memo2_locationY = "0    "; }
                if (int.Parse(Memo2_locationY) > Height_max) { Memo2_locationY = Height_max.ToString().PadRight(5, ' '); }

                int rest_Width = iWidth - int.Parse(Memo2_locationX);
                int rest_Height = iHeight - int.Parse(Memo2_locationY);
                if (rest_Width < int.Parse(Memo2_Width)) { Memo2_Width = rest_Width.ToString().PadRight(5, ' '); }
                if (rest_Height < int.Parse(Memo2_Height)) { Memo2_Height = rest_Height.ToString().PadRight(5, ' '); }

                System.Drawing.Color c;
                c = fm2.textBox1.BackColor;
                string R_Memo2_s = c.R.ToString();
                string G_Memo2_s = c.G.ToString();
                string B_Memo2_s = c.B.ToString();

                c = fm2.textBox1.ForeColor;
                string r_Memo2_s = c.R.ToString();
                string g_Memo2_s = c.G.ToString();
                string b_Memo2_s = c.B.ToString();

                string moji_size_Memo2_s = fm2.textBox1.Font.Size.ToString("F2");
                string moji_name_Memo2 = fm2.textBox1.Font.Name;

                string moji_text_Memo2 = fm2.textBox1.Text;
                moji_text_Memo2 = moji_text_Memo2.Replace("\r\n", "$|");
                main_line[30] = "Memo2_Conf:opened*PosX:" + Memo2_locationX.PadRight(5, ' ') + "*PosY:" + Memo2_locationY.PadRight(5, ' ') + "*Widt:" + Memo2_Width.PadRight(5, ' ') + "*Heig:" + Memo2_Height.PadRight(5, ' ') + "*tBcR:" + R_Memo2_s.PadRight(3, ' ') + "*tBcG:" + G_Memo2_s.PadRight(3, ' ') + "*tBcB:" + B_Memo2_s.PadRight(3, ' ') + "*tFcR:" + r_Memo2_s.PadRight(3, ' ') + "*tFcG:" + g_Memo2_s.PadRight(3, ' ') + "*tFcB:" + b_Memo2_s.PadRight(3, ' ') + "*Size:" + moji_size_Memo2_s.PadRight(6, ' ') + "*Name:" + moji_name_Memo2;
                main_line[31] = "Memo2_Text:" + moji_text_Memo2;
                fm2.Close();
                fm2.Dispose();
            }
            else
            {
                main_line[30] = "Memo2_Conf:closed*PosX:800  *PosY:0    *Widt:300  *Heig:110  *tBcR:255*tBcG:192*tBcB:255*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
                main_line[31] = "Memo2_Text:";
            }

            string dir;
            string filePath;

            dir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            filePath = Path.Combine(dir, "configPLUS260H.ini");

            string[] writeData = {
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
                        main_line[34]
                    };

            File.WriteAllLines(filePath, writeData, Encoding.UTF8);  // 文字コードUTF-8で書込み

        }

        private void yomiageTEXT()
        {

            string numberText = d_Display_c[0] + "番";
            string currentPart = bouYoTXT1.Replace("&A", numberText);
            if (d_Display_c[0] == "") { currentPart = " "; }

            numberText = "";
            for (int i = 1; i <= 8; i++)
            {
                if (d_Display_c[i] != "")
                {
                    numberText = numberText + d_Display_c[i] + "番、、";
                }
            }

            string waitingPart;
            if (numberText == "" || d_Display_c[0] == "")
            {
                waitingPart = " ";
            }
            else
            {
                waitingPart = bouYoTXT2.Replace("&B", numberText);
            }

            yomi01 = currentPart + waitingPart;
            if (yomi01 == "") { yomi01 = " "; }
            yomi02 = yomi01 + " ";

        }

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

        private void button1001_Click(object sender, System.EventArgs e)
        {
            decision_btn_Flag();
            enter_blink_off();
            koushinTIME();

            d_set_max();
            d_set_wait();
            wait_No9();
            operat_moji();
            if (diff == 1)
            {
                timer4.Start();
                PlaySound();
                timer2.Enabled = true;
                BLKcounter = NumBlink * 2;

            }
            diff = 0;
        }

        private void button1003_Click(object sender, System.EventArgs e)
        {
            TalnoNia.WaitingTimeBoard waitingTimeBoard = new TalnoNia.WaitingTimeBoard();
            waitingTimeBoard.strParam = this.button1003.Text;
            waitingTimeBoard.ShowDialog(this);   // モードレスにするなら Show(this)
            this.button1003.Text = waitingTimeBoard.strParam;
            if (resolution == 0)
            {
                formDSP.textBox9.Text = waitingTimeBoard.strParam;
            }
            else
            {
                formDSP1280.textBox9.Text = waitingTimeBoard.strParam;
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
            timer4.Start();
        }

        private void button1023_Click(object sender, EventArgs e)
        {
            TalnoNia.WaitingTimeBoard waitingTimeBoard = new TalnoNia.WaitingTimeBoard();
            waitingTimeBoard.strParam = this.button1003.Text;
            waitingTimeBoard.ShowDialog(this);   // モードレスにするなら Show(this)
            this.button1003.Text = waitingTimeBoard.strParam;
            this.button1023.SendToBack();
            if (resolution == 0)
            {
                formDSP.textBox9.Text = waitingTimeBoard.strParam;
            }
            else
            {
                formDSP1280.textBox9.Text = waitingTimeBoard.strParam;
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
            timer4.Start();
        }

        private void button1004_Click(object sender, System.EventArgs e)
        {
            PlaySound();
        }

        private void button1005_Click(object sender, System.EventArgs e)
        {
            TalnoNia.ConfigBoard configBoard = new TalnoNia.ConfigBoard();

            int temp_style1 = mot_Comb3;

            configBoard.ShowDialog(this);
            configBoard.Dispose();

            main_textRead();
            main_readdataSet();

            if (mot_Comb3 != temp_style1)
            {
                Batch_finished();
            }

            playSEC = (mot_Comb7 * 4 + 4) * 1000;
            picSEC = (playSEC / 1000).ToString() + " 秒/枚";

            temp_picName = picName.Replace(".jpg", "");
            picName = temp_picName;

            PicSet();

            switch (mot_Comb8)
            {
                case 0:
                    picName = "infopic00";
                    break;
                case 1:
                    picName = "infopic10";
                    break;
                case 2:
                    picName = "infopic20";
                    break;
                case 3:
                    picName = "infopic30";
                    break;
                case 4:
                    picName = "imgFolder";
                    break;
            }
            PicSet();

            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;

            resultExit = (main_subline[1]).Substring(0, 2) + "+" + (main_subline[15]).Substring(0, 1) + "+" + (main_subline[16]).Substring(0, 1) + "+" + (main_subline[19]).Substring(0, 1) + "+" + (main_subline[21]).Substring(0, 1) + "+" + (main_subline[27]).Substring(0, 1) + "+" + (main_subline[34]).Substring(0, 1);

            resolution = origi_reso;

            subDSP_moji();
            DSPpicName = picName;
            if ((DSPpicName == "infopic00.jpg") || (DSPpicName == "なし.jpg"))
            {
                DSPpicName = "なし";
            }
            if ((DSPpicName == "imgFolder") || (DSPpicName == "フォルダ内画像"))
            {
                DSPpicName = "imgFolder内画像";
            }
            DSPpicSEC = picSEC;
            operat_moji();

            timer4.Start();
            yomiageTEXT();

            if (resultExit != reStart_value)
            {
                KenKenTyuPLUS260G.ConfirmExit confirmForm = new KenKenTyuPLUS260G.ConfirmExit();
                confirmForm.button3.BackColor = System.Drawing.Color.LightCoral;
                confirmForm.textBox1.BackColor = System.Drawing.Color.MistyRose;
                confirmForm.textBox1.TextAlign = HorizontalAlignment.Left;
                confirmForm.textBox1.Text = "今すぐソフトを終了しますか？　（反映にソフトの終了が必要な項目が含まれています）　　";
                confirmForm.ShowDialog(this);
                switch (confirmForm.DialogResult)
                {
                    case DialogResult.OK:
                        confirmForm.Dispose();
                        main_textRead();
                        dataSet_and_wight();
                        Exit_process();
                        break;

                    case DialogResult.Cancel:
                        confirmForm.Dispose();
                        break;
                }
                Button1001.Focus();
            }
        }

        private void button1006_Click(object sender, System.EventArgs e)
        {
            KenKenTyuPLUS260G.ConfirmExit confirmExit = new KenKenTyuPLUS260G.ConfirmExit();
            confirmExit.button3.BackColor = System.Drawing.Color.CadetBlue;
            confirmExit.textBox1.BackColor = System.Drawing.Color.LightBlue;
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

        private void Exit_process()
        {
            if ((mot_Comb10 == 1) && (iCount != 1))
            {
                string dir, sourcePath, destPath;

                dir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                sourcePath = Path.Combine(dir, "direction_board.jpg");
                destPath = Path.Combine(up_path, "番号案内.jpg");

                try
                {
                    File.Copy(sourcePath, destPath, true);  // 上書き
                }
                catch (Exception)
                {
                    Button1001.Focus();
                    KenKenTyuPLUS260G11.CheckMessage messageForm = new KenKenTyuPLUS260G11.CheckMessage();
                    messageForm.textBox1.Text = "スマホで確認用の画像（番号案内.jpg）を保存できません。設定でOneDrive内のフォルダーを指定しているか、direction_board.jpgがKenKenTyuPLUS260H.exeと同じ場所にあるかを確認してください。また保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                    messageForm.ShowDialog(this);
                }
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
