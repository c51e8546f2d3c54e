using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using Xunit;

namespace ZalteLio.Tests
{
    /// <summary>fonksiyon.yazdir through the Excel stand-in, whose PrintOut writes a line to standard output.</summary>
    public class YazdirTests
    {
        [Fact]
        public void IlkSayfayiYazdirir()
        {
            string yol = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (ZipArchive zip = ZipFile.Open(yol, ZipArchiveMode.Create))
            using (var w = new StreamWriter(zip.CreateEntry("xl/workbook.xml").Open()))
                w.Write("<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheets><sheet name=\"Fiyatlar\" sheetId=\"1\"/><sheet name=\"Notlar\" sheetId=\"2\"/></sheets></workbook>");
            TextWriter eski = Console.Out;
            var cikti = new StringWriter();
            Console.SetOut(cikti);
            try
            {
                new fonksiyon().yazdir(yol);
            }
            finally
            {
                Console.SetOut(eski);
                File.Delete(yol);
            }
            Assert.Contains(yol + " [Fiyatlar]", cikti.ToString());
            Assert.DoesNotContain("Notlar", cikti.ToString());
        }

        [Fact]
        public void OlmayanDosyadaAtar()
        {
            Assert.Throws<COMException>(() => new fonksiyon().yazdir(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx")));
        }
    }
}
