/*
 * Starts the Windows Forms application: it enables visual styles, sets the default text rendering,
 * and then runs an X_REG_MANAGER form until that form closes.
 */
using System;
using System.Windows.Forms;

namespace X_REG
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new X_REG_MANAGER());
        }
    }
}
