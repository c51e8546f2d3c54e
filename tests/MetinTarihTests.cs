using System;
using Xunit;

namespace ZalteLio.Tests
{
    public class MetinTarihTests
    {
        [Fact]
        public void MailGecerlimi()
        {
            Assert.True(fonksiyon.mailGecerlimi("ali@ornek.com"));
            Assert.False(fonksiyon.mailGecerlimi("ali.ornek.com"));
            Assert.False(fonksiyon.mailGecerlimi("ali.veli@ornek"));
            Assert.False(fonksiyon.mailGecerlimi(""));
        }

        [Fact]
        public void Temizle()
        {
            Assert.Equal("Ali Veli--", new fonksiyon().Temizle("'A%l<i> [V]e(l)i--"));
            Assert.Throws<NullReferenceException>(() => new fonksiyon().Temizle(null));
        }

        [Fact]
        public void TarihYardimcilari()
        {
            var f = new fonksiyon();
            DateTime gun = new DateTime(2024, 3, 10);
            Assert.Equal("2024.03.03", f.Haftalik(gun));
            Assert.Equal("2024.02.10", f.Aylik(gun));
            Assert.Equal("2024.02.29", f.Aylik(new DateTime(2024, 3, 31)));
            Assert.Equal("2024.03.09", f.dun(gun));
            Assert.Equal("2024.03.10", f.bugun(gun));
        }
    }
}
