/*
 * A window holding one multiline text box that fills it and scrolls vertically.
 */
using System.Windows.Forms;

namespace KenKenTyuPLUS260E4
{
    /// <summary>
    /// メモ１　位置、大きさ、色、フォント、文章はボードが設定し、終了時に保存する
    /// </summary>
    public partial class FormMemo1 : Form
    {
        public FormMemo1()
        {
            InitializeComponent();
        }
    }
}
