namespace KenKenTyu200M102B
{
    partial class DSPboardC3
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(10, 10);
            this.textBox2.Size = new System.Drawing.Size(620, 40);
            // 
            // textBox0
            // 
            this.textBox0.Location = new System.Drawing.Point(10, 55);
            this.textBox0.Size = new System.Drawing.Size(620, 140);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(650, 10);
            this.textBox3.Size = new System.Drawing.Size(620, 40);
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(10, 205);
            this.textBox11.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(327, 205);
            this.textBox12.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(644, 205);
            this.textBox13.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(961, 205);
            this.textBox14.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(10, 285);
            this.textBox15.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(327, 285);
            this.textBox16.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(644, 285);
            this.textBox17.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(961, 285);
            this.textBox18.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(10, 380);
            this.textBox4.Size = new System.Drawing.Size(620, 40);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(10, 425);
            this.textBox1.Size = new System.Drawing.Size(620, 140);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(650, 380);
            this.textBox5.Size = new System.Drawing.Size(620, 40);
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(10, 575);
            this.textBox31.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(327, 575);
            this.textBox32.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(644, 575);
            this.textBox33.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(961, 575);
            this.textBox34.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(10, 655);
            this.textBox35.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(327, 655);
            this.textBox36.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(644, 655);
            this.textBox37.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(961, 655);
            this.textBox38.Size = new System.Drawing.Size(300, 68);
            // 
            // textBox77
            // 
            this.textBox77.Location = new System.Drawing.Point(10, 750);
            this.textBox77.Size = new System.Drawing.Size(1260, 34);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 800);
            this.webBrowser1.Size = new System.Drawing.Size(1280, 224);
            // 
            // DSPboardC3
            // 
            this.ClientSize = new System.Drawing.Size(1280, 1024);
            this.Name = "DSPboardC3";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
