// Part of the SQL Server stand-in: one TDS connection from SqlClient (PRELOGIN, LOGIN7, SQL batches and sp_executesql RPCs), its statements run on SQLite.
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace Sunucu;

class TdsOturumu
{
    const int PaketBoyu = 4096;
    // Latin1_General_CI_AS: LCID 1033 with its comparison flags, then sort id 52.
    static readonly byte[] Harmanlama = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly TcpClient istemci;
    readonly string baglanti;
    NetworkStream ag;

    public TdsOturumu(TcpClient istemci, string baglanti)
    {
        this.istemci = istemci;
        this.baglanti = baglanti;
    }

    public void Calistir()
    {
        using (istemci)
        using (var vt = new SqliteConnection(baglanti))
        {
            vt.Open();
            ag = istemci.GetStream();
            while (Oku(out byte tur, out byte[] ileti))
            {
                try
                {
                    if (tur == 0x12) Gonder(OnGiris());
                    else if (tur == 0x10) Gonder(Giris());
                    else if (tur == 0x01) Gonder(Yurut(vt, Encoding.Unicode.GetString(ileti.AsSpan(BitConverter.ToInt32(ileti))), [], 0xFD));
                    else if (tur == 0x03) Gonder(Rpc(vt, ileti));
                    else if (tur == 0x06) Gonder(Bitti(0xFD, 0x20, 0));
                }
                catch (NotSupportedException ex)
                {
                    Gonder(Hata(ex.Message, tur == 0x03 ? (byte)0xFE : (byte)0xFD));
                }
            }
        }
    }

    bool Oku(out byte tur, out byte[] ileti)
    {
        var tampon = new MemoryStream();
        byte[] baslik = new byte[8];
        tur = 0;
        ileti = null;
        do
        {
            if (ag.ReadAtLeast(baslik, 8, false) < 8)
                return false;
            tur = baslik[0];
            byte[] govde = new byte[(baslik[2] << 8 | baslik[3]) - 8];
            if (ag.ReadAtLeast(govde, govde.Length, false) < govde.Length)
                return false;
            tampon.Write(govde);
        } while ((baslik[1] & 1) == 0);
        ileti = tampon.ToArray();
        return true;
    }

    void Gonder(byte[] yanit)
    {
        int bas = 0;
        byte sira = 1;
        do
        {
            int n = Math.Min(PaketBoyu - 8, yanit.Length - bas);
            byte[] paket = new byte[n + 8];
            paket[0] = 0x04;
            paket[1] = (byte)(bas + n == yanit.Length ? 1 : 0);
            paket[2] = (byte)((n + 8) >> 8);
            paket[3] = (byte)(n + 8);
            paket[6] = sira++;
            Array.Copy(yanit, bas, paket, 8, n);
            ag.Write(paket);
            bas += n;
        } while (bas < yanit.Length);
    }

    static byte[] OnGiris()
    {
        // VERSION 11.0, ENCRYPTION not supported, INSTOPT, THREADID, MARS off.
        byte[][] secenekler = [[11, 0, 0, 0, 0, 0], [2], [0], [], [0]];
        var ms = new MemoryStream();
        int konum = secenekler.Length * 5 + 1;
        for (int i = 0; i < secenekler.Length; i++)
        {
            ms.Write([(byte)i, (byte)(konum >> 8), (byte)konum, 0, (byte)secenekler[i].Length]);
            konum += secenekler[i].Length;
        }
        ms.WriteByte(0xFF);
        foreach (byte[] s in secenekler)
            ms.Write(s);
        return ms.ToArray();
    }

    static byte[] Giris()
    {
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        Jeton(w, 0xE3, g => { g.Write((byte)1); BVarchar(g, "ZalteLio"); BVarchar(g, "master"); });
        Jeton(w, 0xE3, g => { g.Write((byte)7); g.Write((byte)5); g.Write(Harmanlama); g.Write((byte)0); });
        // TDS 7.4, sent high byte first.
        Jeton(w, 0xAD, g => { g.Write((byte)1); g.Write(new byte[] { 0x74, 0, 0, 4 }); BVarchar(g, "Microsoft SQL Server"); g.Write(new byte[] { 11, 0, 0, 0 }); });
        Jeton(w, 0xE3, g => { g.Write((byte)4); BVarchar(g, PaketBoyu.ToString()); BVarchar(g, PaketBoyu.ToString()); });
        w.Write(Bitti(0xFD, 0, 0));
        return ms.ToArray();
    }

    // sp_executesql, by its id or its name: the statement, the declarations, then @p0, @p1 ...
    static byte[] Rpc(SqliteConnection vt, byte[] ileti)
    {
        var r = new BinaryReader(new MemoryStream(ileti));
        r.BaseStream.Position = r.ReadUInt32();
        ushort ad = r.ReadUInt16();
        r.ReadBytes(ad == 0xFFFF ? 2 : ad * 2);
        r.ReadUInt16();
        var degerler = new List<(string, object)>();
        while (r.BaseStream.Position < ileti.Length)
        {
            string parametre = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            r.ReadByte();
            degerler.Add((parametre, Deger(r)));
        }
        return Yurut(vt, (string)degerler[0].Item2, degerler.Skip(2), 0xFE);
    }

