/*
 * Loads the screen colours and the SMS settings from the database, asks the SMS web service for
 * the firm's remaining balance, and shows it read-only. Three checkboxes mirror the smsYeni,
 * smsPos and smsTeslim columns of the ayar table. Saving writes their states back as 0 or 1. A
 * separate button opens a page for buying SMS packages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalteLio
{
    public partial class sms_ayarlari : Form
    {
        fonksiyon klas = new fonksiyon();
        string background = "";
        string menu = "";
        public sms_ayarlari()
        {
            InitializeComponent();
        }

        private void sms_ayarlari_Load(object sender, EventArgs e)
        {
            background = klas.GetDataCell("Select background from tema where id='1'");
            menu = klas.GetDataCell("Select menu from tema where id='1'");

            // The tema columns hold colour codes without the leading '#', so one is prepended
            // before FromHtml converts them.
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + background);
            button1.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + menu);
            button2.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + menu);

            txtSmsBaslik.Text = klas.GetDataCell("select smsBaslik from ayar");

            // firmaNo is passed as the only argument of the balance query below.
            string firmaNo = klas.GetDataCell("select firmaNo from ayar");
            sms.smsSoapClient smsServis = new sms.smsSoapClient();
            // The service returns the balance as text, which is parsed with the current culture; a
            // reply that does not parse throws out of Load. The client is closed after the call,
            // or aborted when the call fails.
            string bakiye;
            try
            {
                bakiye = smsServis.BakiyeKontrol(firmaNo);
                smsServis.Close();
            }
            catch
            {
                smsServis.Abort();
                throw;
            }
            double sonuc = Convert.ToDouble(bakiye);
            txtSmsBakiye.Text = sonuc.ToString();

            string yeni = klas.GetDataCell("select smsYeni from ayar");
            string pos = klas.GetDataCell("select smsPos from ayar");
            string teslim = klas.GetDataCell("select smsTeslim from ayar");

            // Only the exact text "1" checks a box; any other value, including an empty result,
            // leaves the box at its designer default of unchecked.
            if (yeni == "1")
            {
                this.yeni.Checked = true;
            }
            if (pos == "1")
            {
                this.pos.Checked = true;
            }
            if (teslim == "1")
            {
                this.teslim.Checked = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The browser is opened only when internetVarmi reports a connection; otherwise the
            // user just gets a message.
            bool vt = klas.internetVarmi();
            if (vt == true)
            {
                string url = "http://www.sms-paketleri.example/baslikli-sms-paketleri.aspx";
                System.Diagnostics.Process.Start(url);
            }
            else
            {
                MessageBox.Show("Bu özelliği kullanabilmek için internet bağlantısı gerekir.", "BrivaTro Halı Yıkama Otomasyonu");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            int smsYeni, smsPos, smsTeslim;
            smsYeni = 0; smsPos = 0; smsTeslim = 0;
            if(yeni.Checked==true)
            {
                smsYeni = 1;
            }
            if (pos.Checked == true)
            {
                smsPos = 1;
            }
            if (teslim.Checked == true)
            {
                smsTeslim = 1;
            }
            // The update has no WHERE clause, so it changes every row of ayar; each flag is
            // written as the quoted text '0' or '1'.
            int sonuc = klas.cmd("update ayar set smsYeni='" + smsYeni + "', smsPos='" + smsPos + "',smsTeslim='" + smsTeslim + "'");

            // A positive count from cmd counts as success and closes the form; zero or less keeps
            // it open after the error message.
            if (sonuc>0)
            {
                MessageBox.Show("Sms Ayarlarınız Başarıyla Güncellendi.", "BrivaTro Halı Yıkama Otomasyonu");
                this.Close();
            }
            else
            {
                MessageBox.Show("Hata.", "BrivaTro Halı Yıkama Otomasyonu");
            }
        }
    }
}
