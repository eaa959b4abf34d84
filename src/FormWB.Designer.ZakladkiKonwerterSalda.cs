using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Media;

namespace WB
{
    public partial class FormWB
    {
        #region Windows Form Designer generated code



        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWB));
            this.buttonWBFormatPopraw.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBFormatPopraw.Image")));
            this.buttonWBFormatPopraw.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBFormatPopraw.Location = new System.Drawing.Point(112, 7);
            this.buttonWBFormatPopraw.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBFormatPopraw.Name = "buttonWBFormatPopraw";
            this.buttonWBFormatPopraw.Size = new System.Drawing.Size(80, 74);
            this.buttonWBFormatPopraw.TabIndex = 1;
            this.buttonWBFormatPopraw.Text = "Popraw";
            this.buttonWBFormatPopraw.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBFormatPopraw.UseVisualStyleBackColor = true;
            this.buttonWBFormatPopraw.Click += new System.EventHandler(this.buttonWBFormatPopraw_Click);

            this.buttonWBFormatDodaj.FlatAppearance.BorderSize = 0;
            this.buttonWBFormatDodaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBFormatDodaj.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBFormatDodaj.Image")));
            this.buttonWBFormatDodaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBFormatDodaj.Location = new System.Drawing.Point(24, 7);
            this.buttonWBFormatDodaj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBFormatDodaj.Name = "buttonWBFormatDodaj";
            this.buttonWBFormatDodaj.Size = new System.Drawing.Size(80, 74);
            this.buttonWBFormatDodaj.TabIndex = 0;
            this.buttonWBFormatDodaj.Text = "Dodaj";
            this.buttonWBFormatDodaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBFormatDodaj.UseVisualStyleBackColor = true;
            this.buttonWBFormatDodaj.Click += new System.EventHandler(this.buttonWBFormatDodaj_Click);
            //  
            // tabPageKonwerter
            //  
            this.tabPageKonwerter.Controls.Add(this.richTextBoxPlik);
            this.tabPageKonwerter.Controls.Add(this.panelKonwerterTop);
            this.tabPageKonwerter.Location = new System.Drawing.Point(4, 25);
            this.tabPageKonwerter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageKonwerter.Name = "tabPageKonwerter";
            this.tabPageKonwerter.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageKonwerter.Size = new System.Drawing.Size(1780, 735);
            this.tabPageKonwerter.TabIndex = 13;
            this.tabPageKonwerter.Text = "Konwerter";
            this.tabPageKonwerter.UseVisualStyleBackColor = true;
            //  
            // richTextBoxPlik
            //  
            this.richTextBoxPlik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxPlik.Location = new System.Drawing.Point(3, 112);
            this.richTextBoxPlik.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.richTextBoxPlik.Name = "richTextBoxPlik";
            this.richTextBoxPlik.Size = new System.Drawing.Size(1774, 621);
            this.richTextBoxPlik.TabIndex = 1;
            this.richTextBoxPlik.Text = "";
            //  
            // panelKonwerterTop
            //  
            this.panelKonwerterTop.Controls.Add(this.label24);
            this.panelKonwerterTop.Controls.Add(this.label21);
            this.panelKonwerterTop.Controls.Add(this.comboBoxCzytajKonwLitery);
            this.panelKonwerterTop.Controls.Add(this.comboBoxZapiszKonwLitery);
            this.panelKonwerterTop.Controls.Add(this.buttonZapiszKonwerter);
            this.panelKonwerterTop.Controls.Add(this.buttonOtworzPlik);
            this.panelKonwerterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKonwerterTop.Location = new System.Drawing.Point(3, 2);
            this.panelKonwerterTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelKonwerterTop.Name = "panelKonwerterTop";
            this.panelKonwerterTop.Size = new System.Drawing.Size(1774, 110);
            this.panelKonwerterTop.TabIndex = 0;
            //  
            // label24
            //  
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(296, 33);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(122, 17);
            this.label24.TabIndex = 122;
            this.label24.Text = "Kodowanie odczyt";
            //  
            // label21
            //  
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(969, 33);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(121, 17);
            this.label21.TabIndex = 121;
            this.label21.Text = "Kodowanie zapisz";
            //  
            // comboBoxCzytajKonwLitery
            //  
            this.comboBoxCzytajKonwLitery.FormattingEnabled = true;
            this.comboBoxCzytajKonwLitery.Items.AddRange(new object[] {
            "Windows 1250",
            "ISO 8859-2",
            "CP852",
            "UTF-8",
            "ASCII",
            "Unicode",
            "UTF-16",
            "UCS-2",
            "ANSI",
            "MAZOVIA"});
            this.comboBoxCzytajKonwLitery.Location = new System.Drawing.Point(157, 33);
            this.comboBoxCzytajKonwLitery.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxCzytajKonwLitery.Name = "comboBoxCzytajKonwLitery";
            this.comboBoxCzytajKonwLitery.Size = new System.Drawing.Size(129, 24);
            this.comboBoxCzytajKonwLitery.TabIndex = 120;
            this.comboBoxCzytajKonwLitery.Text = "Windows 1250";
            //  
            // comboBoxZapiszKonwLitery
            //  
            this.comboBoxZapiszKonwLitery.FormattingEnabled = true;
            this.comboBoxZapiszKonwLitery.Items.AddRange(new object[] {
            "Windows 1250",
            "ISO 8859-2",
            "CP852",
            "UTF-8",
            "ASCII",
            "Unicode",
            "UTF-16",
            "UCS-2",
            "ANSI",
            "MAZOVIA"});
            this.comboBoxZapiszKonwLitery.Location = new System.Drawing.Point(791, 33);
            this.comboBoxZapiszKonwLitery.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxZapiszKonwLitery.Name = "comboBoxZapiszKonwLitery";
            this.comboBoxZapiszKonwLitery.Size = new System.Drawing.Size(129, 24);
            this.comboBoxZapiszKonwLitery.TabIndex = 119;
            this.comboBoxZapiszKonwLitery.Text = "Windows 1250";
            //  
            // buttonZapiszKonwerter
            //  
            this.buttonZapiszKonwerter.FlatAppearance.BorderSize = 0;
            this.buttonZapiszKonwerter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonZapiszKonwerter.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonZapiszKonwerter.Image = ((System.Drawing.Image)(resources.GetObject("buttonZapiszKonwerter.Image")));
            this.buttonZapiszKonwerter.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonZapiszKonwerter.Location = new System.Drawing.Point(644, 18);
            this.buttonZapiszKonwerter.Margin = new System.Windows.Forms.Padding(4);
            this.buttonZapiszKonwerter.Name = "buttonZapiszKonwerter";
            this.buttonZapiszKonwerter.Size = new System.Drawing.Size(124, 64);
            this.buttonZapiszKonwerter.TabIndex = 118;
            this.buttonZapiszKonwerter.Text = "Zapisz";
            this.buttonZapiszKonwerter.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonZapiszKonwerter.UseVisualStyleBackColor = true;
            this.buttonZapiszKonwerter.Click += new System.EventHandler(this.buttonZapiszKonwerter_Click);
            //  
            // buttonOtworzPlik
            //  
            this.buttonOtworzPlik.FlatAppearance.BorderSize = 0;
            this.buttonOtworzPlik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOtworzPlik.Image = ((System.Drawing.Image)(resources.GetObject("buttonOtworzPlik.Image")));
            this.buttonOtworzPlik.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonOtworzPlik.Location = new System.Drawing.Point(29, 18);
            this.buttonOtworzPlik.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOtworzPlik.Name = "buttonOtworzPlik";
            this.buttonOtworzPlik.Size = new System.Drawing.Size(67, 64);
            this.buttonOtworzPlik.TabIndex = 1;
            this.buttonOtworzPlik.Text = "&Otwórz ";
            this.buttonOtworzPlik.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonOtworzPlik.UseVisualStyleBackColor = false;
            this.buttonOtworzPlik.Click += new System.EventHandler(this.buttonOtworzPlik_Click);
            //  
            // tabPageWBSalda
            //  
            this.tabPageWBSalda.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabPageWBSalda.Controls.Add(this.splitContainerWBSalda);
            this.tabPageWBSalda.Location = new System.Drawing.Point(4, 25);
            this.tabPageWBSalda.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageWBSalda.Name = "tabPageWBSalda";
            this.tabPageWBSalda.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageWBSalda.Size = new System.Drawing.Size(1780, 735);
            this.tabPageWBSalda.TabIndex = 2;
            this.tabPageWBSalda.Text = "Salda";
            //  
            // splitContainerWBSalda
            //  
            this.splitContainerWBSalda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerWBSalda.Location = new System.Drawing.Point(4, 4);
            this.splitContainerWBSalda.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerWBSalda.Name = "splitContainerWBSalda";
            this.splitContainerWBSalda.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //  
            // splitContainerWBSalda.Panel1
            //  
            this.splitContainerWBSalda.Panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerWBSalda.Panel1.Controls.Add(this.textBoxPytanie);
            this.splitContainerWBSalda.Panel1.Controls.Add(this.buttonWBSaldaCzytaj);
            this.splitContainerWBSalda.Panel2.Controls.Add(this.splitContainerSalda);
            this.splitContainerWBSalda.Size = new System.Drawing.Size(1772, 727);
            this.splitContainerWBSalda.SplitterDistance = 51;
            this.splitContainerWBSalda.SplitterWidth = 5;
            this.splitContainerWBSalda.TabIndex = 0;
            //  
            // textBoxPytanie
            //  
            this.textBoxPytanie.Location = new System.Drawing.Point(176, 15);
            this.textBoxPytanie.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxPytanie.Name = "textBoxPytanie";
            this.textBoxPytanie.Size = new System.Drawing.Size(1248, 22);
            this.textBoxPytanie.TabIndex = 2;
            //  
            // buttonWBSaldaCzytaj
            //  
            this.buttonWBSaldaCzytaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBSaldaCzytaj.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBSaldaCzytaj.Image")));
            this.buttonWBSaldaCzytaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBSaldaCzytaj.Location = new System.Drawing.Point(7, 4);
            this.buttonWBSaldaCzytaj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBSaldaCzytaj.Name = "buttonWBSaldaCzytaj";
            this.buttonWBSaldaCzytaj.Size = new System.Drawing.Size(145, 66);
            this.buttonWBSaldaCzytaj.TabIndex = 1;
            this.buttonWBSaldaCzytaj.Text = "&Otwórz \r\nMT940\r\n";
            this.buttonWBSaldaCzytaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBSaldaCzytaj.UseVisualStyleBackColor = false;
            this.buttonWBSaldaCzytaj.Click += new System.EventHandler(this.buttonWBSaldaCzytaj_Click);
            //  
            // splitContainerSalda
            //  
            this.splitContainerSalda.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerSalda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSalda.Location = new System.Drawing.Point(0, 0);
            this.splitContainerSalda.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerSalda.Name = "splitContainerSalda";
            //  
            // splitContainerSalda.Panel1
            //  
            this.splitContainerSalda.Panel1.Controls.Add(this.dataGridViewWBSalda);
            //  
            // splitContainerSalda.Panel2
            //  
            this.splitContainerSalda.Panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerSalda.Size = new System.Drawing.Size(1772, 671);
            this.splitContainerSalda.SplitterDistance = 580;
            this.splitContainerSalda.SplitterWidth = 5;
            this.splitContainerSalda.TabIndex = 0;
            this.splitContainerSalda.Visible = false;
            //  
            // dataGridViewWBSalda
            //  
            this.dataGridViewWBSalda.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewWBSalda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWBSalda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column17,
            this.Column31});
            this.dataGridViewWBSalda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewWBSalda.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewWBSalda.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewWBSalda.Name = "dataGridViewWBSalda";
            this.dataGridViewWBSalda.RowHeadersWidth = 51;
            this.dataGridViewWBSalda.Size = new System.Drawing.Size(580, 671);
            this.dataGridViewWBSalda.TabIndex = 0;
            //  
            // Column17
            //  
            this.Column17.HeaderText = "Data";
            this.Column17.MinimumWidth = 6;
            this.Column17.Name = "Column17";
            this.Column17.Width = 80;
            //  
            // Column31
            //  
            this.Column31.HeaderText = "Saldo";
            this.Column31.MinimumWidth = 6;
            this.Column31.Name = "Column31";
            this.Column31.Width = 120;
            //  
            // tabPageKsiegowanie
            //  
            this.tabPageKsiegowanie.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.tabPageKsiegowanie.Controls.Add(this.dataGridViewKsiegowania);
            this.tabPageKsiegowanie.Controls.Add(this.panelKsiegowanieTOP);
            this.tabPageKsiegowanie.Location = new System.Drawing.Point(4, 25);
            this.tabPageKsiegowanie.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageKsiegowanie.Name = "tabPageKsiegowanie";
            this.tabPageKsiegowanie.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageKsiegowanie.Size = new System.Drawing.Size(1780, 735);
            this.tabPageKsiegowanie.TabIndex = 8;
            this.tabPageKsiegowanie.Text = "Księgowanie";
            //  
            // dataGridViewKsiegowania
            //  
            this.dataGridViewKsiegowania.AllowUserToAddRows = false;
            this.dataGridViewKsiegowania.AllowUserToDeleteRows = false;
            this.dataGridViewKsiegowania.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewKsiegowania.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKsiegowania.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31});
            this.dataGridViewKsiegowania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewKsiegowania.GridColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridViewKsiegowania.Location = new System.Drawing.Point(4, 102);
            this.dataGridViewKsiegowania.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewKsiegowania.Name = "dataGridViewKsiegowania";
            this.dataGridViewKsiegowania.ReadOnly = true;
            this.dataGridViewKsiegowania.RowHeadersWidth = 51;
            this.dataGridViewKsiegowania.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewKsiegowania.Size = new System.Drawing.Size(1772, 629);
            this.dataGridViewKsiegowania.TabIndex = 1;
            //  
            // dataGridViewTextBoxColumn11
            //  
            this.dataGridViewTextBoxColumn11.HeaderText = "Data operacji";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 85;
            //  
            // dataGridViewTextBoxColumn12
            //  
            this.dataGridViewTextBoxColumn12.HeaderText = "Konto WN";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 125;
            //  
            // dataGridViewTextBoxColumn14
            //  
            this.dataGridViewTextBoxColumn14.HeaderText = "Kwota PLN";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 125;
            //  
            // dataGridViewTextBoxColumn18
            //  
            this.dataGridViewTextBoxColumn18.HeaderText = "Kwota waluta";
            this.dataGridViewTextBoxColumn18.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 125;
            //  
            // dataGridViewTextBoxColumn13
            //  
            this.dataGridViewTextBoxColumn13.HeaderText = "Konto Ma";
            this.dataGridViewTextBoxColumn13.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 125;
            //  
            // dataGridViewTextBoxColumn19
            //  
            this.dataGridViewTextBoxColumn19.HeaderText = "Kwota PLN";
            this.dataGridViewTextBoxColumn19.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 125;
            //  
            // dataGridViewTextBoxColumn15
            //  
            this.dataGridViewTextBoxColumn15.HeaderText = "Kwota waluta";
            this.dataGridViewTextBoxColumn15.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 125;
            //  
            // dataGridViewTextBoxColumn16
            //  
            this.dataGridViewTextBoxColumn16.HeaderText = "Opis operacji";
            this.dataGridViewTextBoxColumn16.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 200;
            //  
            // dataGridViewTextBoxColumn20
            //  
            this.dataGridViewTextBoxColumn20.HeaderText = "Numer wyciągu";
            this.dataGridViewTextBoxColumn20.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 125;
            //  
            // dataGridViewTextBoxColumn23
            //  
            this.dataGridViewTextBoxColumn23.HeaderText = "Kurs waluty";
            this.dataGridViewTextBoxColumn23.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Width = 60;
            //  
            // dataGridViewTextBoxColumn24
            //  
            this.dataGridViewTextBoxColumn24.HeaderText = "Data kursu";
            this.dataGridViewTextBoxColumn24.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Width = 85;
            //  
            // dataGridViewTextBoxColumn25
            //  
            this.dataGridViewTextBoxColumn25.HeaderText = "Kod";
            this.dataGridViewTextBoxColumn25.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Width = 125;
            //  
            // dataGridViewTextBoxColumn26
            //  
            this.dataGridViewTextBoxColumn26.HeaderText = "Nazwa skr.";
            this.dataGridViewTextBoxColumn26.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Width = 125;
            //  
            // dataGridViewTextBoxColumn27
            //  
            this.dataGridViewTextBoxColumn27.HeaderText = "Wirtuany";
            this.dataGridViewTextBoxColumn27.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Width = 40;
            //  
            // dataGridViewTextBoxColumn28
            //  
            this.dataGridViewTextBoxColumn28.HeaderText = "Data rozrach";
            this.dataGridViewTextBoxColumn28.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.Width = 80;
            //  
            // dataGridViewTextBoxColumn29
            //  
            this.dataGridViewTextBoxColumn29.HeaderText = "Strona";
            this.dataGridViewTextBoxColumn29.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.Width = 40;
            //  
            // dataGridViewTextBoxColumn30
            //  
            this.dataGridViewTextBoxColumn30.HeaderText = "Kwota";
            this.dataGridViewTextBoxColumn30.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.Width = 70;
            //  
            // dataGridViewTextBoxColumn31
            //  
            this.dataGridViewTextBoxColumn31.HeaderText = "Symbol roz.";
            this.dataGridViewTextBoxColumn31.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.Width = 90;
            //  
            // panelKsiegowanieTOP
            //  
            this.panelKsiegowanieTOP.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelKsiegowanieTOP.Controls.Add(this.label38);
            this.panelKsiegowanieTOP.Controls.Add(this.textBoxKsiegowaniaKontrahent);
            this.panelKsiegowanieTOP.Controls.Add(this.textBoxKsiegowaniaID);
            this.panelKsiegowanieTOP.Controls.Add(this.label37);
            this.panelKsiegowanieTOP.Controls.Add(this.textBoxKsiegowaniaPaczkaZmienna);
            this.panelKsiegowanieTOP.Controls.Add(this.label36);
            this.panelKsiegowanieTOP.Controls.Add(this.label27);
            this.panelKsiegowanieTOP.Controls.Add(this.textBoxKsiegowaniaPaczkaStala);
            this.panelKsiegowanieTOP.Controls.Add(this.textBoxKsiegowaniaSymboDok);
            this.panelKsiegowanieTOP.Controls.Add(this.label23);
            this.panelKsiegowanieTOP.Controls.Add(this.textBoxKsiegowaniaDziennik);
            this.panelKsiegowanieTOP.Controls.Add(this.label18);
            this.panelKsiegowanieTOP.Controls.Add(this.buttonKsiegowanieGeneruj);
            this.panelKsiegowanieTOP.Controls.Add(this.label17);
            this.panelKsiegowanieTOP.Controls.Add(this.textBoxKsiegowaniaKontoTechniczne);
            this.panelKsiegowanieTOP.Controls.Add(this.label14);
            this.panelKsiegowanieTOP.Controls.Add(this.textBoxKsiegowaniaKontoBank);
            this.panelKsiegowanieTOP.Controls.Add(this.buttonKsiegowanieCzytaj);
            this.panelKsiegowanieTOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKsiegowanieTOP.Location = new System.Drawing.Point(4, 4);
            this.panelKsiegowanieTOP.Margin = new System.Windows.Forms.Padding(4);
            this.panelKsiegowanieTOP.Name = "panelKsiegowanieTOP";
            this.panelKsiegowanieTOP.Size = new System.Drawing.Size(1772, 98);
            this.panelKsiegowanieTOP.TabIndex = 0;
            //  
            // label38
            //  
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label38.Location = new System.Drawing.Point(660, 69);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(130, 17);
            this.label38.TabIndex = 143;
            this.label38.Text = "Nazwa kontrahenta";
            //  
            // textBoxKsiegowaniaKontrahent
            //  
            this.textBoxKsiegowaniaKontrahent.Location = new System.Drawing.Point(803, 62);
            this.textBoxKsiegowaniaKontrahent.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxKsiegowaniaKontrahent.Name = "textBoxKsiegowaniaKontrahent";
            this.textBoxKsiegowaniaKontrahent.Size = new System.Drawing.Size(173, 22);
            this.textBoxKsiegowaniaKontrahent.TabIndex = 142;
            this.textBoxKsiegowaniaKontrahent.Text = "paczka/144/2016";
            //  
            // textBoxKsiegowaniaID
            //  
            this.textBoxKsiegowaniaID.Location = new System.Drawing.Point(1096, 58);
            this.textBoxKsiegowaniaID.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxKsiegowaniaID.Name = "textBoxKsiegowaniaID";
            this.textBoxKsiegowaniaID.Size = new System.Drawing.Size(88, 22);
            this.textBoxKsiegowaniaID.TabIndex = 141;
            this.textBoxKsiegowaniaID.Text = "21611144";
            //  
            // label37
            //  
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label37.Location = new System.Drawing.Point(984, 66);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(101, 17);
            this.label37.TabIndex = 140;
            this.label37.Text = "ID kontrahenta";
            //  
            // textBoxKsiegowaniaPaczkaZmienna
            //  
            this.textBoxKsiegowaniaPaczkaZmienna.Location = new System.Drawing.Point(589, 66);
            this.textBoxKsiegowaniaPaczkaZmienna.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxKsiegowaniaPaczkaZmienna.Name = "textBoxKsiegowaniaPaczkaZmienna";
            this.textBoxKsiegowaniaPaczkaZmienna.Size = new System.Drawing.Size(61, 22);
            this.textBoxKsiegowaniaPaczkaZmienna.TabIndex = 139;
            //  
            // label36
            //  
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label36.Location = new System.Drawing.Point(473, 70);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(103, 17);
            this.label36.TabIndex = 138;
            this.label36.Text = "Część zmienna";
            //  
            // label27
            //  
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label27.Location = new System.Drawing.Point(252, 70);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(80, 17);
            this.label27.TabIndex = 137;
            this.label27.Text = "Część stała";
            //  
            // textBoxKsiegowaniaPaczkaStala
            //  
            this.textBoxKsiegowaniaPaczkaStala.Location = new System.Drawing.Point(344, 66);
            this.textBoxKsiegowaniaPaczkaStala.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxKsiegowaniaPaczkaStala.Name = "textBoxKsiegowaniaPaczkaStala";
            this.textBoxKsiegowaniaPaczkaStala.Size = new System.Drawing.Size(108, 22);
            this.textBoxKsiegowaniaPaczkaStala.TabIndex = 136;
            this.textBoxKsiegowaniaPaczkaStala.Text = "paczka";
            //  
            // textBoxKsiegowaniaSymboDok
            //  
            this.textBoxKsiegowaniaSymboDok.Location = new System.Drawing.Point(1028, 22);
            this.textBoxKsiegowaniaSymboDok.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxKsiegowaniaSymboDok.Name = "textBoxKsiegowaniaSymboDok";
            this.textBoxKsiegowaniaSymboDok.Size = new System.Drawing.Size(47, 22);
            this.textBoxKsiegowaniaSymboDok.TabIndex = 135;
            this.textBoxKsiegowaniaSymboDok.Text = "WB";
            //  
            // label23
            //  
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label23.Location = new System.Drawing.Point(891, 30);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(128, 17);
            this.label23.TabIndex = 134;
            this.label23.Text = "Symbol dokumentu";
            //  
            // textBoxKsiegowaniaDziennik
            //  
            this.textBoxKsiegowaniaDziennik.Location = new System.Drawing.Point(803, 27);
            this.textBoxKsiegowaniaDziennik.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxKsiegowaniaDziennik.Name = "textBoxKsiegowaniaDziennik";
            this.textBoxKsiegowaniaDziennik.Size = new System.Drawing.Size(47, 22);
            this.textBoxKsiegowaniaDziennik.TabIndex = 133;
            this.textBoxKsiegowaniaDziennik.Text = "WB";
            //  
            // label18
            //  
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label18.Location = new System.Drawing.Point(729, 36);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 17);
            this.label18.TabIndex = 132;
            this.label18.Text = "Dziennik";
            //  
            // buttonKsiegowanieGeneruj
            //  
            this.buttonKsiegowanieGeneruj.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.buttonKsiegowanieGeneruj.FlatAppearance.BorderSize = 0;
            this.buttonKsiegowanieGeneruj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonKsiegowanieGeneruj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonKsiegowanieGeneruj.Image = (System.Drawing.Image)(resources.GetObject("buttonKsiegowanieGeneruj.Image"));
            this.buttonKsiegowanieGeneruj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonKsiegowanieGeneruj.Location = new System.Drawing.Point(123, 18);
            this.buttonKsiegowanieGeneruj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonKsiegowanieGeneruj.Name = "buttonKsiegowanieGeneruj";
            this.buttonKsiegowanieGeneruj.Size = new System.Drawing.Size(84, 74);
            this.buttonKsiegowanieGeneruj.TabIndex = 131;
            this.buttonKsiegowanieGeneruj.Text = "Generuj";
            this.buttonKsiegowanieGeneruj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonKsiegowanieGeneruj.UseVisualStyleBackColor = false;
            this.buttonKsiegowanieGeneruj.Click += new System.EventHandler(this.buttonKsiegowanieGeneruj_Click);
            //  
            // label17
            //  
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label17.Location = new System.Drawing.Point(461, 36);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(117, 17);
            this.label17.TabIndex = 130;
            this.label17.Text = "Konto techniczne";
            //  
            // textBoxKsiegowaniaKontoTechniczne
            //  
            this.textBoxKsiegowaniaKontoTechniczne.Location = new System.Drawing.Point(589, 27);
            this.textBoxKsiegowaniaKontoTechniczne.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxKsiegowaniaKontoTechniczne.Name = "textBoxKsiegowaniaKontoTechniczne";
            this.textBoxKsiegowaniaKontoTechniczne.Size = new System.Drawing.Size(61, 22);
            this.textBoxKsiegowaniaKontoTechniczne.TabIndex = 129;
            this.textBoxKsiegowaniaKontoTechniczne.Text = "900";
            //  
            // label14
            //  
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label14.Location = new System.Drawing.Point(293, 30);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 17);
            this.label14.TabIndex = 128;
            this.label14.Text = "Bank";
            //  
            // textBoxKsiegowaniaKontoBank
            //  
            this.textBoxKsiegowaniaKontoBank.Location = new System.Drawing.Point(344, 27);
            this.textBoxKsiegowaniaKontoBank.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxKsiegowaniaKontoBank.Name = "textBoxKsiegowaniaKontoBank";
            this.textBoxKsiegowaniaKontoBank.Size = new System.Drawing.Size(108, 22);
            this.textBoxKsiegowaniaKontoBank.TabIndex = 127;
            this.textBoxKsiegowaniaKontoBank.Text = "110-001-003";
            //  
            // buttonKsiegowanieCzytaj
            //  
            this.buttonKsiegowanieCzytaj.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.buttonKsiegowanieCzytaj.FlatAppearance.BorderSize = 0;
            this.buttonKsiegowanieCzytaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonKsiegowanieCzytaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonKsiegowanieCzytaj.Image = ((System.Drawing.Image)(resources.GetObject("buttonKsiegowanieCzytaj.Image")));
            this.buttonKsiegowanieCzytaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonKsiegowanieCzytaj.Location = new System.Drawing.Point(5, 6);
            this.buttonKsiegowanieCzytaj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonKsiegowanieCzytaj.Name = "buttonKsiegowanieCzytaj";
            this.buttonKsiegowanieCzytaj.Size = new System.Drawing.Size(67, 74);
            this.buttonKsiegowanieCzytaj.TabIndex = 1;
            this.buttonKsiegowanieCzytaj.Text = "Czytaj";
            this.buttonKsiegowanieCzytaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonKsiegowanieCzytaj.UseVisualStyleBackColor = false;
            this.buttonKsiegowanieCzytaj.Click += new System.EventHandler(this.buttonKsiegowanieCzytaj_Click);
            //  
            // tabPageKomunikat
            //  
            this.tabPageKomunikat.Controls.Add(this.richTextBoxKomunikaty);
            this.tabPageKomunikat.Controls.Add(this.panelTopKomunikat);
            this.tabPageKomunikat.Location = new System.Drawing.Point(4, 25);
            this.tabPageKomunikat.Name = "tabPageKomunikat";
            this.tabPageKomunikat.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKomunikat.Size = new System.Drawing.Size(1780, 735);
            this.tabPageKomunikat.TabIndex = 14;
            this.tabPageKomunikat.Text = "Komunikat";
            this.tabPageKomunikat.UseVisualStyleBackColor = true;
            //  
            // richTextBoxKomunikaty
            //  
            this.richTextBoxKomunikaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxKomunikaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBoxKomunikaty.Location = new System.Drawing.Point(3, 103);
            this.richTextBoxKomunikaty.Name = "richTextBoxKomunikaty";
            this.richTextBoxKomunikaty.Size = new System.Drawing.Size(1774, 629);
            this.richTextBoxKomunikaty.TabIndex = 2;
            this.richTextBoxKomunikaty.Text = "";
            //  
            // panelTopKomunikat
            //  
            this.panelTopKomunikat.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopKomunikat.Location = new System.Drawing.Point(3, 3);
            this.panelTopKomunikat.Name = "panelTopKomunikat";
            this.panelTopKomunikat.Size = new System.Drawing.Size(1774, 100);
            this.panelTopKomunikat.TabIndex = 0;
            //  
            // MyPrintPreviewDialog
            //  
            this.MyPrintPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.MyPrintPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.MyPrintPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.MyPrintPreviewDialog.Document = this.MyPrintDocument;
            this.MyPrintPreviewDialog.Enabled = true;
            this.MyPrintPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("MyPrintPreviewDialog.Icon")));
            this.MyPrintPreviewDialog.Name = "MyPrintPreviewDialog";
            this.MyPrintPreviewDialog.Visible = false;
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            //  
            // MyPrintDialog
            //  
            this.MyPrintDialog.UseEXDialog = true;
            //  
            // openFileDialog1
            //  
            this.openFileDialog1.FileName = "openFileDialog1";
            //  
            // menuStrip1
            //  
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plkToolStripMenuItem,
            this.pomocToolStripMenuItem,
            this.otwórzFormatToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1788, 28);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            //  
            // plkToolStripMenuItem
            //  
            this.plkToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otwórzPlikToolStripMenuItem,
            this.koniecToolStripMenuItem});
            this.plkToolStripMenuItem.Name = "plkToolStripMenuItem";
            this.plkToolStripMenuItem.Size = new System.Drawing.Size(42, 24);
            this.plkToolStripMenuItem.Text = "&Plk";
            //  
            // otwórzPlikToolStripMenuItem
            //  
            this.otwórzPlikToolStripMenuItem.Name = "otwórzPlikToolStripMenuItem";
            this.otwórzPlikToolStripMenuItem.Size = new System.Drawing.Size(168, 26);
            this.otwórzPlikToolStripMenuItem.Text = "&Otwórz plik";
            this.otwórzPlikToolStripMenuItem.Click += new System.EventHandler(this.buttonWBOtworzPlik_Click);
            //  
            // koniecToolStripMenuItem
            //  
            this.koniecToolStripMenuItem.Name = "koniecToolStripMenuItem";
            this.koniecToolStripMenuItem.Size = new System.Drawing.Size(168, 26);
            this.koniecToolStripMenuItem.Text = "&Koniec";
            this.koniecToolStripMenuItem.Click += new System.EventHandler(this.buttonKoniec_Click);
            //  
            // pomocToolStripMenuItem
            //  
            this.pomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgramieToolStripMenuItem,
            this.aktywacjaToolStripMenuItem});
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            this.pomocToolStripMenuItem.Size = new System.Drawing.Size(68, 24);
            this.pomocToolStripMenuItem.Text = "P&omoc";
            //  
            // oProgramieToolStripMenuItem
            //  
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            this.oProgramieToolStripMenuItem.Size = new System.Drawing.Size(177, 26);
            this.oProgramieToolStripMenuItem.Text = "O p&rogramie";
            //  
            // aktywacjaToolStripMenuItem
            //  
            this.aktywacjaToolStripMenuItem.Name = "aktywacjaToolStripMenuItem";
            this.aktywacjaToolStripMenuItem.Size = new System.Drawing.Size(177, 26);
            this.aktywacjaToolStripMenuItem.Text = "&Aktywacja";
            this.aktywacjaToolStripMenuItem.Click += new System.EventHandler(this.aktywacjaToolStripMenuItem_Click);
            //  
            // otwórzFormatToolStripMenuItem
            //  
            this.otwórzFormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.cSVToolStripMenuItem,
            this.excelToolStripMenuItem,
            this.faktoringToolStripMenuItem,
            this.toolStripMenuItem8,
            this.toolStripMenuItem3,
            this.toolStripMenuItem7,
            this.milleniumToolStripMenuItem,
            this.pKOBPToolStripMenuItem,
            this.peKaOSAToolStripMenuItem,
            this.toolStripMenuItem2,
            this.bZWBKToolStripMenuItem,
            this.xMLToolStripMenuItem,
            this.payUToolStripMenuItem,
            this.vWBankToolStripMenuItem});
            this.otwórzFormatToolStripMenuItem.Name = "otwórzFormatToolStripMenuItem";
            this.otwórzFormatToolStripMenuItem.Size = new System.Drawing.Size(112, 24);
            this.otwórzFormatToolStripMenuItem.Text = "Ustaw format";
            //  
            // toolStripMenuItem1
            //  
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aliorCsvIToolStripMenuItem,
            this.aliorCsvIIToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(218, 26);
            this.toolStripMenuItem1.Text = "Alior";
            //  
            // aliorCsvIToolStripMenuItem
            //  
            this.aliorCsvIToolStripMenuItem.Name = "aliorCsvIToolStripMenuItem";
            this.aliorCsvIToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            this.aliorCsvIToolStripMenuItem.Text = "Alior I csv";
            this.aliorCsvIToolStripMenuItem.Click += new System.EventHandler(this.aliorCsvIToolStripMenuItem_Click);
            //  
            // aliorCsvIIToolStripMenuItem
            //  
            this.aliorCsvIIToolStripMenuItem.Name = "aliorCsvIIToolStripMenuItem";
            this.aliorCsvIIToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            this.aliorCsvIIToolStripMenuItem.Text = "Alior II csv";
            this.aliorCsvIIToolStripMenuItem.Click += new System.EventHandler(this.aliorCsvIIToolStripMenuItem_Click);
            //  
            // toolStripMenuItem5
            //  
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mT940ToolStripMenuItem1,
            this.cSVWerIToolStripMenuItem,
            this.cSVWerIIToolStripMenuItem});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(218, 26);
            this.toolStripMenuItem5.Text = "City Handlowy";
            //  
            // mT940ToolStripMenuItem1
            //  
            this.mT940ToolStripMenuItem1.Name = "mT940ToolStripMenuItem1";
            this.mT940ToolStripMenuItem1.Size = new System.Drawing.Size(158, 26);
            this.mT940ToolStripMenuItem1.Text = "MT940";
            this.mT940ToolStripMenuItem1.Click += new System.EventHandler(this.mT940ToolStripMenuItem1_Click);
            //  
            // cSVWerIToolStripMenuItem
            //  
            this.cSVWerIToolStripMenuItem.Name = "cSVWerIToolStripMenuItem";
            this.cSVWerIToolStripMenuItem.Size = new System.Drawing.Size(158, 26);
            this.cSVWerIToolStripMenuItem.Text = "CSV wer I";
            this.cSVWerIToolStripMenuItem.Click += new System.EventHandler(this.cSVWerIToolStripMenuItem_Click);
            //  
            // cSVWerIIToolStripMenuItem
            //  
            this.cSVWerIIToolStripMenuItem.Name = "cSVWerIIToolStripMenuItem";
            this.cSVWerIIToolStripMenuItem.Size = new System.Drawing.Size(158, 26);
            this.cSVWerIIToolStripMenuItem.Text = "CSV wer II";
            this.cSVWerIIToolStripMenuItem.Click += new System.EventHandler(this.cSVWerIIToolStripMenuItem_Click);
            //  
            // toolStripMenuItem6
            //  
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mT940ToolStripMenuItem2,
            this.creditAgricolToolStripMenuItem,
            this.creditAgricolIIToolStripMenuItem,
            this.creditAgricolIIIToolStripMenuItem,
            this.creditAgricolToolStripMenuItem1});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(218, 26);
            this.toolStripMenuItem6.Text = "Credit Agricol/BGŻ";
            //  
            // mT940ToolStripMenuItem2
            //  
            this.mT940ToolStripMenuItem2.Name = "mT940ToolStripMenuItem2";
            this.mT940ToolStripMenuItem2.Size = new System.Drawing.Size(200, 26);
            this.mT940ToolStripMenuItem2.Text = "MT940";
            this.mT940ToolStripMenuItem2.Click += new System.EventHandler(this.mT940ToolStripMenuItem2_Click);
            //  
            // creditAgricolToolStripMenuItem
            //  
            this.creditAgricolToolStripMenuItem.Name = "creditAgricolToolStripMenuItem";
            this.creditAgricolToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.creditAgricolToolStripMenuItem.Text = "Credit Agricol I";
            this.creditAgricolToolStripMenuItem.Click += new System.EventHandler(this.creditAgricolToolStripMenuItem_Click);
            //  
            // creditAgricolIIToolStripMenuItem
            //  
            this.creditAgricolIIToolStripMenuItem.Name = "creditAgricolIIToolStripMenuItem";
            this.creditAgricolIIToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.creditAgricolIIToolStripMenuItem.Text = "Credit Agricol II";
            this.creditAgricolIIToolStripMenuItem.Click += new System.EventHandler(this.creditAgricolIIToolStripMenuItem_Click);
            //  
            // creditAgricolIIIToolStripMenuItem
            //  
            this.creditAgricolIIIToolStripMenuItem.Name = "creditAgricolIIIToolStripMenuItem";
            this.creditAgricolIIIToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.creditAgricolIIIToolStripMenuItem.Text = "Credit Agricol III";
            this.creditAgricolIIIToolStripMenuItem.Click += new System.EventHandler(this.creditAgricolIIIToolStripMenuItem_Click);
            //  
            // creditAgricolToolStripMenuItem1
            //  
            this.creditAgricolToolStripMenuItem1.Name = "creditAgricolToolStripMenuItem1";
            this.creditAgricolToolStripMenuItem1.Size = new System.Drawing.Size(200, 26);
            this.creditAgricolToolStripMenuItem1.Text = "Credit Agricol";
            //  
            // cSVToolStripMenuItem
            //  
            this.cSVToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vWBankVOLKSWAGENToolStripMenuItem,
            this.bSNamysłówToolStripMenuItem,
            this.bSPiasecznoToolStripMenuItem,
            this.wISEToolStripMenuItem,
            this.vWBakCsvIIToolStripMenuItem});
            this.cSVToolStripMenuItem.Name = "cSVToolStripMenuItem";
            this.cSVToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.cSVToolStripMenuItem.Text = "CSV";
            //  
            // vWBankVOLKSWAGENToolStripMenuItem
            //  
            this.vWBankVOLKSWAGENToolStripMenuItem.Name = "vWBankVOLKSWAGENToolStripMenuItem";
            this.vWBankVOLKSWAGENToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.vWBankVOLKSWAGENToolStripMenuItem.Text = "VW Bank VOLKSWAGEN CSV I";
            this.vWBankVOLKSWAGENToolStripMenuItem.Click += new System.EventHandler(this.vWBankVOLKSWAGENToolStripMenuItem_Click);
            //  
            // bSNamysłówToolStripMenuItem
            //  
            this.bSNamysłówToolStripMenuItem.Name = "bSNamysłówToolStripMenuItem";
            this.bSNamysłówToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.bSNamysłówToolStripMenuItem.Text = "BS Namysłów";
            this.bSNamysłówToolStripMenuItem.Click += new System.EventHandler(this.bSNamysłówToolStripMenuItem_Click);
            //  
            // bSPiasecznoToolStripMenuItem
            //  
            this.bSPiasecznoToolStripMenuItem.Name = "bSPiasecznoToolStripMenuItem";
            this.bSPiasecznoToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.bSPiasecznoToolStripMenuItem.Text = "BS Piaseczno";
            this.bSPiasecznoToolStripMenuItem.Click += new System.EventHandler(this.bSPiasecznoToolStripMenuItem_Click);
            //  
            // wISEToolStripMenuItem
            //  
            this.wISEToolStripMenuItem.Name = "wISEToolStripMenuItem";
            this.wISEToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.wISEToolStripMenuItem.Text = "WISE";
            this.wISEToolStripMenuItem.Click += new System.EventHandler(this.wISEToolStripMenuItem_Click);
            //  
            // vWBakCsvIIToolStripMenuItem
            //  
            this.vWBakCsvIIToolStripMenuItem.Name = "vWBakCsvIIToolStripMenuItem";
            this.vWBakCsvIIToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.vWBakCsvIIToolStripMenuItem.Text = "VWBak csv II";
            this.vWBakCsvIIToolStripMenuItem.Click += new System.EventHandler(this.vWBakCsvIIToolStripMenuItem_Click);
            //  
            // excelToolStripMenuItem
            //  
            this.excelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.excelMBankWalutaToolStripMenuItem,
            this.excelPKOBPToolStripMenuItem,
            this.excelSantanderToolStripMenuItem,
            this.excelNestBankToolStripMenuItem});
            this.excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            this.excelToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.excelToolStripMenuItem.Text = "Excel";
            //  
            // excelMBankWalutaToolStripMenuItem
            //  
            this.excelMBankWalutaToolStripMenuItem.Name = "excelMBankWalutaToolStripMenuItem";
            this.excelMBankWalutaToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.excelMBankWalutaToolStripMenuItem.Text = "Excel mBank waluta";
            this.excelMBankWalutaToolStripMenuItem.Click += new System.EventHandler(this.excelMBankWalutaToolStripMenuItem_Click);
            //  
            // excelPKOBPToolStripMenuItem
            //  
            this.excelPKOBPToolStripMenuItem.Name = "excelPKOBPToolStripMenuItem";
            this.excelPKOBPToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.excelPKOBPToolStripMenuItem.Text = "Excel PKO BP";
            this.excelPKOBPToolStripMenuItem.Click += new System.EventHandler(this.excelPKOBPToolStripMenuItem_Click);
            //  
            // excelSantanderToolStripMenuItem
            //  
            this.excelSantanderToolStripMenuItem.Name = "excelSantanderToolStripMenuItem";
            this.excelSantanderToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.excelSantanderToolStripMenuItem.Text = "Excel Santander";
            this.excelSantanderToolStripMenuItem.Click += new System.EventHandler(this.excelSantanderToolStripMenuItem_Click);
            //  
            // excelNestBankToolStripMenuItem
            //  
            this.excelNestBankToolStripMenuItem.Name = "excelNestBankToolStripMenuItem";
            this.excelNestBankToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.excelNestBankToolStripMenuItem.Text = "Excel NestBank";
            this.excelNestBankToolStripMenuItem.Click += new System.EventHandler(this.excelNestBankToolStripMenuItem_Click);
            //  
            // faktoringToolStripMenuItem
            //  
            this.faktoringToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.faktoringINGExcelToolStripMenuItem});
            this.faktoringToolStripMenuItem.Name = "faktoringToolStripMenuItem";
            this.faktoringToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.faktoringToolStripMenuItem.Text = "Faktoring";
            //  
            // faktoringINGExcelToolStripMenuItem
            //  
            this.faktoringINGExcelToolStripMenuItem.Name = "faktoringINGExcelToolStripMenuItem";
            this.faktoringINGExcelToolStripMenuItem.Size = new System.Drawing.Size(224, 26);
            this.faktoringINGExcelToolStripMenuItem.Text = "Faktoring ING Excel ";
            this.faktoringINGExcelToolStripMenuItem.Click += new System.EventHandler(this.faktoringINGExcelToolStripMenuItem_Click);
            //  
            // toolStripMenuItem8
            //  
            this.toolStripMenuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iDEABankICSVToolStripMenuItem,
            this.iDEABankICsvToolStripMenuItem1,
            this.ideaBankIICSVToolStripMenuItem});
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(218, 26);
            this.toolStripMenuItem8.Text = "Idea Bank";
            //  
            // iDEABankICSVToolStripMenuItem
            //  
            this.iDEABankICSVToolStripMenuItem.Name = "iDEABankICSVToolStripMenuItem";
            this.iDEABankICSVToolStripMenuItem.Size = new System.Drawing.Size(203, 26);
            this.iDEABankICSVToolStripMenuItem.Text = "IDEA Bank I csv";
            this.iDEABankICSVToolStripMenuItem.Click += new System.EventHandler(this.iDEABankICSVToolStripMenuItem_Click);
            //  
            // iDEABankICsvToolStripMenuItem1
            //  
            this.iDEABankICsvToolStripMenuItem1.Name = "iDEABankICsvToolStripMenuItem1";
            this.iDEABankICsvToolStripMenuItem1.Size = new System.Drawing.Size(203, 26);
            this.iDEABankICsvToolStripMenuItem1.Text = "IDEA Bank II csv";
            this.iDEABankICsvToolStripMenuItem1.Click += new System.EventHandler(this.iDEABankICsvToolStripMenuItem1_Click);
            //  
            // ideaBankIICSVToolStripMenuItem
            //  
            this.ideaBankIICSVToolStripMenuItem.Name = "ideaBankIICSVToolStripMenuItem";
            this.ideaBankIICSVToolStripMenuItem.Size = new System.Drawing.Size(203, 26);
            this.ideaBankIICSVToolStripMenuItem.Text = "Idea Bank III CSV";
            this.ideaBankIICSVToolStripMenuItem.Click += new System.EventHandler(this.ideaBankIICSVToolStripMenuItem_Click);
            //  
            // toolStripMenuItem3
            //  
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iNGICsvToolStripMenuItem,
            this.iNGXmlWalutaToolStripMenuItem,
            this.iNGIICsvToolStripMenuItem});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(218, 26);
            this.toolStripMenuItem3.Text = "ING";
            //  
            // iNGICsvToolStripMenuItem
            //  
            this.iNGICsvToolStripMenuItem.Name = "iNGICsvToolStripMenuItem";
            this.iNGICsvToolStripMenuItem.Size = new System.Drawing.Size(193, 26);
            this.iNGICsvToolStripMenuItem.Text = "ING I  csv";
            this.iNGICsvToolStripMenuItem.Click += new System.EventHandler(this.iNGICsvToolStripMenuItem_Click);
            //  
            // iNGXmlWalutaToolStripMenuItem
            //  
            this.iNGXmlWalutaToolStripMenuItem.Name = "iNGXmlWalutaToolStripMenuItem";
            this.iNGXmlWalutaToolStripMenuItem.Size = new System.Drawing.Size(193, 26);
            this.iNGXmlWalutaToolStripMenuItem.Text = "ING xml waluta";
            this.iNGXmlWalutaToolStripMenuItem.Click += new System.EventHandler(this.iNGXmlWalutaToolStripMenuItem_Click);
            //  
            // iNGIICsvToolStripMenuItem
            //  
            this.iNGIICsvToolStripMenuItem.Name = "iNGIICsvToolStripMenuItem";
            this.iNGIICsvToolStripMenuItem.Size = new System.Drawing.Size(193, 26);
            this.iNGIICsvToolStripMenuItem.Text = "ING II csv";
            this.iNGIICsvToolStripMenuItem.Click += new System.EventHandler(this.iNGIICsvToolStripMenuItem_Click);
            //  
            // toolStripMenuItem7
            //  
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mBankICsvToolStripMenuItem,
            this.mBankIiCsvToolStripMenuItem,
            this.bREBankToolStripMenuItem,
            this.mBankDATToolStripMenuItem,
            this.mBankCsvToolStripMenuItem,
            this.mT940MBankToolStripMenuItem,
            this.mBankIVVerumToolStripMenuItem,
            this.mBankERPToolStripMenuItem,
            this.mBankIZOpisamiToolStripMenuItem,
            this.mBankBiałysttokToolStripMenuItem});
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(218, 26);
            this.toolStripMenuItem7.Text = "mBank";
            //  
            // mBankICsvToolStripMenuItem
            //  
            this.mBankICsvToolStripMenuItem.Name = "mBankICsvToolStripMenuItem";
            this.mBankICsvToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.mBankICsvToolStripMenuItem.Text = "mBank I csv";
            this.mBankICsvToolStripMenuItem.Click += new System.EventHandler(this.mBankICsvToolStripMenuItem_Click);
            //  
            // mBankIiCsvToolStripMenuItem
            //  
            this.mBankIiCsvToolStripMenuItem.Name = "mBankIiCsvToolStripMenuItem";
            this.mBankIiCsvToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.mBankIiCsvToolStripMenuItem.Text = "mBank II csv";
            this.mBankIiCsvToolStripMenuItem.Click += new System.EventHandler(this.mBankIiCsvToolStripMenuItem_Click);
            //  
            // bREBankToolStripMenuItem
            //  
            this.bREBankToolStripMenuItem.Name = "bREBankToolStripMenuItem";
            this.bREBankToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.bREBankToolStripMenuItem.Text = "BRE Bank ";
            this.bREBankToolStripMenuItem.Click += new System.EventHandler(this.bREBankToolStripMenuItem_Click);
            //  
            // mBankDATToolStripMenuItem
            //  
            this.mBankDATToolStripMenuItem.Name = "mBankDATToolStripMenuItem";
            this.mBankDATToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.mBankDATToolStripMenuItem.Text = "mBank DAT";
            this.mBankDATToolStripMenuItem.Click += new System.EventHandler(this.mBankDATToolStripMenuItem_Click);
            //  
            // mBankCsvToolStripMenuItem
            //  
            this.mBankCsvToolStripMenuItem.Name = "mBankCsvToolStripMenuItem";
            this.mBankCsvToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.mBankCsvToolStripMenuItem.Text = "mBank csv";
            this.mBankCsvToolStripMenuItem.Click += new System.EventHandler(this.mBankCsvToolStripMenuItem_Click);
            //  
            // mT940MBankToolStripMenuItem
            //  
            this.mT940MBankToolStripMenuItem.Name = "mT940MBankToolStripMenuItem";
            this.mT940MBankToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.mT940MBankToolStripMenuItem.Text = "MT940 mBank";
            this.mT940MBankToolStripMenuItem.Click += new System.EventHandler(this.mT940MBankToolStripMenuItem_Click);
            //  
            // mBankIVVerumToolStripMenuItem
            //  
            this.mBankIVVerumToolStripMenuItem.Name = "mBankIVVerumToolStripMenuItem";
            this.mBankIVVerumToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.mBankIVVerumToolStripMenuItem.Text = "mBank IV Verum";
            this.mBankIVVerumToolStripMenuItem.Click += new System.EventHandler(this.mBankIVLorvevexToolStripMenuItem_Click);
            //  
            // mBankERPToolStripMenuItem
            //  
            this.mBankERPToolStripMenuItem.Name = "mBankERPToolStripMenuItem";
            this.mBankERPToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.mBankERPToolStripMenuItem.Text = "mBank ERP";
            this.mBankERPToolStripMenuItem.Click += new System.EventHandler(this.mBankERPToolStripMenuItem_Click);
            //  
            // mBankIZOpisamiToolStripMenuItem
            //  
            this.mBankIZOpisamiToolStripMenuItem.Name = "mBankIZOpisamiToolStripMenuItem";
            this.mBankIZOpisamiToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.mBankIZOpisamiToolStripMenuItem.Text = "mBank I z opisami";
            this.mBankIZOpisamiToolStripMenuItem.Click += new System.EventHandler(this.mBankIZOpisamiToolStripMenuItem_Click);
            //  
            // mBankBiałysttokToolStripMenuItem
            //  
            this.mBankBiałysttokToolStripMenuItem.Name = "mBankBiałysttokToolStripMenuItem";
            this.mBankBiałysttokToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.mBankBiałysttokToolStripMenuItem.Text = "mBank Białysttok";
            this.mBankBiałysttokToolStripMenuItem.Click += new System.EventHandler(this.mBankBiałysttokToolStripMenuItem_Click);
            //  
            // milleniumToolStripMenuItem
            //  
            this.milleniumToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.milleniumCsvToolStripMenuItem,
            this.milleniumCsvIIToolStripMenuItem});
            this.milleniumToolStripMenuItem.Name = "milleniumToolStripMenuItem";
            this.milleniumToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.milleniumToolStripMenuItem.Text = "Millenium";
            //  
            // milleniumCsvToolStripMenuItem
            //  
            this.milleniumCsvToolStripMenuItem.Name = "milleniumCsvToolStripMenuItem";
            this.milleniumCsvToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.milleniumCsvToolStripMenuItem.Text = "Millenium csv";
            this.milleniumCsvToolStripMenuItem.Click += new System.EventHandler(this.milleniumCsvToolStripMenuItem_Click);
            //  
            // milleniumCsvIIToolStripMenuItem
            //  
            this.milleniumCsvIIToolStripMenuItem.Name = "milleniumCsvIIToolStripMenuItem";
            this.milleniumCsvIIToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.milleniumCsvIIToolStripMenuItem.Text = "Millenium csv II";
            this.milleniumCsvIIToolStripMenuItem.Click += new System.EventHandler(this.milleniumCsvIIToolStripMenuItem_Click);
            //  
            // pKOBPToolStripMenuItem
            //  
            this.pKOBPToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pKOBPVICsvToolStripMenuItem,
            this.pKOBPVIICsvToolStripMenuItem,
            this.pKOBPVIIICsvToolStripMenuItem,
            this.pKOBPVIVCsvToolStripMenuItem,
            this.pKOBPVVICsvToolStripMenuItem,
            this.pKOBPExcelToolStripMenuItem,
            this.pKOBPVVICsvToolStripMenuItem1,
            this.pKOBPXmlToolStripMenuItem,
            this.pKOBPCsvVIIIToolStripMenuItem,
            this.pKOBPCsvIXToolStripMenuItem,
            this.pKOBPCsvVATXToolStripMenuItem,
            this.pKOBPCsvXIToolStripMenuItem});
            this.pKOBPToolStripMenuItem.Name = "pKOBPToolStripMenuItem";
            this.pKOBPToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.pKOBPToolStripMenuItem.Text = "PKO BP";
            //  
            // pKOBPVICsvToolStripMenuItem
            //  
            this.pKOBPVICsvToolStripMenuItem.Name = "pKOBPVICsvToolStripMenuItem";
            this.pKOBPVICsvToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pKOBPVICsvToolStripMenuItem.Text = "PKO BP v I csv";
            this.pKOBPVICsvToolStripMenuItem.Click += new System.EventHandler(this.pKOBPVICsvToolStripMenuItem_Click);
            //  
            // pKOBPVIICsvToolStripMenuItem
            //  
            this.pKOBPVIICsvToolStripMenuItem.Name = "pKOBPVIICsvToolStripMenuItem";
            this.pKOBPVIICsvToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pKOBPVIICsvToolStripMenuItem.Text = "PKO BP v II csv";
            this.pKOBPVIICsvToolStripMenuItem.Click += new System.EventHandler(this.pKOBPVIICsvToolStripMenuItem_Click);
            //  
            // pKOBPVIIICsvToolStripMenuItem
            //  
            this.pKOBPVIIICsvToolStripMenuItem.Name = "pKOBPVIIICsvToolStripMenuItem";
            this.pKOBPVIIICsvToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pKOBPVIIICsvToolStripMenuItem.Text = "PKO BP v III csv";
            this.pKOBPVIIICsvToolStripMenuItem.Click += new System.EventHandler(this.pKOBPVIIICsvToolStripMenuItem_Click);
            //  
            // pKOBPVIVCsvToolStripMenuItem
            //  
            this.pKOBPVIVCsvToolStripMenuItem.Name = "pKOBPVIVCsvToolStripMenuItem";
            this.pKOBPVIVCsvToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pKOBPVIVCsvToolStripMenuItem.Text = "PKO BP  v IV csv";
            this.pKOBPVIVCsvToolStripMenuItem.Click += new System.EventHandler(this.pKOBPVIVCsvToolStripMenuItem_Click);
            //  
            // pKOBPVVICsvToolStripMenuItem
            //  
            this.pKOBPVVICsvToolStripMenuItem.Name = "pKOBPVVICsvToolStripMenuItem";
            this.pKOBPVVICsvToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pKOBPVVICsvToolStripMenuItem.Text = "PKO BP v V csv ";
            this.pKOBPVVICsvToolStripMenuItem.Click += new System.EventHandler(this.pKOBPVVICsvToolStripMenuItem_Click);
            //  
            // pKOBPExcelToolStripMenuItem
            //  
            this.pKOBPExcelToolStripMenuItem.Name = "pKOBPExcelToolStripMenuItem";
            this.pKOBPExcelToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pKOBPExcelToolStripMenuItem.Text = "PKO BP Excel";
            this.pKOBPExcelToolStripMenuItem.Click += new System.EventHandler(this.pKOBPExcelToolStripMenuItem_Click);
            //  
            // pKOBPVVICsvToolStripMenuItem1
            //  
            this.pKOBPVVICsvToolStripMenuItem1.Name = "pKOBPVVICsvToolStripMenuItem1";
            this.pKOBPVVICsvToolStripMenuItem1.Size = new System.Drawing.Size(206, 26);
            this.pKOBPVVICsvToolStripMenuItem1.Text = "PKO BP v VI csv";
            this.pKOBPVVICsvToolStripMenuItem1.Click += new System.EventHandler(this.pKOBPVVICsvToolStripMenuItem1_Click);
            //  
            // pKOBPXmlToolStripMenuItem
            //  
            this.pKOBPXmlToolStripMenuItem.Name = "pKOBPXmlToolStripMenuItem";
            this.pKOBPXmlToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pKOBPXmlToolStripMenuItem.Text = "PKO BP xml";
            this.pKOBPXmlToolStripMenuItem.Click += new System.EventHandler(this.pKOBPXmlToolStripMenuItem_Click);
            //  
            // pKOBPCsvVIIIToolStripMenuItem
            //  
            this.pKOBPCsvVIIIToolStripMenuItem.Name = "pKOBPCsvVIIIToolStripMenuItem";
            this.pKOBPCsvVIIIToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pKOBPCsvVIIIToolStripMenuItem.Text = "PKO BP VIII csv";
        }

        #endregion
    }
}
