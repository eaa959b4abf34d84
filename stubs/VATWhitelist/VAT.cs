// Stand-in for the VATWhitelist client of the Ministry of Finance white-list API (not served by
// any registry): only SearchBank and the response members the program reads.
using System;
using System.Collections.Generic;

namespace VATWhitelist
{
    public class VAT
    {
        public EntryListResponse SearchBank(string account)
        {
            throw new NotImplementedException();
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
    }
}
