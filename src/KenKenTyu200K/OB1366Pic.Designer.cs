namespace KenKenTyu200K
{
    partial class OB1366Pic
    {
        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.Button1001 = new System.Windows.Forms.Button();
            this.button1002 = new System.Windows.Forms.Button();
            this.button1007 = new System.Windows.Forms.Button();
            this.button1008 = new System.Windows.Forms.Button();
            this.button1009 = new System.Windows.Forms.Button();
            this.button1010 = new System.Windows.Forms.Button();
            this.button1011 = new System.Windows.Forms.Button();
            this.button1012 = new System.Windows.Forms.Button();
            this.button1013 = new System.Windows.Forms.Button();
            this.button1014 = new System.Windows.Forms.Button();
            this.button1003 = new System.Windows.Forms.Button();
            this.button1023 = new System.Windows.Forms.Button();
            this.button1004 = new System.Windows.Forms.Button();
            this.button1005 = new System.Windows.Forms.Button();
            this.button1006 = new System.Windows.Forms.Button();
            this.button1015 = new System.Windows.Forms.Button();
            this.button1016 = new System.Windows.Forms.Button();
            this.button1017 = new System.Windows.Forms.Button();
            this.button1018 = new System.Windows.Forms.Button();
            this.button2000 = new System.Windows.Forms.Button();
            this.button2001 = new System.Windows.Forms.Button();
            this.button2002 = new System.Windows.Forms.Button();
            this.button2003 = new System.Windows.Forms.Button();
            this.button2004 = new System.Windows.Forms.Button();
            this.button2005 = new System.Windows.Forms.Button();
            this.button2006 = new System.Windows.Forms.Button();
            this.button2007 = new System.Windows.Forms.Button();
            this.button2008 = new System.Windows.Forms.Button();
            this.label0 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.TabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.TabControl1.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.TabControl1.Location = new System.Drawing.Point(4, 4);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.Size = new System.Drawing.Size(880, 600);
            // 
            // tabPage1 - tabPage10 と各タブの決定ボタン（Button1001、button1002、button1007 - button1014）
            // 
            System.Windows.Forms.TabPage[] numberPages = { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5, this.tabPage6, this.tabPage7, this.tabPage8, this.tabPage9, this.tabPage10 };
            System.Windows.Forms.Button[] decideButtons = { this.Button1001, this.button1002, this.button1007, this.button1008, this.button1009, this.button1010, this.button1011, this.button1012, this.button1013, this.button1014 };
            for (int k = 0; k < 10; k++)
            {
                this.TabControl1.Controls.Add(numberPages[k]);
                numberPages[k].Controls.Add(decideButtons[k]);
                numberPages[k].Location = new System.Drawing.Point(4, 30);
                numberPages[k].Name = "tabPage" + (k + 1).ToString();
                numberPages[k].Size = new System.Drawing.Size(872, 566);
                numberPages[k].Text = (k * 100 + 1).ToString() + "-" + ((k + 1) * 100).ToString();
                numberPages[k].UseVisualStyleBackColor = true;
                decideButtons[k].BackColor = System.Drawing.Color.AliceBlue;
                decideButtons[k].Font = new System.Drawing.Font("Yu Gothic UI", 18F);
                decideButtons[k].Location = new System.Drawing.Point(790, 6);
                decideButtons[k].Name = (k == 0 ? "Button" : "button") + (k < 2 ? 1001 + k : 1005 + k).ToString();
                decideButtons[k].Size = new System.Drawing.Size(76, 548);
                decideButtons[k].Text = "決定";
                decideButtons[k].UseVisualStyleBackColor = false;
                decideButtons[k].Click += new System.EventHandler(this.button1001_Click);
            }
            this.TabControl1.SelectedIndex = 0;
            // 
            // 番号ボタン button1 - button1000（各タブに100個）
            // 
            for (int n = 1; n <= 1000; n++)
            {
                System.Windows.Forms.Button numberButton = new System.Windows.Forms.Button();
                numberButton.BackColor = System.Drawing.Color.AliceBlue;
                numberButton.Font = new System.Drawing.Font("Yu Gothic UI", 14F);
                numberButton.Location = new System.Drawing.Point(6 + ((n - 1) % 10) * 78, 6 + ((n - 1) % 100 / 10) * 55);
                numberButton.Name = "button" + n.ToString();
                numberButton.Size = new System.Drawing.Size(76, 53);
                numberButton.Text = n.ToString();
                numberButton.UseVisualStyleBackColor = false;
                numberButton.Click += new System.EventHandler(this.Buttons_Click);
                numberPages[(n - 1) / 100].Controls.Add(numberButton);
                if (n == 1000)
                {
                    this.button1000 = numberButton;
                }
            }
            // 
            // button1003
            // 
            this.button1003.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.button1003.Location = new System.Drawing.Point(1140, 385);
            this.button1003.Name = "button1003";
            this.button1003.Size = new System.Drawing.Size(105, 44);
            this.button1003.Text = "待ち時間";
            this.button1003.UseVisualStyleBackColor = true;
            this.button1003.Click += new System.EventHandler(this.button1003_Click);
            // 
            // button1023
            // 
            this.button1023.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.button1023.Location = new System.Drawing.Point(1140, 385);
            this.button1023.Name = "button1023";
            this.button1023.Size = new System.Drawing.Size(105, 44);
            this.button1023.Text = "待ち時間";
            this.button1023.UseVisualStyleBackColor = true;
            this.button1023.Click += new System.EventHandler(this.button1023_Click);
            // 
            // button1004
            // 
            this.button1004.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.button1004.Location = new System.Drawing.Point(1250, 385);
            this.button1004.Name = "button1004";
            this.button1004.Size = new System.Drawing.Size(105, 44);
            this.button1004.Text = "チャイム";
            this.button1004.UseVisualStyleBackColor = true;
            this.button1004.Click += new System.EventHandler(this.button1004_Click);
            // 
            // button1005
            // 
            this.button1005.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.button1005.Location = new System.Drawing.Point(1140, 435);
            this.button1005.Name = "button1005";
            this.button1005.Size = new System.Drawing.Size(105, 44);
            this.button1005.Text = "設定";
            this.button1005.UseVisualStyleBackColor = true;
            this.button1005.Click += new System.EventHandler(this.button1005_Click);
            // 
            // button1006
            // 
            this.button1006.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.button1006.Location = new System.Drawing.Point(1250, 435);
            this.button1006.Name = "button1006";
            this.button1006.Size = new System.Drawing.Size(105, 44);
            this.button1006.Text = "終了";
            this.button1006.UseVisualStyleBackColor = true;
            this.button1006.Click += new System.EventHandler(this.button1006_Click);
            // 
            // button1015
            // 
            this.button1015.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.button1015.Location = new System.Drawing.Point(1140, 485);
            this.button1015.Name = "button1015";
            this.button1015.Size = new System.Drawing.Size(105, 44);
            this.button1015.Text = "メモ１";
            this.button1015.UseVisualStyleBackColor = true;
            this.button1015.Click += new System.EventHandler(this.button1015_Click);
            // 
            // button1016
            // 
            this.button1016.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.button1016.Location = new System.Drawing.Point(1250, 485);
            this.button1016.Name = "button1016";
            this.button1016.Size = new System.Drawing.Size(105, 44);
            this.button1016.Text = "メモ２";
            this.button1016.UseVisualStyleBackColor = true;
            this.button1016.Click += new System.EventHandler(this.button1016_Click);
            // 
            // button1017
            // 
            this.button1017.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.button1017.Location = new System.Drawing.Point(1140, 535);
            this.button1017.Name = "button1017";
            this.button1017.Size = new System.Drawing.Size(215, 44);
            this.button1017.Text = "読み上げ";
            this.button1017.UseVisualStyleBackColor = true;
            this.button1017.Click += new System.EventHandler(this.button1017_Click);
            // 
            // button1018
            // 
            this.button1018.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.button1018.Location = new System.Drawing.Point(1140, 535);
            this.button1018.Name = "button1018";
            this.button1018.Size = new System.Drawing.Size(215, 44);
            this.button1018.Text = "読み上げ";
            this.button1018.UseVisualStyleBackColor = true;
            this.button1018.Click += new System.EventHandler(this.button1018_Click);
            // 
            // button2000 - button2008（表示画面の番号の写し）
            // 
            System.Windows.Forms.Button[] copyButtons = { this.button2000, this.button2001, this.button2002, this.button2003, this.button2004, this.button2005, this.button2006, this.button2007, this.button2008 };
            for (int k = 0; k < copyButtons.Length; k++)
            {
                copyButtons[k].BackColor = System.Drawing.Color.Black;
                copyButtons[k].Font = new System.Drawing.Font("Yu Gothic UI", k == 0 ? 36F : 20F, System.Drawing.FontStyle.Bold);
                copyButtons[k].Location = k == 0 ? new System.Drawing.Point(890, 40) : new System.Drawing.Point(890 + (k - 1) % 2 * 235, 125 + (k - 1) / 2 * 50);
                copyButtons[k].Size = k == 0 ? new System.Drawing.Size(465, 80) : new System.Drawing.Size(230, 46);
                copyButtons[k].ForeColor = k == 0 ? System.Drawing.Color.Yellow : System.Drawing.Color.White;
                copyButtons[k].Name = "button" + (2000 + k).ToString();
                copyButtons[k].TabStop = false;
                copyButtons[k].UseVisualStyleBackColor = false;
            }
            // 
            // label0
            // 
            this.label0.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Bold);
            this.label0.ForeColor = System.Drawing.Color.Red;
            this.label0.Location = new System.Drawing.Point(1100, 8);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(255, 28);
            this.label0.Text = "未決定の番号があります";
            this.label0.Visible = false;
            // 
            // textBox10
            // 
            this.textBox10.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.textBox10.Location = new System.Drawing.Point(4, 610);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(880, 30);
            this.textBox10.TabStop = false;
            // 
            // textBox11
            // 
            this.textBox11.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.textBox11.Location = new System.Drawing.Point(4, 655);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new System.Drawing.Size(880, 30);
            this.textBox11.TabStop = false;
            // 
            // textBox12
            // 
            this.textBox12.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.textBox12.Location = new System.Drawing.Point(4, 690);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(880, 30);
            this.textBox12.TabStop = false;
            // 
            // textBox13
            // 
            this.textBox13.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.textBox13.Location = new System.Drawing.Point(890, 6);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(200, 30);
            this.textBox13.TabStop = false;
            // 
            // textBox14
            // 
            this.textBox14.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.textBox14.ForeColor = System.Drawing.Color.Red;
            this.textBox14.Location = new System.Drawing.Point(890, 330);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(465, 30);
            this.textBox14.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(890, 385);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 194);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Gray;
            this.pictureBox2.Location = new System.Drawing.Point(890, 385);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(240, 194);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Black;
            this.pictureBox3.Location = new System.Drawing.Point(890, 585);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(240, 140);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.WaitOnLoad = true;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.label3.Location = new System.Drawing.Point(1140, 590);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(215, 30);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.label5.Location = new System.Drawing.Point(1140, 625);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(215, 30);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick_1);
            // 
            // timer3
            // 
            this.timer3.Interval = 12000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Interval = 1000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // OB1366Pic
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1360, 730);
            this.Controls.Add(this.label0);
            this.Controls.Add(this.textBox13);
            this.Controls.Add(this.button2000);
            this.Controls.Add(this.button2001);
            this.Controls.Add(this.button2002);
            this.Controls.Add(this.button2003);
            this.Controls.Add(this.button2004);
            this.Controls.Add(this.button2005);
            this.Controls.Add(this.button2006);
            this.Controls.Add(this.button2007);
            this.Controls.Add(this.button2008);
            this.Controls.Add(this.textBox14);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button1023);
            this.Controls.Add(this.button1003);
            this.Controls.Add(this.button1004);
            this.Controls.Add(this.button1005);
            this.Controls.Add(this.button1006);
            this.Controls.Add(this.button1015);
            this.Controls.Add(this.button1016);
            this.Controls.Add(this.button1017);
            this.Controls.Add(this.button1018);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox10);
            this.Controls.Add(this.textBox11);
            this.Controls.Add(this.textBox12);
            this.Controls.Add(this.TabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "OB1366Pic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "番号呼出";
            this.Load += new System.EventHandler(this.OB1366Pic_Load);
            this.TabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Button Button1001;
        private System.Windows.Forms.Button button1002;
        private System.Windows.Forms.Button button1007;
        private System.Windows.Forms.Button button1008;
        private System.Windows.Forms.Button button1009;
        private System.Windows.Forms.Button button1010;
        private System.Windows.Forms.Button button1011;
        private System.Windows.Forms.Button button1012;
        private System.Windows.Forms.Button button1013;
        private System.Windows.Forms.Button button1014;
        private System.Windows.Forms.Button button1003;
        private System.Windows.Forms.Button button1023;
        private System.Windows.Forms.Button button1004;
        private System.Windows.Forms.Button button1005;
        private System.Windows.Forms.Button button1006;
        private System.Windows.Forms.Button button1015;
        private System.Windows.Forms.Button button1016;
        private System.Windows.Forms.Button button1017;
        private System.Windows.Forms.Button button1018;
        private System.Windows.Forms.Button button2000;
        private System.Windows.Forms.Button button2001;
        private System.Windows.Forms.Button button2002;
        private System.Windows.Forms.Button button2003;
        private System.Windows.Forms.Button button2004;
        private System.Windows.Forms.Button button2005;
        private System.Windows.Forms.Button button2006;
        private System.Windows.Forms.Button button2007;
        private System.Windows.Forms.Button button2008;
        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Button button1000;
    }
}
