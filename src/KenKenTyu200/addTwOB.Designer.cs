namespace KenKenTyu200
{
    partial class addTwOB
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabControl2 = new System.Windows.Forms.TabControl();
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
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.tabPage110 = new System.Windows.Forms.TabPage();
            this.Button3001 = new System.Windows.Forms.Button();
            this.button2005 = new System.Windows.Forms.Button();
            this.button2004 = new System.Windows.Forms.Button();
            this.button2100 = new System.Windows.Forms.Button();
            this.button2101 = new System.Windows.Forms.Button();
            this.button2102 = new System.Windows.Forms.Button();
            this.button2103 = new System.Windows.Forms.Button();
            this.button2104 = new System.Windows.Forms.Button();
            this.button2105 = new System.Windows.Forms.Button();
            this.button2106 = new System.Windows.Forms.Button();
            this.button2107 = new System.Windows.Forms.Button();
            this.button2108 = new System.Windows.Forms.Button();
            this.button2200 = new System.Windows.Forms.Button();
            this.button2201 = new System.Windows.Forms.Button();
            this.button2202 = new System.Windows.Forms.Button();
            this.button2203 = new System.Windows.Forms.Button();
            this.button2204 = new System.Windows.Forms.Button();
            this.button2205 = new System.Windows.Forms.Button();
            this.button2206 = new System.Windows.Forms.Button();
            this.button2207 = new System.Windows.Forms.Button();
            this.button2208 = new System.Windows.Forms.Button();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.TabControl1.SuspendLayout();
            this.TabControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.TabControl1.Font = new System.Drawing.Font("Yu Gothic UI", 10F);
            this.TabControl1.Location = new System.Drawing.Point(4, 4);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.Size = new System.Drawing.Size(880, 335);
            // 
            // TabControl2
            // 
            this.TabControl2.Font = new System.Drawing.Font("Yu Gothic UI", 10F);
            this.TabControl2.Location = new System.Drawing.Point(4, 345);
            this.TabControl2.Name = "TabControl2";
            this.TabControl2.Size = new System.Drawing.Size(880, 335);
            // 
            // tabPage1 - tabPage10（上の番号群）、tabPage11 - tabPage19 と tabPage110（下の番号群）
            // 
            System.Windows.Forms.TabPage[] numberPages = { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5, this.tabPage6, this.tabPage7, this.tabPage8, this.tabPage9, this.tabPage10, this.tabPage11, this.tabPage12, this.tabPage13, this.tabPage14, this.tabPage15, this.tabPage16, this.tabPage17, this.tabPage18, this.tabPage19, this.tabPage110 };
            for (int k = 0; k < 20; k++)
            {
                (k < 10 ? this.TabControl1 : this.TabControl2).Controls.Add(numberPages[k]);
                numberPages[k].Location = new System.Drawing.Point(4, 26);
                numberPages[k].Name = "tabPage" + (k == 19 ? 110 : k + 1).ToString();
                numberPages[k].Size = new System.Drawing.Size(872, 305);
                numberPages[k].Text = (k % 10 * 100 + 1).ToString() + "-" + ((k % 10 + 1) * 100).ToString();
                numberPages[k].UseVisualStyleBackColor = true;
            }
            this.TabControl1.SelectedIndex = 0;
            this.TabControl2.SelectedIndex = 0;
            // 
            // 番号ボタン　上の番号群 button1 - button1000、下の番号群 button1001 - button2000（各タブに100個）
            // 
            for (int n = 1; n <= 2000; n++)
            {
                System.Windows.Forms.Button numberButton = new System.Windows.Forms.Button();
                numberButton.BackColor = System.Drawing.Color.AliceBlue;
                numberButton.Font = new System.Drawing.Font("Yu Gothic UI", 10F);
                numberButton.Location = new System.Drawing.Point(4 + ((n - 1) % 20) * 43, 4 + ((n - 1) % 100 / 20) * 59);
                numberButton.Name = "button" + n.ToString();
                numberButton.Size = new System.Drawing.Size(42, 58);
                numberButton.Text = ((n - 1) % 1000 + 1).ToString();
                numberButton.UseVisualStyleBackColor = false;
                if (n <= 1000)
                {
                    numberButton.Click += new System.EventHandler(this.u_Buttons_Click);
                }
                else
                {
                    numberButton.Click += new System.EventHandler(this.d_Buttons_Click);
                }
                numberPages[(n - 1) / 100].Controls.Add(numberButton);
                if (n == 1000)
                {
                    this.button1000 = numberButton;
                }
                if (n == 2000)
                {
                    this.button2000 = numberButton;
                }
            }
            // 
            // button2100 - button2108、button2200 - button2208（表示画面の番号の写し）
            // 
            System.Windows.Forms.Button[] copyButtons = { this.button2100, this.button2101, this.button2102, this.button2103, this.button2104, this.button2105, this.button2106, this.button2107, this.button2108, this.button2200, this.button2201, this.button2202, this.button2203, this.button2204, this.button2205, this.button2206, this.button2207, this.button2208 };
            for (int k = 0; k < 18; k++)
            {
                int i = k % 9;
                int top = k < 9 ? 34 : 330;
                copyButtons[k].BackColor = System.Drawing.Color.Black;
                copyButtons[k].Font = new System.Drawing.Font("Yu Gothic UI", i == 0 ? 28F : 16F, System.Drawing.FontStyle.Bold);
                copyButtons[k].ForeColor = i == 0 ? System.Drawing.Color.Yellow : System.Drawing.Color.White;
                copyButtons[k].Location = i == 0 ? new System.Drawing.Point(890, top) : new System.Drawing.Point(890 + (i - 1) % 2 * 235, top + 64 + (i - 1) / 2 * 40);
                copyButtons[k].Name = "button" + ((k < 9 ? 2100 : 2200) + i).ToString();
                copyButtons[k].Size = i == 0 ? new System.Drawing.Size(465, 60) : new System.Drawing.Size(230, 36);
                copyButtons[k].TabStop = false;
                copyButtons[k].UseVisualStyleBackColor = false;
            }
            // 
            // textBox9
            // 
            this.textBox9.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.textBox9.Location = new System.Drawing.Point(890, 4);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(200, 28);
            this.textBox9.TabStop = false;
            // 
            // textBox10
            // 
            this.textBox10.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.textBox10.ForeColor = System.Drawing.Color.Red;
            this.textBox10.Location = new System.Drawing.Point(1100, 4);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(255, 28);
            this.textBox10.TabStop = false;
            this.textBox10.Text = "未決定の番号があります";
            this.textBox10.Visible = false;
            // 
            // textBox15
            // 
            this.textBox15.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.textBox15.ForeColor = System.Drawing.Color.Red;
            this.textBox15.Location = new System.Drawing.Point(890, 262);
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(465, 28);
            this.textBox15.TabStop = false;
            // 
            // textBox39
            // 
            this.textBox39.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.textBox39.Location = new System.Drawing.Point(890, 300);
            this.textBox39.Name = "textBox39";
            this.textBox39.ReadOnly = true;
            this.textBox39.Size = new System.Drawing.Size(200, 28);
            this.textBox39.TabStop = false;
            // 
            // textBox16
            // 
            this.textBox16.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.textBox16.ForeColor = System.Drawing.Color.Red;
            this.textBox16.Location = new System.Drawing.Point(890, 558);
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new System.Drawing.Size(465, 28);
            this.textBox16.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(890, 592);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 134);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Gray;
            this.pictureBox2.Location = new System.Drawing.Point(890, 592);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(200, 134);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            // 
            // Button3001
            // 
            this.Button3001.BackColor = System.Drawing.Color.AliceBlue;
            this.Button3001.Font = new System.Drawing.Font("Yu Gothic UI", 18F);
            this.Button3001.Location = new System.Drawing.Point(1100, 592);
            this.Button3001.Name = "Button3001";
            this.Button3001.Size = new System.Drawing.Size(255, 80);
            this.Button3001.Text = "決定";
            this.Button3001.UseVisualStyleBackColor = false;
            this.Button3001.Click += new System.EventHandler(this.Button3001_Click);
            // 
            // button2005
            // 
            this.button2005.BackColor = System.Drawing.Color.AliceBlue;
            this.button2005.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.button2005.Location = new System.Drawing.Point(1100, 680);
            this.button2005.Name = "button2005";
            this.button2005.Size = new System.Drawing.Size(125, 44);
            this.button2005.Text = "メモ１";
            this.button2005.UseVisualStyleBackColor = false;
            this.button2005.Click += new System.EventHandler(this.button2005_Click);
            // 
            // button2004
            // 
            this.button2004.BackColor = System.Drawing.Color.AliceBlue;
            this.button2004.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
            this.button2004.Location = new System.Drawing.Point(1230, 680);
            this.button2004.Name = "button2004";
            this.button2004.Size = new System.Drawing.Size(125, 44);
            this.button2004.Text = "メモ２";
            this.button2004.UseVisualStyleBackColor = false;
            this.button2004.Click += new System.EventHandler(this.button2004_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // timer3
            // 
            this.timer3.Interval = 500;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick_1);
            // 
            // timer4
            // 
            this.timer4.Interval = 1000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // addTwOB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1360, 730);
            this.Controls.Add(this.textBox10);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.textBox39);
            this.Controls.Add(this.textBox15);
            this.Controls.Add(this.textBox16);
            this.Controls.Add(this.button2005);
            this.Controls.Add(this.button2004);
            this.Controls.Add(this.button2100);
            this.Controls.Add(this.button2101);
            this.Controls.Add(this.button2102);
            this.Controls.Add(this.button2103);
            this.Controls.Add(this.button2104);
            this.Controls.Add(this.button2105);
            this.Controls.Add(this.button2106);
            this.Controls.Add(this.button2107);
            this.Controls.Add(this.button2108);
            this.Controls.Add(this.button2200);
            this.Controls.Add(this.button2201);
            this.Controls.Add(this.button2202);
            this.Controls.Add(this.button2203);
            this.Controls.Add(this.button2204);
            this.Controls.Add(this.button2205);
            this.Controls.Add(this.button2206);
            this.Controls.Add(this.button2207);
            this.Controls.Add(this.button2208);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Button3001);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.TabControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "addTwOB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "番号呼出";
            this.Load += new System.EventHandler(this.addTwOB_Load);
            this.TabControl1.ResumeLayout(false);
            this.TabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.TabControl TabControl2;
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
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.TabPage tabPage19;
        private System.Windows.Forms.TabPage tabPage110;
        private System.Windows.Forms.Button Button3001;
        private System.Windows.Forms.Button button2005;
        private System.Windows.Forms.Button button2004;
        private System.Windows.Forms.Button button2100;
        private System.Windows.Forms.Button button2101;
        private System.Windows.Forms.Button button2102;
        private System.Windows.Forms.Button button2103;
        private System.Windows.Forms.Button button2104;
        private System.Windows.Forms.Button button2105;
        private System.Windows.Forms.Button button2106;
        private System.Windows.Forms.Button button2107;
        private System.Windows.Forms.Button button2108;
        private System.Windows.Forms.Button button2200;
        private System.Windows.Forms.Button button2201;
        private System.Windows.Forms.Button button2202;
        private System.Windows.Forms.Button button2203;
        private System.Windows.Forms.Button button2204;
        private System.Windows.Forms.Button button2205;
        private System.Windows.Forms.Button button2206;
        private System.Windows.Forms.Button button2207;
        private System.Windows.Forms.Button button2208;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Button button1000;
        private System.Windows.Forms.Button button2000;
    }
}
