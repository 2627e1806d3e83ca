namespace ElviDor
{
    /// <summary>
    /// 番号案内表示画面（1280x1024）　DSPboardM1 と同じ部品で、大きさと配置だけが違う
    /// </summary>
    public partial class DSPboardM2 : DSPboardM1
    {
        public DSPboardM2()
        {
            InitializeComponent();
        }
    }
}
