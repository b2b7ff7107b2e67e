/*
 * Opens DBCfgForm after calling its Init: Show returns at once and leaves the form open, while
 * ShowDialog blocks and returns the form's DialogResult.
 */
using System.Windows.Forms;
using DesignPatterns;

namespace DBLib.DB
{
    public class DBWindowCfg
    {
        public static void Show()
        {
            DBCfgForm form = new DBCfgForm();
            form.Init();
            form.Show();
        }

        public static DialogResult ShowDialog()
        {
            DBCfgForm form = new DBCfgForm();
            form.Init();
            return form.ShowDialog();
        }
    }
}
