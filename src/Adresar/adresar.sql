-- Shema adresar: partneri, njihova mjesta, županije, kontakti, grupe i postavke (maticni).
CREATE SCHEMA adresar;

CREATE TABLE adresar.zupanija (
    zupanijaid serial PRIMARY KEY,
    naziv varchar(50) NOT NULL
);

INSERT INTO adresar.zupanija (naziv) VALUES
    ('Zagrebačka županija'), ('Krapinsko-zagorska županija'), ('Sisačko-moslavačka županija'),
    ('Karlovačka županija'), ('Varaždinska županija'), ('Koprivničko-križevačka županija'),
    ('Bjelovarsko-bilogorska županija'), ('Primorsko-goranska županija'), ('Ličko-senjska županija'),
    ('Virovitičko-podravska županija'), ('Požeško-slavonska županija'), ('Brodsko-posavska županija'),
    ('Zadarska županija'), ('Osječko-baranjska županija'), ('Šibensko-kninska županija'),
    ('Vukovarsko-srijemska županija'), ('Splitsko-dalmatinska županija'), ('Istarska županija'),
    ('Dubrovačko-neretvanska županija'), ('Međimurska županija'), ('Grad Zagreb');

CREATE TABLE adresar.mjesto (
    mjestoid serial PRIMARY KEY,
    naziv varchar(50) NOT NULL,
    postanskibroj varchar(5) NOT NULL DEFAULT '',
    opcina varchar(50),
    sifrapu varchar(4),
    drzava varchar(50),
    zupanijaid integer REFERENCES adresar.zupanija,
    prirez numeric(5,2) NOT NULL DEFAULT 0
);

CREATE TABLE adresar.grupapartnera (
    grupapartneraid serial PRIMARY KEY,
    sifra integer NOT NULL,
    naziv varchar(50) NOT NULL
);

-- Stupci koje program čita izravnim pretvorbama (naziv, ulica, broj_ulice, sifra, ppo, eracun,
-- b2g, pj, adresaisporuke) ne smiju biti NULL.
CREATE TABLE adresar.partneri (
    partnerid serial PRIMARY KEY,
    sifra integer NOT NULL UNIQUE,
    naziv varchar(150) NOT NULL,
    dodataknazivu varchar(50) DEFAULT '',
    mjestoid integer NOT NULL REFERENCES adresar.mjesto,
    ulica varchar(50) NOT NULL DEFAULT '',
    broj_ulice varchar(10) NOT NULL DEFAULT '',
    oib varchar(11),
    porezni_broj varchar(20),
    napomena varchar(250),
    unapomenu varchar(1000),
    ziro_racun varchar(50),
    drzava varchar(2) DEFAULT 'HR',
    grupapartneraid integer REFERENCES adresar.grupapartnera,
    ppo boolean NOT NULL DEFAULT false,
    eracun boolean NOT NULL DEFAULT false,
    eracunmail varchar(50),
    b2g boolean NOT NULL DEFAULT false,
    pj varchar(11) NOT NULL DEFAULT '',
    adresaisporuke varchar(50) NOT NULL DEFAULT ''
);

CREATE TABLE adresar.kontakti (
    kontaktiid serial PRIMARY KEY,
    partnerid integer NOT NULL REFERENCES adresar.partneri ON DELETE CASCADE,
    opis varchar(50),
    broj varchar(20),
    email varchar(50),
    napomena varchar(100)
);

-- Postavke spremljene u bazi; prazna partneripooibu znači da se pretražuje i po OIB-u.
CREATE TABLE adresar.maticni (
    nazivpostavke varchar(50) PRIMARY KEY,
    postavka varchar(250) NOT NULL DEFAULT ''
);

INSERT INTO adresar.maticni (nazivpostavke, postavka) VALUES ('partneripooibu', '');
