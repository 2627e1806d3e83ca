/*
 * Reuses the first memo window, then its own setup renames and retitles it.
 */
namespace KenKenTyuPLUS260E4
{
    /// <summary>
    /// メモ２　メモ１と同じ作りで題名だけが違う
    /// </summary>
    public partial class FormMemo2 : FormMemo1
    {
        public FormMemo2()
        {
            InitializeComponent();
        }
    }
}
