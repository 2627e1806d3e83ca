namespace ElviDor
{
    partial class DSPboardM2
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(10, 10);
            this.textBox11.Size = new System.Drawing.Size(1260, 48);
            // 
            // textBox0
            // 
            this.textBox0.Location = new System.Drawing.Point(10, 70);
            this.textBox0.Size = new System.Drawing.Size(1260, 238);
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(10, 330);
            this.textBox12.Size = new System.Drawing.Size(1260, 48);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(10, 390);
            this.textBox1.Size = new System.Drawing.Size(410, 109);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(433, 390);
            this.textBox2.Size = new System.Drawing.Size(410, 109);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(856, 390);
            this.textBox3.Size = new System.Drawing.Size(410, 109);
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(10, 700);
            this.textBox19.Size = new System.Drawing.Size(1260, 48);
            // 
            // textBox77
            // 
            this.textBox77.Location = new System.Drawing.Point(10, 760);
            this.textBox77.Size = new System.Drawing.Size(1260, 34);
            // 
            // DSPboardM2
            // 
            this.ClientSize = new System.Drawing.Size(1280, 1024);
            this.Name = "DSPboardM2";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
