using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalteLio
{
    public partial class login : Form
    {
        fonksiyon klas = new fonksiyon();
        string background = "";
        string menu = "";
        public login()
        {
            InitializeComponent();
        }

        private void login_Load(object sender, EventArgs e)
        {
            background = klas.GetDataCell("Select background from tema where id='1'");
            menu = klas.GetDataCell("Select menu from tema where id='1'");

            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + background);
            button1.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + menu);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (txtKullaniciAdi.Text == "" || txtSifre.Text == "")
            {
                MessageBox.Show("Kullanıcı Adı ve Şifre Girmelisiniz.", "BrivaTro Halı Yıkama Otomasyonu");
            }
            else if (klas.girisKontrol(txtKullaniciAdi.Text, txtSifre.Text))
            {
                // The main screen takes this form's place; closing it closes this hidden form,
                // which ends the program.
                anaEkran ana = new anaEkran();
                ana.FormClosed += new FormClosedEventHandler(this.ana_FormClosed);
                ana.Show();
                this.Hide();
            }
            else
            {
                MessageBox.Show("Kullanıcı Adı veya Şifre Hatalı.", "BrivaTro Halı Yıkama Otomasyonu");
            }
        }

        private void ana_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }
    }
}
