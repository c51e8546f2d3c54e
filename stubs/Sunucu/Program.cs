// Stand-in for SQL Server and the SMS gateway, which can't be had here: TDS on 127.0.0.1:14330 (App.config's MyDB) with each statement run on SQLite, and the gateway's SOAP BakiyeKontrol on http://localhost:18085/ (App.config's smsSoap endpoint).
// Usage: Sunucu <schema.sql> <database file> <accounts file>; a database file that does not exist is made fresh from the schema.
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;
using Sunucu;

string baglanti = new SqliteConnectionStringBuilder { DataSource = args[1] }.ToString();
if (!File.Exists(args[1]))
{
    using var vt = new SqliteConnection(baglanti);
    vt.Open();
    using var komut = vt.CreateCommand();
    komut.CommandText = TSql.Cevir(File.ReadAllText(args[0]));
    komut.ExecuteNonQuery();
}

new Thread(() => SmsGecidi.Calistir("http://localhost:18085/", args[2])) { IsBackground = true }.Start();
var dinleyici = new TcpListener(IPAddress.Loopback, 14330);
dinleyici.Start();
Console.WriteLine("SQL Server stand-in on 127.0.0.1:14330, SMS gateway stand-in on http://localhost:18085/");
while (true)
{
    TcpClient istemci = dinleyici.AcceptTcpClient();
    new Thread(() => new TdsOturumu(istemci, baglanti).Calistir()) { IsBackground = true }.Start();
}
