#!/usr/bin/python3
# Writes the Excel test files of this folder: .xls (BIFF8) with xlwt (Debian: python3-xlwt),
# .xlsx by hand with zipfile. Run from this folder: /usr/bin/python3 excel.py
import zipfile
from xml.sax.saxutils import escape
import xlwt

def xls(name, sheets):
    wb = xlwt.Workbook(encoding='utf-8')
    for title, rows in sheets:
        ws = wb.add_sheet(title)
        for r, row in enumerate(rows):
            for c, v in enumerate(row):
                if v != '':
                    ws.write(r, c, v)
    wb.save(name)

def xlsx(name, sheet, rows):
    strings = []
    def cell(r, c, v):
        ref = chr(65 + c) + str(r + 1)
        if isinstance(v, (int, float)):
            return '<c r="%s"><v>%s</v></c>' % (ref, v)
        strings.append(v)
        return '<c r="%s" t="s"><v>%d</v></c>' % (ref, len(strings) - 1)
    data = ''.join('<row r="%d">%s</row>' % (r + 1, ''.join(cell(r, c, v) for c, v in enumerate(row) if v != ''))
                   for r, row in enumerate(rows))
    ns = 'xmlns="http://schemas.openxmlformats.org/spreadsheetml/2006/main"'
    rel = 'http://schemas.openxmlformats.org/officeDocument/2006/relationships'
    with zipfile.ZipFile(name, 'w', zipfile.ZIP_DEFLATED) as z:
        z.writestr('[Content_Types].xml', '<?xml version="1.0" encoding="UTF-8"?><Types xmlns="http://schemas.openxmlformats.org/package/2006/content-types"><Default Extension="rels" ContentType="application/vnd.openxmlformats-package.relationships+xml"/><Default Extension="xml" ContentType="application/xml"/><Override PartName="/xl/workbook.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml"/><Override PartName="/xl/worksheets/sheet1.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml"/><Override PartName="/xl/sharedStrings.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.sharedStrings+xml"/></Types>')
        z.writestr('_rels/.rels', '<?xml version="1.0" encoding="UTF-8"?><Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships"><Relationship Id="rId1" Type="%s/officeDocument" Target="xl/workbook.xml"/></Relationships>' % rel)
        z.writestr('xl/workbook.xml', '<?xml version="1.0" encoding="UTF-8"?><workbook %s xmlns:r="%s"><sheets><sheet name="%s" sheetId="1" r:id="rId1"/></sheets></workbook>' % (ns, rel, escape(sheet)))
        z.writestr('xl/_rels/workbook.xml.rels', '<?xml version="1.0" encoding="UTF-8"?><Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships"><Relationship Id="rId1" Type="%s/worksheet" Target="worksheets/sheet1.xml"/><Relationship Id="rId2" Type="%s/sharedStrings" Target="sharedStrings.xml"/></Relationships>' % (rel, rel))
        z.writestr('xl/worksheets/sheet1.xml', '<?xml version="1.0" encoding="UTF-8"?><worksheet %s><sheetData>%s</sheetData></worksheet>' % (ns, data))
        z.writestr('xl/sharedStrings.xml', '<?xml version="1.0" encoding="UTF-8"?><sst %s count="%d" uniqueCount="%d">%s</sst>' % (ns, len(strings), len(strings), ''.join('<si><t>%s</t></si>' % escape(s) for s in strings)))

