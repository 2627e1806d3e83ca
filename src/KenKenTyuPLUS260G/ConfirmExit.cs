using System.Windows.Forms;

namespace KenKenTyuPLUS260G
{
    /// <summary>
    /// 終了確認　終了は DialogResult.OK、キャンセルは DialogResult.Cancel
    /// </summary>
    public partial class ConfirmExit : Form
    {
        public ConfirmExit()
        {
            InitializeComponent();
        }
    }
}
