using System;
using System.Data;
using System.Linq;
using Xunit;

namespace ZalteLio.Tests
{
    /// <summary>fonksiyon's data jobs on the SQL Server stand-in.</summary>
    public class VeritabaniTests
    {
        readonly fonksiyon f = new fonksiyon();

        static string[] Degerler(string onek, int adet)
        {
            return Enumerable.Range(0, adet).Select(i => onek + i).ToArray();
        }

        [Fact]
        public void MusteriKaydetVeGuncelle()
        {
            string ad = "Müşteri " + Guid.NewGuid();
            string[] d = Degerler("k", 22);
            d[0] = ad;
            d[10] = "1";
            Assert.Equal(1, f.musteriKaydet(d[0], d[1], d[2], d[3], d[4], d[5], d[6], d[7], d[8], d[9], d[10], d[11], d[12], d[13], d[14], d[15], d[16], d[17], d[18], d[19], d[20], d[21]));
            DataRow satir = f.GetDataRow("select * from musteriler where adi='" + ad + "'");
            string[] kayitSutunlari = { "adi", "telefon1", "telefon2", "gsm", "adres1", "mail", "bolge", "unvani", "vergiDairesi", "vergiNo", "karaListe", "referans", "meslek", "fiyat", "faturaAdres", "telefon3", "telefon4", "telefon5", "gsm2", "gsm3", "gsm4", "gsm5" };
            for (int i = 0; i < d.Length; i++)
                Assert.Equal(d[i], satir[kayitSutunlari[i]].ToString());
            Assert.Equal(DateTime.Today, Convert.ToDateTime(satir["kayitTarihi"]));

            string id = satir["musteriID"].ToString();
            string[] g = Degerler("g", 20);
            Assert.Equal(1, f.musteriGuncelle(id, g[0], g[1], g[2], g[3], g[4], g[5], g[6], g[7], g[8], g[9], g[10], g[11], g[12], g[13], g[14], g[15], g[16], g[17], g[18], g[19]));
            satir = f.GetDataRow("select * from musteriler where musteriID=" + id);
            string[] guncelSutunlar = { "adi", "telefon1", "telefon2", "gsm", "adres1", "mail", "bolge", "unvani", "vergiDairesi", "vergiNo", "referans", "meslek", "faturaAdres", "telefon3", "telefon4", "telefon5", "gsm2", "gsm3", "gsm4", "gsm5" };
            for (int i = 0; i < g.Length; i++)
                Assert.Equal(g[i], satir[guncelSutunlar[i]].ToString());
            Assert.Equal("1", satir["karaListe"].ToString());
            Assert.Equal("k13", satir["fiyat"].ToString());
        }

        [Fact]
        public void PersonelKaydetVeGuncelle()
        {
            string[] sutunlar = { "adi", "soyadi", "telefon", "gsm", "adres", "tcKimlik", "girisTarihi", "mail", "dogumTarihi", "dogumYeri", "yakini", "yakinTelefon", "sofor" };
            string[] d = Degerler("p", 13);
            d[0] = "Personel " + Guid.NewGuid();
            d[6] = "2024-01-15";
            d[8] = "1990-05-01";
            d[12] = "1";
            Assert.Equal(1, f.personelKaydet(d[0], d[1], d[2], d[3], d[4], d[5], d[6], d[7], d[8], d[9], d[10], d[11], d[12]));
            DataRow satir = f.GetDataRow("select * from personeller where adi='" + d[0] + "'");
            for (int i = 0; i < d.Length; i++)
                Assert.Equal(d[i], satir[sutunlar[i]].ToString());

            string id = satir["personelID"].ToString();
            string[] g = Degerler("r", 13);
            g[6] = "2024-02-20";
            g[8] = "1991-06-02";
            g[12] = "0";
            Assert.Equal(1, f.personelGuncelle(id, g[0], g[1], g[2], g[3], g[4], g[5], g[6], g[7], g[8], g[9], g[10], g[11], g[12]));
            satir = f.GetDataRow("select * from personeller where personelID=" + id);
            for (int i = 0; i < g.Length; i++)
                Assert.Equal(g[i], satir[sutunlar[i]].ToString());
        }

        [Fact]
        public void SiparisGecmisi()
        {
            string musteri = new Random().Next(100000, 999999).ToString();
            for (int gun = 1; gun <= 23; gun++)
                Assert.Equal(1, f.siparisAl(musteri, "2024.01." + gun.ToString("00"), "not " + gun, "10:00", "2024.02.01", "araç"));
            Yardimci.Sql("update siparisler set silindimi='1' where musteriID=@p0 and tarih=@p1", musteri, "2024.01.23");

            DataTable son = f.musteriSiparisGecmisi(musteri);
            Assert.Equal(20, son.Rows.Count);
            Assert.Equal("2024.01.22", son.Rows[0]["tarih"].ToString());
            Assert.Equal("2024.01.03", son.Rows[19]["tarih"].ToString());

            DataTable tamami = f.musteriSiparisGecmisiTamaminiGetir(musteri);
            Assert.Equal(22, tamami.Rows.Count);
            Assert.Equal("2024.01.22", tamami.Rows[0]["tarih"].ToString());
            Assert.Equal("2024.01.01", tamami.Rows[21]["tarih"].ToString());
            Assert.Equal("not 1", tamami.Rows[21]["siparisNot"].ToString());
        }

        [Fact]
        public void SqlYardimcilari()
        {
            Assert.Equal(1, f.cmd("update tema set menu=menu where id=1"));
            Assert.Equal(0, f.cmd("update tema set menu=menu where id=0"));
            DataTable sablonlar = f.GetDataTable("select * from smsSablon order by sablonID");
            Assert.True(sablonlar.Rows.Count >= 2);
            Assert.Equal(sablonlar.Rows[0]["sablonAdi"], f.GetDataRow("select * from smsSablon order by sablonID")["sablonAdi"]);
            Assert.Equal("1", f.GetDataCell("select sablonID from smsSablon order by sablonID"));
            Assert.Null(f.GetDataRow("select * from smsSablon where sablonID=0"));
            Assert.Null(f.GetDataCell("select icerik from smsSablon where sablonID=0"));
        }

        [Fact]
        public void HataliSqlMesajindaSqlIleAtar()
        {
            Exception hata = Assert.Throws<Exception>(() => f.cmd("update yokTablo set a=1"));
            Assert.Contains("(update yokTablo set a=1)", hata.Message);
            hata = Assert.Throws<Exception>(() => f.GetDataTable("select * from yokTablo"));
            Assert.Contains("(select * from yokTablo)", hata.Message);
        }
    }
}
