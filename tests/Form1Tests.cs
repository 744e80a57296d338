/*
 * Exercises Form1 through its settings file. Each test writes a fresh Shift JIS ini file in the
 * working directory, creates and shows the form, and pumps messages. It then checks the title and
 * the hosted TelopCtrl, the values read in and written back on close, or that the file is released
 * after a failed read. All tests share one file path and overwrite it first.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FormArrLib;
using Xunit;

namespace てへペロ.Tests
{
    public class Form1Tests
    {
        // Form1 は作業ディレクトリの設定ファイルを読み書きする
        private static readonly string c_setFile = Path.Combine(Directory.GetCurrentDirectory(), "てへ・ぺろ.ini");

        private static void writeIni(params string[] lines)
        {
            File.WriteAllLines(c_setFile, lines, Encoding.GetEncoding("shift_jis"));
        }

        [Fact]
        public void StartShowsTitleWithVersionAndTelopCtrl()
        {
            writeIni("p_telop_x=10");
            using (Form1 form = new Form1())
            {
                form.Show();
                Application.DoEvents();
                // The version is formatted to three parts, for example 1.2.3.
                Assert.Equal("てへ・ぺろ　ver" + Assembly.GetEntryAssembly().GetName().Version.ToString(3), form.Text);
                Assert.IsType<TelopCtrl>(form.Controls.Find("telopCtrl1", true)[0]);
                Assert.True(form.Visible);
                form.Close();
            }
        }

        [Fact]
        public void SettingsAreReadAtStartAndWrittenOnClose()
        {
            // This input mixes a blank line, repeated p_telop_w keys with non-integer values, a
            // commented line and a value that itself contains "=". The expected results keep width
            // 400 and "1+1=2" unchanged.
            writeIni("p_telop_x=120", "p_telop_y=340", "", "p_telop_w=400", "p_telop_w=abc", "p_telop_w=550.5", "p_telop_h=70",
                "p_btn_1=こんにちは", "p_btn_2=1+1=2", "#p_btn_2=old", "p_btn_3=three", "p_btn_4=four");
            string[] expected = { "p_telop_x=120", "p_telop_y=340", "p_telop_w=400", "p_telop_h=70",
                "p_btn_1=こんにちは", "p_btn_2=1+1=2", "p_btn_3=three", "p_btn_4=four" };
            using (Form1 form = new Form1())
            {
                form.Show();
                Application.DoEvents();
                TelopCtrl ctrl = (TelopCtrl)form.Controls.Find("telopCtrl1", true)[0];
                Assert.Equal(new[] { "こんにちは", "1+1=2", "three", "four" },
                    Enumerable.Range(1, 4).Select(i => ctrl.Controls.Find("txtBtn_" + i, true)[0].Text));
                int[] xy = new int[2];
                int[] wh = new int[2];
                ctrl.getTelopLocation(ref xy);
                ctrl.getTelopSize(ref wh);
                Assert.Equal(new[] { 120, 340 }, xy);
                Assert.Equal(new[] { 400, 70 }, wh);
                form.Close();
            }
            // 先頭の見出し行と p_base_x/y の後に、同じ値が shift_jis で書かれる
            Assert.Equal(expected, File.ReadAllLines(c_setFile, Encoding.GetEncoding("shift_jis")).Skip(3).Take(8));
        }

        [Fact]
        public void SettingsFileIsReleasedWhenALineFailsToRead()
        {
            // "=" のない行で SetInit が例外を出しても、読み込み中のファイルは閉じられる
            writeIni("p_telop_x");
            using (Form1 form = new Form1())
            {
                form.Show();
                // Opening with FileShare.None throws IOException while Form1 still holds the file,
                // which fails the test.
                File.Open(c_setFile, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            }
        }
    }
}
