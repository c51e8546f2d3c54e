using System;
using System.Windows.Forms;

namespace ZalteLio
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            fonksiyon f = new fonksiyon();
            try
            {
                // If baglan or anything run inside the login form throws, giris_brivatro is shown
                // instead and the exception is dropped.
                f.baglan();
                
                Application.Run(new login());
            }
            catch (Exception)
            {

                Application.Run(new giris_brivatro());
            }
        }
    }
}
