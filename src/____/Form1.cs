/*
 * Configures the window and its telop control from a Shift_JIS ini file in the process's current
 * directory. On load, each non-blank, non-comment line goes to SetInit, which parses key=value
 * pairs into static arrays. Those arrays then position the form and are handed to telopCtrl1. On
 * closing, the form position and the values read back from telopCtrl1 are written over the same
 * file in the same key=value layout, so the next load restores them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using FormArrLib;

namespace てへペロ
{
   public partial class Form1 : Form
    {
        /// <summary>
        /// Captured once at type initialisation, so the ini path follows the working directory at
        /// startup, not necessarily the executable's folder.
        /// </summary>
        private static string c_Current = Directory.GetCurrentDirectory();
        private string c_setFile = c_Current + "\\てへ・ぺろ.ini";
        private static int[] xy = new int[2];
        private static int[] telop_xy = new int[2];
        private static int[] telop_wh = new int[2];
        private static string[] telop_str = new string[4];

        /// <summary>
        /// Accepts an optional sign and surrounding whitespace, as the later int.Parse calls do,
        /// and returns false for values outside the int range. As a result, each guarded Parse in
        /// SetInit only sees text that parses.
        /// </summary>
        public static bool IsNumeric(string stTarget)
        {
            int iNum;

            return int.TryParse(
                stTarget,
                System.Globalization.NumberStyles.Integer,
                null,
                out iNum);
        }


        public Form1()
        {
            InitializeComponent();
            
            this.TopMost = true;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Assembly myAssembly = Assembly.GetEntryAssembly();
            this.Text = string.Format("てへ・ぺろ　ver{0}", myAssembly.GetName().Version.ToString(3));


            // Without the file, the controls keep their designer settings; the closing handler
            // still writes the file, so the next run finds it.
            if (File.Exists(c_setFile) == false)
            {
                MessageBox.Show("iniファイルがありませんでした。");
                return;
            }

           StreamReader sr = new StreamReader(c_setFile,Encoding.GetEncoding("shift_jis"));

            try
            {
                string st;
                while ((st = sr.ReadLine()) != null)
                {
                    // Only a '#' in the very first column marks a comment. An indented '#' line
                    // reaches SetInit, where its key matches no case and it is ignored.
                    if (st.Trim().Length > 0 && st.Substring(0, 1) != "#")
                    {
                        SetInit(st);
                    }

                }
            }
            finally
            {
                sr.Close();
            }

            Location = new Point(xy[0], xy[1]);
            telopCtrl1.setTelopLocation(telop_xy);
            telopCtrl1.setTelopSize(telop_wh);
            telopCtrl1.setTelopStr(telop_str);
        }
        public static void SetInit(string v_line)
        {
            // Splitting into at most two parts keeps any further '=' in the value, so
            // "p_btn_1=a=b" stores "a=b"; unknown keys fall through the switch untouched.
            string[] st = v_line.Split(new char[] { '=' }, 2);
            string st1 = st[0].Trim();
            switch (st1)
            {
               case "p_base_x":
                    // A value that is not an integer leaves the entry at its previous value, which is 0
                    // unless an earlier line set it.
                    if (IsNumeric(st[1]) == true) 
                    {
                        xy[0] = int.Parse(st[1]);
                    }
                    break;
                case "p_base_y":
                    if (IsNumeric(st[1]) == true)
                    {
                        xy[1] = int.Parse(st[1]);
                    }
                    break;
                case "p_telop_x":
                    if (IsNumeric(st[1]) == true)
                    {
                        telop_xy[0] = int.Parse(st[1]);
                    }
                    break;
                case "p_telop_y":
                    if (IsNumeric(st[1]) == true)
                    {
                        telop_xy[1] = int.Parse(st[1]);
                    }
                    break;
                case "p_telop_w":
                    if (IsNumeric(st[1]) == true)
                    {
                        telop_wh[0] = int.Parse(st[1]);
                    }
                    break;
                case "p_telop_h":
                    if (IsNumeric(st[1]) == true)
                    {
                        telop_wh[1] = int.Parse(st[1]);
                    }
                    break;
               // Button texts are only trimmed, so an empty value stores an empty string.
               case "p_btn_1":
                        telop_str[0] = st[1].Trim();
                    break;
               case "p_btn_2":
                        telop_str[1] = st[1].Trim();
                    break;
               case "p_btn_3":
                        telop_str[2] = st[1].Trim();
                    break;
               case "p_btn_4":
                        telop_str[3] = st[1].Trim();
                    break;
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            int[] v_telop_xy = new int[2];
            int[] v_telop_wh = new int[2];
            telopCtrl1.getTelopLocation(ref v_telop_xy);
            telopCtrl1.getTelopSize(ref v_telop_wh);

            string[] v_telop_str = new string[4];
            telopCtrl1.getTelopStr(ref v_telop_str);

            // The header line has no '=' and matches no key, so a later load ignores it. The
            // trailing nulls are written as empty lines, which the load loop skips.
            string[] st = { "てへ・ぺろ設定",
                "p_base_x=" + Location.X,
                "p_base_y=" + Location.Y,
                "p_telop_x=" + v_telop_xy[0],
                "p_telop_y=" + v_telop_xy[1],
                "p_telop_w=" + v_telop_wh[0],
                "p_telop_h=" + v_telop_wh[1],
                "p_btn_1=" + v_telop_str[0],
                "p_btn_2=" + v_telop_str[1],
                "p_btn_3=" + v_telop_str[2],
                "p_btn_4=" + v_telop_str[3],
                null,
                null,
                null,
                null,
            };

            // false overwrites rather than appends, using the same Shift_JIS encoding as the
            // reader.
            StreamWriter sw = new StreamWriter(c_setFile,false,Encoding.GetEncoding("shift_jis"));

            foreach (string v_line in st)
            {
                sw.WriteLine(v_line);
            }
            sw.Close();
        }
    }
}
