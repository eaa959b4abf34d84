/*
 * Adds to the form one string field that lists two-letter country codes joined by commas.
 */
using System.Windows.Forms;
using ExcelLibrary.SpreadSheet;
using iTextSharp.text;
using iTextSharp.text.pdf;
namespace WB {
	public partial class FormWB : Form {
		/// <summary>
		/// The literal pieces are joined at compile time into one string, and the codes keep the
		/// order in which they are written here.
		/// </summary>
		string KRAJE="AF,AL,DZ,AD,AO,AI,W,AU,AT,AZ,BS,BH,BD,BB,BE,BZ,BJ,BM,"+
"BT,BY,BO,BA,BW,BR,BN,IO,BG,BF,BI,XC,CL,CN,HR,CY,TD,ME,DK,DM,DO,DJ,"+
"EG,EC,ER,EE,ET,FK,FJ,PH,FI,TF,FR,GA,GM,GH,GI,GR,GD,GL,GE,GU,GY,GT,"+
"GN,GQ,GW,HT,ES,HN,HK,IN,ID,IQ,IR,IE,IS,IL,JM,JP,YE,JO,KY,KH,CM,CA,"+
"QA,KZ,KE,KG,KI,CO,KM,CG,CD,KP,XK,CR,QV,CU,KW,LA,LS,LB,LR,LY,LI,LT,"+
"LU,LV,MK,MG,YT,MO,MW,MV,MY,ML,MT,MP,MA,MR,MU,MX,XL,FM,UM,MD,MN,MS,"+
"MZ,MM,NA,NR,NP,NL,DE,NE,NG,NI,NU,NF,NO,NC,NZ,PS,OM,PK,PW,PA,PG,PY,"+
"PE,PN,PF,PL,GS,PT,CZ,KR,ZA,CF,RU,RW,RO,SV,WS,AS,SM,SN,XS,SC,SL,SG,"+
"SZ,SK,SI,SO,LK,PM,KN,LC,VC,US,SD.SR,SY,CH,SE,SH,TJ,TH,TW,TZ,TG,TK,"+
"TO,TT,TN,TR,TM,TC,TV,UG,UA,UY,UZ,VU,WF,VA,VE,HU,GB,VN,IT,TL,CI,BV,"+
"CX,CK,VI,VG,HM,CC,FO,MH,SB,ST,ZM,QR,CV,ZW,AE";
	}
}
