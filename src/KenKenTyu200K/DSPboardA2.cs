using System;
using System.Drawing;
using System.Windows.Forms;

namespace KenKenTyu200K
{
    /// <summary>
    /// 番号案内表示画面（1366x768）　写真と現在の番号、待ち番号8つ
    /// </summary>
    public partial class DSPboardA2 : Form
    {
        public DSPboardA2()
        {
            InitializeComponent();
        }

        // textBox81 は設定7行目の1文字目（画面の色）　番号の欄も同じ色にする
        private void textBox81_TextChanged(object sender, EventArgs e)
        {
            int code = "0123".IndexOf(textBox81.Text);
            if (textBox81.Text.Length != 1 || code < 0)
            {
                return;
            }
            this.BackColor = new[] { Color.Black, Color.Navy, Color.DarkGreen, Color.Maroon }[code];
            foreach (Control cl in this.Controls)
            {
                if (cl is TextBox)
                {
                    cl.BackColor = this.BackColor;
                }
            }
        }
    }
}
