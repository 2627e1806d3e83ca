/*
 * Reads the settings file beside the executable into rows of label and text box, one per line, and
 * on confirm writes the lines back. Load fills conf_line and conf_value, and the confirm handler
 * relies on both. Cancel closes without writing anything.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TalnoNia
{
    /// <summary>
    /// 設定　configPLUS260H.ini の各行を項目名と値で表示し、決定で34行すべてを書き戻す
    /// メモの行（28-31）は表示せず、そのまま書き戻す
    /// </summary>
    public partial class ConfigBoard : Form
    {
        private string[] conf_line;
        /// <summary>
        /// Indexed by line number 1-34. Slot 0 and the skipped rows stay null, which tells the
        /// confirm loop to leave those lines as read.
        /// </summary>
        private TextBox[] conf_value = new TextBox[35];

        public ConfigBoard()
        {
            InitializeComponent();
        }

        private string ConfPath()
        {
            return Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "configPLUS260H.ini");
        }

        private void ConfigBoard_Load(object sender, EventArgs e)
        {
            conf_line = File.ReadAllLines(ConfPath(), Encoding.UTF8);
            int y = 8;
            for (int i = 1; i <= 34; i++)
            {
                if (i >= 28 && i <= 31)
                {
                    continue;
                }
                Label lb = new Label();
                lb.Location = new Point(8, y + 4);
                lb.Size = new Size(160, 24);
                // Each line splits at a fixed 11 characters: the name, then the editable value.
                // Each shown line needs at least 11 characters, and the file needs at least 34
                // lines.
                lb.Text = i.ToString() + "  " + conf_line[i - 1].Substring(0, 11);
                TextBox tb = new TextBox();
                tb.Name = "textBox" + i.ToString();
                tb.Location = new Point(170, y);
                tb.Size = new Size(560, 28);
                tb.Text = conf_line[i - 1].Substring(11);
                conf_value[i] = tb;
                panel1.Controls.Add(lb);
                panel1.Controls.Add(tb);
                // Rows are 34 pixels apart, e.g. row 1 at y = 8 and row 2 at y = 42.
                y += 34;
            }
        }

        private void button1_Click(object sender, EventArgs e) //決定
        {
            for (int i = 1; i <= 34; i++)
            {
                if (conf_value[i] != null)
                {
                    // Only the value part after the first 11 characters is replaced.
                    conf_line[i - 1] = conf_line[i - 1].Substring(0, 11) + conf_value[i].Text;
                }
            }
            File.WriteAllLines(ConfPath(), conf_line, Encoding.UTF8);
            Close();
        }

        private void button2_Click(object sender, EventArgs e) //キャンセル
        {
            Close();
        }
    }
}
