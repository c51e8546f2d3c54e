using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.IO.Ports;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ZalteLio
{
   public class fonksiyon
   {
        public static string yol = "";

        public static string numara = "";
       /// <summary>
       /// Each call opens a new connection from the "MyDB" connection string. The caller must close
       /// it. An unknown name makes the lookup return null and the access throws.
       /// </summary>
       public SqlConnection baglan()
       {
         
            SqlConnection cn = new SqlConnection();
            cn.ConnectionString = ConfigurationManager.ConnectionStrings["MyDB"].ConnectionString;
            cn.Open();
            return cn; 

       }


       public int cmd(string sqlcumle)
       {
           SqlConnection cn = baglan();
           SqlCommand cmd = new SqlCommand(sqlcumle,cn);
           int returnValue=0; 
            try 
            {
               returnValue =  cmd.ExecuteNonQuery();
            }
            catch (SqlException Hata)
            {
               // The failing SQL is appended to the message to help tracing.
               throw new System.Exception(Hata.Message + "(" + sqlcumle + ")");
            }
            finally
            {
                cmd.Dispose ();
                cn.Close();
                cn.Dispose ();
            }
           return returnValue;

       }

       private int cmdParametreli(string sqlcumle, params string[] degerler)
       {
           SqlConnection cn = baglan();
           SqlCommand cmd = new SqlCommand(sqlcumle, cn);
           for (int i = 0; i < degerler.Length; i++)
               cmd.Parameters.AddWithValue("@p" + i, degerler[i] ?? "");
           int returnValue = 0;
            try
            {
               returnValue = cmd.ExecuteNonQuery();
            }
            catch (SqlException Hata)
            {
               throw new System.Exception(Hata.Message + "(" + sqlcumle + ")");
            }
            finally
            {
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
           return returnValue;
       }

        public DataTable GetDataTable(string sql)
        {
            SqlConnection cn = baglan();
            SqlDataAdapter da = new SqlDataAdapter (sql,cn);
            DataTable dt = new DataTable ();
            try 
            {
                 da.Fill(dt);
            }
            catch (SqlException Hata) 
            {
               throw new System.Exception (Hata.Message+" (" + sql + ")");
            }
            finally
            {
                da.Dispose();
                cn.Close ();
                cn.Dispose ();
            }
            return dt;

        }

        private DataTable GetDataTableParametreli(string sql, params string[] degerler)
        {
            SqlConnection cn = baglan();
            SqlDataAdapter da = new SqlDataAdapter(sql, cn);
            for (int i = 0; i < degerler.Length; i++)
                da.SelectCommand.Parameters.AddWithValue("@p" + i, degerler[i] ?? "");
            DataTable dt = new DataTable();
            try
            {
                 da.Fill(dt);
            }
            catch (SqlException Hata)
            {
               throw new System.Exception(Hata.Message + " (" + sql + ")");
            }
            finally
            {
                da.Dispose();
                cn.Close();
                cn.Dispose();
            }
            return dt;
        }

        public DataRow GetDataRow(string sql) 
        {
            
                DataTable dt = GetDataTable(sql);
                // Null means there were no rows. Only the first row is returned, even if the query
                // finds more.
                if (dt.Rows.Count == 0)
                        return null;
                    else
               return dt.Rows[0];
        }

        public string GetDataCell(string sql)
        {
            DataTable dt = GetDataTable(sql);
            if (dt.Rows.Count == 0)
                return null;
           else
                return dt.Rows[0][0].ToString ();  
        }

        /// <summary>
        /// This date and the ones from the other date helpers come back as text, e.g. 2024-03-10
        /// gives "2024.03.03", so they sort correctly as strings.
        /// </summary>
        public String Haftalik(DateTime bugun)
        {
          string haftalik = bugun.AddDays(-7).ToString ("yyyy.MM.dd");
            return haftalik;
        }

        /// <summary>
        /// AddMonths clamps to the last day of the month: 31 March gives the 28th or 29th of
        /// February.
        /// </summary>
        public String Aylik(DateTime bugun)
        {
            string Aylik = bugun.AddMonths(-1).ToString("yyyy.MM.dd");
            return Aylik;
        }


        public String dun(DateTime bugun)
        {
            string dun = bugun.AddDays(-1).ToString("yyyy.MM.dd");
            return dun;
        }

        public String bugun(DateTime bugun)
        {
            string simdi = bugun.ToString("yyyy.MM.dd");
            return simdi;
        }

        public int siparisAl(string musteriID, string tarih,string siparisNotu,string saat,string teslimTarih,string arac)
        {
            int result = cmdParametreli("INSERT INTO siparisler(musteriID, tarih, siparisNot, saat,teslimTarihi,arac) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)",
                musteriID, tarih, siparisNotu, saat, teslimTarih, arac);         
            return result;
        
        }
        public int musteriKaydet(string ad,string telefon1,string telefon2,string gsm,string adres1,string mail,string bolge,string unvani,
                    string vergiDairesi,string vergiNo,string karaListe,string referans,string meslek,string fiyat,string faturaAdres,string telefon3,string telefon4,string telefon5,string gsm2,string gsm3,string gsm4,string gsm5)
        {
            // kayitTarihi is not a parameter: today's date is put into the SQL text, so @p11
            // onward lines up with referans, not with the twelfth value in the column list. Adding
            // a column means renumbering every later placeholder.
            int result = cmdParametreli("INSERT INTO musteriler( adi, telefon1, telefon2, gsm, adres1,mail,bolge,unvani,vergiDairesi,vergiNo,karaListe,kayitTarihi,referans,meslek,fiyat,faturaAdres,telefon3,telefon4,telefon5,gsm2,gsm3,gsm4,gsm5) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10, convert(DATETIME,'" + DateTime.Now.ToString("yyyy-MM-dd") + "'),@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21)",
                ad, telefon1, telefon2, gsm, adres1, mail, bolge, unvani, vergiDairesi, vergiNo, karaListe, referans, meslek, fiyat, faturaAdres, telefon3, telefon4, telefon5, gsm2, gsm3, gsm4, gsm5);
            return result;
        
        }

        public int personelKaydet(string adi, string soyadi, string telefon, string gsm, string adres, string tcKimlik,
                       string girisTarihi, string mail, string dogumTarihi, string dogumYeri, string yakini, string yakinTelefon,string sofor)
        {
            int result = cmdParametreli("INSERT INTO personeller( adi, soyadi, telefon, gsm, adres,tcKimlik,girisTarihi,mail,dogumTarihi,dogumYeri,yakini,yakinTelefon,sofor) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9, @p10,@p11,@p12)",
                adi, soyadi, telefon, gsm, adres, tcKimlik, girisTarihi, mail, dogumTarihi, dogumYeri, yakini, yakinTelefon, sofor);
            return result;
        }

        public int personelGuncelle(string personelID, string adi, string soyadi, string telefon, string gsm, string adres, string tcKimlik,
                       string girisTarihi, string mail, string dogumTarihi, string dogumYeri, string yakini, string yakinTelefon,string sofor)
        {
            // personelID goes last to fill @p13. girisTarihi is converted on the server from its
            // text, so its string must be in a date format the server can read.
            int result = cmdParametreli("UPDATE personeller set adi=@p0, soyadi=@p1, telefon=@p2, gsm=@p3, adres=@p4,tcKimlik=@p5,girisTarihi= convert(DATETIME,@p6),mail=@p7,dogumTarihi=@p8,dogumYeri=@p9,yakini=@p10,yakinTelefon=@p11, sofor=@p12 where personelID=@p13",
                adi, soyadi, telefon, gsm, adres, tcKimlik, girisTarihi, mail, dogumTarihi, dogumYeri, yakini, yakinTelefon, sofor, personelID);
            return result;
        }


        public int musteriGuncelle(string musteriID, string ad, string telefon1, string telefon2, string gsm, string adres1, string mail, string bolge, string unvani,
                       string vergiDairesi, string vergiNo, string referans, string meslek, string faturaAdres,string telefon3,string telefon4,string telefon5,string gsm2,string gsm3,
                       string gsm4,string gsm5)
        {
            // musteriID is passed last so that it fills @p20 in the WHERE clause. Moving it to the
            // front would shift every SET value by one column.
            int result = cmdParametreli("UPDATE musteriler SET adi=@p0, telefon1=@p1, telefon2=@p2, gsm=@p3, adres1= @p4, mail=@p5,bolge = @p6 , unvani=@p7, vergiDairesi= @p8, vergiNo=@p9, referans=@p10, meslek=@p11, faturaAdres=@p12,telefon3=@p13,telefon4=@p14,telefon5=@p15,gsm2=@p16,gsm3=@p17,gsm4=@p18,gsm5=@p19 WHERE musteriID= @p20",
                ad, telefon1, telefon2, gsm, adres1, mail, bolge, unvani, vergiDairesi, vergiNo, referans, meslek, faturaAdres, telefon3, telefon4, telefon5, gsm2, gsm3, gsm4, gsm5, musteriID);
            return result;
        }

        public DataTable musteriSiparisGecmisi(string musteriID)
        {
            
            // Only the 20 newest orders not marked deleted (silindimi = '0') are returned. The
            // method below returns all of them.
            DataTable data = GetDataTableParametreli("Select top(20) * from siparisler where musteriID=@p0 and silindimi='0' Order By tarih DESC", musteriID);
            return data;
        }
        public DataTable musteriSiparisGecmisiTamaminiGetir(string musteriID)
        {

            DataTable data = GetDataTableParametreli("Select * from siparisler where musteriID=@p0 and silindimi='0' Order By tarih DESC", musteriID);
            return data;
        
        }

        /// <summary>
        /// True when the user table holds this user name with this password.
        /// </summary>
        public bool girisKontrol(string kullaniciAdi, string sifre)
        {
            DataTable data = GetDataTableParametreli("Select * from kullanicilar where kullaniciAdi=@p0 and sifre=@p1", kullaniciAdi, sifre);
            return data.Rows.Count > 0;
        }
        public static bool mailGecerlimi(string mail)
        {

            if (string.IsNullOrEmpty(mail))
            {

                return false;

            }

            else
            {

                if (mail.IndexOf('@') != -1 && mail.Length > 4 && mail.LastIndexOf('.') > mail.IndexOf('@'))
                {

                    return true;

                }

                return false;

            }

        }


        public Boolean internetVarmi()
        {
            try
            {
                Ping pinger = new Ping();
                // Any exception, such as DNS failure or no network, counts as no internet. A
                // network that blocks ICMP also reads as offline.
                PingReply reply = pinger.Send("www.google.com", 5000); //timeout is 5 seconds
                return reply.Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
           
        }
        public void yazdir(string yol)
        {
            Excel.Application excel = new Excel.Application();
            Excel.Workbook workbook = null;
            Excel.Worksheet worksheet = null;
            try
            {
                workbook = excel.Workbooks.Open(yol);
                // Excel collections start at 1, so this is the first sheet. Only that sheet is
                // printed.
                worksheet = (Excel.Worksheet)workbook.Worksheets[1];

                worksheet.PrintOut();
            }
            finally
            {
                // Runtime callable wrappers are collected before the explicit releases below, so
                // the Excel process can exit after Quit.
                GC.Collect();
              GC.WaitForPendingFinalizers();

                if (worksheet != null)
                    Marshal.FinalReleaseComObject(worksheet);
                if (workbook != null)
                {
                    // Closed with false so the workbook is not saved and no save prompt blocks the
                    // automation.
                    workbook.Close(false);

                    Marshal.FinalReleaseComObject(workbook);
                }
              excel.Quit();

                Marshal.FinalReleaseComObject(excel);
            }
        }

        /// <summary>
        /// Returns a copy with these characters removed. A null argument throws.
        /// </summary>
        public string Temizle(string Metin)
        {
        
             string Sonuc = Metin;
          Sonuc = Sonuc.Replace("'", "");
          Sonuc = Sonuc.Replace("%", "");
          Sonuc = Sonuc.Replace("<", "");
          Sonuc = Sonuc.Replace(">", "");
          Sonuc = Sonuc.Replace("[", "");
          Sonuc = Sonuc.Replace("]", "");
          Sonuc = Sonuc.Replace("(", "");
          Sonuc = Sonuc.Replace(")", "");
          return Sonuc;
        }

    }
}
