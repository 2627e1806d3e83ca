namespace KenKenTyu200M222
{
    /// <summary>
    /// 番号案内表示画面（1280x1024）　DSPboardA と同じ部品で、大きさと配置だけが違う
    /// </summary>
    public partial class DSPboardA4 : DSPboardA
    {
        public DSPboardA4()
        {
            InitializeComponent();
        }
    }
}
