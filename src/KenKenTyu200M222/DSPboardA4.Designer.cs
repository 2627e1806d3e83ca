namespace KenKenTyu200M222
{
    partial class DSPboardA4
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Size = new System.Drawing.Size(410, 60);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(435, 10);
            this.label2.Size = new System.Drawing.Size(410, 60);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(860, 10);
            this.label3.Size = new System.Drawing.Size(410, 60);
            // 
            // textBox0
            // 
            this.textBox0.Location = new System.Drawing.Point(10, 100);
            this.textBox0.Size = new System.Drawing.Size(1260, 187);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(10, 310);
            this.textBox1.Size = new System.Drawing.Size(300, 91);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(327, 310);
            this.textBox2.Size = new System.Drawing.Size(300, 91);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(644, 310);
            this.textBox3.Size = new System.Drawing.Size(300, 91);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(961, 310);
            this.textBox4.Size = new System.Drawing.Size(300, 91);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(10, 420);
            this.textBox5.Size = new System.Drawing.Size(300, 91);
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(327, 420);
            this.textBox6.Size = new System.Drawing.Size(300, 91);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(644, 420);
            this.textBox7.Size = new System.Drawing.Size(300, 91);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(961, 420);
            this.textBox8.Size = new System.Drawing.Size(300, 91);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 560);
            this.label4.Size = new System.Drawing.Size(410, 60);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(435, 560);
            this.label5.Size = new System.Drawing.Size(410, 60);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(860, 560);
            this.label6.Size = new System.Drawing.Size(410, 60);
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(10, 650);
            this.textBox19.Size = new System.Drawing.Size(1260, 40);
            // 
            // textBox77
            // 
            this.textBox77.Location = new System.Drawing.Point(10, 710);
            this.textBox77.Size = new System.Drawing.Size(1260, 34);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 770);
            this.webBrowser1.Size = new System.Drawing.Size(1280, 254);
            // 
            // DSPboardA4
            // 
            this.ClientSize = new System.Drawing.Size(1280, 1024);
            this.Name = "DSPboardA4";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
