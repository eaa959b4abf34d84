/*
 * Declares shared form state: working string lists, date-pattern and separator settings, a
 * DataTable with filter state, and two lookup arrays.
 */
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
namespace WB {
	public partial class FormWB : Form {
		/// <summary>
		/// Thirteen tag strings, each starting with a slash.
		/// </summary>
		string[] TagCity={
			"/OB/","/BO/","/OB4/","/OB3/",
			"/BN/","/AB/)","/PY/","/EI/",
			"/PL","/BO3/","/BO4/","/AB4/",
			"/AB3/"
		};
		public List<string> listWB=new List<string>();
		public List<string> listPlik=new List<string>();
		public List<string> listPlikSalda=new List<string>();
		public List<string> listKontrahenci=new List<string>();
		public List<string> listBankiMiasta=new List<string>();
		public List<string> KodyKontrahenta=new List<string>();
		/// <summary>
		/// There are two setting pairs, each a pattern and a separator, the second pair suffixed
		/// with 1. Both pairs start as DDMMRR and caret.
		/// </summary>
		public string WzorzecDaty="DDMMRR";
		public string WzorSeparator="^";
		public string Separator86="^";
		public string WzorzecDaty1="DDMMRR";
		public string WzorSeparator1="^";
		private System.Data.DataTable dataTable=new System.Data.DataTable();
		/// <summary>
		/// Starts true while the filter text is empty.
		/// </summary>
		private bool isTextCleared=true;
		private string rowFilterText=string.Empty;
		/// <summary>
		/// Element 0 is empty, so the eighteen format names occupy indices 1 through 18.
		/// </summary>
		public string[] Wyciagi={"","MT940","MT940 mBank","MT940 City Handlowy","MT940 zdefiniowany",
"Videotel",
"Multibank",
"mBank",
"CDNOpitma PeKaO",
"PeKaO24",
"Raiffeisen Bank Polska SA",
"QIF Microsoft Money",
"BRE Bank",
"MT942",
"PKO BP",
"CreditAgricol",
"ING Bank Śląski",
"PBK",
"Eliksir"};
	}
}