# 33 Przelew24: rows after the one with "Adres" in column 9; 16 columns.
p24 = [['Lp', 'Id', 'Data', 'a', 'Kwota', 'Wplacajacy', 'b', 'Ulica', 'Kod', 'Miasto', 'Email', 'c', 'd', 'e', 'Opis', 'f']]
p24 += [['', '', '', '', '', '', '', '', '', 'Adres', '', '', '', '', '', '']]
p24 += [[1, 'T1', '05.03.2024 10:15:00', '', 32050, 'Anna Nowak', '', 'Lipowa 2', '26-600', 'Radom', 'anna@example.com', '', '', '', 'Zamowienie 7', '']]
xls('przelew24.xls', [('Arkusz1', p24)])
# 41 Excel waluta mBank: the second sheet by name; column 0 is skipped.
wal = [['Lp', 'Data', 'b', 'Kwota', 'd', 'Waluta', 'Rachunek', 'Nazwa', 'g', 'h', 'i', 'j', 'Tytul']]
wal += [[1, '2024-03-01', '', -150.0, '', 'EUR', '', '', '', '', '', '', 'Tytuł: Zaplata FV 1']]
wal += [[2, '2024-03-05', '', 320.5, '', 'EUR', '99 8888 7777 6666 5555 4444 3333', 'Anna Nowak', '', '', '', '', 'Tytuł: Zwrot kaucji']]
xls('waluta.xls', [('Arkusz1', [['Zestawienie']]), ('Arkusz2', wal)])
# 55 Excel PKO BP: first sheet; column 0 skipped; the short row before the first is dropped.
pko = [['Lp', 'Data', 'Typ', 'Kwota', 'Waluta', 'e', 'Rachunek nadawcy', 'Nadawca', 'h', 'Rachunek odbiorcy', 'Odbiorca', 'k', 'Tytul', 'm']]
pko += [[3]]
pko += [[1, '2024-03-01', 'Przelew', -150.0, 'PLN', '', '', '', '', 'PL11 2222 3333 4444 5555 6666 7777', 'Jan Kowalski', '', 'Tytuł: Zaplata FV 1', 'marzec']]
pko += [[2, '2024-03-05', 'Przelew', 320.5, 'PLN', '', '99 8888 7777 6666 5555 4444 3333', 'Anna Nowak', '', '', '', '', 'Tytuł: Zwrot kaucji', 'marzec']]
xls('pkobp.xls', [('Operacje', pko)])
# 65 Excel Santander: first sheet; column 0 skipped; account and name in one cell.
san = [['Lp', 'Data', 'Kwota', 'Waluta', 'Kontrahent', 'Opis', 'Rachunek', 'g', 'h', 'i', 'j', 'k', 'l']]
san += [[1, '2024-03-01', -150.0, 'PLN', '11 2222 3333 4444 5555 6666 7777\nJan Kowalski', 'Zaplata FV 1', '55 1090 0000 0000 0000 0000 0001', '', '', '', '', '', 'x']]
san += [[2, '2024-03-05', 320.5, 'PLN', '99 8888 7777 6666 5555 4444 3333\nAnna Nowak', 'Zwrot kaucji', '55 1090 0000 0000 0000 0000 0001', '', '', '', '', '', 'x']]
xls('santander.xls', [('Historia', san)])
# 80 Excel NestBank: first sheet; rows whose date holds "202".
nest = [['Lp', 'Data', 'b', 'Kwota', 'Waluta', 'Nazwa', 'Rachunek', 'Tytul', 'h', 'i', 'j', 'k', 'l']]
nest += [[1, '2024-03-01', 'Przelew', -150.0, 'PLN', 'Jan Kowalski', '11222233334444555566667777', 'Zaplata FV 1', '', '', '', '', 'x']]
nest += [[2, '2024-03-05', 'Przelew', 320.5, 'PLN', 'Anna Nowak', '99888877776666555544443333', 'Zwrot kaucji', '', '', '', '', 'x']]
xls('nestbank.xls', [('Historia', nest)])
# 97 Excel xls (Kabaret): rows after the one holding "termin", here the sheet's first; every sheet.
kab = [['Lp', 'Nazwa', 'termin', 'Kwota', 'Opis', 'f']]
kab += [[1, 'Jan Kowalski', '01.03.2024', -150.0, 'Rata 1', 'x']]
xls('kabaret.xls', [('Arkusz1', kab)])
# 68 Faktoring ING Excel and 69 with VAT (.xlsx, sheet "Rozliczenie faktoringowe").
fak = [['Data: ', '2024-03-01'], ['Rachunek: ', '11 2222 3333 4444 5555 6666 7777'], ['Zestawienie'],
       ['Nr odbiorcy', 'Odbiorca', 'Data', 'Faktura', 'e', 'f', 'Typ', 'h', 'i', 'Kwota'],
       ['99888877776666555544443333', 'Anna Nowak', '2024-03-05', 'FV1/2024', '', '', 'FAK', '', '', 320.5],
       ['Razem', '', '', '', '', '', '', '', '', 320.5]]
xlsx('0071-faktoring.xlsx', 'Rozliczenie faktoringowe', fak)
vat = [['Data: ', '2024-03-01'], ['Rachunek: ', '11 2222 3333 4444 5555 6666 7777'], ['Zestawienie'],
       ['Nr odbiorcy'] + [''] * 10 + ['Nr', 'Nazwa', 'Faktura', 'Data', 'p', 'q', 'VAT'],
       ['1', '', '', '', '', '', '', '', '', '', '', '99888877776666555544443333', 'Anna Nowak', 'FV1/2024', '2024-03-05', '', '', 69.3]]
xlsx('0071-faktoring-vat.xlsx', 'Rozliczenie faktoringowe', vat)
