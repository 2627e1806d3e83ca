namespace KenKenTyuPLUS260E4
{
    partial class FormMemo2
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormMemo2
            // 
            this.Name = "FormMemo2";
            this.Text = "メモ２";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
