using System;
using System.Configuration;
using System.Windows.Forms;

namespace ZalteLio
{
    /// <summary>
    /// Shown when the database can't be reached: edits the MyDB connection string in the
    /// program's config and restarts the program on it.
    /// </summary>
    public partial class giris_brivatro : Form
    {
        public giris_brivatro()
        {
            InitializeComponent();
        }

        private void giris_brivatro_Load(object sender, EventArgs e)
        {
            txtBaglanti.Text = ConfigurationManager.ConnectionStrings["MyDB"].ConnectionString;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.ConnectionStrings.ConnectionStrings["MyDB"].ConnectionString = txtBaglanti.Text;
            config.Save();
            MessageBox.Show("Bağlantı Ayarlarınız Kaydedildi. Program Yeniden Başlatılacak.", "BrivaTro Halı Yıkama Otomasyonu");
            Application.Restart();
        }
    }
}
