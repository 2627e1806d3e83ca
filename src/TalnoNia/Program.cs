/*
 * Builds the app's main window from a board code in the config file. CreateBoard reads a
 * two-character code from the first line of the file and maps it to one board form. Main enables
 * visual styles and runs that form, so the app ends when it closes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TalnoNia
{
    public static class Program
    {
        /// <summary>
        /// 設定ファイルの1行目のボードコードで起動するボードを選ぶ
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateBoard());
        }

        public static Form CreateBoard()
        {
            // The file is looked up in the application base directory, not in the current working
            // directory.
            string strPath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "configPLUS260H.ini");
            string boardCode;
            using (StreamReader sr = new StreamReader(strPath))
            {
                // Takes the characters at index 11 and 12; a first line with "05" there opens
                // OB1366Pic. An empty file makes ReadLine return null and this call throws, as
                // does a first line shorter than 13 characters.
                boardCode = sr.ReadLine().Substring(11, 2);
            }
            switch (boardCode)
            {
                case "02":
                    return new addOperationBoard();
                case "03":
                    return new ElviDor.OBoard1366B1S3();
                case "04":
                    return new ElviDor.addOB1366B1S3();
                case "05":
                    return new KenKenTyu200K.OB1366Pic();
                case "06":
                    return new KenKenTyu200K.addOB1366Pic();
                case "07":
                    return new KenKenTyuLight150A.OB1366Video();
                case "08":
                    return new KenKenTyuLight150A.addOB1366Video();
                case "09":
                    return new KenKenTyu200.addTwOB();
                // Any code not listed above, including "01", opens OperationBoard1366.
                default:
                    return new OperationBoard1366();
            }
        }
    }
}
