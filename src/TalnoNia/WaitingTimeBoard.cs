/*
 * Dialog for editing a waiting-time message. The caller sets strParam before showing it, and Load
 * copies that value into the text box. 決定 writes the text back to strParam and closes. キャンセル just
 * closes, so the caller reads back the value it passed in.
 */
using System;
using System.Windows.Forms;

namespace TalnoNia
{
    /// <summary>
    /// 待ち時間の案内文の入力　strParam で受け取り、決定で入力した文章を返す
    /// </summary>
    public partial class WaitingTimeBoard : Form
    {
        public string strParam;

        public WaitingTimeBoard()
        {
            InitializeComponent();
        }

        private void WaitingTimeBoard_Load(object sender, EventArgs e)
        {
            textBox1.Text = strParam;
        }

        private void button1_Click(object sender, EventArgs e) //決定
        {
            // 空欄は「待ち時間」に戻す（ボードは「待ち時間」で案内なしと判断する）
            strParam = textBox1.Text == "" ? "待ち時間" : textBox1.Text;
            Close();
        }

        private void button2_Click(object sender, EventArgs e) //キャンセル
        {
            Close();
        }
    }
}
