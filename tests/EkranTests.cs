using System;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZalteLio.Tests
{
    /// <summary>The screens, shown under Xvfb with the stand-ins running; message boxes are read and closed.</summary>
    public class EkranTests
    {
        const string Baslik = "BrivaTro Halı Yıkama Otomasyonu";

        [Fact]
        public void ProgramLoginEkraniylaAcilir()
        {
            MethodInfo main = typeof(fonksiyon).Assembly.GetType("ZalteLio.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Form acilan = Yardimci.Kapat(f => true, () => main.Invoke(null, null));
            Assert.IsType<login>(acilan);
        }

        [Fact]
        public void GirisDogruKullaniciAnaEkraniAcar()
        {
            using (var form = new login())
            {
                form.Show();
                Yardimci.Bul<TextBox>(form, "txtKullaniciAdi").Text = "admin";
                Yardimci.Bul<TextBox>(form, "txtSifre").Text = "1234";
                Yardimci.Bul<Button>(form, "button1").PerformClick();
                anaEkran ana = Application.OpenForms.OfType<anaEkran>().Single();
                Assert.True(ana.Visible);
                Assert.False(form.Visible);
                ana.Close();
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void GirisYanlisVeyaBosKullaniciReddedilir()
        {
            using (var form = new login())
            {
                form.Show();
                Yardimci.Bul<TextBox>(form, "txtKullaniciAdi").Text = "admin";
                Yardimci.Bul<TextBox>(form, "txtSifre").Text = "yanlis";
                Button giris = Yardimci.Bul<Button>(form, "button1");
                Assert.Equal("Kullanıcı Adı veya Şifre Hatalı.", Yardimci.Mesaj(giris.PerformClick));
                Yardimci.Bul<TextBox>(form, "txtSifre").Text = "";
                Assert.Equal("Kullanıcı Adı ve Şifre Girmelisiniz.", Yardimci.Mesaj(giris.PerformClick));
                Assert.True(form.Visible);
                Assert.Empty(Application.OpenForms.OfType<anaEkran>());
            }
        }

        [Fact]
        public void AnaEkranUcEkraniAcar()
        {
            using (var ana = new anaEkran())
            {
                ana.Show();
                Assert.IsType<gunayari>(Yardimci.Kapat(f => f != ana, Yardimci.Bul<Button>(ana, "button1").PerformClick));
                Assert.IsType<sms_ayarlari>(Yardimci.Kapat(f => f != ana, Yardimci.Bul<Button>(ana, "button2").PerformClick));
                Assert.IsType<sms_sablon>(Yardimci.Kapat(f => f != ana, Yardimci.Bul<Button>(ana, "button3").PerformClick));
                Assert.False(ana.IsDisposed);
            }
        }

        [Fact]
        public void BaglantiEkraniConfigdekiBaglantiyiGosterir()
        {
            using (var form = new giris_brivatro())
            {
                form.Show();
                Assert.Equal(ConfigurationManager.ConnectionStrings["MyDB"].ConnectionString, Yardimci.Bul<TextBox>(form, "txtBaglanti").Text);
            }
        }
    }
}
