using System.Windows.Forms;

namespace KenKenTyuPLUS260G11
{
    /// <summary>
    /// 確認メッセージ　呼び出し側が textBox1 に文章を入れて ShowDialog する
    /// </summary>
    public partial class CheckMessage : Form
    {
        public CheckMessage()
        {
            InitializeComponent();
        }
    }
}
