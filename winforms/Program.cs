/*
 * Starts the Windows Forms application with visual styles on and GDI+ compatible text rendering
 * off, then runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace CalorieCounter
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new MainForm());
        }

    }
}
