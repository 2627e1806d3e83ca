namespace KenKenTyu200M102B
{
    /// <summary>
    /// 番号案内表示画面（1280x1024）　DSPboardC と同じ部品で、大きさと配置だけが違う
    /// </summary>
    public partial class DSPboardC3 : DSPboardC
    {
        public DSPboardC3()
        {
            InitializeComponent();
        }
    }
}
