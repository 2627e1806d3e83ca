namespace ElviDor
{
    partial class addOB1366B1S3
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
            this.textBox0 = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.TabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.tabPage1);
            this.TabControl1.Controls.Add(this.tabPage2);
            this.TabControl1.Controls.Add(this.tabPage3);
            this.TabControl1.Controls.Add(this.tabPage4);
            this.TabControl1.Controls.Add(this.tabPage5);
            this.TabControl1.Controls.Add(this.tabPage6);
            this.TabControl1.Controls.Add(this.tabPage7);
            this.TabControl1.Controls.Add(this.tabPage8);
            this.TabControl1.Controls.Add(this.tabPage9);
            this.TabControl1.Controls.Add(this.tabPage10);
            this.TabControl1.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.TabControl1.Location = new System.Drawing.Point(4, 4);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(880, 600);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Button1001);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(872, 566);
            this.tabPage1.Text = "1-100";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button1002);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(872, 566);
            this.tabPage2.Text = "101-200";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button1007);
            this.tabPage3.Location = new System.Drawing.Point(4, 30);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(872, 566);
            this.tabPage3.Text = "201-300";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.button1008);
            this.tabPage4.Location = new System.Drawing.Point(4, 30);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(872, 566);
            this.tabPage4.Text = "301-400";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.button1009);
            this.tabPage5.Location = new System.Drawing.Point(4, 30);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(872, 566);
            this.tabPage5.Text = "401-500";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.button1010);
            this.tabPage6.Location = new System.Drawing.Point(4, 30);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(872, 566);
            this.tabPage6.Text = "501-600";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.button1011);
            this.tabPage7.Location = new System.Drawing.Point(4, 30);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(872, 566);
            this.tabPage7.Text = "601-700";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.button1012);
            this.tabPage8.Location = new System.Drawing.Point(4, 30);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(872, 566);
            this.tabPage8.Text = "701-800";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.button1013);
            this.tabPage9.Location = new System.Drawing.Point(4, 30);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(872, 566);
            this.tabPage9.Text = "801-900";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.button1014);
            this.tabPage10.Location = new System.Drawing.Point(4, 30);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(872, 566);
            this.tabPage10.Text = "901-1000";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // 番号ボタン button1 - button1000（各タブに100個）
            // 
            System.Windows.Forms.TabPage[] numberPages = { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5, this.tabPage6, this.tabPage7, this.tabPage8, this.tabPage9, this.tabPage10 };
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
            // Button1001
            // 
            this.Button1001.BackColor = System.Drawing.Color.AliceBlue;
            this.Button1001.Font = new System.Drawing.Font("Yu Gothic UI", 18F);
            this.Button1001.Location = new System.Drawing.Point(790, 6);
            this.Button1001.Name = "Button1001";
            this.Button1001.Size = new System.Drawing.Size(76, 548);
            this.Button1001.Text = "決定";
            this.Button1001.UseVisualStyleBackColor = false;
            this.Button1001.Click += new System.EventHandler(this.Button1001_Click);
            // 
            // button1002
            // 
            this.button1002.BackColor = System.Drawing.Color.AliceBlue;
            this.button1002.Font = new System.Drawing.Font("Yu Gothic UI", 18F);
            this.button1002.Location = new System.Drawing.Point(790, 6);
            this.button1002.Name = "button1002";
            this.button1002.Size = new System.Drawing.Size(76, 548);
            this.button1002.Text = "決定";
            this.button1002.UseVisualStyleBackColor = false;
            this.button1002.Click += new System.EventHandler(this.Button1001_Click);
            // 
            // button1007
            // 
            this.button1007.BackColor = System.Drawing.Color.AliceBlue;
            this.button1007.Font = new System.Drawing.Font("Yu Gothic UI", 18F);
            this.button1007.Location = new System.Drawing.Point(790, 6);
            this.button1007.Name = "button1007";
            this.button1007.Size = new System.Drawing.Size(76, 548);
            this.button1007.Text = "決定";
            this.button1007.UseVisualStyleBackColor = false;
            this.button1007.Click += new System.EventHandler(this.Button1001_Click);
            // 
            // button1008
            // 
            this.button1008.BackColor = System.Drawing.Color.AliceBlue;
            this.button1008.Font = new System.Drawing.Font("Yu Gothic UI", 18F);
            this.button1008.Location = new System.Drawing.Point(790, 6);
            this.button1008.Name = "button1008";
            this.button1008.Size = new System.Drawing.Size(76, 548);
            this.button1008.Text = "決定";
            this.button1008.UseVisualStyleBackColor = false;
            this.button1008.Click += new System.EventHandler(this.Button1001_Click);
            // 
            // button1009
            // 
            this.button1009.BackColor = System.Drawing.Color.AliceBlue;
            this.button1009.Font = new System.Drawing.Font("Yu Gothic UI", 18F);
            this.button1009.Location = new System.Drawing.Point(790, 6);
            this.button1009.Name = "button1009";
            this.button1009.Size = new System.Drawing.Size(76, 548);
            this.button1009.Text = "決定";
            this.button1009.UseVisualStyleBackColor = false;
            this.button1009.Click += new System.EventHandler(this.Button1001_Click);
            // 
            // button1010
            // 
            this.button1010.BackColor = System.Drawing.Color.AliceBlue;
            this.button1010.Font = new System.Drawing.Font("Yu Gothic UI", 18F);
            this.button1010.Location = new System.Drawing.Point(790, 6);
            this.button1010.Name = "button1010";
            this.button1010.Size = new System.Drawing.Size(76, 548);
            this.button1010.Text = "決定";
            this.button1010.UseVisualStyleBackColor = false;
            this.button1010.Click += new System.EventHandler(this.Button1001_Click);
            // 
            // button1011
            // 
            this.button1011.BackColor = System.Drawing.Color.AliceBlue;
            this.button1011.Font = new System.Drawing.Font("Yu Gothic UI", 18F);
            this.button1011.Location = new System.Drawing.Point(790, 6);
            this.button1011.Name = "button1011";
            this.button1011.Size = new System.Drawing.Size(76, 548);
            this.button1011.Text = "決定";
            this.button1011.UseVisualStyleBackColor = false;
            this.button1011.Click += new System.EventHandler(this.Button1001_Click);
            // 
            // button1012
            // 
            this.button1012.BackColor = System.Drawing.Color.AliceBlue;
            this.button1012.Font = new System.Drawing.Font("Yu Gothic UI", 18F);
            this.button1012.Location = new System.Drawing.Point(790, 6);
            this.button1012.Name = "button1012";
            this.button1012.Size = new System.Drawing.Size(76, 548);
            this.button1012.Text = "決定";
            this.button1012.UseVisualStyleBackColor = false;
            this.button1012.Click += new System.EventHandler(this.Button1001_Click);
            // 
            // button1013
            // 
            this.button1013.BackColor = System.Drawing.Color.AliceBlue;
            this.button1013.Font = new System.Drawing.Font("Yu Gothic UI", 18F);
            this.button1013.Location = new System.Drawing.Point(790, 6);
            this.button1013.Name = "button1013";
            this.button1013.Size = new System.Drawing.Size(76, 548);
            this.button1013.Text = "決定";
            this.button1013.UseVisualStyleBackColor = false;
            this.button1013.Click += new System.EventHandler(this.Button1001_Click);
            // 
            // button1014
            // 
            this.button1014.BackColor = System.Drawing.Color.AliceBlue;
            this.button1014.Font = new System.Drawing.Font("Yu Gothic UI", 18F);
            this.button1014.Location = new System.Drawing.Point(790, 6);
            this.button1014.Name = "button1014";
            this.button1014.Size = new System.Drawing.Size(76, 548);
            this.button1014.Text = "決定";
            this.button1014.UseVisualStyleBackColor = false;
            this.button1014.Click += new System.EventHandler(this.Button1001_Click);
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
            // button2000
            // 
            this.button2000.BackColor = System.Drawing.Color.Black;
            this.button2000.Font = new System.Drawing.Font("Yu Gothic UI", 36F, System.Drawing.FontStyle.Bold);
            this.button2000.ForeColor = System.Drawing.Color.Yellow;
            this.button2000.Location = new System.Drawing.Point(890, 40);
            this.button2000.Name = "button2000";
            this.button2000.Size = new System.Drawing.Size(465, 80);
            this.button2000.TabStop = false;
            this.button2000.UseVisualStyleBackColor = false;
            // 
            // button2001
            // 
            this.button2001.BackColor = System.Drawing.Color.Black;
            this.button2001.Font = new System.Drawing.Font("Yu Gothic UI", 28F, System.Drawing.FontStyle.Bold);
            this.button2001.ForeColor = System.Drawing.Color.White;
            this.button2001.Location = new System.Drawing.Point(890, 125);
            this.button2001.Name = "button2001";
            this.button2001.Size = new System.Drawing.Size(151, 80);
            this.button2001.TabStop = false;
            this.button2001.UseVisualStyleBackColor = false;
            // 
            // button2002
            // 
            this.button2002.BackColor = System.Drawing.Color.Black;
            this.button2002.Font = new System.Drawing.Font("Yu Gothic UI", 28F, System.Drawing.FontStyle.Bold);
            this.button2002.ForeColor = System.Drawing.Color.White;
            this.button2002.Location = new System.Drawing.Point(1047, 125);
            this.button2002.Name = "button2002";
            this.button2002.Size = new System.Drawing.Size(151, 80);
            this.button2002.TabStop = false;
            this.button2002.UseVisualStyleBackColor = false;
            // 
            // button2003
            // 
            this.button2003.BackColor = System.Drawing.Color.Black;
            this.button2003.Font = new System.Drawing.Font("Yu Gothic UI", 28F, System.Drawing.FontStyle.Bold);
            this.button2003.ForeColor = System.Drawing.Color.White;
            this.button2003.Location = new System.Drawing.Point(1204, 125);
            this.button2003.Name = "button2003";
            this.button2003.Size = new System.Drawing.Size(151, 80);
            this.button2003.TabStop = false;
            this.button2003.UseVisualStyleBackColor = false;
            // 
            // textBox0
            // 
            this.textBox0.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Bold);
            this.textBox0.ForeColor = System.Drawing.Color.Red;
            this.textBox0.Location = new System.Drawing.Point(1100, 8);
            this.textBox0.Name = "textBox0";
            this.textBox0.ReadOnly = true;
            this.textBox0.Size = new System.Drawing.Size(255, 28);
            this.textBox0.TabStop = false;
            this.textBox0.Text = "未決定の番号があります";
            this.textBox0.Visible = false;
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
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // addOB1366B1S3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1360, 730);
            this.Controls.Add(this.textBox0);
            this.Controls.Add(this.textBox13);
            this.Controls.Add(this.button2000);
            this.Controls.Add(this.button2001);
            this.Controls.Add(this.button2002);
            this.Controls.Add(this.button2003);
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
            this.Controls.Add(this.textBox11);
            this.Controls.Add(this.textBox12);
            this.Controls.Add(this.TabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "addOB1366B1S3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "番号呼出";
            this.Load += new System.EventHandler(this.addOB1366B1S3_Load);
            this.TabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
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
        private System.Windows.Forms.TextBox textBox0;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Button button1000;
    }
}