    static object Deger(BinaryReader r)
    {
        byte tur = r.ReadByte();
        if (tur == 0x63)
        {
            // NTEXT, which SqlClient uses for a statement over 4000 characters.
            r.ReadBytes(9);
            int n = r.ReadInt32();
            return n < 0 ? null : Encoding.Unicode.GetString(r.ReadBytes(n));
        }
        if (tur != 0xE7)
            throw new NotSupportedException("Desteklenmeyen parametre türü: 0x" + tur.ToString("X2"));
        ushort en = r.ReadUInt16();
        r.ReadBytes(5);
        if (en != 0xFFFF)
        {
            ushort n = r.ReadUInt16();
            return n == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(n));
        }
        // nvarchar(max): the total length, then chunks up to an empty one.
        if (r.ReadUInt64() == ulong.MaxValue)
            return null;
        var ms = new MemoryStream();
        for (int n; (n = r.ReadInt32()) > 0;)
            ms.Write(r.ReadBytes(n));
        return Encoding.Unicode.GetString(ms.ToArray());
    }

    // Runs one statement; son is DONE for a batch, DONEPROC for an RPC, carrying the row count.
    static byte[] Yurut(SqliteConnection vt, string sql, IEnumerable<(string ad, object deger)> degerler, byte son)
    {
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        try
        {
            using SqliteCommand komut = vt.CreateCommand();
            komut.CommandText = TSql.Cevir(sql);
            foreach (var (ad, deger) in degerler)
                komut.Parameters.AddWithValue(ad, deger ?? DBNull.Value);
            using SqliteDataReader okuyucu = komut.ExecuteReader();
            if (okuyucu.FieldCount == 0)
            {
                w.Write(Bitti(son, 0x10, Math.Max(0, okuyucu.RecordsAffected)));
                return ms.ToArray();
            }
            var satirlar = new List<object[]>();
            while (okuyucu.Read())
            {
                var satir = new object[okuyucu.FieldCount];
                okuyucu.GetValues(satir);
                satirlar.Add(satir);
            }
            // A column is bigint when all its values are integers, or it has none and is declared int; else nvarchar.
            bool[] sayi = new bool[okuyucu.FieldCount];
            w.Write((byte)0x81);
            w.Write((ushort)sayi.Length);
            for (int i = 0; i < sayi.Length; i++)
            {
                var dolu = satirlar.Select(s => s[i]).Where(d => d is not DBNull).ToList();
                sayi[i] = dolu.Count > 0 ? dolu.All(d => d is long) : Bildirilen(okuyucu, i).Contains("INT", StringComparison.OrdinalIgnoreCase);
                w.Write(0u);
                w.Write((ushort)1);
                if (sayi[i])
                    w.Write(new byte[] { 0x26, 8 });
                else
                {
                    w.Write((byte)0xE7);
                    w.Write((ushort)8000);
                    w.Write(Harmanlama);
                }
                BVarchar(w, okuyucu.GetName(i));
            }
            foreach (object[] satir in satirlar)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < satir.Length; i++)
                {
                    if (sayi[i] && satir[i] is DBNull)
                        w.Write((byte)0);
                    else if (sayi[i])
                    {
                        w.Write((byte)8);
                        w.Write((long)satir[i]);
                    }
                    else if (satir[i] is DBNull)
                        w.Write((ushort)0xFFFF);
                    else
                    {
                        byte[] b = Encoding.Unicode.GetBytes(Convert.ToString(satir[i], CultureInfo.InvariantCulture));
                        w.Write((ushort)b.Length);
                        w.Write(b);
                    }
                }
            }
            w.Write(Bitti(son, 0x10, satirlar.Count, 0xC1));
            return ms.ToArray();
        }
        catch (SqliteException ex)
        {
            return Hata(ex.Message, son);
        }
    }

    static string Bildirilen(SqliteDataReader okuyucu, int i)
    {
        try
        {
            return okuyucu.GetDataTypeName(i);
        }
        catch (InvalidOperationException)
        {
            return "";
        }
    }

    // An ERROR token of severity 16, which SqlClient raises as SqlException, then the end token.
    static byte[] Hata(string mesaj, byte son)
    {
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        Jeton(w, 0xAA, g => { g.Write(50000); g.Write((byte)1); g.Write((byte)16); g.Write((ushort)mesaj.Length); g.Write(Encoding.Unicode.GetBytes(mesaj)); BVarchar(g, "ZalteLio"); BVarchar(g, ""); g.Write(1); });
        w.Write(Bitti(son, 0x02, 0));
        return ms.ToArray();
    }

    static byte[] Bitti(byte jeton, ushort durum, long sayi, ushort komut = 0)
    {
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        w.Write(jeton);
        w.Write(durum);
        w.Write(komut);
        w.Write(sayi);
        return ms.ToArray();
    }

    static void Jeton(BinaryWriter w, byte jeton, Action<BinaryWriter> govde)
    {
        var ms = new MemoryStream();
        govde(new BinaryWriter(ms));
        w.Write(jeton);
        w.Write((ushort)ms.Length);
        w.Write(ms.ToArray());
    }

    static void BVarchar(BinaryWriter w, string s)
    {
        w.Write((byte)s.Length);
        w.Write(Encoding.Unicode.GetBytes(s));
    }
}
