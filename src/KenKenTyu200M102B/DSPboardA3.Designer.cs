namespace KenKenTyu200M102B
{
    partial class DSPboardA3
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(1280, 500);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 510);
            this.label1.Size = new System.Drawing.Size(410, 40);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(435, 510);
            this.label2.Size = new System.Drawing.Size(410, 40);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(860, 510);
            this.label3.Size = new System.Drawing.Size(410, 40);
            // 
            // textBox0
            // 
            this.textBox0.Location = new System.Drawing.Point(10, 560);
            this.textBox0.Size = new System.Drawing.Size(1260, 122);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(10, 690);
            this.textBox1.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(327, 690);
            this.textBox2.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(644, 690);
            this.textBox3.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(961, 690);
            this.textBox4.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(10, 770);
            this.textBox5.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(327, 770);
            this.textBox6.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(644, 770);
            this.textBox7.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(961, 770);
            this.textBox8.Size = new System.Drawing.Size(300, 68);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 860);
            this.label4.Size = new System.Drawing.Size(410, 40);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(435, 860);
            this.label5.Size = new System.Drawing.Size(410, 40);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(860, 860);
            this.label6.Size = new System.Drawing.Size(410, 40);
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(10, 910);
            this.textBox9.Size = new System.Drawing.Size(1260, 48);
            // 
            // textBox77
            // 
            this.textBox77.Location = new System.Drawing.Point(10, 970);
            this.textBox77.Size = new System.Drawing.Size(1260, 34);
            // 
            // DSPboardA3
            // 
            this.ClientSize = new System.Drawing.Size(1280, 1024);
            this.Name = "DSPboardA3";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
