namespace KenKenTyu200M102B
{
    /// <summary>
    /// 番号案内表示画面（1280x1024）　DSPboardA2 と同じ部品で、大きさと配置だけが違う
    /// </summary>
    public partial class DSPboardA3 : KenKenTyu200K.DSPboardA2
    {
        public DSPboardA3()
        {
            InitializeComponent();
        }
    }
}
