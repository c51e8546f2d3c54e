-- The program's database on SQL Server (T-SQL): every table and column that the code reads or writes, with the rows a fresh install needs.
CREATE TABLE ayar (
    gunAyari int NOT NULL DEFAULT 4,
    terminal int NOT NULL DEFAULT 0,
    otomatikTeslimat int NOT NULL DEFAULT 0,
    otomatikSms int NOT NULL DEFAULT 0,
    adetM2Detay int DEFAULT 1,
    smsBaslik nvarchar(11),
    firmaNo nvarchar(20),
    smsYeni int NOT NULL DEFAULT 0,
    smsPos int NOT NULL DEFAULT 0,
    smsTeslim int NOT NULL DEFAULT 0
);

CREATE TABLE tema (
    id int NOT NULL PRIMARY KEY,
    background nvarchar(6) NOT NULL,
    menu nvarchar(6) NOT NULL
);

CREATE TABLE smsSablon (
    sablonID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sablonAdi nvarchar(100) NOT NULL,
    icerik nvarchar(160)
);

CREATE TABLE musteriler (
    musteriID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    adi nvarchar(100),
    telefon1 nvarchar(20),
    telefon2 nvarchar(20),
    telefon3 nvarchar(20),
    telefon4 nvarchar(20),
    telefon5 nvarchar(20),
    gsm nvarchar(20),
    gsm2 nvarchar(20),
    gsm3 nvarchar(20),
    gsm4 nvarchar(20),
    gsm5 nvarchar(20),
    adres1 nvarchar(250),
    faturaAdres nvarchar(250),
    mail nvarchar(100),
    bolge nvarchar(50),
    unvani nvarchar(100),
    vergiDairesi nvarchar(50),
    vergiNo nvarchar(20),
    karaListe int NOT NULL DEFAULT 0,
    kayitTarihi datetime,
    referans nvarchar(100),
    meslek nvarchar(50),
    fiyat nvarchar(20)
);

CREATE TABLE personeller (
    personelID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    adi nvarchar(50),
    soyadi nvarchar(50),
    telefon nvarchar(20),
    gsm nvarchar(20),
    adres nvarchar(250),
    tcKimlik nvarchar(11),
    girisTarihi datetime,
    mail nvarchar(100),
    dogumTarihi datetime,
    dogumYeri nvarchar(50),
    yakini nvarchar(100),
    yakinTelefon nvarchar(20),
    sofor int NOT NULL DEFAULT 0
);

CREATE TABLE siparisler (
    siparisID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    musteriID int NOT NULL,
    tarih datetime,
    siparisNot nvarchar(500),
    saat nvarchar(10),
    teslimTarihi datetime,
    arac nvarchar(50),
    silindimi char(1) NOT NULL DEFAULT '0'
);

CREATE TABLE kullanicilar (
    kullaniciID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kullaniciAdi nvarchar(50) NOT NULL,
    sifre nvarchar(50) NOT NULL
);

INSERT INTO ayar (gunAyari, terminal, otomatikTeslimat, otomatikSms, adetM2Detay, smsBaslik, firmaNo, smsYeni, smsPos, smsTeslim)
    VALUES (4, 0, 0, 0, 1, N'HALIYIKAMA', N'1001', 1, 0, 1);
INSERT INTO tema (id, background, menu) VALUES (1, N'E6EEF5', N'7FB2D9');
INSERT INTO smsSablon (sablonAdi, icerik) VALUES (N'Teslim Alındı', N'Sayın +adi+, halılarınız teslim alınmıştır. Teslim Tarihi : +teslimTarih+');
INSERT INTO smsSablon (sablonAdi, icerik) VALUES (N'Teslim Edildi', N'Sayın +adi+, halılarınız teslim edilmiştir. Tutar : +tutar+ Borç : +borc+');
INSERT INTO kullanicilar (kullaniciAdi, sifre) VALUES (N'admin', N'1234');
