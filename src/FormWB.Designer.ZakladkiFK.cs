/*
 * Sets up the statement-type list, the read-only statement grid, and the tabs, grids and buttons
 * beneath it, wiring their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB
    {
        /// <summary>
        /// Every control field must already be created before this runs, or the first property
        /// assignment throws.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWB));
            this.comboBoxWBRodzaj.Items.AddRange(new object[] {
            "Rodzaj WB",
            "MT940 PeKaO SA",
            "MT940 mBank",
            "MT940 City Handlowy SWIFT",
            "MT940 zdefiniowany",
            "VideoTel",
            "Multibank CSV",
            "mBank CSV w.1",
            "CDNOpitma PeKaO",
            "PeKaO24 CSV",
            "Raiffeisen CSV",
            "QIF Microsoft Money",
            "BRE Bank",
            "MT942",
            "PKO BP csv",
            "CreditAgricol",
            "ING CSV w. I",
            "PBK",
            "Eliksir",
            "BOŚ",
            "Idea Bank CSV",
            "Bank Sp. Żnin",
            "BGŻ MT940",
            "ING waluta MT940",
            "Santander csv Głubczyce ",
            "Vistula Bank Sp CSV",
            "Podlaski BS CSV",
            "PTK rachunki wirtualne",
            "GETIN XML Skierniewice BS",
            "PDF PKO BP wesja robocza",
            "Santander csv wariant II",
            "XML Skierniewice waluta",
            "Alior CSV wer.1 średnik",
            "Przelew 24 Excel",
            "Santander csv wariant III",
            "IDEA Bank CSV wersja II",
            "PKO BP CSV wersja II",
            "mBank CSV wersja II",
            "ING CSV wersja II",
            "WBK csv lista transakcji",
            "CreditAgricol wersja II",
            "Excel waluta mBank",
            "PKO BP v III",
            "Santander xml",
            "Alior csv II przecinek",
            "Płatności OPTIMA",
            "Skierniewice CSV PLN/EUR",
            "VWbank , VOLKSWAGEN",
            "Przelew tekstowy",
            "CITY Handlowy w I csv",
            "CITY Handlowy w II csv",
            "PKO BP IV",
            "CreditAgricol wersja III",
            "PKO BP V",
            "BS Namysłów",
            "Excel PKO BP",
            "mBank DAT",
            "mBank III csv",
            "BS Piaseczno csv",
            "PKO BP csv VI",
            "mBank MT940",
            "Millenium csv",
            "VWBank xml",
            "mBank IV csv Verum",
            "PKO BP xml",
            "Santander Excel",
            "IDEA Bank CSV III",
            "Faktoring ING  csv",
            "Faktoring ING Excel",
            "Faktoring ING Excel VAT",
            "PKO BP csv VII ",
            "BS Brodnica XML",
            "PKO csv uniwersalny",
            "BS Belsk Duży txt",
            "PKO csv IX",
            "PKO CSV X",
            "mBankERP",
            "Kantonr",
            "mBank I Csv z opisami",
            "VW Bank  BS Głubczyce BS Lipno",
            "NestBank Excel xls",
            "Santander xml ver2",
            "WISE",
            "PKO CSV XI",
            "Santander xml 3",
            "Nest Bank CSV",
            "mBank Białystok"});
            this.comboBoxWBRodzaj.Location = new System.Drawing.Point(4, 66);
            this.comboBoxWBRodzaj.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxWBRodzaj.Name = "comboBoxWBRodzaj";
            this.comboBoxWBRodzaj.Size = new System.Drawing.Size(245, 28);
            this.comboBoxWBRodzaj.TabIndex = 59;
            this.comboBoxWBRodzaj.Text = "Rodzaj WB";
            this.comboBoxWBRodzaj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxWBRodzaj_KeyUp);
            // 
            // dataGridViewWB
            // 
            this.dataGridViewWB.AllowUserToAddRows = false;
            this.dataGridViewWB.AllowUserToDeleteRows = false;
            this.dataGridViewWB.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewWB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWB.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column6,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column7,
            this.Column15,
            this.NumerO,
            this.NrWyciagu,
            this.RachunekK,
            this.Column16,
            this.Column8,
            this.Column9,
            this.Column18,
            this.Column19,
            this.Column20,
            this.Column21,
            this.Column22,
            this.Column23,
            this.Column24,
            this.Column32,
            this.Column34,
            this.Column36,
            this.Column37,
            this.Column62,
            this.Column63,
            this.Column67,
            this.Column68});
            this.dataGridViewWB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewWB.GridColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridViewWB.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewWB.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewWB.Name = "dataGridViewWB";
            this.dataGridViewWB.ReadOnly = true;
            this.dataGridViewWB.RowHeadersWidth = 51;
            this.dataGridViewWB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewWB.Size = new System.Drawing.Size(1772, 586);
            this.dataGridViewWB.TabIndex = 0;
            this.dataGridViewWB.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewWB_CellDoubleClick);
            this.dataGridViewWB.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewWB_ColumnHeaderMouseClick);
            this.dataGridViewWB.CurrentCellChanged += new System.EventHandler(this.dataGridViewWB_Click);
            this.dataGridViewWB.Click += new System.EventHandler(this.dataGridViewWB_Click);
            this.dataGridViewWB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewWB_MouseClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Data operacji";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 75;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Wpłata +";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 110;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Wypłata -";
            this.Column6.MinimumWidth = 6;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 110;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Kontrahent";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 120;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Rachunek kontrahenta";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 190;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Opis operacji";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 190;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Operacja";
            this.Column7.MinimumWidth = 6;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 50;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "Adres kontrahenta";
            this.Column15.MinimumWidth = 6;
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 80;
            // 
            // NumerO
            // 
            this.NumerO.HeaderText = "NIP";
            this.NumerO.MinimumWidth = 6;
            this.NumerO.Name = "NumerO";
            this.NumerO.ReadOnly = true;
            this.NumerO.Width = 85;
            // 
            // NrWyciagu
            // 
            this.NrWyciagu.HeaderText = "Numer wyciągu";
            this.NrWyciagu.MinimumWidth = 6;
            this.NrWyciagu.Name = "NrWyciagu";
            this.NrWyciagu.ReadOnly = true;
            this.NrWyciagu.Width = 50;
            // 
            // RachunekK
            // 
            this.RachunekK.HeaderText = "Rachunek klienta/wirtualny";
            this.RachunekK.MinimumWidth = 6;
            this.RachunekK.Name = "RachunekK";
            this.RachunekK.ReadOnly = true;
            this.RachunekK.Width = 170;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "Waluta";
            this.Column16.MinimumWidth = 6;
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Width = 40;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Kurs waluty";
            this.Column8.MinimumWidth = 6;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 60;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Data kursu";
            this.Column9.MinimumWidth = 6;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 85;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "Kod";
            this.Column18.MinimumWidth = 6;
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Width = 125;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "Nazwa skr.";
            this.Column19.MinimumWidth = 6;
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 125;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "Wirtuany";
            this.Column20.MinimumWidth = 6;
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Width = 40;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "Data rozrach";
            this.Column21.MinimumWidth = 6;
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 80;
            // 
            // Column22
            // 
            this.Column22.HeaderText = "Strona";
            this.Column22.MinimumWidth = 6;
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 40;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "Kwota";
            this.Column23.MinimumWidth = 6;
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Width = 70;
            // 
            // Column24
            // 
            this.Column24.HeaderText = "Symbol roz.";
            this.Column24.MinimumWidth = 6;
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.Width = 90;
            // 
            // Column32
            // 
            this.Column32.HeaderText = "Data księgowania";
            this.Column32.MinimumWidth = 6;
            this.Column32.Name = "Column32";
            this.Column32.ReadOnly = true;
            this.Column32.Width = 80;
            // 
            // Column34
            // 
            this.Column34.HeaderText = "Kod kraju";
            this.Column34.MinimumWidth = 6;
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            this.Column34.Width = 125;
            // 
            // Column36
            // 
            this.Column36.HeaderText = "Kontr. UE";
            this.Column36.MinimumWidth = 6;
            this.Column36.Name = "Column36";
            this.Column36.ReadOnly = true;
            this.Column36.Width = 60;
            // 
            // Column37
            // 
            this.Column37.HeaderText = "Pł.VAT";
            this.Column37.MinimumWidth = 6;
            this.Column37.Name = "Column37";
            this.Column37.ReadOnly = true;
            this.Column37.Width = 60;
            // 
            // Column62
            // 
            this.Column62.HeaderText = "NIP";
            this.Column62.MinimumWidth = 6;
            this.Column62.Name = "Column62";
            this.Column62.ReadOnly = true;
            this.Column62.Width = 70;
            // 
            // Column63
            // 
            this.Column63.HeaderText = "Biała lista";
            this.Column63.MinimumWidth = 6;
            this.Column63.Name = "Column63";
            this.Column63.ReadOnly = true;
            this.Column63.Width = 120;
            // 
            // Column67
            // 
            this.Column67.HeaderText = "ID";
            this.Column67.MinimumWidth = 6;
            this.Column67.Name = "Column67";
            this.Column67.ReadOnly = true;
            this.Column67.Width = 35;
            // 
            // Column68
            // 
            this.Column68.HeaderText = "ID_rozrachunku";
            this.Column68.MinimumWidth = 6;
            this.Column68.Name = "Column68";
            this.Column68.ReadOnly = true;
            this.Column68.Width = 125;
            // 
            // tabPageFakir
            // 
            this.tabPageFakir.BackColor = System.Drawing.SystemColors.Info;
            this.tabPageFakir.Controls.Add(this.splitContainerKontrahent);
            this.tabPageFakir.Location = new System.Drawing.Point(4, 25);
            this.tabPageFakir.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageFakir.Name = "tabPageFakir";
            this.tabPageFakir.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageFakir.Size = new System.Drawing.Size(1780, 735);
            this.tabPageFakir.TabIndex = 1;
            this.tabPageFakir.Text = "Fakir/Mag";
            // 
            // splitContainerKontrahent
            // 
            this.splitContainerKontrahent.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerKontrahent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerKontrahent.Location = new System.Drawing.Point(4, 4);
            this.splitContainerKontrahent.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerKontrahent.Name = "splitContainerKontrahent";
            this.splitContainerKontrahent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerKontrahent.Panel1
            // 
            this.splitContainerKontrahent.Panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerKontrahent.Panel1.Controls.Add(this.checkBoxFKWirtualne);
            this.splitContainerKontrahent.Panel1.Controls.Add(this.buttonEksportDoBanku);
            this.splitContainerKontrahent.Panel1.Controls.Add(this.checkBoxFKKodFakir);
            this.splitContainerKontrahent.Panel1.Controls.Add(this.groupBoxWBFKFakir);
            this.splitContainerKontrahent.Panel1.Controls.Add(this.buttonFKUstalNumer);
            // 
            // splitContainerKontrahent.Panel2
            // 
            this.splitContainerKontrahent.Panel2.Controls.Add(this.tabControlRachunkiFirm);
            this.splitContainerKontrahent.Size = new System.Drawing.Size(1772, 727);
            this.splitContainerKontrahent.SplitterDistance = 84;
            this.splitContainerKontrahent.SplitterWidth = 5;
            this.splitContainerKontrahent.TabIndex = 0;
            // 
            // checkBoxFKWirtualne
            // 
            this.checkBoxFKWirtualne.AutoSize = true;
            this.checkBoxFKWirtualne.Location = new System.Drawing.Point(5, 70);
            this.checkBoxFKWirtualne.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFKWirtualne.Name = "checkBoxFKWirtualne";
            this.checkBoxFKWirtualne.Size = new System.Drawing.Size(132, 21);
            this.checkBoxFKWirtualne.TabIndex = 112;
            this.checkBoxFKWirtualne.Text = "Szukaj wirtualne";
            this.checkBoxFKWirtualne.UseVisualStyleBackColor = true;
            this.checkBoxFKWirtualne.Visible = false;
            this.checkBoxFKWirtualne.CheckedChanged += new System.EventHandler(this.checkBoxFKWirtualne_CheckedChanged);
            // 
            // buttonEksportDoBanku
            // 
            this.buttonEksportDoBanku.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.buttonEksportDoBanku.FlatAppearance.BorderSize = 0;
            this.buttonEksportDoBanku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEksportDoBanku.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonEksportDoBanku.Location = new System.Drawing.Point(5, 5);
            this.buttonEksportDoBanku.Margin = new System.Windows.Forms.Padding(4);
            this.buttonEksportDoBanku.Name = "buttonEksportDoBanku";
            this.buttonEksportDoBanku.Size = new System.Drawing.Size(75, 46);
            this.buttonEksportDoBanku.TabIndex = 111;
            this.buttonEksportDoBanku.Text = "Eksport kont do banku";
            this.buttonEksportDoBanku.UseVisualStyleBackColor = false;
            this.buttonEksportDoBanku.Click += new System.EventHandler(this.buttonEksportDoBanku_Click);
            // 
            // checkBoxFKKodFakir
            // 
            this.checkBoxFKKodFakir.AutoSize = true;
            this.checkBoxFKKodFakir.Checked = true;
            this.checkBoxFKKodFakir.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFKKodFakir.Location = new System.Drawing.Point(7, 51);
            this.checkBoxFKKodFakir.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFKKodFakir.Name = "checkBoxFKKodFakir";
            this.checkBoxFKKodFakir.Size = new System.Drawing.Size(141, 21);
            this.checkBoxFKKodFakir.TabIndex = 110;
            this.checkBoxFKKodFakir.Text = "FAKIR  wstaw kod";
            this.checkBoxFKKodFakir.UseVisualStyleBackColor = true;
            this.checkBoxFKKodFakir.Visible = false;
            // 
            // groupBoxWBFKFakir
            // 
            this.groupBoxWBFKFakir.Controls.Add(this.textBoxWBKontrSzukaj);
            this.groupBoxWBFKFakir.Controls.Add(this.checkBoxOdczytajWszyskich);
            this.groupBoxWBFKFakir.Controls.Add(this.checkBoxBLNieOgraniczajFirmy);
            this.groupBoxWBFKFakir.Controls.Add(this.comboBoxWBBazySQL);
            this.groupBoxWBFKFakir.Controls.Add(this.label20);
            this.groupBoxWBFKFakir.Controls.Add(this.lbAktywnaFirma);
            this.groupBoxWBFKFakir.Controls.Add(this.dateTimePickerDataKontrWyciag);
            this.groupBoxWBFKFakir.Controls.Add(this.label40);
            this.groupBoxWBFKFakir.Controls.Add(this.buttonWBFKLogowanie);
            this.groupBoxWBFKFakir.Controls.Add(this.dataGridViewWBFKFirmy);
            this.groupBoxWBFKFakir.Controls.Add(this.buttonWBFKSQL);
            this.groupBoxWBFKFakir.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxWBFKFakir.Location = new System.Drawing.Point(355, 0);
            this.groupBoxWBFKFakir.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxWBFKFakir.Name = "groupBoxWBFKFakir";
            this.groupBoxWBFKFakir.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxWBFKFakir.Size = new System.Drawing.Size(1417, 84);
            this.groupBoxWBFKFakir.TabIndex = 99;
            this.groupBoxWBFKFakir.TabStop = false;
            this.groupBoxWBFKFakir.Text = "FAKIR, MAG, CDN, Corax";
            // 
            // textBoxWBKontrSzukaj
            // 
            this.textBoxWBKontrSzukaj.Location = new System.Drawing.Point(693, 63);
            this.textBoxWBKontrSzukaj.Name = "textBoxWBKontrSzukaj";
            this.textBoxWBKontrSzukaj.Size = new System.Drawing.Size(195, 22);
            this.textBoxWBKontrSzukaj.TabIndex = 110;
            this.textBoxWBKontrSzukaj.TextChanged += new System.EventHandler(this.textBoxWBKontrSzukaj_TextChanged);
            // 
            // checkBoxOdczytajWszyskich
            // 
            this.checkBoxOdczytajWszyskich.AutoSize = true;
            this.checkBoxOdczytajWszyskich.Location = new System.Drawing.Point(378, 47);
            this.checkBoxOdczytajWszyskich.Name = "checkBoxOdczytajWszyskich";
            this.checkBoxOdczytajWszyskich.Size = new System.Drawing.Size(155, 21);
            this.checkBoxOdczytajWszyskich.TabIndex = 109;
            this.checkBoxOdczytajWszyskich.Text = "Odczytaj wszystkich";
            this.checkBoxOdczytajWszyskich.UseVisualStyleBackColor = true;
            // 
            // checkBoxBLNieOgraniczajFirmy
            // 
            this.checkBoxBLNieOgraniczajFirmy.AutoSize = true;
            this.checkBoxBLNieOgraniczajFirmy.Checked = true;
            this.checkBoxBLNieOgraniczajFirmy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBLNieOgraniczajFirmy.Location = new System.Drawing.Point(378, 19);
            this.checkBoxBLNieOgraniczajFirmy.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxBLNieOgraniczajFirmy.Name = "checkBoxBLNieOgraniczajFirmy";
            this.checkBoxBLNieOgraniczajFirmy.Size = new System.Drawing.Size(145, 21);
            this.checkBoxBLNieOgraniczajFirmy.TabIndex = 108;
            this.checkBoxBLNieOgraniczajFirmy.Text = "Dla wybranej firmy";
            this.checkBoxBLNieOgraniczajFirmy.UseVisualStyleBackColor = true;
            // 
            // comboBoxWBBazySQL
            // 
            this.comboBoxWBBazySQL.FormattingEnabled = true;
            this.comboBoxWBBazySQL.Location = new System.Drawing.Point(656, 27);
            this.comboBoxWBBazySQL.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxWBBazySQL.Name = "comboBoxWBBazySQL";
            this.comboBoxWBBazySQL.Size = new System.Drawing.Size(231, 24);
            this.comboBoxWBBazySQL.TabIndex = 103;
            this.comboBoxWBBazySQL.Text = "Wybierz bazę do logowania";
            this.comboBoxWBBazySQL.SelectedIndexChanged += new System.EventHandler(this.comboBoxWBBazySQL_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label20.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label20.Location = new System.Drawing.Point(467, 71);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(219, 17);
            this.label20.TabIndex = 102;
            this.label20.Text = "Kliknij 2 razy aby wybrac firmę -->";
            // 
            // lbAktywnaFirma
            // 
            this.lbAktywnaFirma.AutoSize = true;
            this.lbAktywnaFirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbAktywnaFirma.Location = new System.Drawing.Point(710, 6);
            this.lbAktywnaFirma.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbAktywnaFirma.Name = "lbAktywnaFirma";
            this.lbAktywnaFirma.Size = new System.Drawing.Size(120, 17);
            this.lbAktywnaFirma.TabIndex = 101;
            this.lbAktywnaFirma.Text = "Nie wybrano firmy";
            // 
            // dateTimePickerDataKontrWyciag
            // 
            this.dateTimePickerDataKontrWyciag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dateTimePickerDataKontrWyciag.Location = new System.Drawing.Point(41, 32);
            this.dateTimePickerDataKontrWyciag.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePickerDataKontrWyciag.Name = "dateTimePickerDataKontrWyciag";
            this.dateTimePickerDataKontrWyciag.Size = new System.Drawing.Size(281, 24);
            this.dateTimePickerDataKontrWyciag.TabIndex = 162;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label40.Location = new System.Drawing.Point(72, 63);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(186, 18);
            this.label40.TabIndex = 163;
            this.label40.Text = "Data kontroli biała lista ";
            // 
            // buttonWBFKLogowanie
            // 
            this.buttonWBFKLogowanie.FlatAppearance.BorderSize = 0;
            this.buttonWBFKLogowanie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBFKLogowanie.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBFKLogowanie.Image")));
            this.buttonWBFKLogowanie.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBFKLogowanie.Location = new System.Drawing.Point(895, 22);
            this.buttonWBFKLogowanie.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBFKLogowanie.Name = "buttonWBFKLogowanie";
            this.buttonWBFKLogowanie.Size = new System.Drawing.Size(67, 62);
            this.buttonWBFKLogowanie.TabIndex = 100;
            this.buttonWBFKLogowanie.Text = "&Zaloguj ";
            this.buttonWBFKLogowanie.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBFKLogowanie.UseVisualStyleBackColor = true;
            this.buttonWBFKLogowanie.Click += new System.EventHandler(this.buttonWBFKLogowanie_Click);
            // 
            // dataGridViewWBFKFirmy
            // 
            this.dataGridViewWBFKFirmy.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewWBFKFirmy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWBFKFirmy.Location = new System.Drawing.Point(970, 0);
            this.dataGridViewWBFKFirmy.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewWBFKFirmy.Name = "dataGridViewWBFKFirmy";
            this.dataGridViewWBFKFirmy.RowHeadersWidth = 38;
            this.dataGridViewWBFKFirmy.Size = new System.Drawing.Size(368, 320);
            this.dataGridViewWBFKFirmy.TabIndex = 99;
            this.dataGridViewWBFKFirmy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewFKFirmy_CellClick);
            // 
            // buttonWBFKSQL
            // 
            this.buttonWBFKSQL.Enabled = false;
            this.buttonWBFKSQL.FlatAppearance.BorderSize = 0;
            this.buttonWBFKSQL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBFKSQL.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBFKSQL.Image")));
            this.buttonWBFKSQL.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBFKSQL.Location = new System.Drawing.Point(549, 5);
            this.buttonWBFKSQL.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBFKSQL.Name = "buttonWBFKSQL";
            this.buttonWBFKSQL.Size = new System.Drawing.Size(99, 57);
            this.buttonWBFKSQL.TabIndex = 98;
            this.buttonWBFKSQL.Text = "&Odczytaj";
            this.buttonWBFKSQL.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBFKSQL.UseVisualStyleBackColor = true;
            this.buttonWBFKSQL.Click += new System.EventHandler(this.buttonWBFKSQL_Click);
            // 
            // buttonFKUstalNumer
            // 
            this.buttonFKUstalNumer.Enabled = false;
            this.buttonFKUstalNumer.FlatAppearance.BorderSize = 0;
            this.buttonFKUstalNumer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFKUstalNumer.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonFKUstalNumer.Location = new System.Drawing.Point(105, 9);
            this.buttonFKUstalNumer.Margin = new System.Windows.Forms.Padding(4);
            this.buttonFKUstalNumer.Name = "buttonFKUstalNumer";
            this.buttonFKUstalNumer.Size = new System.Drawing.Size(116, 47);
            this.buttonFKUstalNumer.TabIndex = 2;
            this.buttonFKUstalNumer.Text = "&Wstaw kod ID,,\r\nnazwę \r\ni rozrachunki";
            this.buttonFKUstalNumer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonFKUstalNumer.UseVisualStyleBackColor = true;
            this.buttonFKUstalNumer.Click += new System.EventHandler(this.buttonUstalNumer_Click);
            // 
            // tabControlRachunkiFirm
            // 
            this.tabControlRachunkiFirm.Controls.Add(this.tabPageRozrachunki);
            this.tabControlRachunkiFirm.Controls.Add(this.tabPageRachunki);
            this.tabControlRachunkiFirm.Controls.Add(this.tabPageKontolaKont);
            this.tabControlRachunkiFirm.Controls.Add(this.tabPageRachunkiFirmy);
            this.tabControlRachunkiFirm.Controls.Add(this.tabPageWirtualne);
            this.tabControlRachunkiFirm.Controls.Add(this.tabPageRozliczenia);
            this.tabControlRachunkiFirm.Controls.Add(this.tabPageRozrach);
            this.tabControlRachunkiFirm.Controls.Add(this.tabPageOperacjeWaluta);
            this.tabControlRachunkiFirm.Controls.Add(this.tabPageRR);
            this.tabControlRachunkiFirm.Controls.Add(this.tabPageAuchun);
            this.tabControlRachunkiFirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRachunkiFirm.Location = new System.Drawing.Point(0, 0);
            this.tabControlRachunkiFirm.Margin = new System.Windows.Forms.Padding(4);
            this.tabControlRachunkiFirm.Name = "tabControlRachunkiFirm";
            this.tabControlRachunkiFirm.SelectedIndex = 0;
            this.tabControlRachunkiFirm.Size = new System.Drawing.Size(1772, 638);
            this.tabControlRachunkiFirm.TabIndex = 2;
            // 
            // tabPageRozrachunki
            // 
            this.tabPageRozrachunki.Controls.Add(this.dataGridViewWyciagi);
            this.tabPageRozrachunki.Controls.Add(this.panelTopWyciagi);
            this.tabPageRozrachunki.Location = new System.Drawing.Point(4, 25);
            this.tabPageRozrachunki.Name = "tabPageRozrachunki";
            this.tabPageRozrachunki.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRozrachunki.Size = new System.Drawing.Size(1764, 609);
            this.tabPageRozrachunki.TabIndex = 9;
            this.tabPageRozrachunki.Text = "Wyciągi";
            this.tabPageRozrachunki.UseVisualStyleBackColor = true;
            // 
            // dataGridViewWyciagi
            // 
            this.dataGridViewWyciagi.AllowUserToAddRows = false;
            this.dataGridViewWyciagi.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewWyciagi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWyciagi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewWyciagi.Location = new System.Drawing.Point(3, 93);
            this.dataGridViewWyciagi.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewWyciagi.Name = "dataGridViewWyciagi";
            this.dataGridViewWyciagi.RowHeadersWidth = 51;
            this.dataGridViewWyciagi.Size = new System.Drawing.Size(1758, 513);
            this.dataGridViewWyciagi.TabIndex = 2;
            this.dataGridViewWyciagi.DoubleClick += new System.EventHandler(this.dataGridViewWyciagi_DoubleClick);
            // 
            // panelTopWyciagi
            // 
            this.panelTopWyciagi.Controls.Add(this.label48);
            this.panelTopWyciagi.Controls.Add(this.textBoxWyciagiRachunek);
            this.panelTopWyciagi.Controls.Add(this.label47);
            this.panelTopWyciagi.Controls.Add(this.textBoxWyciagiNIP);
            this.panelTopWyciagi.Controls.Add(this.checkBoxBLRozrachunki);
            this.panelTopWyciagi.Controls.Add(this.buttonWyciagiKontrolaBL);
            this.panelTopWyciagi.Controls.Add(this.buttonWyciagiKontrola);
            this.panelTopWyciagi.Controls.Add(this.buttonWyciagiCzytaj);
            this.panelTopWyciagi.Controls.Add(this.label46);
            this.panelTopWyciagi.Controls.Add(this.buttonMAGPlatnosci);
            this.panelTopWyciagi.Controls.Add(this.label45);
            this.panelTopWyciagi.Controls.Add(this.dateTimePickerWyciagDataDo);
            this.panelTopWyciagi.Controls.Add(this.dateTimePickerWyciagDataOd);
            this.panelTopWyciagi.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopWyciagi.Location = new System.Drawing.Point(3, 3);
            this.panelTopWyciagi.Name = "panelTopWyciagi";
            this.panelTopWyciagi.Size = new System.Drawing.Size(1758, 90);
            this.panelTopWyciagi.TabIndex = 0;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label48.Location = new System.Drawing.Point(792, 39);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(125, 15);
            this.label48.TabIndex = 171;
            this.label48.Text = "rachunek bankowy";
            // 
            // textBoxWyciagiRachunek
            // 
            this.textBoxWyciagiRachunek.Location = new System.Drawing.Point(721, 14);
            this.textBoxWyciagiRachunek.Name = "textBoxWyciagiRachunek";
            this.textBoxWyciagiRachunek.Size = new System.Drawing.Size(268, 22);
            this.textBoxWyciagiRachunek.TabIndex = 170;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label47.Location = new System.Drawing.Point(597, 36);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(30, 15);
            this.label47.TabIndex = 169;
            this.label47.Text = "NIP";
            // 
            // textBoxWyciagiNIP
            // 
            this.textBoxWyciagiNIP.Location = new System.Drawing.Point(552, 11);
            this.textBoxWyciagiNIP.Name = "textBoxWyciagiNIP";
            this.textBoxWyciagiNIP.Size = new System.Drawing.Size(135, 22);
            this.textBoxWyciagiNIP.TabIndex = 168;
            // 
            // checkBoxBLRozrachunki
            // 
            this.checkBoxBLRozrachunki.AutoSize = true;
            this.checkBoxBLRozrachunki.Checked = true;
            this.checkBoxBLRozrachunki.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBLRozrachunki.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxBLRozrachunki.Location = new System.Drawing.Point(668, 61);
            this.checkBoxBLRozrachunki.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxBLRozrachunki.Name = "checkBoxBLRozrachunki";
            this.checkBoxBLRozrachunki.Size = new System.Drawing.Size(176, 22);
            this.checkBoxBLRozrachunki.TabIndex = 167;
            this.checkBoxBLRozrachunki.Text = "Konta rozrachunkowe";
            this.checkBoxBLRozrachunki.UseVisualStyleBackColor = true;
            this.checkBoxBLRozrachunki.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // buttonWyciagiKontrolaBL
            // 
            this.buttonWyciagiKontrolaBL.FlatAppearance.BorderSize = 0;
            this.buttonWyciagiKontrolaBL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWyciagiKontrolaBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.buttonWyciagiKontrolaBL.Image = ((System.Drawing.Image)(resources.GetObject("buttonWyciagiKontrolaBL.Image")));
            this.buttonWyciagiKontrolaBL.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWyciagiKontrolaBL.Location = new System.Drawing.Point(1192, 13);
            this.buttonWyciagiKontrolaBL.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWyciagiKontrolaBL.Name = "buttonWyciagiKontrolaBL";
            this.buttonWyciagiKontrolaBL.Size = new System.Drawing.Size(78, 69);
            this.buttonWyciagiKontrolaBL.TabIndex = 166;
            this.buttonWyciagiKontrolaBL.Text = "Rachunki";
            this.buttonWyciagiKontrolaBL.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWyciagiKontrolaBL.UseVisualStyleBackColor = true;
            this.buttonWyciagiKontrolaBL.Click += new System.EventHandler(this.buttonWyciagiKontrolaBL_Click);
            // 
            // buttonWyciagiKontrola
            // 
            this.buttonWyciagiKontrola.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.buttonWyciagiKontrola.FlatAppearance.BorderSize = 0;
            this.buttonWyciagiKontrola.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWyciagiKontrola.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.buttonWyciagiKontrola.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonWyciagiKontrola.Image = ((System.Drawing.Image)(resources.GetObject("buttonWyciagiKontrola.Image")));
            this.buttonWyciagiKontrola.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWyciagiKontrola.Location = new System.Drawing.Point(1066, 14);
            this.buttonWyciagiKontrola.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWyciagiKontrola.Name = "buttonWyciagiKontrola";
            this.buttonWyciagiKontrola.Size = new System.Drawing.Size(118, 69);
            this.buttonWyciagiKontrola.TabIndex = 161;
            this.buttonWyciagiKontrola.Text = "Kontrola \r\nNIP rachunek";
            this.buttonWyciagiKontrola.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWyciagiKontrola.UseVisualStyleBackColor = false;
            this.buttonWyciagiKontrola.Click += new System.EventHandler(this.buttonWyciagiKontrola_Click);
            // 
            // buttonWyciagiCzytaj
            // 
            this.buttonWyciagiCzytaj.FlatAppearance.BorderSize = 0;
            this.buttonWyciagiCzytaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWyciagiCzytaj.Image = ((System.Drawing.Image)(resources.GetObject("buttonWyciagiCzytaj.Image")));
            this.buttonWyciagiCzytaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWyciagiCzytaj.Location = new System.Drawing.Point(16, 9);
            this.buttonWyciagiCzytaj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWyciagiCzytaj.Name = "buttonWyciagiCzytaj";
            this.buttonWyciagiCzytaj.Size = new System.Drawing.Size(75, 60);
            this.buttonWyciagiCzytaj.TabIndex = 160;
            this.buttonWyciagiCzytaj.Text = "&Odczytaj";
            this.buttonWyciagiCzytaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWyciagiCzytaj.UseVisualStyleBackColor = true;
            this.buttonWyciagiCzytaj.Click += new System.EventHandler(this.buttonWyciagiCzytaj_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(156, 34);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(58, 17);
            this.label46.TabIndex = 159;
            this.label46.Text = "Data do";
            // 
            // buttonMAGPlatnosci
            // 
            this.buttonMAGPlatnosci.FlatAppearance.BorderSize = 0;
            this.buttonMAGPlatnosci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMAGPlatnosci.Image = ((System.Drawing.Image)(resources.GetObject("buttonMAGPlatnosci.Image")));
            this.buttonMAGPlatnosci.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonMAGPlatnosci.Location = new System.Drawing.Point(1482, 9);
            this.buttonMAGPlatnosci.Margin = new System.Windows.Forms.Padding(4);
            this.buttonMAGPlatnosci.Name = "buttonMAGPlatnosci";
            this.buttonMAGPlatnosci.Size = new System.Drawing.Size(69, 54);
            this.buttonMAGPlatnosci.TabIndex = 134;
            this.buttonMAGPlatnosci.Text = "Generuj BP/BW";
            this.buttonMAGPlatnosci.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonMAGPlatnosci.UseVisualStyleBackColor = true;
            this.buttonMAGPlatnosci.Visible = false;
            this.buttonMAGPlatnosci.Click += new System.EventHandler(this.buttonMAGPlatnosci_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(156, 9);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(58, 17);
            this.label45.TabIndex = 158;
            this.label45.Text = "Data od";
            // 
            // dateTimePickerWyciagDataDo
            // 
            this.dateTimePickerWyciagDataDo.Location = new System.Drawing.Point(221, 34);
            this.dateTimePickerWyciagDataDo.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePickerWyciagDataDo.Name = "dateTimePickerWyciagDataDo";
            this.dateTimePickerWyciagDataDo.Size = new System.Drawing.Size(281, 22);
            this.dateTimePickerWyciagDataDo.TabIndex = 157;
            // 
            // dateTimePickerWyciagDataOd
            // 
            this.dateTimePickerWyciagDataOd.Location = new System.Drawing.Point(221, 4);
            this.dateTimePickerWyciagDataOd.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePickerWyciagDataOd.Name = "dateTimePickerWyciagDataOd";
            this.dateTimePickerWyciagDataOd.Size = new System.Drawing.Size(281, 22);
            this.dateTimePickerWyciagDataOd.TabIndex = 156;
            // 
            // tabPageRachunki
            // 
            this.tabPageRachunki.Controls.Add(this.panelTopRachuni);
            this.tabPageRachunki.Controls.Add(this.dataGridViewWBFKKontrahenci);
            this.tabPageRachunki.Location = new System.Drawing.Point(4, 25);
            this.tabPageRachunki.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageRachunki.Name = "tabPageRachunki";
            this.tabPageRachunki.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageRachunki.Size = new System.Drawing.Size(1638, 609);
            this.tabPageRachunki.TabIndex = 0;
            this.tabPageRachunki.Text = "Rachunki bankowe";
            this.tabPageRachunki.UseVisualStyleBackColor = true;
            // 
            // panelTopRachuni
            // 
            this.panelTopRachuni.Controls.Add(this.label15);
            this.panelTopRachuni.Controls.Add(this.textBoxRachBankRachunek);
            this.panelTopRachuni.Controls.Add(this.checkBoxBLZapiszBledy);
            this.panelTopRachuni.Controls.Add(this.buttonKontrahentRachBLZapisz);
            this.panelTopRachuni.Controls.Add(this.buttonBLKontrola);
            this.panelTopRachuni.Controls.Add(this.textBoxFirmaNazwa);
            this.panelTopRachuni.Controls.Add(this.buttonFirmaSzukaj);
            this.panelTopRachuni.Controls.Add(this.buttonFKZaznaczRachunki);
            this.panelTopRachuni.Controls.Add(this.radioButtonNIP);
            this.panelTopRachuni.Controls.Add(this.radioButtonNazwaSkr);
            this.panelTopRachuni.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopRachuni.Location = new System.Drawing.Point(4, 4);
            this.panelTopRachuni.Name = "panelTopRachuni";
            this.panelTopRachuni.Size = new System.Drawing.Size(1630, 100);
            this.panelTopRachuni.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(464, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 13);
            this.label15.TabIndex = 169;
            this.label15.Text = "rachunek bankowy";
            // 
            // textBoxRachBankRachunek
            // 
            this.textBoxRachBankRachunek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRachBankRachunek.Location = new System.Drawing.Point(363, 21);
            this.textBoxRachBankRachunek.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxRachBankRachunek.Name = "textBoxRachBankRachunek";
            this.textBoxRachBankRachunek.Size = new System.Drawing.Size(296, 24);
            this.textBoxRachBankRachunek.TabIndex = 168;
            // 
            // checkBoxBLZapiszBledy
            // 
            this.checkBoxBLZapiszBledy.AutoSize = true;
            this.checkBoxBLZapiszBledy.Location = new System.Drawing.Point(933, 15);
            this.checkBoxBLZapiszBledy.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxBLZapiszBledy.Name = "checkBoxBLZapiszBledy";
            this.checkBoxBLZapiszBledy.Size = new System.Drawing.Size(152, 21);
            this.checkBoxBLZapiszBledy.TabIndex = 166;
            this.checkBoxBLZapiszBledy.Text = "Zapisz tylko błędne";
            this.checkBoxBLZapiszBledy.UseVisualStyleBackColor = true;
            // 
            // buttonKontrahentRachBLZapisz
            // 
            this.buttonKontrahentRachBLZapisz.FlatAppearance.BorderSize = 0;
            this.buttonKontrahentRachBLZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonKontrahentRachBLZapisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.buttonKontrahentRachBLZapisz.Image = ((System.Drawing.Image)(resources.GetObject("buttonKontrahentRachBLZapisz.Image")));
            this.buttonKontrahentRachBLZapisz.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonKontrahentRachBLZapisz.Location = new System.Drawing.Point(847, 15);
            this.buttonKontrahentRachBLZapisz.Margin = new System.Windows.Forms.Padding(4);
            this.buttonKontrahentRachBLZapisz.Name = "buttonKontrahentRachBLZapisz";
            this.buttonKontrahentRachBLZapisz.Size = new System.Drawing.Size(78, 69);
            this.buttonKontrahentRachBLZapisz.TabIndex = 165;
            this.buttonKontrahentRachBLZapisz.Text = "Rachunki";
            this.buttonKontrahentRachBLZapisz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonKontrahentRachBLZapisz.UseVisualStyleBackColor = true;
            this.buttonKontrahentRachBLZapisz.Click += new System.EventHandler(this.buttonKontrahentRachBLZapisz_Click);
            // 
            // buttonBLKontrola
            // 
            this.buttonBLKontrola.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.buttonBLKontrola.FlatAppearance.BorderSize = 0;
            this.buttonBLKontrola.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBLKontrola.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.buttonBLKontrola.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonBLKontrola.Image = ((System.Drawing.Image)(resources.GetObject("buttonBLKontrola.Image")));
            this.buttonBLKontrola.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonBLKontrola.Location = new System.Drawing.Point(693, 15);
            this.buttonBLKontrola.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBLKontrola.Name = "buttonBLKontrola";
            this.buttonBLKontrola.Size = new System.Drawing.Size(118, 69);
            this.buttonBLKontrola.TabIndex = 113;
            this.buttonBLKontrola.Text = "Kontrola \r\nNIP rachunek";
            this.buttonBLKontrola.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonBLKontrola.UseVisualStyleBackColor = false;
            this.buttonBLKontrola.Click += new System.EventHandler(this.buttonBLKontrola_Click);
            // 
            // textBoxFirmaNazwa
            // 
            this.textBoxFirmaNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.textBoxFirmaNazwa.Location = new System.Drawing.Point(12, 11);
            this.textBoxFirmaNazwa.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFirmaNazwa.Name = "textBoxFirmaNazwa";
            this.textBoxFirmaNazwa.Size = new System.Drawing.Size(168, 24);
            this.textBoxFirmaNazwa.TabIndex = 105;
            // 
            // buttonFirmaSzukaj
            // 
            this.buttonFirmaSzukaj.FlatAppearance.BorderSize = 0;
            this.buttonFirmaSzukaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFirmaSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("buttonFirmaSzukaj.Image")));
            this.buttonFirmaSzukaj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFirmaSzukaj.Location = new System.Drawing.Point(208, 11);
            this.buttonFirmaSzukaj.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonFirmaSzukaj.Name = "buttonFirmaSzukaj";
            this.buttonFirmaSzukaj.Size = new System.Drawing.Size(105, 44);
            this.buttonFirmaSzukaj.TabIndex = 106;
            this.buttonFirmaSzukaj.Text = "Szukaj";
            this.buttonFirmaSzukaj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFirmaSzukaj.UseVisualStyleBackColor = true;
            this.buttonFirmaSzukaj.Click += new System.EventHandler(this.buttonFirmaSzukaj_Click);
            // 
            // buttonFKZaznaczRachunki
            // 
            this.buttonFKZaznaczRachunki.Enabled = false;
            this.buttonFKZaznaczRachunki.FlatAppearance.BorderSize = 0;
            this.buttonFKZaznaczRachunki.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFKZaznaczRachunki.Image = ((System.Drawing.Image)(resources.GetObject("buttonFKZaznaczRachunki.Image")));
            this.buttonFKZaznaczRachunki.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonFKZaznaczRachunki.Location = new System.Drawing.Point(1444, 21);
            this.buttonFKZaznaczRachunki.Margin = new System.Windows.Forms.Padding(4);
            this.buttonFKZaznaczRachunki.Name = "buttonFKZaznaczRachunki";
            this.buttonFKZaznaczRachunki.Size = new System.Drawing.Size(87, 50);
            this.buttonFKZaznaczRachunki.TabIndex = 107;
            this.buttonFKZaznaczRachunki.Text = "&Zaznacz\r\nnowe\r\nrachunki";
            this.buttonFKZaznaczRachunki.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonFKZaznaczRachunki.UseVisualStyleBackColor = true;
            this.buttonFKZaznaczRachunki.Visible = false;
            this.buttonFKZaznaczRachunki.Click += new System.EventHandler(this.buttonFKZaznaczRachunki_Click);
            // 
            // radioButtonNIP
            // 
            this.radioButtonNIP.AutoSize = true;
            this.radioButtonNIP.Location = new System.Drawing.Point(151, 41);
            this.radioButtonNIP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonNIP.Name = "radioButtonNIP";
            this.radioButtonNIP.Size = new System.Drawing.Size(51, 21);
            this.radioButtonNIP.TabIndex = 107;
            this.radioButtonNIP.Text = "NIP\r\n";
            this.radioButtonNIP.UseVisualStyleBackColor = true;
            // 
            // radioButtonNazwaSkr
            // 
            this.radioButtonNazwaSkr.AutoSize = true;
            this.radioButtonNazwaSkr.Checked = true;
            this.radioButtonNazwaSkr.Location = new System.Drawing.Point(12, 41);
            this.radioButtonNazwaSkr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonNazwaSkr.Name = "radioButtonNazwaSkr";
            this.radioButtonNazwaSkr.Size = new System.Drawing.Size(133, 21);
            this.radioButtonNazwaSkr.TabIndex = 104;
            this.radioButtonNazwaSkr.TabStop = true;
            this.radioButtonNazwaSkr.Text = "Nazwa skrócona";
            this.radioButtonNazwaSkr.UseVisualStyleBackColor = true;
            // 
            // dataGridViewWBFKKontrahenci
            // 
            this.dataGridViewWBFKKontrahenci.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewWBFKKontrahenci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWBFKKontrahenci.Location = new System.Drawing.Point(-12, 111);
            this.dataGridViewWBFKKontrahenci.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewWBFKKontrahenci.Name = "dataGridViewWBFKKontrahenci";
            this.dataGridViewWBFKKontrahenci.RowHeadersWidth = 51;
            this.dataGridViewWBFKKontrahenci.Size = new System.Drawing.Size(1650, 545);
            this.dataGridViewWBFKKontrahenci.TabIndex = 1;
            this.dataGridViewWBFKKontrahenci.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewWBFKKontrahenci_CellClick);
            this.dataGridViewWBFKKontrahenci.DoubleClick += new System.EventHandler(this.dataGridViewWBFKKontrahenci_DoubleClick);
            // 
            // tabPageKontolaKont
            // 
            this.tabPageKontolaKont.Controls.Add(this.dataGridViewRachunkiKontrola);
            this.tabPageKontolaKont.Controls.Add(this.panelTopKontrola);
            this.tabPageKontolaKont.Location = new System.Drawing.Point(4, 25);
            this.tabPageKontolaKont.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageKontolaKont.Name = "tabPageKontolaKont";
            this.tabPageKontolaKont.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageKontolaKont.Size = new System.Drawing.Size(1638, 609);
            this.tabPageKontolaKont.TabIndex = 6;
            this.tabPageKontolaKont.Text = "Rachunki zdublowane";
            this.tabPageKontolaKont.UseVisualStyleBackColor = true;
            // 
            // dataGridViewRachunkiKontrola
            // 
            this.dataGridViewRachunkiKontrola.AllowUserToAddRows = false;
            this.dataGridViewRachunkiKontrola.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewRachunkiKontrola.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRachunkiKontrola.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewRachunkiKontrola.Location = new System.Drawing.Point(3, 89);
            this.dataGridViewRachunkiKontrola.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewRachunkiKontrola.Name = "dataGridViewRachunkiKontrola";
            this.dataGridViewRachunkiKontrola.RowHeadersWidth = 51;
            this.dataGridViewRachunkiKontrola.Size = new System.Drawing.Size(1632, 518);
            this.dataGridViewRachunkiKontrola.TabIndex = 4;
            this.dataGridViewRachunkiKontrola.DoubleClick += new System.EventHandler(this.dataGridViewRachunkiKontrola_DoubleClick);
            // 
            // panelTopKontrola
            // 
            this.panelTopKontrola.Controls.Add(this.label49);
            this.panelTopKontrola.Controls.Add(this.textBoxBLZdublowaneRachunek);
            this.panelTopKontrola.Controls.Add(this.label50);
            this.panelTopKontrola.Controls.Add(this.textBoxBLZdublowaneNIP);
            this.panelTopKontrola.Controls.Add(this.buttonBLZdublowane);
            this.panelTopKontrola.Controls.Add(this.buttonWBZdublowane);
            this.panelTopKontrola.Controls.Add(this.buttonRachunki);
            this.panelTopKontrola.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopKontrola.Location = new System.Drawing.Point(3, 2);
            this.panelTopKontrola.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelTopKontrola.Name = "panelTopKontrola";
            this.panelTopKontrola.Size = new System.Drawing.Size(1632, 87);
            this.panelTopKontrola.TabIndex = 1;
            this.panelTopKontrola.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTopKontrola_Paint);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label49.Location = new System.Drawing.Point(673, 40);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(125, 15);
            this.label49.TabIndex = 175;
            this.label49.Text = "rachunek bankowy";
            // 
            // textBoxBLZdublowaneRachunek
            // 
            this.textBoxBLZdublowaneRachunek.Location = new System.Drawing.Point(639, 15);
            this.textBoxBLZdublowaneRachunek.Name = "textBoxBLZdublowaneRachunek";
            this.textBoxBLZdublowaneRachunek.Size = new System.Drawing.Size(268, 22);
            this.textBoxBLZdublowaneRachunek.TabIndex = 174;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label50.Location = new System.Drawing.Point(526, 40);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(30, 15);
            this.label50.TabIndex = 173;
            this.label50.Text = "NIP";
            // 
            // textBoxBLZdublowaneNIP
            // 
            this.textBoxBLZdublowaneNIP.Location = new System.Drawing.Point(477, 15);
            this.textBoxBLZdublowaneNIP.Name = "textBoxBLZdublowaneNIP";
            this.textBoxBLZdublowaneNIP.Size = new System.Drawing.Size(135, 22);
            this.textBoxBLZdublowaneNIP.TabIndex = 172;
            // 
            // buttonBLZdublowane
            // 
            this.buttonBLZdublowane.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.buttonBLZdublowane.FlatAppearance.BorderSize = 0;
            this.buttonBLZdublowane.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBLZdublowane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.buttonBLZdublowane.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonBLZdublowane.Image = ((System.Drawing.Image)(resources.GetObject("buttonBLZdublowane.Image")));
            this.buttonBLZdublowane.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonBLZdublowane.Location = new System.Drawing.Point(297, 15);
            this.buttonBLZdublowane.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBLZdublowane.Name = "buttonBLZdublowane";
            this.buttonBLZdublowane.Size = new System.Drawing.Size(118, 69);
            this.buttonBLZdublowane.TabIndex = 162;
            this.buttonBLZdublowane.Text = "Kontrola \r\nNIP rachunek";
            this.buttonBLZdublowane.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonBLZdublowane.UseVisualStyleBackColor = false;
            this.buttonBLZdublowane.Click += new System.EventHandler(this.buttonBLZdublowane_Click);
            // 
            // buttonWBZdublowane
            // 
            this.buttonWBZdublowane.FlatAppearance.BorderSize = 0;
            this.buttonWBZdublowane.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBZdublowane.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBZdublowane.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBZdublowane.Image")));
            this.buttonWBZdublowane.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBZdublowane.Location = new System.Drawing.Point(204, 19);
            this.buttonWBZdublowane.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBZdublowane.Name = "buttonWBZdublowane";
            this.buttonWBZdublowane.Size = new System.Drawing.Size(53, 64);
            this.buttonWBZdublowane.TabIndex = 76;
            this.buttonWBZdublowane.Text = "Zapisz";
            this.buttonWBZdublowane.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBZdublowane.UseVisualStyleBackColor = false;
            this.buttonWBZdublowane.Click += new System.EventHandler(this.buttonWBZdublowane_Click);
            // 
            // buttonRachunki
            // 
            this.buttonRachunki.FlatAppearance.BorderSize = 0;
            this.buttonRachunki.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRachunki.Image = ((System.Drawing.Image)(resources.GetObject("buttonRachunki.Image")));
            this.buttonRachunki.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonRachunki.Location = new System.Drawing.Point(35, 2);
            this.buttonRachunki.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonRachunki.Name = "buttonRachunki";
            this.buttonRachunki.Size = new System.Drawing.Size(98, 78);
            this.buttonRachunki.TabIndex = 0;
            this.buttonRachunki.Text = "Rachunki zdublowane";
            this.buttonRachunki.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonRachunki.UseVisualStyleBackColor = true;
            this.buttonRachunki.Click += new System.EventHandler(this.button3_Click);
            // 
            // tabPageRachunkiFirmy
            // 
            this.tabPageRachunkiFirmy.Controls.Add(this.dataGridViewRachunkiFirmowe);
            this.tabPageRachunkiFirmy.Location = new System.Drawing.Point(4, 25);
            this.tabPageRachunkiFirmy.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageRachunkiFirmy.Name = "tabPageRachunkiFirmy";
            this.tabPageRachunkiFirmy.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageRachunkiFirmy.Size = new System.Drawing.Size(1638, 609);
            this.tabPageRachunkiFirmy.TabIndex = 8;
            this.tabPageRachunkiFirmy.Text = "Rachunki firmowe";
            this.tabPageRachunkiFirmy.UseVisualStyleBackColor = true;
            // 
            // dataGridViewRachunkiFirmowe
            // 
            this.dataGridViewRachunkiFirmowe.AllowUserToAddRows = false;
            this.dataGridViewRachunkiFirmowe.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewRachunkiFirmowe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRachunkiFirmowe.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridViewRachunkiFirmowe.Location = new System.Drawing.Point(4, 4);
            this.dataGridViewRachunkiFirmowe.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewRachunkiFirmowe.Name = "dataGridViewRachunkiFirmowe";
            this.dataGridViewRachunkiFirmowe.RowHeadersWidth = 51;
            this.dataGridViewRachunkiFirmowe.Size = new System.Drawing.Size(623, 601);
            this.dataGridViewRachunkiFirmowe.TabIndex = 0;
            // 
            // tabPageWirtualne
            // 
            this.tabPageWirtualne.Controls.Add(this.dataGridViewRachunkiWirtualne);
            this.tabPageWirtualne.Location = new System.Drawing.Point(4, 25);
            this.tabPageWirtualne.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageWirtualne.Name = "tabPageWirtualne";
            this.tabPageWirtualne.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageWirtualne.Size = new System.Drawing.Size(1638, 609);
            this.tabPageWirtualne.TabIndex = 1;
            this.tabPageWirtualne.Text = "Rachunki wirtualne";
            this.tabPageWirtualne.UseVisualStyleBackColor = true;
            // 
            // dataGridViewRachunkiWirtualne
            // 
            this.dataGridViewRachunkiWirtualne.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewRachunkiWirtualne.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRachunkiWirtualne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewRachunkiWirtualne.Location = new System.Drawing.Point(4, 4);
            this.dataGridViewRachunkiWirtualne.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewRachunkiWirtualne.Name = "dataGridViewRachunkiWirtualne";
            this.dataGridViewRachunkiWirtualne.RowHeadersWidth = 51;
            this.dataGridViewRachunkiWirtualne.Size = new System.Drawing.Size(1630, 601);
            this.dataGridViewRachunkiWirtualne.TabIndex = 2;
            // 
            // tabPageRozliczenia
            // 
            this.tabPageRozliczenia.BackColor = System.Drawing.SystemColors.Info;
            this.tabPageRozliczenia.Controls.Add(this.dataGridViewRozrachunki);
            this.tabPageRozliczenia.Controls.Add(this.panelRozliczeniaTopRozr);
            this.tabPageRozliczenia.Location = new System.Drawing.Point(4, 25);
            this.tabPageRozliczenia.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageRozliczenia.Name = "tabPageRozliczenia";
            this.tabPageRozliczenia.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageRozliczenia.Size = new System.Drawing.Size(1638, 609);
            this.tabPageRozliczenia.TabIndex = 2;
            this.tabPageRozliczenia.Text = "Rozliczenia wyciągu";
            // 
            // dataGridViewRozrachunki
            // 
            this.dataGridViewRozrachunki.AllowUserToAddRows = false;
            this.dataGridViewRozrachunki.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewRozrachunki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRozrachunki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewRozrachunki.Location = new System.Drawing.Point(4, 127);
            this.dataGridViewRozrachunki.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewRozrachunki.Name = "dataGridViewRozrachunki";
            this.dataGridViewRozrachunki.RowHeadersWidth = 51;
            this.dataGridViewRozrachunki.Size = new System.Drawing.Size(1630, 478);
            this.dataGridViewRozrachunki.TabIndex = 2;
            // 
            // panelRozliczeniaTopRozr
            // 
            this.panelRozliczeniaTopRozr.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelRozliczeniaTopRozr.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRozliczeniaTopRozr.Location = new System.Drawing.Point(4, 4);
            this.panelRozliczeniaTopRozr.Margin = new System.Windows.Forms.Padding(4);
            this.panelRozliczeniaTopRozr.Name = "panelRozliczeniaTopRozr";
            this.panelRozliczeniaTopRozr.Size = new System.Drawing.Size(1630, 123);
        }
    }
}
