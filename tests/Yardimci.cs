using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalteLio.Tests
{
    static class Yardimci
    {
        /// <summary>Runs the action; the first form that it opens and that fits is closed and returned.</summary>
        public static Form Kapat(Func<Form, bool> hangisi, Action eylem)
        {
            Form bulunan = null;
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && hangisi(f))
                    {
                        zamanlayici.Stop();
                        bulunan = f;
                        f.Close();
                        return;
                    }
            };
            zamanlayici.Start();
            eylem();
            zamanlayici.Stop();
            return bulunan;
        }

        /// <summary>Runs the action and returns the text of the message box that it shows, closing the box.</summary>
        public static string Mesaj(Action eylem)
        {
            Form kutu = Kapat(f => f.GetType().Name == "MessageBoxForm", eylem);
            return kutu == null ? null : (string)kutu.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(kutu);
        }

        public static T Bul<T>(Form form, string ad) where T : Control
        {
            return (T)form.Controls.Find(ad, true)[0];
        }

        /// <summary>A statement of the test's own on the database, its values as @p0, @p1 ...</summary>
        public static int Sql(string sql, params string[] degerler)
        {
            using (SqlConnection cn = new fonksiyon().baglan())
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < degerler.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, degerler[i]);
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
