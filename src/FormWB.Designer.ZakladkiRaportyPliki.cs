namespace WB
{
    using System;
    using System.Windows.Forms;

    public partial class FormWB : Form
    {
        /// <summary>
        /// Image resource keys use control names, so renaming a control needs matching resource
        /// entries.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWB));
            this.textBoxWBOpisTekst.Name = "textBoxWBOpisTekst";
            this.textBoxWBOpisTekst.Size = new System.Drawing.Size(659, 25);
            this.textBoxWBOpisTekst.TabIndex = 125;
            // 
            // buttonOpisKursTrans
            // 
            this.buttonOpisKursTrans.FlatAppearance.BorderSize = 0;
            this.buttonOpisKursTrans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOpisKursTrans.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonOpisKursTrans.Location = new System.Drawing.Point(446, 21);
            this.buttonOpisKursTrans.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOpisKursTrans.Name = "buttonOpisKursTrans";
            this.buttonOpisKursTrans.Size = new System.Drawing.Size(129, 48);
            this.buttonOpisKursTrans.TabIndex = 124;
            this.buttonOpisKursTrans.Text = "Wylicz kurs dla transakcji";
            this.buttonOpisKursTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonOpisKursTrans.UseVisualStyleBackColor = true;
            this.buttonOpisKursTrans.Click += new System.EventHandler(this.buttonOpisKursTrans_Click);
            // 
            // buttonWynagrodzenieOpis
            // 
            this.buttonWynagrodzenieOpis.FlatAppearance.BorderSize = 0;
            this.buttonWynagrodzenieOpis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWynagrodzenieOpis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWynagrodzenieOpis.Location = new System.Drawing.Point(121, 4);
            this.buttonWynagrodzenieOpis.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWynagrodzenieOpis.Name = "buttonWynagrodzenieOpis";
            this.buttonWynagrodzenieOpis.Size = new System.Drawing.Size(106, 64);
            this.buttonWynagrodzenieOpis.TabIndex = 123;
            this.buttonWynagrodzenieOpis.Text = "Wstaw nazwisko\r\ndla wynagr.\r\npożyczki";
            this.buttonWynagrodzenieOpis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWynagrodzenieOpis.UseVisualStyleBackColor = true;
            this.buttonWynagrodzenieOpis.Click += new System.EventHandler(this.buttonWynagrodzenieOpis_Click);
            // 
            // button2Spacje
            // 
            this.button2Spacje.FlatAppearance.BorderSize = 0;
            this.button2Spacje.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2Spacje.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2Spacje.Location = new System.Drawing.Point(4, 9);
            this.button2Spacje.Margin = new System.Windows.Forms.Padding(4);
            this.button2Spacje.Name = "button2Spacje";
            this.button2Spacje.Size = new System.Drawing.Size(98, 59);
            this.button2Spacje.TabIndex = 122;
            this.button2Spacje.Text = "Zmień 2 spacje na 1";
            this.button2Spacje.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2Spacje.UseVisualStyleBackColor = true;
            this.button2Spacje.Click += new System.EventHandler(this.button2Spacje_Click);
            // 
            // tabPageOpisCD
            // 
            this.tabPageOpisCD.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabPageOpisCD.Controls.Add(this.buttonOpisOplata);
            this.tabPageOpisCD.Controls.Add(this.textBoxOPIS);
            this.tabPageOpisCD.Controls.Add(this.textBoxKoszt);
            this.tabPageOpisCD.Controls.Add(this.buttonwWBPoprawVatTxt);
            this.tabPageOpisCD.Controls.Add(this.buttonWstawRozrachunki);
            this.tabPageOpisCD.Controls.Add(this.groupBoxOpisKontra);
            this.tabPageOpisCD.Controls.Add(this.buttonNazwaKontrahentWstaw);
            this.tabPageOpisCD.Location = new System.Drawing.Point(4, 25);
            this.tabPageOpisCD.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageOpisCD.Name = "tabPageOpisCD";
            this.tabPageOpisCD.Size = new System.Drawing.Size(659, 107);
            this.tabPageOpisCD.TabIndex = 9;
            this.tabPageOpisCD.Text = "Opis Cd";
            // 
            // buttonOpisOplata
            // 
            this.buttonOpisOplata.FlatAppearance.BorderSize = 0;
            this.buttonOpisOplata.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOpisOplata.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOpisOplata.Location = new System.Drawing.Point(396, 60);
            this.buttonOpisOplata.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOpisOplata.Name = "buttonOpisOplata";
            this.buttonOpisOplata.Size = new System.Drawing.Size(106, 43);
            this.buttonOpisOplata.TabIndex = 136;
            this.buttonOpisOplata.Text = "Wstaw opis OPŁATA";
            this.buttonOpisOplata.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonOpisOplata.UseVisualStyleBackColor = true;
            this.buttonOpisOplata.Click += new System.EventHandler(this.buttonOpisOpłata_Click);
            // 
            // textBoxOPIS
            // 
            this.textBoxOPIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxOPIS.Location = new System.Drawing.Point(298, 64);
            this.textBoxOPIS.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxOPIS.Name = "textBoxOPIS";
            this.textBoxOPIS.Size = new System.Drawing.Size(79, 26);
            this.textBoxOPIS.TabIndex = 135;
            this.textBoxOPIS.Text = "OPŁATA";
            // 
            // textBoxKoszt
            // 
            this.textBoxKoszt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxKoszt.Location = new System.Drawing.Point(215, 65);
            this.textBoxKoszt.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxKoszt.Name = "textBoxKoszt";
            this.textBoxKoszt.Size = new System.Drawing.Size(70, 26);
            this.textBoxKoszt.TabIndex = 134;
            this.textBoxKoszt.Text = "-1,50";
            this.textBoxKoszt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonwWBPoprawVatTxt
            // 
            this.buttonwWBPoprawVatTxt.FlatAppearance.BorderSize = 0;
            this.buttonwWBPoprawVatTxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonwWBPoprawVatTxt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonwWBPoprawVatTxt.Location = new System.Drawing.Point(4, 60);
            this.buttonwWBPoprawVatTxt.Margin = new System.Windows.Forms.Padding(4);
            this.buttonwWBPoprawVatTxt.Name = "buttonwWBPoprawVatTxt";
            this.buttonwWBPoprawVatTxt.Size = new System.Drawing.Size(181, 50);
            this.buttonwWBPoprawVatTxt.TabIndex = 126;
            this.buttonwWBPoprawVatTxt.Text = "Wstaw /TXT/ i numer gdy brak przy PP";
            this.buttonwWBPoprawVatTxt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonwWBPoprawVatTxt.UseVisualStyleBackColor = true;
            this.buttonwWBPoprawVatTxt.Click += new System.EventHandler(this.buttonwWBPoprawVatTxt_Click);
            // 
            // buttonWstawRozrachunki
            // 
            this.buttonWstawRozrachunki.FlatAppearance.BorderSize = 0;
            this.buttonWstawRozrachunki.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWstawRozrachunki.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWstawRozrachunki.Image = ((System.Drawing.Image)(resources.GetObject("buttonWstawRozrachunki.Image")));
            this.buttonWstawRozrachunki.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWstawRozrachunki.Location = new System.Drawing.Point(600, 49);
            this.buttonWstawRozrachunki.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWstawRozrachunki.Name = "buttonWstawRozrachunki";
            this.buttonWstawRozrachunki.Size = new System.Drawing.Size(91, 63);
            this.buttonWstawRozrachunki.TabIndex = 133;
            this.buttonWstawRozrachunki.Text = "Wstaw rozrachunki";
            this.buttonWstawRozrachunki.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWstawRozrachunki.UseVisualStyleBackColor = true;
            // 
            // groupBoxOpisKontra
            // 
            this.groupBoxOpisKontra.Controls.Add(this.numericUpDownNazwaKontrDl);
            this.groupBoxOpisKontra.Controls.Add(this.label39);
            this.groupBoxOpisKontra.Controls.Add(this.radioButtonZaOpisem);
            this.groupBoxOpisKontra.Controls.Add(this.radioButtonPoczatek);
            this.groupBoxOpisKontra.Location = new System.Drawing.Point(127, 10);
            this.groupBoxOpisKontra.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxOpisKontra.Name = "groupBoxOpisKontra";
            this.groupBoxOpisKontra.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxOpisKontra.Size = new System.Drawing.Size(522, 46);
            this.groupBoxOpisKontra.TabIndex = 125;
            this.groupBoxOpisKontra.TabStop = false;
            this.groupBoxOpisKontra.Text = "Nazwa kontrahenta";
            // 
            // numericUpDownNazwaKontrDl
            // 
            this.numericUpDownNazwaKontrDl.Location = new System.Drawing.Point(405, 4);
            this.numericUpDownNazwaKontrDl.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownNazwaKontrDl.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownNazwaKontrDl.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownNazwaKontrDl.Name = "numericUpDownNazwaKontrDl";
            this.numericUpDownNazwaKontrDl.Size = new System.Drawing.Size(67, 22);
            this.numericUpDownNazwaKontrDl.TabIndex = 131;
            this.numericUpDownNazwaKontrDl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownNazwaKontrDl.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label39.Location = new System.Drawing.Point(276, 14);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(99, 17);
            this.label39.TabIndex = 97;
            this.label39.Text = "Ilość znaków";
            // 
            // radioButtonZaOpisem
            // 
            this.radioButtonZaOpisem.AutoSize = true;
            this.radioButtonZaOpisem.Location = new System.Drawing.Point(155, 9);
            this.radioButtonZaOpisem.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonZaOpisem.Name = "radioButtonZaOpisem";
            this.radioButtonZaOpisem.Size = new System.Drawing.Size(95, 21);
            this.radioButtonZaOpisem.TabIndex = 1;
            this.radioButtonZaOpisem.Text = "Za opisem";
            this.radioButtonZaOpisem.UseVisualStyleBackColor = true;
            // 
            // radioButtonPoczatek
            // 
            this.radioButtonPoczatek.AutoSize = true;
            this.radioButtonPoczatek.Checked = true;
            this.radioButtonPoczatek.Location = new System.Drawing.Point(0, 19);
            this.radioButtonPoczatek.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPoczatek.Name = "radioButtonPoczatek";
            this.radioButtonPoczatek.Size = new System.Drawing.Size(115, 21);
            this.radioButtonPoczatek.TabIndex = 0;
            this.radioButtonPoczatek.TabStop = true;
            this.radioButtonPoczatek.Text = "Przed opisem";
            this.radioButtonPoczatek.UseVisualStyleBackColor = true;
            // 
            // buttonNazwaKontrahentWstaw
            // 
            this.buttonNazwaKontrahentWstaw.FlatAppearance.BorderSize = 0;
            this.buttonNazwaKontrahentWstaw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNazwaKontrahentWstaw.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNazwaKontrahentWstaw.Location = new System.Drawing.Point(4, 10);
            this.buttonNazwaKontrahentWstaw.Margin = new System.Windows.Forms.Padding(4);
            this.buttonNazwaKontrahentWstaw.Name = "buttonNazwaKontrahentWstaw";
            this.buttonNazwaKontrahentWstaw.Size = new System.Drawing.Size(115, 50);
            this.buttonNazwaKontrahentWstaw.TabIndex = 124;
            this.buttonNazwaKontrahentWstaw.Text = "Wstaw nazwę kontrahenta";
            this.buttonNazwaKontrahentWstaw.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonNazwaKontrahentWstaw.UseVisualStyleBackColor = true;
            this.buttonNazwaKontrahentWstaw.Click += new System.EventHandler(this.buttonNazwaKontrahentWstaw_Click);
            // 
            // tabPageWBRaporty
            // 
            this.tabPageWBRaporty.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabPageWBRaporty.Controls.Add(this.buttonWBDokument);
            this.tabPageWBRaporty.Controls.Add(this.buttonWBSchowek);
            this.tabPageWBRaporty.Controls.Add(this.buttonWBDrukuj);
            this.tabPageWBRaporty.Controls.Add(this.buttonWBZapisz);
            this.tabPageWBRaporty.Controls.Add(this.buttonWBCzytajExcel);
            this.tabPageWBRaporty.Controls.Add(this.buttonWBumuj);
            this.tabPageWBRaporty.Controls.Add(this.buttonPlatnoscKarta);
            this.tabPageWBRaporty.Controls.Add(this.checkBoxWBDrukSkr);
            this.tabPageWBRaporty.Controls.Add(this.checkBoxCSVText);
            this.tabPageWBRaporty.Location = new System.Drawing.Point(4, 25);
            this.tabPageWBRaporty.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageWBRaporty.Name = "tabPageWBRaporty";
            this.tabPageWBRaporty.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageWBRaporty.Size = new System.Drawing.Size(659, 107);
            this.tabPageWBRaporty.TabIndex = 2;
            this.tabPageWBRaporty.Text = "Raporty";
            // 
            // buttonWBDokument
            // 
            this.buttonWBDokument.FlatAppearance.BorderSize = 0;
            this.buttonWBDokument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBDokument.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBDokument.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBDokument.Image")));
            this.buttonWBDokument.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBDokument.Location = new System.Drawing.Point(521, 9);
            this.buttonWBDokument.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBDokument.Name = "buttonWBDokument";
            this.buttonWBDokument.Size = new System.Drawing.Size(62, 63);
            this.buttonWBDokument.TabIndex = 126;
            this.buttonWBDokument.Text = "&Raporty";
            this.buttonWBDokument.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBDokument.UseVisualStyleBackColor = false;
            // 
            // buttonWBSchowek
            // 
            this.buttonWBSchowek.FlatAppearance.BorderSize = 0;
            this.buttonWBSchowek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBSchowek.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBSchowek.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBSchowek.Image")));
            this.buttonWBSchowek.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBSchowek.Location = new System.Drawing.Point(432, 11);
            this.buttonWBSchowek.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBSchowek.Name = "buttonWBSchowek";
            this.buttonWBSchowek.Size = new System.Drawing.Size(81, 53);
            this.buttonWBSchowek.TabIndex = 125;
            this.buttonWBSchowek.Text = "&Kopiuj";
            this.buttonWBSchowek.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBSchowek.UseVisualStyleBackColor = true;
            // 
            // buttonWBDrukuj
            // 
            this.buttonWBDrukuj.FlatAppearance.BorderSize = 0;
            this.buttonWBDrukuj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBDrukuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBDrukuj.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBDrukuj.Image")));
            this.buttonWBDrukuj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBDrukuj.Location = new System.Drawing.Point(381, 12);
            this.buttonWBDrukuj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBDrukuj.Name = "buttonWBDrukuj";
            this.buttonWBDrukuj.Size = new System.Drawing.Size(59, 53);
            this.buttonWBDrukuj.TabIndex = 124;
            this.buttonWBDrukuj.Text = "&Drukuj";
            this.buttonWBDrukuj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBDrukuj.UseVisualStyleBackColor = false;
            // 
            // buttonWBZapisz
            // 
            this.buttonWBZapisz.FlatAppearance.BorderSize = 0;
            this.buttonWBZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBZapisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBZapisz.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBZapisz.Image")));
            this.buttonWBZapisz.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBZapisz.Location = new System.Drawing.Point(320, 8);
            this.buttonWBZapisz.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBZapisz.Name = "buttonWBZapisz";
            this.buttonWBZapisz.Size = new System.Drawing.Size(53, 64);
            this.buttonWBZapisz.TabIndex = 123;
            this.buttonWBZapisz.Text = "Zapisz";
            this.buttonWBZapisz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBZapisz.UseVisualStyleBackColor = false;
            this.buttonWBZapisz.Click += new System.EventHandler(this.buttonWBZapisz_Click);
            // 
            // buttonWBCzytajExcel
            // 
            this.buttonWBCzytajExcel.FlatAppearance.BorderSize = 0;
            this.buttonWBCzytajExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBCzytajExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBCzytajExcel.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBCzytajExcel.Image")));
            this.buttonWBCzytajExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBCzytajExcel.Location = new System.Drawing.Point(243, 10);
            this.buttonWBCzytajExcel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBCzytajExcel.Name = "buttonWBCzytajExcel";
            this.buttonWBCzytajExcel.Size = new System.Drawing.Size(69, 60);
            this.buttonWBCzytajExcel.TabIndex = 122;
            this.buttonWBCzytajExcel.Text = "Czytaj CSV";
            this.buttonWBCzytajExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBCzytajExcel.UseVisualStyleBackColor = true;
            // 
            // buttonWBumuj
            // 
            this.buttonWBumuj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBumuj.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBumuj.Image")));
            this.buttonWBumuj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBumuj.Location = new System.Drawing.Point(8, 21);
            this.buttonWBumuj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBumuj.Name = "buttonWBumuj";
            this.buttonWBumuj.Size = new System.Drawing.Size(67, 74);
            this.buttonWBumuj.TabIndex = 85;
            this.buttonWBumuj.Text = "&Sumuj";
            this.buttonWBumuj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBumuj.UseVisualStyleBackColor = true;
            this.buttonWBumuj.Click += new System.EventHandler(this.buttonWBumuj_Click);
            // 
            // buttonPlatnoscKarta
            // 
            this.buttonPlatnoscKarta.FlatAppearance.BorderSize = 0;
            this.buttonPlatnoscKarta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlatnoscKarta.Image = ((System.Drawing.Image)(resources.GetObject("buttonPlatnoscKarta.Image")));
            this.buttonPlatnoscKarta.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonPlatnoscKarta.Location = new System.Drawing.Point(118, 22);
            this.buttonPlatnoscKarta.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPlatnoscKarta.Name = "buttonPlatnoscKarta";
            this.buttonPlatnoscKarta.Size = new System.Drawing.Size(135, 49);
            this.buttonPlatnoscKarta.TabIndex = 121;
            this.buttonPlatnoscKarta.Text = "Dodaj nazwisko  do płatności";
            this.buttonPlatnoscKarta.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonPlatnoscKarta.UseVisualStyleBackColor = true;
            this.buttonPlatnoscKarta.Click += new System.EventHandler(this.buttonPlatnoscKarta_Click);
            // 
            // checkBoxWBDrukSkr
            // 
            this.checkBoxWBDrukSkr.AutoSize = true;
            this.checkBoxWBDrukSkr.Checked = true;
            this.checkBoxWBDrukSkr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWBDrukSkr.Location = new System.Drawing.Point(462, 80);
            this.checkBoxWBDrukSkr.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBDrukSkr.Name = "checkBoxWBDrukSkr";
            this.checkBoxWBDrukSkr.Size = new System.Drawing.Size(121, 21);
            this.checkBoxWBDrukSkr.TabIndex = 89;
            this.checkBoxWBDrukSkr.Text = "Druk skrócony";
            this.checkBoxWBDrukSkr.UseVisualStyleBackColor = true;
            // 
            // checkBoxCSVText
            // 
            this.checkBoxCSVText.AutoSize = true;
            this.checkBoxCSVText.Location = new System.Drawing.Point(312, 80);
            this.checkBoxCSVText.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxCSVText.Name = "checkBoxCSVText";
            this.checkBoxCSVText.Size = new System.Drawing.Size(128, 21);
            this.checkBoxCSVText.TabIndex = 126;
            this.checkBoxCSVText.Text = "Rachunek tekst";
            this.checkBoxCSVText.UseVisualStyleBackColor = true;
            // 
            // tabPageWBPliki
            // 
            this.tabPageWBPliki.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tabPageWBPliki.Controls.Add(this.buttonWBHistoriaOtworz);
            this.tabPageWBPliki.Controls.Add(this.comboBoxWBPliki);
            this.tabPageWBPliki.Controls.Add(this.buttonWBUsun);
            this.tabPageWBPliki.Controls.Add(this.checkBoxWBUsuwaj);
            this.tabPageWBPliki.Controls.Add(this.checkBoxWBNumery);
            this.tabPageWBPliki.Location = new System.Drawing.Point(4, 25);
            this.tabPageWBPliki.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageWBPliki.Name = "tabPageWBPliki";
            this.tabPageWBPliki.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageWBPliki.Size = new System.Drawing.Size(659, 107);
            this.tabPageWBPliki.TabIndex = 3;
            this.tabPageWBPliki.Text = "Pliki";
            // 
            // buttonWBHistoriaOtworz
            // 
            this.buttonWBHistoriaOtworz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBHistoriaOtworz.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBHistoriaOtworz.Image")));
            this.buttonWBHistoriaOtworz.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBHistoriaOtworz.Location = new System.Drawing.Point(340, 73);
            this.buttonWBHistoriaOtworz.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBHistoriaOtworz.Name = "buttonWBHistoriaOtworz";
            this.buttonWBHistoriaOtworz.Size = new System.Drawing.Size(67, 74);
            this.buttonWBHistoriaOtworz.TabIndex = 85;
            this.buttonWBHistoriaOtworz.Text = "&Otwórz\r";
            this.buttonWBHistoriaOtworz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBHistoriaOtworz.UseVisualStyleBackColor = false;
            this.buttonWBHistoriaOtworz.Click += new System.EventHandler(this.buttonWBHistoriaOtworz_Click);
            // 
            // comboBoxWBPliki
            // 
            this.comboBoxWBPliki.FormattingEnabled = true;
            this.comboBoxWBPliki.Location = new System.Drawing.Point(8, 7);
            this.comboBoxWBPliki.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxWBPliki.Name = "comboBoxWBPliki";
            this.comboBoxWBPliki.Size = new System.Drawing.Size(615, 24);
            this.comboBoxWBPliki.TabIndex = 84;
            this.comboBoxWBPliki.Text = "Wczytane dotychczas pliki";
            // 
            // buttonWBUsun
            // 
            this.buttonWBUsun.FlatAppearance.BorderSize = 0;
            this.buttonWBUsun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBUsun.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBUsun.Image")));
            this.buttonWBUsun.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBUsun.Location = new System.Drawing.Point(8, 116);
            this.buttonWBUsun.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBUsun.Name = "buttonWBUsun";
            this.buttonWBUsun.Size = new System.Drawing.Size(67, 36);
            this.buttonWBUsun.TabIndex = 70;
            this.buttonWBUsun.Text = "&Usuń powtórki konta";
            this.buttonWBUsun.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBUsun.UseVisualStyleBackColor = true;
            this.buttonWBUsun.Visible = false;
            this.buttonWBUsun.Click += new System.EventHandler(this.buttonWBUsun_Click);
            // 
            // checkBoxWBUsuwaj
            // 
            this.checkBoxWBUsuwaj.AutoSize = true;
            this.checkBoxWBUsuwaj.Checked = true;
            this.checkBoxWBUsuwaj.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWBUsuwaj.Location = new System.Drawing.Point(83, 126);
            this.checkBoxWBUsuwaj.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBUsuwaj.Name = "checkBoxWBUsuwaj";
            this.checkBoxWBUsuwaj.Size = new System.Drawing.Size(67, 21);
            this.checkBoxWBUsuwaj.TabIndex = 72;
            this.checkBoxWBUsuwaj.Text = "Usuń.";
            this.checkBoxWBUsuwaj.UseVisualStyleBackColor = true;
            this.checkBoxWBUsuwaj.Visible = false;
            // 
            // checkBoxWBNumery
            // 
            this.checkBoxWBNumery.AutoSize = true;
            this.checkBoxWBNumery.Location = new System.Drawing.Point(163, 126);
            this.checkBoxWBNumery.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBNumery.Name = "checkBoxWBNumery";
            this.checkBoxWBNumery.Size = new System.Drawing.Size(78, 21);
            this.checkBoxWBNumery.TabIndex = 73;
            this.checkBoxWBNumery.Text = "Obcinaj";
            this.checkBoxWBNumery.UseVisualStyleBackColor = true;
            this.checkBoxWBNumery.Visible = false;
            // 
            // tabPageWBDownload
            // 
            this.tabPageWBDownload.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabPageWBDownload.Location = new System.Drawing.Point(4, 25);
            this.tabPageWBDownload.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageWBDownload.Name = "tabPageWBDownload";
            this.tabPageWBDownload.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageWBDownload.Size = new System.Drawing.Size(659, 107);
            this.tabPageWBDownload.TabIndex = 5;
            this.tabPageWBDownload.Text = "Pliki pobrane";
            // 
            // tabPageWBSprawdzRozrachunek
            // 
            this.tabPageWBSprawdzRozrachunek.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabPageWBSprawdzRozrachunek.Controls.Add(this.buttonWBSprawdzZapłaty);
            this.tabPageWBSprawdzRozrachunek.Location = new System.Drawing.Point(4, 25);
            this.tabPageWBSprawdzRozrachunek.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageWBSprawdzRozrachunek.Name = "tabPageWBSprawdzRozrachunek";
            this.tabPageWBSprawdzRozrachunek.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageWBSprawdzRozrachunek.Size = new System.Drawing.Size(659, 107);
            this.tabPageWBSprawdzRozrachunek.TabIndex = 6;
            this.tabPageWBSprawdzRozrachunek.Text = "Sprawdz ";
            // 
            // buttonWBSprawdzZapłaty
            // 
            this.buttonWBSprawdzZapłaty.Enabled = false;
            this.buttonWBSprawdzZapłaty.FlatAppearance.BorderSize = 0;
            this.buttonWBSprawdzZapłaty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBSprawdzZapłaty.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBSprawdzZapłaty.Image")));
            this.buttonWBSprawdzZapłaty.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBSprawdzZapłaty.Location = new System.Drawing.Point(51, 41);
            this.buttonWBSprawdzZapłaty.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBSprawdzZapłaty.Name = "buttonWBSprawdzZapłaty";
            this.buttonWBSprawdzZapłaty.Size = new System.Drawing.Size(125, 70);
            this.buttonWBSprawdzZapłaty.TabIndex = 76;
            this.buttonWBSprawdzZapłaty.Text = "Sprawdz przelewy";
            this.buttonWBSprawdzZapłaty.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBSprawdzZapłaty.UseVisualStyleBackColor = false;
            this.buttonWBSprawdzZapłaty.Click += new System.EventHandler(this.buttonWBSprawdzZapłaty_Click);
            // 
            // tabPageFiltrDaty
            // 
            this.tabPageFiltrDaty.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabPageFiltrDaty.Controls.Add(this.buttonFiltrD);
            this.tabPageFiltrDaty.Controls.Add(this.groupBoxWBKwoty);
            this.tabPageFiltrDaty.Location = new System.Drawing.Point(4, 25);
            this.tabPageFiltrDaty.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageFiltrDaty.Name = "tabPageFiltrDaty";
            this.tabPageFiltrDaty.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageFiltrDaty.Size = new System.Drawing.Size(659, 107);
            this.tabPageFiltrDaty.TabIndex = 1;
            this.tabPageFiltrDaty.Text = "Daty kwoty";
            // 
            // buttonFiltrD
            // 
            this.buttonFiltrD.FlatAppearance.BorderSize = 0;
            this.buttonFiltrD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFiltrD.Image = ((System.Drawing.Image)(resources.GetObject("buttonFiltrD.Image")));
            this.buttonFiltrD.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonFiltrD.Location = new System.Drawing.Point(553, 11);
            this.buttonFiltrD.Margin = new System.Windows.Forms.Padding(4);
            this.buttonFiltrD.Name = "buttonFiltrD";
            this.buttonFiltrD.Size = new System.Drawing.Size(80, 74);
            this.buttonFiltrD.TabIndex = 86;
            this.buttonFiltrD.Text = "Czytaj";
            this.buttonFiltrD.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonFiltrD.UseVisualStyleBackColor = false;
            this.buttonFiltrD.Click += new System.EventHandler(this.buttonWBFiltr_Click);
            // 
            // groupBoxWBKwoty
            // 
            this.groupBoxWBKwoty.Controls.Add(this.textBoxKwotaDo);
            this.groupBoxWBKwoty.Controls.Add(this.textBoxKwotaOd);
            this.groupBoxWBKwoty.Controls.Add(this.checkBoxWBFiltrKwotyDo);
            this.groupBoxWBKwoty.Controls.Add(this.checkBoxWBFiltrKwotyOd);
            this.groupBoxWBKwoty.Controls.Add(this.checkBoxWBFiltrDatDo);
            this.groupBoxWBKwoty.Controls.Add(this.checkBoxWBFiltrDatOd);
            this.groupBoxWBKwoty.Controls.Add(this.dateTimePickerWBFiltrDatDo);
            this.groupBoxWBKwoty.Controls.Add(this.dateTimePickerWBDataOd);
            this.groupBoxWBKwoty.Location = new System.Drawing.Point(8, 27);
            this.groupBoxWBKwoty.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxWBKwoty.Name = "groupBoxWBKwoty";
            this.groupBoxWBKwoty.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxWBKwoty.Size = new System.Drawing.Size(459, 114);
            this.groupBoxWBKwoty.TabIndex = 71;
            this.groupBoxWBKwoty.TabStop = false;
            this.groupBoxWBKwoty.Text = "Kwoty";
            // 
            // textBoxKwotaDo
            // 
            this.textBoxKwotaDo.Location = new System.Drawing.Point(297, 10);
            this.textBoxKwotaDo.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxKwotaDo.Name = "textBoxKwotaDo";
            this.textBoxKwotaDo.Size = new System.Drawing.Size(132, 22);
            this.textBoxKwotaDo.TabIndex = 84;
            // 
            // textBoxKwotaOd
            // 
            this.textBoxKwotaOd.Location = new System.Drawing.Point(73, 10);
            this.textBoxKwotaOd.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxKwotaOd.Name = "textBoxKwotaOd";
            this.textBoxKwotaOd.Size = new System.Drawing.Size(132, 22);
            this.textBoxKwotaOd.TabIndex = 83;
            // 
            // checkBoxWBFiltrKwotyDo
            // 
            this.checkBoxWBFiltrKwotyDo.AutoSize = true;
            this.checkBoxWBFiltrKwotyDo.Location = new System.Drawing.Point(232, 14);
            this.checkBoxWBFiltrKwotyDo.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBFiltrKwotyDo.Name = "checkBoxWBFiltrKwotyDo";
            this.checkBoxWBFiltrKwotyDo.Size = new System.Drawing.Size(52, 21);
            this.checkBoxWBFiltrKwotyDo.TabIndex = 82;
            this.checkBoxWBFiltrKwotyDo.Text = "Do:";
            this.checkBoxWBFiltrKwotyDo.UseVisualStyleBackColor = true;
            // 
            // checkBoxWBFiltrKwotyOd
            // 
            this.checkBoxWBFiltrKwotyOd.AutoSize = true;
            this.checkBoxWBFiltrKwotyOd.Location = new System.Drawing.Point(8, 18);
            this.checkBoxWBFiltrKwotyOd.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBFiltrKwotyOd.Name = "checkBoxWBFiltrKwotyOd";
            this.checkBoxWBFiltrKwotyOd.Size = new System.Drawing.Size(53, 21);
            this.checkBoxWBFiltrKwotyOd.TabIndex = 81;
            this.checkBoxWBFiltrKwotyOd.Text = "Od:";
            this.checkBoxWBFiltrKwotyOd.UseVisualStyleBackColor = true;
            // 
            // checkBoxWBFiltrDatDo
            // 
            this.checkBoxWBFiltrDatDo.AutoSize = true;
            this.checkBoxWBFiltrDatDo.Location = new System.Drawing.Point(232, 54);
            this.checkBoxWBFiltrDatDo.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBFiltrDatDo.Name = "checkBoxWBFiltrDatDo";
            this.checkBoxWBFiltrDatDo.Size = new System.Drawing.Size(52, 21);
            this.checkBoxWBFiltrDatDo.TabIndex = 80;
            this.checkBoxWBFiltrDatDo.Text = "Do:";
            this.checkBoxWBFiltrDatDo.UseVisualStyleBackColor = true;
            // 
            // checkBoxWBFiltrDatOd
            // 
            this.checkBoxWBFiltrDatOd.AutoSize = true;
            this.checkBoxWBFiltrDatOd.Location = new System.Drawing.Point(7, 52);
            this.checkBoxWBFiltrDatOd.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBFiltrDatOd.Name = "checkBoxWBFiltrDatOd";
            this.checkBoxWBFiltrDatOd.Size = new System.Drawing.Size(53, 21);
            this.checkBoxWBFiltrDatOd.TabIndex = 78;
            this.checkBoxWBFiltrDatOd.Text = "Od:";
            this.checkBoxWBFiltrDatOd.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerWBFiltrDatDo
            // 
            this.dateTimePickerWBFiltrDatDo.Location = new System.Drawing.Point(297, 48);
            this.dateTimePickerWBFiltrDatDo.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePickerWBFiltrDatDo.Name = "dateTimePickerWBFiltrDatDo";
            this.dateTimePickerWBFiltrDatDo.Size = new System.Drawing.Size(139, 22);
            this.dateTimePickerWBFiltrDatDo.TabIndex = 76;
            // 
            // dateTimePickerWBDataOd
            // 
            this.dateTimePickerWBDataOd.Location = new System.Drawing.Point(73, 48);
            this.dateTimePickerWBDataOd.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePickerWBDataOd.Name = "dateTimePickerWBDataOd";
            this.dateTimePickerWBDataOd.Size = new System.Drawing.Size(139, 22);
            this.dateTimePickerWBDataOd.TabIndex = 75;
            // 
            // tabPageFiltrRachunek
            // 
            this.tabPageFiltrRachunek.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabPageFiltrRachunek.Controls.Add(this.buttonWBNowi);
            this.tabPageFiltrRachunek.Controls.Add(this.buttonWBZaznaczone);
            this.tabPageFiltrRachunek.Controls.Add(this.buttonWzorzecFiltrCzysc);
            this.tabPageFiltrRachunek.Controls.Add(this.checkBoxWBFIiltrWzorzec);
            this.tabPageFiltrRachunek.Controls.Add(this.buttonWBFiltrZaznaczone);
            this.tabPageFiltrRachunek.Controls.Add(this.checkBoxWBFiltrLitery);
            this.tabPageFiltrRachunek.Controls.Add(this.groupBoxwWBFiltMetoda);
            this.tabPageFiltrRachunek.Controls.Add(this.groupBoxWBSzukajKolumna);
            this.tabPageFiltrRachunek.Controls.Add(this.buttonWBRachIdz);
            this.tabPageFiltrRachunek.Controls.Add(this.label2);
            this.tabPageFiltrRachunek.Controls.Add(this.textBoxFiltrOpis);
            this.tabPageFiltrRachunek.Controls.Add(this.buttonFiltrCzytajR);
            this.tabPageFiltrRachunek.Location = new System.Drawing.Point(4, 25);
            this.tabPageFiltrRachunek.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageFiltrRachunek.Name = "tabPageFiltrRachunek";
            this.tabPageFiltrRachunek.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageFiltrRachunek.Size = new System.Drawing.Size(659, 107);
            this.tabPageFiltrRachunek.TabIndex = 0;
            this.tabPageFiltrRachunek.Text = "Wzorce opisów";
            // 
            // buttonWBNowi
            // 
            this.buttonWBNowi.FlatAppearance.BorderSize = 0;
            this.buttonWBNowi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBNowi.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBNowi.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBNowi.Image")));
            this.buttonWBNowi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWBNowi.Location = new System.Drawing.Point(221, 110);
            this.buttonWBNowi.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBNowi.Name = "buttonWBNowi";
            this.buttonWBNowi.Size = new System.Drawing.Size(105, 43);
            this.buttonWBNowi.TabIndex = 99;
            this.buttonWBNowi.Text = "&Nowi";
            this.buttonWBNowi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonWBNowi.UseVisualStyleBackColor = false;
            this.buttonWBNowi.Click += new System.EventHandler(this.buttonWBNowi_Click);
            // 
            // buttonWBZaznaczone
            // 
            this.buttonWBZaznaczone.FlatAppearance.BorderSize = 0;
            this.buttonWBZaznaczone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBZaznaczone.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBZaznaczone.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBZaznaczone.Image")));
            this.buttonWBZaznaczone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWBZaznaczone.Location = new System.Drawing.Point(349, 112);
            this.buttonWBZaznaczone.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBZaznaczone.Name = "buttonWBZaznaczone";
            this.buttonWBZaznaczone.Size = new System.Drawing.Size(148, 43);
            this.buttonWBZaznaczone.TabIndex = 98;
            this.buttonWBZaznaczone.Text = "Z&aznaczone";
            this.buttonWBZaznaczone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonWBZaznaczone.UseVisualStyleBackColor = false;
            this.buttonWBZaznaczone.Click += new System.EventHandler(this.buttonWBZaznaczone_Click);
            // 
            // buttonWzorzecFiltrCzysc
            // 
            this.buttonWzorzecFiltrCzysc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWzorzecFiltrCzysc.Image = ((System.Drawing.Image)(resources.GetObject("buttonWzorzecFiltrCzysc.Image")));
            this.buttonWzorzecFiltrCzysc.Location = new System.Drawing.Point(349, 7);
            this.buttonWzorzecFiltrCzysc.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWzorzecFiltrCzysc.Name = "buttonWzorzecFiltrCzysc";
            this.buttonWzorzecFiltrCzysc.Size = new System.Drawing.Size(29, 27);
            this.buttonWzorzecFiltrCzysc.TabIndex = 97;
            this.buttonWzorzecFiltrCzysc.UseVisualStyleBackColor = true;
            this.buttonWzorzecFiltrCzysc.Click += new System.EventHandler(this.buttonWzorzecFiltrCzysc_Click);
            // 
            // checkBoxWBFIiltrWzorzec
            // 
            this.checkBoxWBFIiltrWzorzec.AutoSize = true;
            this.checkBoxWBFIiltrWzorzec.Location = new System.Drawing.Point(8, 119);
            this.checkBoxWBFIiltrWzorzec.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBFIiltrWzorzec.Name = "checkBoxWBFIiltrWzorzec";
            this.checkBoxWBFIiltrWzorzec.Size = new System.Drawing.Size(174, 21);
            this.checkBoxWBFIiltrWzorzec.TabIndex = 96;
            this.checkBoxWBFIiltrWzorzec.Text = "Włącz wzorzec do filtra";
            this.checkBoxWBFIiltrWzorzec.UseVisualStyleBackColor = true;
            // 
            // buttonWBFiltrZaznaczone
            // 
            this.buttonWBFiltrZaznaczone.FlatAppearance.BorderSize = 0;
            this.buttonWBFiltrZaznaczone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBFiltrZaznaczone.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBFiltrZaznaczone.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBFiltrZaznaczone.Image")));
            this.buttonWBFiltrZaznaczone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWBFiltrZaznaczone.Location = new System.Drawing.Point(516, 108);
            this.buttonWBFiltrZaznaczone.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBFiltrZaznaczone.Name = "buttonWBFiltrZaznaczone";
            this.buttonWBFiltrZaznaczone.Size = new System.Drawing.Size(107, 43);
            this.buttonWBFiltrZaznaczone.TabIndex = 95;
            this.buttonWBFiltrZaznaczone.Text = "&Zaznacz\r\n";
            this.buttonWBFiltrZaznaczone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonWBFiltrZaznaczone.UseVisualStyleBackColor = false;
            this.buttonWBFiltrZaznaczone.Click += new System.EventHandler(this.buttonWBFiltrZaznaczone_Click);
            // 
            // checkBoxWBFiltrLitery
            // 
            this.checkBoxWBFiltrLitery.AutoSize = true;
            this.checkBoxWBFiltrLitery.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxWBFiltrLitery.Location = new System.Drawing.Point(8, 91);
            this.checkBoxWBFiltrLitery.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBFiltrLitery.Name = "checkBoxWBFiltrLitery";
            this.checkBoxWBFiltrLitery.Size = new System.Drawing.Size(198, 20);
            this.checkBoxWBFiltrLitery.TabIndex = 94;
            this.checkBoxWBFiltrLitery.Text = "Rozróżniaj litery małe i duże";
            this.checkBoxWBFiltrLitery.UseVisualStyleBackColor = true;
            // 
            // groupBoxwWBFiltMetoda
            // 
            this.groupBoxwWBFiltMetoda.Controls.Add(this.radioButtonWBMetodaWyrazenia);
            this.groupBoxwWBFiltMetoda.Controls.Add(this.radioButtonWBMetodaZnaki);
            this.groupBoxwWBFiltMetoda.Controls.Add(this.radioButtonWBMetodaProsta);
            this.groupBoxwWBFiltMetoda.Location = new System.Drawing.Point(68, 41);
            this.groupBoxwWBFiltMetoda.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxwWBFiltMetoda.Name = "groupBoxwWBFiltMetoda";
            this.groupBoxwWBFiltMetoda.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxwWBFiltMetoda.Size = new System.Drawing.Size(312, 43);
            this.groupBoxwWBFiltMetoda.TabIndex = 93;
            this.groupBoxwWBFiltMetoda.TabStop = false;
            this.groupBoxwWBFiltMetoda.Text = "Metoda szukania tekstu";
            // 
            // radioButtonWBMetodaWyrazenia
            // 
            this.radioButtonWBMetodaWyrazenia.AutoSize = true;
            this.radioButtonWBMetodaWyrazenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButtonWBMetodaWyrazenia.Location = new System.Drawing.Point(179, 16);
            this.radioButtonWBMetodaWyrazenia.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWBMetodaWyrazenia.Name = "radioButtonWBMetodaWyrazenia";
            this.radioButtonWBMetodaWyrazenia.Size = new System.Drawing.Size(109, 19);
            this.radioButtonWBMetodaWyrazenia.TabIndex = 93;
            this.radioButtonWBMetodaWyrazenia.Text = "Wyrażenia reg.";
            this.radioButtonWBMetodaWyrazenia.UseVisualStyleBackColor = true;
            // 
            // radioButtonWBMetodaZnaki
            // 
            this.radioButtonWBMetodaZnaki.AutoSize = true;
            this.radioButtonWBMetodaZnaki.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButtonWBMetodaZnaki.Location = new System.Drawing.Point(83, 18);
            this.radioButtonWBMetodaZnaki.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWBMetodaZnaki.Name = "radioButtonWBMetodaZnaki";
            this.radioButtonWBMetodaZnaki.Size = new System.Drawing.Size(73, 19);
            this.radioButtonWBMetodaZnaki.TabIndex = 92;
            this.radioButtonWBMetodaZnaki.Text = "Znaki ?*";
            this.radioButtonWBMetodaZnaki.UseVisualStyleBackColor = true;
            // 
            // radioButtonWBMetodaProsta
            // 
            this.radioButtonWBMetodaProsta.AutoSize = true;
            this.radioButtonWBMetodaProsta.Checked = true;
            this.radioButtonWBMetodaProsta.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButtonWBMetodaProsta.Location = new System.Drawing.Point(9, 18);
            this.radioButtonWBMetodaProsta.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWBMetodaProsta.Name = "radioButtonWBMetodaProsta";
            this.radioButtonWBMetodaProsta.Size = new System.Drawing.Size(63, 19);
            this.radioButtonWBMetodaProsta.TabIndex = 91;
            this.radioButtonWBMetodaProsta.TabStop = true;
            this.radioButtonWBMetodaProsta.Text = "Prosta";
            this.radioButtonWBMetodaProsta.UseVisualStyleBackColor = true;
            // 
            // groupBoxWBSzukajKolumna
            // 
            this.groupBoxWBSzukajKolumna.Controls.Add(this.radioButtonWBFiltrRachunek);
            this.groupBoxWBSzukajKolumna.Controls.Add(this.radioButtonWBFiltrKontrahent);
            this.groupBoxWBSzukajKolumna.Controls.Add(this.radioButtonWBFiltrOpis);
            this.groupBoxWBSzukajKolumna.Controls.Add(this.radioButtonWBFiltrAdres);
            this.groupBoxWBSzukajKolumna.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxWBSzukajKolumna.Location = new System.Drawing.Point(388, 2);
            this.groupBoxWBSzukajKolumna.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxWBSzukajKolumna.Name = "groupBoxWBSzukajKolumna";
            this.groupBoxWBSzukajKolumna.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxWBSzukajKolumna.Size = new System.Drawing.Size(121, 107);
            this.groupBoxWBSzukajKolumna.TabIndex = 92;
            this.groupBoxWBSzukajKolumna.TabStop = false;
            this.groupBoxWBSzukajKolumna.Text = "Kolumna";
            // 
            // radioButtonWBFiltrRachunek
            // 
            this.radioButtonWBFiltrRachunek.AutoSize = true;
            this.radioButtonWBFiltrRachunek.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButtonWBFiltrRachunek.Location = new System.Drawing.Point(8, 84);
            this.radioButtonWBFiltrRachunek.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWBFiltrRachunek.Name = "radioButtonWBFiltrRachunek";
            this.radioButtonWBFiltrRachunek.Size = new System.Drawing.Size(84, 19);
            this.radioButtonWBFiltrRachunek.TabIndex = 93;
            this.radioButtonWBFiltrRachunek.Text = "Rachunek";
            this.radioButtonWBFiltrRachunek.UseVisualStyleBackColor = true;
            // 
            // radioButtonWBFiltrKontrahent
            // 
            this.radioButtonWBFiltrKontrahent.AutoSize = true;
            this.radioButtonWBFiltrKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButtonWBFiltrKontrahent.Location = new System.Drawing.Point(8, 60);
            this.radioButtonWBFiltrKontrahent.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWBFiltrKontrahent.Name = "radioButtonWBFiltrKontrahent";
            this.radioButtonWBFiltrKontrahent.Size = new System.Drawing.Size(88, 19);
            this.radioButtonWBFiltrKontrahent.TabIndex = 92;
            this.radioButtonWBFiltrKontrahent.Text = "Kontrahent";
            this.radioButtonWBFiltrKontrahent.UseVisualStyleBackColor = true;
            // 
            // radioButtonWBFiltrOpis
            // 
            this.radioButtonWBFiltrOpis.AutoSize = true;
            this.radioButtonWBFiltrOpis.Checked = true;
            this.radioButtonWBFiltrOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButtonWBFiltrOpis.Location = new System.Drawing.Point(8, 18);
            this.radioButtonWBFiltrOpis.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWBFiltrOpis.Name = "radioButtonWBFiltrOpis";
            this.radioButtonWBFiltrOpis.Size = new System.Drawing.Size(53, 19);
            this.radioButtonWBFiltrOpis.TabIndex = 90;
            this.radioButtonWBFiltrOpis.TabStop = true;
            this.radioButtonWBFiltrOpis.Text = "Opis";
            this.radioButtonWBFiltrOpis.UseVisualStyleBackColor = true;
            // 
            // radioButtonWBFiltrAdres
            // 
            this.radioButtonWBFiltrAdres.AutoSize = true;
            this.radioButtonWBFiltrAdres.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButtonWBFiltrAdres.Location = new System.Drawing.Point(8, 39);
            this.radioButtonWBFiltrAdres.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWBFiltrAdres.Name = "radioButtonWBFiltrAdres";
            this.radioButtonWBFiltrAdres.Size = new System.Drawing.Size(59, 19);
            this.radioButtonWBFiltrAdres.TabIndex = 91;
            this.radioButtonWBFiltrAdres.Text = "Adres";
            this.radioButtonWBFiltrAdres.UseVisualStyleBackColor = true;
            // 
            // buttonWBRachIdz
            // 
            this.buttonWBRachIdz.FlatAppearance.BorderSize = 0;
            this.buttonWBRachIdz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBRachIdz.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBRachIdz.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBRachIdz.Image")));
            this.buttonWBRachIdz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWBRachIdz.Location = new System.Drawing.Point(516, 58);
            this.buttonWBRachIdz.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBRachIdz.Name = "buttonWBRachIdz";
            this.buttonWBRachIdz.Size = new System.Drawing.Size(107, 43);
            this.buttonWBRachIdz.TabIndex = 88;
            this.buttonWBRachIdz.Text = "&Idź do";
            this.buttonWBRachIdz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonWBRachIdz.UseVisualStyleBackColor = false;
            this.buttonWBRachIdz.Click += new System.EventHandler(this.buttonWBRachIdz_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(4, 18);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 87;
            this.label2.Text = "Wzorzec";
            // 
            // textBoxFiltrOpis
            // 
            this.textBoxFiltrOpis.Location = new System.Drawing.Point(68, 9);
            this.textBoxFiltrOpis.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFiltrOpis.Name = "textBoxFiltrOpis";
            this.textBoxFiltrOpis.Size = new System.Drawing.Size(257, 22);
            this.textBoxFiltrOpis.TabIndex = 86;
            // 
            // buttonFiltrCzytajR
            // 
            this.buttonFiltrCzytajR.FlatAppearance.BorderSize = 0;
            this.buttonFiltrCzytajR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFiltrCzytajR.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonFiltrCzytajR.Image = ((System.Drawing.Image)(resources.GetObject("buttonFiltrCzytajR.Image")));
            this.buttonFiltrCzytajR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFiltrCzytajR.Location = new System.Drawing.Point(516, 6);
            this.buttonFiltrCzytajR.Margin = new System.Windows.Forms.Padding(4);
            this.buttonFiltrCzytajR.Name = "buttonFiltrCzytajR";
            this.buttonFiltrCzytajR.Size = new System.Drawing.Size(107, 43);
            this.buttonFiltrCzytajR.TabIndex = 85;
            this.buttonFiltrCzytajR.Text = "Odśwież\r\nfiltry";
            this.buttonFiltrCzytajR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFiltrCzytajR.UseVisualStyleBackColor = false;
            this.buttonFiltrCzytajR.Click += new System.EventHandler(this.buttonWBFiltr_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(659, 107);
            this.tabPage1.TabIndex = 10;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(425, 137);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 17);
            this.label6.TabIndex = 88;
            this.label6.Text = "Saldo";
            // 
            // textBoxWBSaldo
            // 
            this.textBoxWBSaldo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBoxWBSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxWBSaldo.Location = new System.Drawing.Point(419, 158);
            this.textBoxWBSaldo.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWBSaldo.Name = "textBoxWBSaldo";
            this.textBoxWBSaldo.ReadOnly = true;
            this.textBoxWBSaldo.Size = new System.Drawing.Size(129, 24);
            this.textBoxWBSaldo.TabIndex = 87;
            this.textBoxWBSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxWBSumaWy
            // 
            this.textBoxWBSumaWy.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBoxWBSumaWy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxWBSumaWy.Location = new System.Drawing.Point(279, 158);
            this.textBoxWBSumaWy.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWBSumaWy.Name = "textBoxWBSumaWy";
            this.textBoxWBSumaWy.ReadOnly = true;
            this.textBoxWBSumaWy.Size = new System.Drawing.Size(129, 24);
            this.textBoxWBSumaWy.TabIndex = 85;
            this.textBoxWBSumaWy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxWBSumaWp
            // 
            this.textBoxWBSumaWp.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBoxWBSumaWp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxWBSumaWp.Location = new System.Drawing.Point(141, 158);
            this.textBoxWBSumaWp.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWBSumaWp.Name = "textBoxWBSumaWp";
            this.textBoxWBSumaWp.ReadOnly = true;
            this.textBoxWBSumaWp.Size = new System.Drawing.Size(129, 24);
            this.textBoxWBSumaWp.TabIndex = 84;
            this.textBoxWBSumaWp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbListowaneRekordy
            // 
            this.lbListowaneRekordy.AutoSize = true;
            this.lbListowaneRekordy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbListowaneRekordy.Location = new System.Drawing.Point(225, 122);
            this.lbListowaneRekordy.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbListowaneRekordy.Name = "lbListowaneRekordy";
            this.lbListowaneRekordy.Size = new System.Drawing.Size(76, 17);
            this.lbListowaneRekordy.TabIndex = 78;
            this.lbListowaneRekordy.Text = "Filtrowane:";
            // 
            // lbLiczbaPrzelewow
            // 
            this.lbLiczbaPrzelewow.AutoSize = true;
            this.lbLiczbaPrzelewow.Location = new System.Drawing.Point(102, 122);
            this.lbLiczbaPrzelewow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbLiczbaPrzelewow.Name = "lbLiczbaPrzelewow";
            this.lbLiczbaPrzelewow.Size = new System.Drawing.Size(115, 17);
            this.lbLiczbaPrzelewow.TabIndex = 76;
            this.lbLiczbaPrzelewow.Text = "Liczba rekordów:";
            // 
            // buttonWBOptima
            // 
            this.buttonWBOptima.FlatAppearance.BorderSize = 0;
            this.buttonWBOptima.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBOptima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBOptima.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonWBOptima.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBOptima.Image")));
            this.buttonWBOptima.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBOptima.Location = new System.Drawing.Point(92, 7);
            this.buttonWBOptima.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBOptima.Name = "buttonWBOptima";
            this.buttonWBOptima.Size = new System.Drawing.Size(157, 53);
            this.buttonWBOptima.TabIndex = 82;
            this.buttonWBOptima.Text = "Zapisz jako";
            this.buttonWBOptima.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBOptima.UseVisualStyleBackColor = true;
            this.buttonWBOptima.Click += new System.EventHandler(this.buttonWBOptima_Click);
            // 
            // checkBoxDatyMalejaco
            // 
            this.checkBoxDatyMalejaco.AutoSize = true;
            this.checkBoxDatyMalejaco.Location = new System.Drawing.Point(428, 112);
            this.checkBoxDatyMalejaco.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDatyMalejaco.Name = "checkBoxDatyMalejaco";
            this.checkBoxDatyMalejaco.Size = new System.Drawing.Size(123, 21);
            this.checkBoxDatyMalejaco.TabIndex = 77;
            this.checkBoxDatyMalejaco.Text = "Daty malejąco.";
            this.checkBoxDatyMalejaco.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(68, 162);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 17);
            this.label3.TabIndex = 80;
            this.label3.Text = "Linia 86";
            // 
            // checkBoxWBPlikDoczytaj
            // 
            this.checkBoxWBPlikDoczytaj.AutoSize = true;
            this.checkBoxWBPlikDoczytaj.Location = new System.Drawing.Point(7, 118);
            this.checkBoxWBPlikDoczytaj.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBPlikDoczytaj.Name = "checkBoxWBPlikDoczytaj";
            this.checkBoxWBPlikDoczytaj.Size = new System.Drawing.Size(87, 21);
            this.checkBoxWBPlikDoczytaj.TabIndex = 71;
            this.checkBoxWBPlikDoczytaj.Text = "Łączenie";
            this.checkBoxWBPlikDoczytaj.UseVisualStyleBackColor = true;
            // 
            // buttonWBOtworzPlik
            // 
            this.buttonWBOtworzPlik.FlatAppearance.BorderSize = 0;
            this.buttonWBOtworzPlik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBOtworzPlik.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBOtworzPlik.Image")));
            this.buttonWBOtworzPlik.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBOtworzPlik.Location = new System.Drawing.Point(9, 6);
            this.buttonWBOtworzPlik.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBOtworzPlik.Name = "buttonWBOtworzPlik";
            this.buttonWBOtworzPlik.Size = new System.Drawing.Size(67, 57);
            this.buttonWBOtworzPlik.TabIndex = 0;
            this.buttonWBOtworzPlik.Text = "&Otwórz ";
            this.buttonWBOtworzPlik.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBOtworzPlik.UseVisualStyleBackColor = false;
            this.buttonWBOtworzPlik.Click += new System.EventHandler(this.buttonWBOtworzPlik_Click);
            // 
            // comboBoxWBRodzaj
            // 
            this.comboBoxWBRodzaj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxWBRodzaj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxWBRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxWBRodzaj.FormattingEnabled = true;
        }
    }
}
