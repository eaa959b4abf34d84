/*
 * Holds T-SQL batch arrays that install import definitions into the database through a temporary
 * stored procedure, plus an account query template and the form constructor. Each array lists its
 * batches in run order: drop TG_SERWIS_DESKWB if present, create it, execute it, then drop it
 * again. The batches are separate strings because CREATE PROCEDURE must be the only statement in
 * its batch. The drop has to come first, or the create fails when the name already exists. Inside
 * the procedure, xact_abort and one explicit transaction make any runtime error roll back every
 * insert made so far. The remaining lists and flags are form state that starts empty or is set
 * here.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using OfficeOpenXml;
using ExcelLibrary.SpreadSheet;
using iTextSharp.text;
using iTextSharp.text.pdf;
namespace WB {
	public partial class FormWB : Form {
		/// <summary>
		/// A private scratch list that starts empty.
		/// </summary>
		List<string> listTmp=new List<string>();
		public List<string> listBanki=new List<string>();
        /// <summary>
        /// Four uppercase words; the last one, PRZE, is a shorter stem than the others.
        /// </summary>
        string[] Komendy ={"ZAKUP", "WPŁATA", "WYPŁATA", "PRZE" };
		public List<string> printWB=new List<String>();
		/// <summary>
		/// Starts as true.
		/// </summary>
		public bool graphPrint=true;
		string[] queryVideoteWaluta =
		{
			"if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[TG_SERWIS_DESKWB]') and OBJECTPROPERTY(id, N'IsProcedure') = 1) "+
			" drop procedure [dbo].[TG_SERWIS_DESKWB] \n " +

	 	"\n",
			"CREATE PROCEDURE TG_SERWIS_DESKWB \n"+
			"with encryption \n"+
			"AS \n"+
			"set xact_abort on \n"+
			"begin transaction \n" +

			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT #DATA#') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT #DATA#','#DATA#','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT data') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT data','','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT #SALDO#') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT #SALDO#','#SALDO#','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT numer rachunku własny') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT numer rachunku własny','','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT #OPERACJA#') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT #OPERACJA#','#OPERACJA#','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'[Ogólne] Kwota przelewu','','S'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT referencja') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT referencja','','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT nazwa rachunku nadawcy') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT nazwa rachunku nadawcy','','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='[Ogólne] Waluta przelewu') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'[Ogólne] Waluta przelewu','','S'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT data operacji') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT data operacji','','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT numer rachunku nadawcy') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT numer rachunku nadawcy','','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT symbol') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT symbol','','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT operacja') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT operacja','','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT Kurs') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT Kurs','','U'  from MC_DEF_POLA \n"+
			"declare @id_def_nag numeric \n"+
			"insert into MC_DEF_NAG (NAZWA,OPIS,STRONA_KODOWA) values ('VideoTel Waluta Kurs','','Windows') \n"+
			"set @id_def_nag=@@identity \n"+
			"update MC_DEF_NAG set nazwa=nazwa+'_'+convert(varchar(50),@id_def_nag) from MC_DEF_NAG a where a.id_mc_def_nag=@id_def_nag AND exists(select 1 from MC_DEF_NAG b where a.nazwa=b.nazwa AND a.id_mc_def_nag<>b.id_mc_def_nag) \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,1,'','','',' ',0,2,'A',6,1,'',' ',1,'6 a F',' XXXXXX  ' from MC_DEF_POLA where nazwa='VT #DATA#' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,2,'\"','\"','',' ',0,0,'D',10,0,'DDMMRRRR','/',1,'10 d V','\" DD/MM/RRRR \" ' from MC_DEF_POLA where nazwa='VT data' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,3,'','','',' ',0,2,'A',7,1,'',' ',1,'7 a F',' XXXXXXX  ' from MC_DEF_POLA where nazwa='VT #SALDO#' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,4,'\"','\"','',' ',0,0,'A',35,0,'',' ',1,'35 a V','\" XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX \" ' from MC_DEF_POLA where nazwa='VT numer rachunku własny' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,5,'','','',' ',0,2,'A',10,1,'',' ',1,'10 a F',' XXXXXXXXXX  ' from MC_DEF_POLA where nazwa='VT #OPERACJA#' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,6,'\"','\"','',' ',0,0,'N',20,0,'','.',1,'20 n V','\" 99999999999999999.99 \" ' from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,7,'\"','\"','',' ',0,0,'A',35,0,'',' ',1,'35 a V','\" XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX \" ' from MC_DEF_POLA where nazwa='VT referencja' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,8,'\"','\"','',' ',0,0,'A',35,0,'',' ',1,'35 a V','\" XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX \" ' from MC_DEF_POLA where nazwa='VT nazwa rachunku nadawcy' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,9,'\"','\"','',' ',0,0,'A',3,0,'',' ',1,'3 a V','\" XXX \" ' from MC_DEF_POLA where nazwa='[Ogólne] Waluta przelewu' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,10,'\"','\"','',' ',0,0,'D',10,0,'DDMMRRRR','/',1,'10 d V','\" DD/MM/RRRR \" ' from MC_DEF_POLA where nazwa='VT data operacji' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,11,'\"','\"','',' ',0,0,'A',35,0,'',' ',1,'35 a V','\" XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX \" ' from MC_DEF_POLA where nazwa='VT numer rachunku nadawcy' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,12,'\"','\"','',' ',0,0,'A',35,0,'',' ',1,'35 a V','\" XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX \" ' from MC_DEF_POLA where nazwa='VT symbol' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,13,'\"','\"','',' ',0,1,'A',4,0,'',' ',1,'4 a V','\" XXXX \" ' from MC_DEF_POLA where nazwa='VT operacja' \n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,14,'\"','\"','',' ',0,1,'N',20,0,'','.',1,'20 n V','\" 99999999999999999.99 \" ' from MC_DEF_POLA where nazwa='VT Kurs' \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT Kurs') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT Kurs','','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT numer rachunku nadawcy') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT numer rachunku nadawcy','','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT symbol') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT symbol','','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT data') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT data','','U'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'[Ogólne] Kwota przelewu','','S'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'[Ogólne] Kwota przelewu','','S'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='[Ogólne] Waluta przelewu') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'[Ogólne] Waluta przelewu','','S'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'[Ogólne] Kwota przelewu','','S'  from MC_DEF_POLA \n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'[Ogólne] Kwota przelewu','','S'  from MC_DEF_POLA \n"+
			"declare @id_import_def_nag numeric \n"+
			"set @id_import_def_nag = (select isnull(max(ID_MC_IMPORT_DEF_NAG),0)+1 from MC_IMPORT_DEF_NAG) \n"+
			"insert into MC_IMPORT_DEF_NAG(DZIENNIK,ID_MC_DEF_NAG,ID_MC_IMPORT_DEF_NAG,ID_UZYTKOWNIKA,KONTO_BANK,KONTO_BANK_TECH,KONTO_KH_DOSTAWCY,KONTO_KH_ODBIORCY,KONTO_KH_TECH,KONTO_KOSZTY_FIN,KONTO_PRZYCH_FIN,NAZWA,TYP_DOKUMENTU,KONTA_WARUNKOWE,JEDNA_LINIA_START,JEDNA_LINIA_STOP,WAL_IN_OKRESL_KURS,WAL_IN_ZRODLO_KURSU,WAL_IN_ZRODLO_DATY_KURSU,WAL_IN_KOREKTA_DATY,WAL_IN_ID_BANKU,WAL_OUT_OKRESL_KURS,WAL_OUT_ZRODLO_KURSU,WAL_OUT_ZRODLO_DATY_KURSU,WAL_OUT_KOREKTA_DATY,WAL_OUT_ID_BANKU) "+
			" values ('WB EUR',@id_def_nag,@id_import_def_nag,102,'132-1','','','','','','','Video Tel - waluta','WB',1,'','',1,2,1,-1,0,1,2,1,0,0) \n"+
			
			"update MC_IMPORT_DEF_NAG set nazwa=nazwa+'_'+convert(varchar(50),@id_import_def_nag) from MC_IMPORT_DEF_NAG a where a.id_mc_import_def_nag=@id_import_def_nag AND exists(select 1 from MC_IMPORT_DEF_NAG b where a.nazwa=b.nazwa AND a.id_mc_import_def_nag<>b.id_mc_import_def_nag) \n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'kurs',1,'','',1,0,0,'','','' from MC_DEF_POLA where nazwa='VT Kurs' \n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'khnr',1,'','',1,0,0,'','','' from MC_DEF_POLA where nazwa='VT numer rachunku nadawcy' \n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'opis',1,'','',1,0,0,'','','' from MC_DEF_POLA where nazwa='VT symbol' \n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'data',1,'','',1,0,0,'','','' from MC_DEF_POLA where nazwa='VT data' \n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'wply',1,'0','>',1,0,0,'','','' from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu' \n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'wypl',1,'0','<',1,0,0,'','','' from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu' \n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'walu',1,'','',1,0,0,'','','' from MC_DEF_POLA where nazwa='[Ogólne] Waluta przelewu' \n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'kwpr',1,'','',1,0,0,'','','' from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu' \n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'kwpw',1,'','',1,0,0,'','','' from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu' \n"+

			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'khna',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'khni',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'khnr',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'khwr',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'khid',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'data',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'nrwb',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'kwpr',1) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'opis',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'walu',1) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'kwpw',1) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'dkur',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'kurs',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'nrdo',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'fnrr',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'wply',1) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'wypl',1) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'kfin',1) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'pfin',1) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'uz01',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'uz02',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'uz03',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'uz04',0) \n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'uz05',0) \n"+

			"declare @id_import_def_konta_nag numeric \n"+
			"set @id_import_def_konta_nag = (select isnull(max(ID_MC_IMPORT_DEF_KONTA_NAG),0)+1 from MC_IMPORT_DEF_KONTA_NAG) \n"+
			"insert into MC_IMPORT_DEF_KONTA_NAG (ID_MC_IMPORT_DEF_KONTA_NAG,ID_MC_IMPORT_DEF_NAG,RODZAJ_OPERACJI,KONTO_1,KONTO_KSIEGUJ_KB,KONTO_2,STATUS_AKTYWUJ,STATUS_KSIEGUJ,STATUS_PRZERWIJ,LP,STATUS_KSIEGUJ_KB) "+
			"values (@id_import_def_konta_nag, @id_import_def_nag,1,'203-x','','149',1,1,0,1,1) \n"+
			"set @id_import_def_konta_nag = (select isnull(max(ID_MC_IMPORT_DEF_KONTA_NAG),0)+1 from MC_IMPORT_DEF_KONTA_NAG) \n"+
			"insert into MC_IMPORT_DEF_KONTA_NAG (ID_MC_IMPORT_DEF_KONTA_NAG,ID_MC_IMPORT_DEF_NAG,RODZAJ_OPERACJI,KONTO_1,KONTO_KSIEGUJ_KB,KONTO_2,STATUS_AKTYWUJ,STATUS_KSIEGUJ,STATUS_PRZERWIJ,LP,STATUS_KSIEGUJ_KB) "+
			"values (@id_import_def_konta_nag, @id_import_def_nag,2,'149','','',1,1,0,2,1) \n"+
			"insert into MC_IMPORT_DEF_KONTA_POZ (ID_MC_IMPORT_DEF_KONTA_NAG,NEGACJA,POLE_DEF_NAG,OPERATOR,WARTOSC) values( @id_import_def_konta_nag,0,'opis','like','%SPŁATA KREDYTU%') \n"+
			"set @id_import_def_konta_nag = (select isnull(max(ID_MC_IMPORT_DEF_KONTA_NAG),0)+1 from MC_IMPORT_DEF_KONTA_NAG) \n"+
			"insert into MC_IMPORT_DEF_KONTA_NAG (ID_MC_IMPORT_DEF_KONTA_NAG,ID_MC_IMPORT_DEF_NAG,RODZAJ_OPERACJI,KONTO_1,KONTO_KSIEGUJ_KB,KONTO_2,STATUS_AKTYWUJ,STATUS_KSIEGUJ,STATUS_PRZERWIJ,LP,STATUS_KSIEGUJ_KB) "+
			"values (@id_import_def_konta_nag, @id_import_def_nag,2,'402-007-2','','',1,1,0,3,1) \n"+
			"insert into MC_IMPORT_DEF_KONTA_POZ (ID_MC_IMPORT_DEF_KONTA_NAG,NEGACJA,POLE_DEF_NAG,OPERATOR,WARTOSC) values( @id_import_def_konta_nag,0,'opis','like','%Opłata za otrzymany przekaz%') \n"+
			"set @id_import_def_konta_nag = (select isnull(max(ID_MC_IMPORT_DEF_KONTA_NAG),0)+1 from MC_IMPORT_DEF_KONTA_NAG) \n"+
			"insert into MC_IMPORT_DEF_KONTA_NAG (ID_MC_IMPORT_DEF_KONTA_NAG,ID_MC_IMPORT_DEF_NAG,RODZAJ_OPERACJI,KONTO_1,KONTO_KSIEGUJ_KB,KONTO_2,STATUS_AKTYWUJ,STATUS_KSIEGUJ,STATUS_PRZERWIJ,LP,STATUS_KSIEGUJ_KB) "+
			"values (@id_import_def_konta_nag, @id_import_def_nag,2,'204-x','','149',1,1,0,4,1) \n"+
			"insert into MC_IMPORT_DEF_KONTA_POZ (ID_MC_IMPORT_DEF_KONTA_NAG,NEGACJA,POLE_DEF_NAG,OPERATOR,WARTOSC) values( @id_import_def_konta_nag,0,'opis','not like','%SPŁATA KREDYTU%') \n"+
			"insert into MC_IMPORT_DEF_KONTA_POZ (ID_MC_IMPORT_DEF_KONTA_NAG,NEGACJA,POLE_DEF_NAG,OPERATOR,WARTOSC) values( @id_import_def_konta_nag,0,'opis','not like','%Opłata za otrzymany przekaz%') \n"+
			"commit transaction \n" +
			"set xact_abort off \n " +

			"\n",
			"execute TG_SERWIS_DESKWB \n " +

			"\n" ,
			"if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[TG_SERWIS_DESKWB]') and OBJECTPROPERTY(id, N'IsProcedure') = 1) "+
			" drop procedure [dbo].[TG_SERWIS_DESKWB] \n "
		};
		/// <summary>
		/// Settlement-template setup held as separate batches. It carries the drop, create, execute
		/// and final drop in array order, using the same field, header, column and account-rule pattern
		/// as queryVideoteWaluta, and the same idempotent field inserts and "_id" name suffixing.
		/// </summary>
		string[] VideotelRozrachunek =
		{
			"if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[TG_SERWIS_DESKWB]') and OBJECTPROPERTY(id, N'IsProcedure') = 1) "+
			" drop procedure [dbo].[TG_SERWIS_DESKWB] \n",
			"CREATE PROCEDURE TG_SERWIS_DESKWB\n"+
			"with encryption\n"+
			"AS\n"+
			"set xact_abort on\n"+
			"begin transaction\n" +

			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT #DATA#') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT #DATA#','#DATA#','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT data') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT data','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT #SALDO#') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT #SALDO#','#SALDO#','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT numer rachunku własny') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT numer rachunku własny','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT #OPERACJA#') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT #OPERACJA#','#OPERACJA#','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'[Ogólne] Kwota przelewu','','S'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT referencja') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT referencja','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT nazwa rachunku nadawcy') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT nazwa rachunku nadawcy','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='[Ogólne] Waluta przelewu') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'[Ogólne] Waluta przelewu','','S'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT data operacji') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT data operacji','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT numer rachunku nadawcy') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT numer rachunku nadawcy','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT symbol') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT symbol','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VTOperacja kod') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VTOperacja kod','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='Vt Rozrachunek') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'Vt Rozrachunek','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT kraj') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT kraj','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VTUE') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VTUE','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT czy VAT') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT czy VAT','','U'  from MC_DEF_POLA\n"+
			"declare @id_def_nag numeric\n"+
			"insert into MC_DEF_NAG (NAZWA,OPIS,STRONA_KODOWA) values ('VideoTel Rozrachunek','','Windows')\n"+
			"set @id_def_nag=@@identity\n"+
			"update MC_DEF_NAG set nazwa=nazwa+'_'+convert(varchar(50),@id_def_nag) from MC_DEF_NAG a where a.id_mc_def_nag=@id_def_nag AND exists(select 1 from MC_DEF_NAG b where a.nazwa=b.nazwa AND a.id_mc_def_nag<>b.id_mc_def_nag)\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,1,'','','',' ',0,2,'A',6,1,'',' ',1,'6 a F',' XXXXXX  ' from MC_DEF_POLA where nazwa='VT #DATA#'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,2,'\"','\"','',' ',0,0,'D',10,0,'DDMMRRRR','/',1,'10 d V','\" DD/MM/RRRR \" ' from MC_DEF_POLA where nazwa='VT data'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,3,'','','',' ',0,2,'A',7,1,'',' ',1,'7 a F',' XXXXXXX  ' from MC_DEF_POLA where nazwa='VT #SALDO#'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,4,'\"','\"','',' ',0,0,'A',35,0,'',' ',1,'35 a V','\" XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX \" ' from MC_DEF_POLA where nazwa='VT numer rachunku własny'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,5,'','','',' ',0,2,'A',10,1,'',' ',1,'10 a F',' XXXXXXXXXX  ' from MC_DEF_POLA where nazwa='VT #OPERACJA#'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,6,'\"','\"','',' ',0,0,'N',20,0,'','.',1,'20 n V','\" 99999999999999999.99 \" ' from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,7,'\"','\"','',' ',0,0,'A',35,0,'',' ',1,'35 a V','\" XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX \" ' from MC_DEF_POLA where nazwa='VT referencja'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,8,'\"','\"','',' ',0,0,'A',35,0,'',' ',1,'35 a V','\" XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX \" ' from MC_DEF_POLA where nazwa='VT nazwa rachunku nadawcy'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,9,'\"','\"','',' ',0,0,'A',3,0,'',' ',1,'3 a V','\" XXX \" ' from MC_DEF_POLA where nazwa='[Ogólne] Waluta przelewu'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,10,'\"','\"','',' ',0,0,'D',10,0,'DDMMRRRR','/',1,'10 d V','\" DD/MM/RRRR \" ' from MC_DEF_POLA where nazwa='VT data operacji'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,11,'\"','\"','',' ',0,0,'A',35,0,'',' ',1,'35 a V','\" XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX \" ' from MC_DEF_POLA where nazwa='VT numer rachunku nadawcy'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,12,'\"','\"','',' ',0,0,'A',100,0,'',' ',1,'100 a V','\" XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX \" ' from MC_DEF_POLA where nazwa='VT symbol'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,13,'\"','\"','',' ',0,1,'A',4,0,'',' ',1,'4 a V','\" XXXX \" ' from MC_DEF_POLA where nazwa='VTOperacja kod'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,15,'\"','\"','',' ',0,1,'A',50,0,'',' ',1,'50 a V','\" XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX \" ' from MC_DEF_POLA where nazwa='Vt Rozrachunek'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,14,'\"','\"','',' ',0,1,'A',2,0,'',' ',1,'2 a V','\" XX \" ' from MC_DEF_POLA where nazwa='VT kraj'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,16,'\"','\"','',' ',0,1,'A',1,0,'',' ',1,'1 a V','\" X \" ' from MC_DEF_POLA where nazwa='VTUE'\n"+
			"insert into MC_DEF_POZ(ID_MC_DEF_NAG,ID_MC_DEF_POLA,LP,PREFIKS,SUFIKS,SEPARATOR,TYP,KONIEC_LINII,WYMAGANA_WARTOSC,FORMAT_TYP,FORMAT_ILOSC,FORMAT_FIXED,FORMAT_FORMAT,FORMAT_SEPARATOR,FORMAT_WYROWNANIE,FORMAT_DISPLAY_1,FORMAT_DISPLAY_2)select @id_def_nag,id_mc_def_pola,17,'\"','\"','',' ',0,1,'A',1,0,'',' ',1,'1 a V','\" X \" ' from MC_DEF_POLA where nazwa='VT czy VAT'\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT data') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT data','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'[Ogólne] Kwota przelewu','','S'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'[Ogólne] Kwota przelewu','','S'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'[Ogólne] Kwota przelewu','','S'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT symbol') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT symbol','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT numer rachunku nadawcy') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT numer rachunku nadawcy','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT numer rachunku własny') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT numer rachunku własny','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT symbol') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT symbol','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT symbol') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT symbol','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT symbol') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT symbol','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT symbol') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT symbol','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='Vt Rozrachunek') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'Vt Rozrachunek','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT kraj') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT kraj','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VTUE') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VTUE','','U'  from MC_DEF_POLA\n"+
			"if not exists (select 1 from MC_DEF_POLA where nazwa='VT czy VAT') insert into MC_DEF_POLA (ID_MC_DEF_POLA, NAZWA, WARTOSC, TYP) select isnull(max(ID_MC_DEF_POLA),0)+1,'VT czy VAT','','U'  from MC_DEF_POLA\n"+
			"declare @id_import_def_nag numeric\n"+
			"set @id_import_def_nag = (select isnull(max(ID_MC_IMPORT_DEF_NAG),0)+1 from MC_IMPORT_DEF_NAG)\n"+
			"insert into MC_IMPORT_DEF_NAG(DZIENNIK,ID_MC_DEF_NAG,ID_MC_IMPORT_DEF_NAG,ID_UZYTKOWNIKA,KONTO_BANK,KONTO_BANK_TECH,KONTO_KH_DOSTAWCY,KONTO_KH_ODBIORCY,KONTO_KH_TECH,KONTO_KOSZTY_FIN,KONTO_PRZYCH_FIN,NAZWA,TYP_DOKUMENTU,KONTA_WARUNKOWE,JEDNA_LINIA_START,JEDNA_LINIA_STOP,WAL_IN_OKRESL_KURS,WAL_IN_ZRODLO_KURSU,WAL_IN_ZRODLO_DATY_KURSU,WAL_IN_KOREKTA_DATY,WAL_IN_ID_BANKU,WAL_OUT_OKRESL_KURS,WAL_OUT_ZRODLO_KURSU,WAL_OUT_ZRODLO_DATY_KURSU,WAL_OUT_KOREKTA_DATY,WAL_OUT_ID_BANKU) "+
			" values ('WB',@id_def_nag,@id_import_def_nag,102,'130-01','','','','','','','VideoTel  Płatnosci','WB',1,'','',0,1,1,-1,0,0,1,1,0,0)\n"+
			"update MC_IMPORT_DEF_NAG set nazwa=nazwa+'_'+convert(varchar(50),@id_import_def_nag) from MC_IMPORT_DEF_NAG a where a.id_mc_import_def_nag=@id_import_def_nag AND exists(select 1 from MC_IMPORT_DEF_NAG b where a.nazwa=b.nazwa AND a.id_mc_import_def_nag<>b.id_mc_import_def_nag)\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'data',1,'','',0,0,0,'','','' from MC_DEF_POLA where nazwa='VT data'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'kwpr',1,'','',0,0,0,'','','' from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'wply',1,'0','>',0,0,0,'','','' from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'wypl',1,'0','<',0,0,0,'','','' from MC_DEF_POLA where nazwa='[Ogólne] Kwota przelewu'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'opis',1,'','',0,0,0,'','','' from MC_DEF_POLA where nazwa='VT symbol'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'khnr',1,'','',0,0,0,'','','' from MC_DEF_POLA where nazwa='VT numer rachunku nadawcy'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'fnrr',1,'','',0,0,0,'','','' from MC_DEF_POLA where nazwa='VT numer rachunku własny'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'svat',1,'','',0,0,0,'VAT/','/','' from MC_DEF_POLA where nazwa='VT symbol'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'sidc',1,'','',0,0,0,'IDC/','/','' from MC_DEF_POLA where nazwa='VT symbol'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'sinv',1,'','',0,0,0,'INV/','TXT/','' from MC_DEF_POLA where nazwa='VT symbol'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'stxt',1,'','',0,0,0,'TXT/','','' from MC_DEF_POLA where nazwa='VT symbol'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'nrdo',1,'','',1,0,0,'','','' from MC_DEF_POLA where nazwa='Vt Rozrachunek'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'uz01',1,'','',1,0,0,'','','' from MC_DEF_POLA where nazwa='VT kraj'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'uz02',1,'','',1,0,0,'','','' from MC_DEF_POLA where nazwa='VTUE'\n"+
			"insert into MC_IMPORT_DEF_POZ (ID_MC_IMPORT_DEF_NAG,ID_MC_DEF_POLA,POLE_DEF_NAG,LP,WARTOSC,OPERATOR,POCZATEK_STR,STR_DLUGOSC,KONIEC_STR,STR_PREFIKS,STR_SUFIKS,SEPARATOR) select @id_import_def_nag,id_mc_def_pola,'uz03',1,'','',1,0,0,'','','' from MC_DEF_POLA where nazwa='VT czy VAT'\n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'svat',0)\n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'sidc',0)\n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'sinv',0)\n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'stxt',0)\n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'khna',0)\n"+
			"insert into MC_IMPORT_INTER_DEFNAG_POLAINF (ID_MC_IMPORT_DEF_NAG,POLE,PI_OSWIEZ_WARTOSC) values(@id_import_def_nag,'uz03',0)\n"+
			"declare @id_import_def_konta_nag numeric\n"+
			"set @id_import_def_konta_nag = (select isnull(max(ID_MC_IMPORT_DEF_KONTA_NAG),0)+1 from MC_IMPORT_DEF_KONTA_NAG)\n"+
			"insert into MC_IMPORT_DEF_KONTA_NAG (ID_MC_IMPORT_DEF_KONTA_NAG,ID_MC_IMPORT_DEF_NAG,RODZAJ_OPERACJI,KONTO_1,KONTO_KSIEGUJ_KB,KONTO_2,STATUS_AKTYWUJ,STATUS_KSIEGUJ,STATUS_PRZERWIJ,LP,STATUS_KSIEGUJ_KB) "+
			"values (@id_import_def_konta_nag, @id_import_def_nag,1,'201-x','','141',1,1,0,1,1)\n"+
			"set @id_import_def_konta_nag = (select isnull(max(ID_MC_IMPORT_DEF_KONTA_NAG),0)+1 from MC_IMPORT_DEF_KONTA_NAG)\n"+
			"insert into MC_IMPORT_DEF_KONTA_NAG (ID_MC_IMPORT_DEF_KONTA_NAG,ID_MC_IMPORT_DEF_NAG,RODZAJ_OPERACJI,KONTO_1,KONTO_KSIEGUJ_KB,KONTO_2,STATUS_AKTYWUJ,STATUS_KSIEGUJ,STATUS_PRZERWIJ,LP,STATUS_KSIEGUJ_KB) "+
			"values (@id_import_def_konta_nag, @id_import_def_nag,2,'211-x','','141',1,1,0,2,1)\n"+
			"commit transaction\n" +
			"set xact_abort off\n",
			"execute TG_SERWIS_DESKWB\n",
			"if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[TG_SERWIS_DESKWB]') and OBJECTPROPERTY(id, N'IsProcedure') = 1) "+
			" drop procedure [dbo].[TG_SERWIS_DESKWB]\n" 
		};
		/// <summary>
		/// {FIRMA} is a literal token in the text, not a SQL parameter, so the query is only valid
		/// SQL once that token is replaced. LK+NUMER_RACHUNKU yields one unaliased column. Under
		/// default SQL Server settings, a NULL in either part makes that column NULL. SYM is always
		/// an empty string.
		/// </summary>
		public string queryRachunek="SELECT ID_RACHUNKU,LK+NUMER_RACHUNKU,NAZWA,'' AS SYM,SYM_WALUTY,PP_RACHUNEK_VAT FROM RACHUNEK_FIRMY  WHERE ID_FIRMY = {FIRMA} ";

		/// <summary>
		/// Field initializers from every partial file of the class run before this body, so all the
		/// lists, arrays and SQL strings already exist when the designer controls are built.
		/// </summary>
		public FormWB() {
			InitializeComponent();
		}
}
}
