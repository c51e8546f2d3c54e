using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ZalteLio.Tests
{
    /// <summary>The delivery and SMS settings screens on the stand-ins. No test reaches the KAYDET that restarts the program.</summary>
    public class AyarEkranlariTests
    {
        readonly fonksiyon f = new fonksiyon();

        [Fact]
        public void SmsAyarlariYuklerVeKaydeder()
        {
            Yardimci.Sql("update ayar set smsBaslik=@p0, smsYeni=@p1, smsPos=@p2, smsTeslim=@p3", "DENEME", "1", "0", "1");
            var form = new sms_ayarlari();
            form.Show();
            Assert.Equal("DENEME", Yardimci.Bul<TextBox>(form, "txtSmsBaslik").Text);
            // stubs/Sunucu/hesaplar.txt holds 2500 for the schema's firmaNo 1001.
            Assert.Equal("2500", Yardimci.Bul<TextBox>(form, "txtSmsBakiye").Text);
            Assert.True(Yardimci.Bul<CheckBox>(form, "yeni").Checked);
            Assert.False(Yardimci.Bul<CheckBox>(form, "pos").Checked);
            Assert.True(Yardimci.Bul<CheckBox>(form, "teslim").Checked);

            Yardimci.Bul<CheckBox>(form, "yeni").Checked = false;
            Yardimci.Bul<CheckBox>(form, "pos").Checked = true;
            Assert.Equal("Sms Ayarlarınız Başarıyla Güncellendi.", Yardimci.Mesaj(Yardimci.Bul<Button>(form, "button2").PerformClick));
            Assert.True(form.IsDisposed);
            Assert.Equal("0", f.GetDataCell("select smsYeni from ayar"));
            Assert.Equal("1", f.GetDataCell("select smsPos from ayar"));
            Assert.Equal("1", f.GetDataCell("select smsTeslim from ayar"));
        }

        [Fact]
        public void KrediSatinAlInternetYokkenUyarir()
        {
            using (var form = new sms_ayarlari())
            {
                form.Show();
                Assert.Equal("Bu özelliği kullanabilmek için internet bağlantısı gerekir.", Yardimci.Mesaj(Yardimci.Bul<Button>(form, "button1").PerformClick));
            }
        }

        [Fact]
        public void TeslimatAyarlariYuklenir()
        {
            Yardimci.Sql("update ayar set gunAyari=@p0, terminal=@p1, otomatikTeslimat=@p2, otomatikSms=@p3, adetM2Detay=@p4", "7", "1", "1", "0", "0");
            using (var form = new gunayari())
            {
                form.Show();
                Assert.Equal(7, Yardimci.Bul<NumericUpDown>(form, "gun").Value);
                Assert.Equal("Aktif", Yardimci.Bul<ComboBox>(form, "cmbTerminalAktifPasif").Text);
                Assert.Equal("Pasif", Yardimci.Bul<ComboBox>(form, "cmbOtoSms").Text);
                Assert.True(Yardimci.Bul<CheckBox>(form, "chkMakbuz").Checked);
                Assert.False(Yardimci.Bul<CheckBox>(form, "chkadetM2Detay").Checked);
                Assert.Equal(ColorTranslator.FromHtml("#" + f.GetDataCell("select background from tema where id=1")), form.BackColor);
                Assert.Equal(ColorTranslator.FromHtml("#" + f.GetDataCell("select menu from tema where id=1")), Yardimci.Bul<Button>(form, "button2").BackColor);
            }
            // An adetM2Detay that does not parse shows the detail as on.
            Yardimci.Sql("update ayar set adetM2Detay=null");
            using (var form = new gunayari())
            {
                form.Show();
                Assert.True(Yardimci.Bul<CheckBox>(form, "chkadetM2Detay").Checked);
            }
            Yardimci.Sql("update ayar set adetM2Detay=1");
        }

        [Fact]
        public void TeslimatKaydetAyarSatiriYoksaHataVerir()
        {
            DataRow ayar = f.GetDataRow("select * from ayar");
            using (var form = new gunayari())
            {
                form.Show();
                Yardimci.Sql("delete from ayar");
                try
                {
                    Assert.Equal("Kayıt Esnasında Bir Sorun Oluştu.", Yardimci.Mesaj(Yardimci.Bul<Button>(form, "button2").PerformClick));
                    Assert.False(form.IsDisposed);
                }
                finally
                {
                    Yardimci.Sql("insert into ayar (gunAyari, terminal, otomatikTeslimat, otomatikSms, adetM2Detay, smsBaslik, firmaNo, smsYeni, smsPos, smsTeslim) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                        ayar.ItemArray.Select(d => d.ToString()).ToArray());
                }
            }
        }
    }
}
