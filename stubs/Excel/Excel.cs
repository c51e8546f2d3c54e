// Stand-in for Microsoft.Office.Interop.Excel (Excel's COM automation), which can't be had here: only what fonksiyon.yazdir calls.
// PrintOut stands in for the printer and writes one line naming the file and the sheet to standard output.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Base of the objects that yazdir hands to Marshal.FinalReleaseComObject: mono counts an
    /// object of a class derived from a ComImport class as a COM object, so the release works
    /// without ole32.
    /// </summary>
    [ComImport, Guid("5A3E4C1B-7D2F-4E8A-9B6C-0F1D2E3A4B5C")]
    public class ComNesnesi
    {
    }

    public class Application : ComNesnesi
    {
        static Application()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(p => Marshal.GetIUnknownForObject(new object()));
        }

        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Open(string Filename)
        {
            if (!File.Exists(Filename))
                throw new COMException("'" + Filename + "' bulunamadı.");
            return new Workbook(Filename);
        }
    }

    public class Workbook : ComNesnesi
    {
        internal readonly string yol;

        static Workbook()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(p => Marshal.GetIUnknownForObject(new object()));
        }

        internal Workbook(string yol)
        {
            this.yol = yol;
            // An .xlsx lists its sheets in xl/workbook.xml; any other file opens as one sheet named
            // after the file, as Excel opens a text file.
            string[] adlar = { Path.GetFileNameWithoutExtension(yol) };
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(yol))
                {
                    ZipArchiveEntry liste = zip.GetEntry("xl/workbook.xml");
                    if (liste != null)
                        using (Stream s = liste.Open())
                            adlar = XDocument.Load(s).Descendants().Where(x => x.Name.LocalName == "sheet").Select(x => (string)x.Attribute("name")).ToArray();
                }
            }
            catch (InvalidDataException)
            {
            }
            Worksheets = new Sheets(adlar.Select(ad => new Worksheet(this, ad)).ToArray());
        }

        public Sheets Worksheets { get; }

        public void Close(object SaveChanges)
        {
        }
    }

    /// <summary>The worksheets of a workbook, indexed from 1 as in Excel.</summary>
    public class Sheets
    {
        private readonly Worksheet[] sayfalar;

        internal Sheets(Worksheet[] sayfalar)
        {
            this.sayfalar = sayfalar;
        }

        public object this[object Index]
        {
            get
            {
                int i = Convert.ToInt32(Index);
                if (i < 1 || i > sayfalar.Length)
                    throw new COMException("Geçersiz dizin: " + Index);
                return sayfalar[i - 1];
            }
        }
    }

    public class Worksheet : ComNesnesi
    {
        static Worksheet()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(p => Marshal.GetIUnknownForObject(new object()));
        }

        private readonly Workbook kitap;
        private readonly string ad;

        internal Worksheet(Workbook kitap, string ad)
        {
            this.kitap = kitap;
            this.ad = ad;
        }

        public void PrintOut()
        {
            Console.WriteLine("Yazdırıldı: " + kitap.yol + " [" + ad + "]");
        }
    }
}
