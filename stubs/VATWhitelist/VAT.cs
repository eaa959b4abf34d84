// Stand-in for the VATWhitelist client of the Ministry of Finance white-list API (not served by
// any registry): only SearchBank and the response members the program reads. It asks the API's
// GET /api/search/bank-accounts/{account}?date=yyyy-MM-dd at the base URL of the setting
// WB_BIALA_LISTA (environment variable; by default the Ministry's own).
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace VATWhitelist
{
    public class VAT
    {
        public static string AdresBazowy = Environment.GetEnvironmentVariable("WB_BIALA_LISTA") ?? "https://wl-api.mf.gov.pl/";

        public EntryListResponse SearchBank(string account)
        {
            WebClient client = new WebClient();
            client.Encoding = Encoding.UTF8;
            string odpowiedz = client.DownloadString(AdresBazowy.TrimEnd('/') + "/api/search/bank-accounts/" + account + "?date=" + DateTime.Now.ToString("yyyy-MM-dd"));
            return JsonConvert.DeserializeObject<EntryListResponse>(odpowiedz);
        }
    }

    public class EntryListResponse
    {
        public EntryList result;
    }

    public class EntryList
    {
        public List<Entry> entries;
    }

    public class Entry
    {
        public List<Subject> subjects;
    }

    public class Subject
    {
        public string nip;
        public string statusVat;
    }
}
