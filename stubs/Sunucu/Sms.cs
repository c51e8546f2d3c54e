// Stand-in for the SMS gateway's SOAP 1.1 service: BakiyeKontrol answers the balance that the accounts file (customer number, tab, balance) holds, and a SOAP fault for a number it doesn't hold.
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Sunucu;

static class SmsGecidi
{
    static readonly XNamespace Sms = "http://sms.smsgateway.example/";
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

    public static void Calistir(string adres, string hesaplar)
    {
        var dinleyici = new HttpListener();
        dinleyici.Prefixes.Add(adres);
        dinleyici.Start();
        while (true)
        {
            HttpListenerContext baglam = dinleyici.GetContext();
            XElement sorgu = XDocument.Load(baglam.Request.InputStream).Descendants(Sms + "BakiyeKontrol").FirstOrDefault();
            string no = (string)sorgu?.Element(Sms + "musteriNo");
            string bakiye = File.ReadLines(hesaplar).Select(s => s.Split('\t')).Where(h => h.Length == 2 && h[0] == no).Select(h => h[1]).FirstOrDefault();
            XElement govde = sorgu == null ? Hata("Bilinmeyen işlem.")
                : bakiye == null ? Hata("Müşteri numarası bulunamadı: " + no)
                : new XElement(Sms + "BakiyeKontrolResponse", new XElement(Sms + "BakiyeKontrolResult", bakiye));
            var zarf = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", govde));
            byte[] yanit = Encoding.UTF8.GetBytes(zarf.ToString(SaveOptions.DisableFormatting));
            baglam.Response.StatusCode = bakiye == null ? 500 : 200;
            baglam.Response.ContentType = "text/xml; charset=utf-8";
            baglam.Response.ContentLength64 = yanit.Length;
            baglam.Response.OutputStream.Write(yanit);
            baglam.Response.Close();
        }
    }

    static XElement Hata(string mesaj)
    {
        return new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", mesaj));
    }
}
