-- Stand-in for the accounting systems' SQL Server databases (WAPRO Fakir/Mag, CDN Optima, Corax):
-- PostgreSQL databases holding only the tables and columns the program's queries use, plus the
-- shims the program's T-SQL text needs (text "+", sys.databases, ISNULL). Run by the superuser:
--   runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 < stubs/Baza/baza.sql
-- Login of the definitions: user wb, password wb (server localhost).
SET client_min_messages = warning;
DROP DATABASE IF EXISTS fakir;
DROP DATABASE IF EXISTS cdn_knf_konfiguracja;
DROP DATABASE IF EXISTS cdn_firma;
DROP DATABASE IF EXISTS corax;
DROP DATABASE IF EXISTS corax_firma;
DROP ROLE IF EXISTS wb;
CREATE ROLE wb LOGIN PASSWORD 'wb';
CREATE DATABASE fakir OWNER wb;
CREATE DATABASE cdn_knf_konfiguracja OWNER wb;
CREATE DATABASE cdn_firma OWNER wb;
CREATE DATABASE corax OWNER wb;
CREATE DATABASE corax_firma OWNER wb;

-- WAPRO Fakir / Mag: companies, contractors, accounts, settlements, bank documents.
\c fakir
SET ROLE wb;
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
CREATE FUNCTION isnull(anyelement, anyelement) RETURNS anyelement AS 'SELECT COALESCE($1, $2)' LANGUAGE sql;
CREATE TABLE FIRMA (ID_FIRMY int PRIMARY KEY, NAZWA varchar(100), NIP varchar(20));
CREATE TABLE KONTRAHENT (ID_KONTRAHENTA int PRIMARY KEY, ID_FIRMY int, KOD_KONTRAHENTA int,
    NAZWA varchar(60), NAZWA_PELNA varchar(200), NIP varchar(20), KOD_POCZTOWY varchar(10),
    MIEJSCOWOSC varchar(50), ULICA varchar(60), SYM_KRAJU varchar(3), UE smallint, PLATNIK_VAT smallint);
CREATE TABLE RACHUNEK_KONTRAHENTA (ID_RACHUNKU serial PRIMARY KEY, ID_KONTRAHENTA int,
    NUMER_RACHUNKU varchar(50), WIRTUALNY smallint DEFAULT 0, ID_BANKU int);
CREATE TABLE PRACOWNIK (ID_PRACOWNIKA int PRIMARY KEY, ID_FIRMY int, NAZWISKO varchar(60), NUMER_RACHUNKU varchar(50));
CREATE TABLE RACHUNEK_FIRMY (ID_RACHUNKU int PRIMARY KEY, ID_FIRMY int, LK varchar(2),
    NUMER_RACHUNKU varchar(40), NAZWA varchar(60), SYM_WALUTY varchar(3), PP_RACHUNEK_VAT smallint);
CREATE TABLE MK_ZRDANYCH (ID_MK_ZRDANYCH int PRIMARY KEY, NAZWA varchar(60), OPIS varchar(100),
    ID_TYPU_MK_ZRDANYCH int, ID_FIRMY int);
CREATE TABLE LATA_OBROTOWE (ID_ROKU int PRIMARY KEY, ID_FIRMY int, ROK_OBROTOWY varchar(4));
CREATE TABLE DOKUMENT_HANDLOWY (ID_DOKUMENTU_HANDLOWEGO int PRIMARY KEY, UWAGI varchar(200));
-- DATA_DOK and TERMIN_PLAT are Clarion day numbers (days since 1800-12-28); DATA_DOKUMENTU and
-- TERMIN hold the same days as dates for display.
CREATE TABLE ROZRACHUNEK (ID_ROZRACHUNKU int PRIMARY KEY, ID_FIRMY int, ID_KONTRAHENTA int,
    ID_ROKU int, ID_DOKUMENTU_HANDLOWEGO int, ID_POZ_DOK int, SYMBOL varchar(30), DATA_DOK int,
    DATA_DOKUMENTU date, TERMIN date, NR_KONTA varchar(20), STRONA varchar(2), KWOTA numeric(14,2),
    POZOSTALO numeric(14,2), KWOTA_W numeric(14,2), POZOSTALO_W numeric(14,2), SYM_WALUTY varchar(3),
    NR_EWIDENCYJNY varchar(20), DZIENNIK varchar(10), BO smallint DEFAULT 0);
CREATE VIEW ROZRACHUNEK_VIEW AS SELECT * FROM ROZRACHUNEK;
CREATE TABLE DOKUMENT_KSIEGOWY (ID_DOKUMENTU_KSIEGOWEGO int PRIMARY KEY, ID_FIRMY int,
    ID_ZRODLA_DANYCH int, DATA_DOK int, DATA_DOKUMENTU date, NUMER varchar(30), DZIENNIK varchar(10),
    NR_EWIDENCYJNY varchar(20));
CREATE TABLE POZYCJA_DOKUMENTU_KSIEGOWEGO (ID_POZ_DOK int PRIMARY KEY, ID_DOKUMENTU_KSIEGOWEGO int,
    ID_KONTRAHENTA int, ID_ROZRACHUNKU int, OPIS varchar(100), KONTO_WN varchar(20),
    KWOTA_WN numeric(14,2), KONTO_MA varchar(20), KWOTA_MA numeric(14,2));
CREATE TABLE zaznaczone (Id_Sesji int, uzycie int, id int, ilosc int, id2 int);

-- CDN Optima: the configuration database lists the company databases.
\c cdn_knf_konfiguracja
SET ROLE wb;
CREATE SCHEMA sys;
CREATE VIEW sys.databases AS SELECT datname AS name FROM pg_database;
CREATE SCHEMA CDN;
CREATE TABLE CDN.Bazy (Baz_BazID int PRIMARY KEY, Baz_ConnectString varchar(200), Baz_Nazwa varchar(100));

\c cdn_firma
SET ROLE wb;
CREATE SCHEMA CDN;
CREATE TABLE CDN.Kontrahenci (Knt_KntId int PRIMARY KEY, Knt_Kod varchar(20), Knt_Nazwa1 varchar(100),
    Knt_NazwaPelna varchar(200), Knt_Nip varchar(20), Knt_KodPocztowy varchar(10), Knt_Miasto varchar(50),
    Knt_Ulica varchar(60), Knt_Kraj varchar(3), Knt_UE smallint, Knt_PodatnikVAT smallint);
CREATE TABLE CDN.Rachunki (Rach_RachId serial PRIMARY KEY, Rach_KntId int, Rach_NrRachunku varchar(50));

-- Corax: the configuration database lists the company databases.
\c corax
SET ROLE wb;
CREATE TABLE FIRMY (ID_FIRMY int PRIMARY KEY, NAZWA varchar(100), BAZA varchar(60));

\c corax_firma
SET ROLE wb;
CREATE TABLE KONTRAHENCI (ID_KONTRAHENTA int PRIMARY KEY, KOD varchar(20), NAZWA varchar(100),
    NAZWA_PELNA varchar(200), NIP varchar(20), KOD_POCZTOWY varchar(10), MIASTO varchar(50),
    ULICA varchar(60), KRAJ varchar(3), UE smallint, PLATNIK_VAT smallint, RACHUNEK varchar(50));
