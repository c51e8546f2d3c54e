using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZalteLio.Tests
{
    /// <summary>The SMS template screen on the SQL Server stand-in.</summary>
    public class SmsSablonTests
    {
        readonly fonksiyon f = new fonksiyon();

        static sms_sablon Ac(out ListBox liste)
        {
            var form = new sms_sablon();
            form.Show();
            liste = Yardimci.Bul<ListBox>(form, "lstSablonlar");
            return form;
        }

        static string Yeni()
        {
            string ad = "Şablon " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Yardimci.Sql("insert into smsSablon (sablonAdi, icerik) values (@p0, @p1)", ad, "içerik");
            return ad;
        }

        [Fact]
        public void ListeVeEkleme()
        {
            using (sms_sablon form = Ac(out ListBox liste))
            {
                Assert.Equal(f.GetDataTable("select * from smsSablon").Rows.Count, liste.Items.Count);
                Assert.Equal("1", liste.SelectedValue.ToString());
                Assert.Equal(f.GetDataCell("select sablonAdi from smsSablon where sablonID=1"), Yardimci.Bul<TextBox>(form, "txtSmsBaslik").Text);
                Assert.Equal(f.GetDataCell("select icerik from smsSablon where sablonID=1"), Yardimci.Bul<TextBox>(form, "txtSmsMetni").Text);

                Button kaydet = Yardimci.Bul<Button>(form, "button1");
                Yardimci.Bul<TextBox>(form, "txtSmsBaslik").Text = "";
                Assert.Equal("Şablon Adı Girmelisiniz.", Yardimci.Mesaj(kaydet.PerformClick));

                string ad = "Kampanya " + Guid.NewGuid().ToString("N").Substring(0, 8);
                Yardimci.Bul<TextBox>(form, "txtSmsBaslik").Text = ad;
                Yardimci.Bul<TextBox>(form, "txtSmsMetni").Text = "Sayın +adi+, O'nun indirimi";
                Assert.Equal("Yeni Şablon Başarıyla Kaydedilmiştir.", Yardimci.Mesaj(kaydet.PerformClick));
                Assert.Equal("Sayın +adi+, O'nun indirimi", f.GetDataCell("select icerik from smsSablon where sablonAdi='" + ad + "'"));
                Assert.Equal(f.GetDataTable("select * from smsSablon").Rows.Count, liste.Items.Count);
            }
        }

        [Fact]
        public void Guncelleme()
        {
            string ad = Yeni();
            using (sms_sablon form = Ac(out ListBox liste))
            {
                liste.SelectedValue = long.Parse(f.GetDataCell("select sablonID from smsSablon where sablonAdi='" + ad + "'"));
                Assert.Equal(ad, Yardimci.Bul<TextBox>(form, "txtSmsBaslik").Text);
                Yardimci.Bul<TextBox>(form, "txtSmsBaslik").Text = ad + " yeni";
                Yardimci.Bul<TextBox>(form, "txtSmsMetni").Text = "yeni içerik";
                Assert.Equal("Seçtiğiniz Şablon Güncellenmiştir.", Yardimci.Mesaj(Yardimci.Bul<Button>(form, "button2").PerformClick));
                Assert.Equal("yeni içerik", f.GetDataCell("select icerik from smsSablon where sablonAdi='" + ad + " yeni'"));
            }
        }

        [Fact]
        public void SilmeHazirSablonlardaKapali()
        {
            string ad = Yeni();
            using (sms_sablon form = Ac(out ListBox liste))
            {
                Button sil = Yardimci.Bul<Button>(form, "button3");
                liste.SelectedValue = 2L;
                Assert.False(sil.Enabled);
                liste.SelectedValue = long.Parse(f.GetDataCell("select sablonID from smsSablon where sablonAdi='" + ad + "'"));
                Assert.True(sil.Enabled);
                Assert.Equal("Seçtiğiniz Bölge Başarıyla Silinmiştir.", Yardimci.Mesaj(sil.PerformClick));
                Assert.Null(f.GetDataRow("select * from smsSablon where sablonAdi='" + ad + "'"));
                Assert.NotNull(f.GetDataRow("select * from smsSablon where sablonID=2"));
            }
        }

        [Fact]
        public void KalanKarakterSayaci()
        {
            using (sms_sablon form = Ac(out ListBox liste))
            {
                TextBox metin = Yardimci.Bul<TextBox>(form, "txtSmsMetni");
                Label sayac = Yardimci.Bul<Label>(form, "lblSmsKalanKarekter");
                MethodInfo tus = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);

                metin.Text = new string('a', 10);
                tus.Invoke(metin, new object[] { new KeyPressEventArgs('b') });
                Assert.Equal("149", sayac.Text);
                Assert.Equal(Color.ForestGreen, sayac.ForeColor);

                metin.Text = new string('a', 160);
                var basilan = new KeyPressEventArgs('b');
                Assert.Equal("Sms Gönderimlerinde 160 Karakterden fazlası gönderilememektedir.", Yardimci.Mesaj(() => tus.Invoke(metin, new object[] { basilan })));
                Assert.True(basilan.Handled);
                Assert.Equal("0", sayac.Text);
                Assert.Equal(Color.Red, sayac.ForeColor);

                tus.Invoke(metin, new object[] { new KeyPressEventArgs('\b') });
                Assert.Equal(Color.ForestGreen, sayac.ForeColor);
            }
        }
    }
}
