/*
 * Sets layout, text, images and click handlers for header buttons, main tabs and filter panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB : System.Windows.Forms.Form
    {
        /// <summary>
        /// Button images are read from the form's resources by keys matching control names.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWB));
            // 
            // textBoxRachunekFirmy
            // 
            this.textBoxRachunekFirmy.Size = new System.Drawing.Size(257, 26);
            this.textBoxRachunekFirmy.TabIndex = 120;
            // 
            // lbVer
            // 
            this.lbVer.AutoSize = true;
            this.lbVer.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lbVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbVer.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbVer.Location = new System.Drawing.Point(376, 10);
            this.lbVer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbVer.Name = "lbVer";
            this.lbVer.Size = new System.Drawing.Size(54, 16);
            this.lbVer.TabIndex = 82;
            this.lbVer.Text = "Wersja:";
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.buttonHelp);
            this.panelMenu.Controls.Add(this.buttonKoniec);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMenu.Location = new System.Drawing.Point(1623, 0);
            this.panelMenu.Margin = new System.Windows.Forms.Padding(4);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(165, 46);
            this.panelMenu.TabIndex = 81;
            // 
            // buttonHelp
            // 
            this.buttonHelp.FlatAppearance.BorderSize = 0;
            this.buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHelp.Image")));
            this.buttonHelp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonHelp.Location = new System.Drawing.Point(4, 9);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(4);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(73, 48);
            this.buttonHelp.TabIndex = 81;
            this.buttonHelp.Text = "&Opis";
            this.buttonHelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonKoniec
            // 
            this.buttonKoniec.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonKoniec.FlatAppearance.BorderSize = 0;
            this.buttonKoniec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonKoniec.Image = ((System.Drawing.Image)(resources.GetObject("buttonKoniec.Image")));
            this.buttonKoniec.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonKoniec.Location = new System.Drawing.Point(92, -4);
            this.buttonKoniec.Margin = new System.Windows.Forms.Padding(4);
            this.buttonKoniec.Name = "buttonKoniec";
            this.buttonKoniec.Size = new System.Drawing.Size(68, 51);
            this.buttonKoniec.TabIndex = 3;
            this.buttonKoniec.Text = "&Koniec";
            this.buttonKoniec.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonKoniec.UseVisualStyleBackColor = true;
            this.buttonKoniec.Click += new System.EventHandler(this.buttonKoniec_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label9.Location = new System.Drawing.Point(216, 7);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(141, 16);
            this.label9.TabIndex = 75;
            this.label9.Text = "www.softwarehouse.example";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // lbLic
            // 
            this.lbLic.AutoSize = true;
            this.lbLic.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLic.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbLic.Location = new System.Drawing.Point(3, 6);
            this.lbLic.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbLic.Name = "lbLic";
            this.lbLic.Size = new System.Drawing.Size(103, 16);
            this.lbLic.TabIndex = 74;
            this.lbLic.Text = "Wersja testowa.";
            // 
            // buttonFakirCzytaj
            // 
            this.buttonFakirCzytaj.FlatAppearance.BorderSize = 0;
            this.buttonFakirCzytaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFakirCzytaj.Image = ((System.Drawing.Image)(resources.GetObject("buttonFakirCzytaj.Image")));
            this.buttonFakirCzytaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonFakirCzytaj.Location = new System.Drawing.Point(1346, 9);
            this.buttonFakirCzytaj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonFakirCzytaj.Name = "buttonFakirCzytaj";
            this.buttonFakirCzytaj.Size = new System.Drawing.Size(54, 46);
            this.buttonFakirCzytaj.TabIndex = 127;
            this.buttonFakirCzytaj.Text = "Fakir";
            this.buttonFakirCzytaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonFakirCzytaj.UseVisualStyleBackColor = true;
            this.buttonFakirCzytaj.Click += new System.EventHandler(this.buttonFakirCzytaj_Click);
            // 
            // tabControlWBMain
            // 
            this.tabControlWBMain.Controls.Add(this.tabPageWB);
            this.tabControlWBMain.Controls.Add(this.tabPageFakir);
            this.tabControlWBMain.Controls.Add(this.tabPageIBAN);
            this.tabControlWBMain.Controls.Add(this.tabPageSQLSkrypty);
            this.tabControlWBMain.Controls.Add(this.tabPageKarty);
            this.tabControlWBMain.Controls.Add(this.tabPageKontaIBAN);
            this.tabControlWBMain.Controls.Add(this.tabPageRachunkiBankowe);
            this.tabControlWBMain.Controls.Add(this.tabPageFormatyMT);
            this.tabControlWBMain.Controls.Add(this.tabPageKonwerter);
            this.tabControlWBMain.Controls.Add(this.tabPageWBSalda);
            this.tabControlWBMain.Controls.Add(this.tabPageKsiegowanie);
            this.tabControlWBMain.Controls.Add(this.tabPageKomunikat);
            this.tabControlWBMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlWBMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlWBMain.Margin = new System.Windows.Forms.Padding(4);
            this.tabControlWBMain.Name = "tabControlWBMain";
            this.tabControlWBMain.SelectedIndex = 0;
            this.tabControlWBMain.Size = new System.Drawing.Size(1788, 764);
            this.tabControlWBMain.TabIndex = 0;
            // 
            // tabPageWB
            // 
            this.tabPageWB.BackColor = System.Drawing.Color.LightYellow;
            this.tabPageWB.Controls.Add(this.splitContainerWB);
            this.tabPageWB.Location = new System.Drawing.Point(4, 25);
            this.tabPageWB.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageWB.Name = "tabPageWB";
            this.tabPageWB.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageWB.Size = new System.Drawing.Size(1780, 735);
            this.tabPageWB.TabIndex = 0;
            this.tabPageWB.Text = "WB";
            // 
            // splitContainerWB
            // 
            this.splitContainerWB.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerWB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerWB.Location = new System.Drawing.Point(4, 4);
            this.splitContainerWB.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerWB.Name = "splitContainerWB";
            this.splitContainerWB.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerWB.Panel1
            // 
            this.splitContainerWB.Panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerWB.Panel1.Controls.Add(this.textBoxFiltrDodatkowy);
            this.splitContainerWB.Panel1.Controls.Add(this.checkBoxRR);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonMt940Usta);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonExcel);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonWBZmienFormatDaty);
            this.splitContainerWB.Panel1.Controls.Add(this.lbLBLicznik);
            this.splitContainerWB.Panel1.Controls.Add(this.lbFlat);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonWBNipWstaw);
            this.splitContainerWB.Panel1.Controls.Add(this.checkBoxWBNip);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonBLSprawdz);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonWBUsunWaluta);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonWBDaty);
            this.splitContainerWB.Panel1.Controls.Add(this.checkBoxWBKoloruj);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonZaznaczVAT);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonCitySprawdz);
            this.splitContainerWB.Panel1.Controls.Add(this.checkBoxSkonto);
            this.splitContainerWB.Panel1.Controls.Add(this.checkBoxVat);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonWBWytnijZaznaczone);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonWBZmienWalute);
            this.splitContainerWB.Panel1.Controls.Add(this.label26);
            this.splitContainerWB.Panel1.Controls.Add(this.comboBoxWBWaluta);
            this.splitContainerWB.Panel1.Controls.Add(this.comboBoxWBSeparator86);
            this.splitContainerWB.Panel1.Controls.Add(this.label13);
            this.splitContainerWB.Panel1.Controls.Add(this.comboBoxWBKodowanieLiter);
            this.splitContainerWB.Panel1.Controls.Add(this.tabControlWBFiltr);
            this.splitContainerWB.Panel1.Controls.Add(this.label6);
            this.splitContainerWB.Panel1.Controls.Add(this.textBoxWBSaldo);
            this.splitContainerWB.Panel1.Controls.Add(this.textBoxWBSumaWy);
            this.splitContainerWB.Panel1.Controls.Add(this.textBoxWBSumaWp);
            this.splitContainerWB.Panel1.Controls.Add(this.lbListowaneRekordy);
            this.splitContainerWB.Panel1.Controls.Add(this.lbLiczbaPrzelewow);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonWBOptima);
            this.splitContainerWB.Panel1.Controls.Add(this.checkBoxDatyMalejaco);
            this.splitContainerWB.Panel1.Controls.Add(this.label3);
            this.splitContainerWB.Panel1.Controls.Add(this.checkBoxWBPlikDoczytaj);
            this.splitContainerWB.Panel1.Controls.Add(this.buttonWBOtworzPlik);
            this.splitContainerWB.Panel1.Controls.Add(this.comboBoxWBRodzaj);
            // 
            // splitContainerWB.Panel2
            // 
            this.splitContainerWB.Panel2.Controls.Add(this.dataGridViewWB);
            this.splitContainerWB.Size = new System.Drawing.Size(1772, 727);
            this.splitContainerWB.SplitterDistance = 136;
            this.splitContainerWB.SplitterWidth = 5;
            this.splitContainerWB.TabIndex = 0;
            // 
            // textBoxFiltrDodatkowy
            // 
            this.textBoxFiltrDodatkowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxFiltrDodatkowy.Location = new System.Drawing.Point(996, 77);
            this.textBoxFiltrDodatkowy.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFiltrDodatkowy.Name = "textBoxFiltrDodatkowy";
            this.textBoxFiltrDodatkowy.Size = new System.Drawing.Size(70, 26);
            this.textBoxFiltrDodatkowy.TabIndex = 143;
            // 
            // checkBoxRR
            // 
            this.checkBoxRR.AutoSize = true;
            this.checkBoxRR.Location = new System.Drawing.Point(996, 37);
            this.checkBoxRR.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxRR.Name = "checkBoxRR";
            this.checkBoxRR.Size = new System.Drawing.Size(50, 21);
            this.checkBoxRR.TabIndex = 142;
            this.checkBoxRR.Text = "RR";
            this.checkBoxRR.UseVisualStyleBackColor = true;
            // 
            // buttonMt940Usta
            // 
            this.buttonMt940Usta.FlatAppearance.BorderSize = 0;
            this.buttonMt940Usta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMt940Usta.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonMt940Usta.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.buttonMt940Usta.Image = ((System.Drawing.Image)(resources.GetObject("buttonMt940Usta.Image")));
            this.buttonMt940Usta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMt940Usta.Location = new System.Drawing.Point(257, 63);
            this.buttonMt940Usta.Margin = new System.Windows.Forms.Padding(4);
            this.buttonMt940Usta.Name = "buttonMt940Usta";
            this.buttonMt940Usta.Size = new System.Drawing.Size(73, 40);
            this.buttonMt940Usta.TabIndex = 141;
            this.buttonMt940Usta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMt940Usta.UseVisualStyleBackColor = true;
            this.buttonMt940Usta.Click += new System.EventHandler(this.buttonMT940_Click);
            // 
            // buttonExcel
            // 
            this.buttonExcel.FlatAppearance.BorderSize = 0;
            this.buttonExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonExcel.Image = ((System.Drawing.Image)(resources.GetObject("buttonExcel.Image")));
            this.buttonExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonExcel.Location = new System.Drawing.Point(431, 0);
            this.buttonExcel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(75, 59);
            this.buttonExcel.TabIndex = 140;
            this.buttonExcel.Text = "Excel";
            this.buttonExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.ForeColorChanged += new System.EventHandler(this.buttonExcel_ForeColorChanged);
            this.buttonExcel.Click += new System.EventHandler(this.buttonExcel_Click);
            // 
            // buttonWBZmienFormatDaty
            // 
            this.buttonWBZmienFormatDaty.FlatAppearance.BorderSize = 0;
            this.buttonWBZmienFormatDaty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBZmienFormatDaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBZmienFormatDaty.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBZmienFormatDaty.Image")));
            this.buttonWBZmienFormatDaty.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBZmienFormatDaty.Location = new System.Drawing.Point(245, -6);
            this.buttonWBZmienFormatDaty.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBZmienFormatDaty.Name = "buttonWBZmienFormatDaty";
            this.buttonWBZmienFormatDaty.Size = new System.Drawing.Size(85, 65);
            this.buttonWBZmienFormatDaty.TabIndex = 139;
            this.buttonWBZmienFormatDaty.Text = "Zmień format daty";
            this.buttonWBZmienFormatDaty.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBZmienFormatDaty.UseVisualStyleBackColor = true;
            this.buttonWBZmienFormatDaty.Click += new System.EventHandler(this.buttonWBZmienFormatDaty_Click);
            // 
            // lbLBLicznik
            // 
            this.lbLBLicznik.AutoSize = true;
            this.lbLBLicznik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLBLicznik.Location = new System.Drawing.Point(946, 86);
            this.lbLBLicznik.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbLBLicznik.Name = "lbLBLicznik";
            this.lbLBLicznik.Size = new System.Drawing.Size(29, 20);
            this.lbLBLicznik.TabIndex = 138;
            this.lbLBLicznik.Text = "....";
            // 
            // lbFlat
            // 
            this.lbFlat.AutoSize = true;
            this.lbFlat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFlat.Location = new System.Drawing.Point(768, 84);
            this.lbFlat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFlat.Name = "lbFlat";
            this.lbFlat.Size = new System.Drawing.Size(170, 20);
            this.lbFlat.TabIndex = 137;
            this.lbFlat.Text = "Brak pliku biała lista";
            // 
            // buttonWBNipWstaw
            // 
            this.buttonWBNipWstaw.FlatAppearance.BorderSize = 0;
            this.buttonWBNipWstaw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBNipWstaw.Image = global::WB.Properties.Resources.NIP32;
            this.buttonWBNipWstaw.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBNipWstaw.Location = new System.Drawing.Point(746, 9);
            this.buttonWBNipWstaw.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBNipWstaw.Name = "buttonWBNipWstaw";
            this.buttonWBNipWstaw.Size = new System.Drawing.Size(77, 56);
            this.buttonWBNipWstaw.TabIndex = 135;
            this.buttonWBNipWstaw.Text = "Wstaw";
            this.buttonWBNipWstaw.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBNipWstaw.UseVisualStyleBackColor = true;
            this.buttonWBNipWstaw.Click += new System.EventHandler(this.buttonWBNipWstaw_Click);
            // 
            // checkBoxWBNip
            // 
            this.checkBoxWBNip.AutoSize = true;
            this.checkBoxWBNip.Location = new System.Drawing.Point(876, 58);
            this.checkBoxWBNip.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBNip.Name = "checkBoxWBNip";
            this.checkBoxWBNip.Size = new System.Drawing.Size(95, 21);
            this.checkBoxWBNip.TabIndex = 136;
            this.checkBoxWBNip.Text = "Kopiuj NIP";
            this.checkBoxWBNip.UseVisualStyleBackColor = true;
            // 
            // buttonBLSprawdz
            // 
            this.buttonBLSprawdz.FlatAppearance.BorderSize = 0;
            this.buttonBLSprawdz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBLSprawdz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonBLSprawdz.Image = ((System.Drawing.Image)(resources.GetObject("buttonBLSprawdz.Image")));
            this.buttonBLSprawdz.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonBLSprawdz.Location = new System.Drawing.Point(662, 7);
            this.buttonBLSprawdz.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBLSprawdz.Name = "buttonBLSprawdz";
            this.buttonBLSprawdz.Size = new System.Drawing.Size(96, 60);
            this.buttonBLSprawdz.TabIndex = 128;
            this.buttonBLSprawdz.Text = "&Biała lista  pobierz";
            this.buttonBLSprawdz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonBLSprawdz.UseVisualStyleBackColor = true;
            this.buttonBLSprawdz.Click += new System.EventHandler(this.buttonBLSprawdz_Click);
            // 
            // buttonWBUsunWaluta
            // 
            this.buttonWBUsunWaluta.FlatAppearance.BorderSize = 0;
            this.buttonWBUsunWaluta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBUsunWaluta.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBUsunWaluta.Image")));
            this.buttonWBUsunWaluta.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBUsunWaluta.Location = new System.Drawing.Point(588, 0);
            this.buttonWBUsunWaluta.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBUsunWaluta.Name = "buttonWBUsunWaluta";
            this.buttonWBUsunWaluta.Size = new System.Drawing.Size(85, 68);
            this.buttonWBUsunWaluta.TabIndex = 135;
            this.buttonWBUsunWaluta.Text = "Usuń waluta";
            this.buttonWBUsunWaluta.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBUsunWaluta.UseVisualStyleBackColor = true;
            this.buttonWBUsunWaluta.Click += new System.EventHandler(this.buttonWBUsunWaluta_Click);
            // 
            // buttonWBDaty
            // 
            this.buttonWBDaty.FlatAppearance.BorderSize = 0;
            this.buttonWBDaty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBDaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBDaty.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBDaty.Image")));
            this.buttonWBDaty.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBDaty.Location = new System.Drawing.Point(338, -2);
            this.buttonWBDaty.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBDaty.Name = "buttonWBDaty";
            this.buttonWBDaty.Size = new System.Drawing.Size(85, 65);
            this.buttonWBDaty.TabIndex = 131;
            this.buttonWBDaty.Text = "Zmień daty";
            this.buttonWBDaty.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBDaty.UseVisualStyleBackColor = true;
            this.buttonWBDaty.Click += new System.EventHandler(this.buttonWBDaty_Click);
            // 
            // checkBoxWBKoloruj
            // 
            this.checkBoxWBKoloruj.AutoSize = true;
            this.checkBoxWBKoloruj.Checked = true;
            this.checkBoxWBKoloruj.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWBKoloruj.Location = new System.Drawing.Point(892, 122);
            this.checkBoxWBKoloruj.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBKoloruj.Name = "checkBoxWBKoloruj";
            this.checkBoxWBKoloruj.Size = new System.Drawing.Size(72, 21);
            this.checkBoxWBKoloruj.TabIndex = 130;
            this.checkBoxWBKoloruj.Text = "Cieniuj";
            this.checkBoxWBKoloruj.UseVisualStyleBackColor = true;
            // 
            // buttonZaznaczVAT
            // 
            this.buttonZaznaczVAT.FlatAppearance.BorderSize = 0;
            this.buttonZaznaczVAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonZaznaczVAT.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonZaznaczVAT.Location = new System.Drawing.Point(831, 3);
            this.buttonZaznaczVAT.Margin = new System.Windows.Forms.Padding(4);
            this.buttonZaznaczVAT.Name = "buttonZaznaczVAT";
            this.buttonZaznaczVAT.Size = new System.Drawing.Size(77, 44);
            this.buttonZaznaczVAT.TabIndex = 129;
            this.buttonZaznaczVAT.Text = "&Zaznacz zbędne";
            this.buttonZaznaczVAT.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonZaznaczVAT.UseVisualStyleBackColor = false;
            this.buttonZaznaczVAT.Click += new System.EventHandler(this.buttonZaznaczVAT_Click);
            // 
            // buttonCitySprawdz
            // 
            this.buttonCitySprawdz.FlatAppearance.BorderSize = 0;
            this.buttonCitySprawdz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCitySprawdz.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonCitySprawdz.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.buttonCitySprawdz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCitySprawdz.Location = new System.Drawing.Point(892, 6);
            this.buttonCitySprawdz.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCitySprawdz.Name = "buttonCitySprawdz";
            this.buttonCitySprawdz.Size = new System.Drawing.Size(91, 48);
            this.buttonCitySprawdz.TabIndex = 128;
            this.buttonCitySprawdz.Text = "CityBank";
            this.buttonCitySprawdz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCitySprawdz.UseVisualStyleBackColor = true;
            this.buttonCitySprawdz.Click += new System.EventHandler(this.buttonCitySprawdz_Click);
            // 
            // checkBoxSkonto
            // 
            this.checkBoxSkonto.AutoSize = true;
            this.checkBoxSkonto.Location = new System.Drawing.Point(691, 153);
            this.checkBoxSkonto.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSkonto.Name = "checkBoxSkonto";
            this.checkBoxSkonto.Size = new System.Drawing.Size(132, 21);
            this.checkBoxSkonto.TabIndex = 125;
            this.checkBoxSkonto.Text = "Rozliczaj skonto";
            this.checkBoxSkonto.UseVisualStyleBackColor = true;
            // 
            // checkBoxVat
            // 
            this.checkBoxVat.AutoSize = true;
            this.checkBoxVat.Location = new System.Drawing.Point(691, 121);
            this.checkBoxVat.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxVat.Name = "checkBoxVat";
            this.checkBoxVat.Size = new System.Drawing.Size(154, 21);
            this.checkBoxVat.TabIndex = 106;
            this.checkBoxVat.Text = "Tylko operacje VAT";
            this.checkBoxVat.UseVisualStyleBackColor = true;
            // 
            // buttonWBWytnijZaznaczone
            // 
            this.buttonWBWytnijZaznaczone.FlatAppearance.BorderSize = 0;
            this.buttonWBWytnijZaznaczone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBWytnijZaznaczone.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBWytnijZaznaczone.Image")));
            this.buttonWBWytnijZaznaczone.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBWytnijZaznaczone.Location = new System.Drawing.Point(514, 0);
            this.buttonWBWytnijZaznaczone.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBWytnijZaznaczone.Name = "buttonWBWytnijZaznaczone";
            this.buttonWBWytnijZaznaczone.Size = new System.Drawing.Size(92, 70);
            this.buttonWBWytnijZaznaczone.TabIndex = 120;
            this.buttonWBWytnijZaznaczone.Text = "&Usuń zaznaczone";
            this.buttonWBWytnijZaznaczone.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBWytnijZaznaczone.UseVisualStyleBackColor = false;
            this.buttonWBWytnijZaznaczone.Click += new System.EventHandler(this.buttonWBWytnijZaznaczone_Click);
            // 
            // buttonWBZmienWalute
            // 
            this.buttonWBZmienWalute.FlatAppearance.BorderSize = 0;
            this.buttonWBZmienWalute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBZmienWalute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWBZmienWalute.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBZmienWalute.Image")));
            this.buttonWBZmienWalute.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBZmienWalute.Location = new System.Drawing.Point(656, 75);
            this.buttonWBZmienWalute.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBZmienWalute.Name = "buttonWBZmienWalute";
            this.buttonWBZmienWalute.Size = new System.Drawing.Size(102, 32);
            this.buttonWBZmienWalute.TabIndex = 118;
            this.buttonWBZmienWalute.Text = "Zmień walutę";
            this.buttonWBZmienWalute.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBZmienWalute.UseVisualStyleBackColor = false;
            this.buttonWBZmienWalute.Click += new System.EventHandler(this.buttonWBZmienWalute_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(507, 88);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(58, 17);
            this.label26.TabIndex = 96;
            this.label26.Text = "Waluta";
            // 
            // comboBoxWBWaluta
            // 
            this.comboBoxWBWaluta.FormattingEnabled = true;
            this.comboBoxWBWaluta.Items.AddRange(new object[] {
            "PLN",
            "EUR",
            "USD",
            "GBP",
            "NOK",
            "SEK",
            "DKK"});
            this.comboBoxWBWaluta.Location = new System.Drawing.Point(573, 86);
            this.comboBoxWBWaluta.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxWBWaluta.Name = "comboBoxWBWaluta";
            this.comboBoxWBWaluta.Size = new System.Drawing.Size(75, 24);
            this.comboBoxWBWaluta.TabIndex = 95;
            this.comboBoxWBWaluta.Text = "PLN";
            // 
            // comboBoxWBSeparator86
            // 
            this.comboBoxWBSeparator86.FormattingEnabled = true;
            this.comboBoxWBSeparator86.Items.AddRange(new object[] {
            "^",
            "<",
            ">",
            "[",
            "]",
            "Inne"});
            this.comboBoxWBSeparator86.Location = new System.Drawing.Point(7, 158);
            this.comboBoxWBSeparator86.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxWBSeparator86.Name = "comboBoxWBSeparator86";
            this.comboBoxWBSeparator86.Size = new System.Drawing.Size(45, 24);
            this.comboBoxWBSeparator86.TabIndex = 94;
            this.comboBoxWBSeparator86.Text = "^";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(307, 101);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 17);
            this.label13.TabIndex = 92;
            this.label13.Text = "Kodowanie";
            // 
            // comboBoxWBKodowanieLiter
            // 
            this.comboBoxWBKodowanieLiter.FormattingEnabled = true;
            this.comboBoxWBKodowanieLiter.Items.AddRange(new object[] {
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
            this.comboBoxWBKodowanieLiter.Location = new System.Drawing.Point(370, 73);
            this.comboBoxWBKodowanieLiter.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxWBKodowanieLiter.Name = "comboBoxWBKodowanieLiter";
            this.comboBoxWBKodowanieLiter.Size = new System.Drawing.Size(129, 24);
            this.comboBoxWBKodowanieLiter.TabIndex = 91;
            this.comboBoxWBKodowanieLiter.Text = "Windows 1250";
            // 
            // tabControlWBFiltr
            // 
            this.tabControlWBFiltr.Controls.Add(this.tabPageWBFiltRachuneKontrahent);
            this.tabControlWBFiltr.Controls.Add(this.tabPageWBKurs);
            this.tabControlWBFiltr.Controls.Add(this.tabPageOperacje);
            this.tabControlWBFiltr.Controls.Add(this.tabPageOpisCD);
            this.tabControlWBFiltr.Controls.Add(this.tabPageWBRaporty);
            this.tabControlWBFiltr.Controls.Add(this.tabPageWBPliki);
            this.tabControlWBFiltr.Controls.Add(this.tabPageWBDownload);
            this.tabControlWBFiltr.Controls.Add(this.tabPageWBSprawdzRozrachunek);
            this.tabControlWBFiltr.Controls.Add(this.tabPageFiltrDaty);
            this.tabControlWBFiltr.Controls.Add(this.tabPageFiltrRachunek);
            this.tabControlWBFiltr.Controls.Add(this.tabPage1);
            this.tabControlWBFiltr.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControlWBFiltr.Location = new System.Drawing.Point(1105, 0);
            this.tabControlWBFiltr.Margin = new System.Windows.Forms.Padding(4);
            this.tabControlWBFiltr.Name = "tabControlWBFiltr";
            this.tabControlWBFiltr.SelectedIndex = 0;
            this.tabControlWBFiltr.Size = new System.Drawing.Size(667, 136);
            this.tabControlWBFiltr.TabIndex = 90;
            // 
            // tabPageWBFiltRachuneKontrahent
            // 
            this.tabPageWBFiltRachuneKontrahent.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.checkBoxKopiujCalyRach);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.label30);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.textBoxWBKraj);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.label28);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.checkBoxWBFiltrRachunek);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.buttonWBRachunekFiryCzysc);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.label16);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.label4);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.comboBoxWBRachunekFirmy);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.label22);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.comboBoxWBOperacje);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.buttonWBFiltrOdczytaj);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.buttonWBFiltryCzysc);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.buttonKontrahentFiltrFiltr);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.buttonRachunekFiltrCzysc);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.comboBoxWBKontrahenci);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.label5);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.label1);
            this.tabPageWBFiltRachuneKontrahent.Controls.Add(this.textBoxFiltrRachunek);
            this.tabPageWBFiltRachuneKontrahent.Location = new System.Drawing.Point(4, 25);
            this.tabPageWBFiltRachuneKontrahent.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageWBFiltRachuneKontrahent.Name = "tabPageWBFiltRachuneKontrahent";
            this.tabPageWBFiltRachuneKontrahent.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageWBFiltRachuneKontrahent.Size = new System.Drawing.Size(659, 107);
            this.tabPageWBFiltRachuneKontrahent.TabIndex = 4;
            this.tabPageWBFiltRachuneKontrahent.Text = "Rachunek";
            // 
            // checkBoxKopiujCalyRach
            // 
            this.checkBoxKopiujCalyRach.AutoSize = true;
            this.checkBoxKopiujCalyRach.Location = new System.Drawing.Point(444, 28);
            this.checkBoxKopiujCalyRach.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxKopiujCalyRach.Name = "checkBoxKopiujCalyRach";
            this.checkBoxKopiujCalyRach.Size = new System.Drawing.Size(85, 21);
            this.checkBoxKopiujCalyRach.TabIndex = 105;
            this.checkBoxKopiujCalyRach.Text = "Z krajem";
            this.checkBoxKopiujCalyRach.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new System.Drawing.Point(392, 41);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(31, 16);
            this.label30.TabIndex = 104;
            this.label30.Text = "Kraj";
            // 
            // textBoxWBKraj
            // 
            this.textBoxWBKraj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxWBKraj.Location = new System.Drawing.Point(396, 14);
            this.textBoxWBKraj.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWBKraj.Name = "textBoxWBKraj";
            this.textBoxWBKraj.ReadOnly = true;
            this.textBoxWBKraj.Size = new System.Drawing.Size(31, 24);
            this.textBoxWBKraj.TabIndex = 103;
            this.textBoxWBKraj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.Location = new System.Drawing.Point(84, 5);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(136, 17);
            this.label28.TabIndex = 102;
            this.label28.Text = "Aktualny schowek";
            // 
            // checkBoxWBFiltrRachunek
            // 
            this.checkBoxWBFiltrRachunek.AutoSize = true;
            this.checkBoxWBFiltrRachunek.Location = new System.Drawing.Point(444, 7);
            this.checkBoxWBFiltrRachunek.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBFiltrRachunek.Name = "checkBoxWBFiltrRachunek";
            this.checkBoxWBFiltrRachunek.Size = new System.Drawing.Size(91, 21);
            this.checkBoxWBFiltrRachunek.TabIndex = 101;
            this.checkBoxWBFiltrRachunek.Text = "Włącz filtr";
            this.checkBoxWBFiltrRachunek.UseVisualStyleBackColor = true;
            // 
            // buttonWBRachunekFiryCzysc
            // 
            this.buttonWBRachunekFiryCzysc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBRachunekFiryCzysc.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBRachunekFiryCzysc.Image")));
            this.buttonWBRachunekFiryCzysc.Location = new System.Drawing.Point(355, 124);
            this.buttonWBRachunekFiryCzysc.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBRachunekFiryCzysc.Name = "buttonWBRachunekFiryCzysc";
            this.buttonWBRachunekFiryCzysc.Size = new System.Drawing.Size(29, 27);
            this.buttonWBRachunekFiryCzysc.TabIndex = 100;
            this.buttonWBRachunekFiryCzysc.UseVisualStyleBackColor = true;
            this.buttonWBRachunekFiryCzysc.Click += new System.EventHandler(this.buttonWBRachunekFiryCzysc_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(13, 140);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 13);
            this.label16.TabIndex = 99;
            this.label16.Text = "firmowy";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(8, 126);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 98;
            this.label4.Text = "Rachunek";
            // 
            // comboBoxWBRachunekFirmy
            // 
            this.comboBoxWBRachunekFirmy.FormattingEnabled = true;
            this.comboBoxWBRachunekFirmy.Location = new System.Drawing.Point(88, 130);
            this.comboBoxWBRachunekFirmy.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxWBRachunekFirmy.Name = "comboBoxWBRachunekFirmy";
            this.comboBoxWBRachunekFirmy.Size = new System.Drawing.Size(257, 24);
            this.comboBoxWBRachunekFirmy.TabIndex = 97;
            this.comboBoxWBRachunekFirmy.Text = "Rachunek firmy";
            this.comboBoxWBRachunekFirmy.SelectedIndexChanged += new System.EventHandler(this.comboBoxWBRachunekFirmy_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(4, 38);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(64, 13);
            this.label22.TabIndex = 96;
            this.label22.Text = "kontrahenta";
            // 
            // comboBoxWBOperacje
            // 
            this.comboBoxWBOperacje.FormattingEnabled = true;
            this.comboBoxWBOperacje.Items.AddRange(new object[] {
            "Operacje wszystkie",
            "Wpływy na konto",
            "Wypływy z konta"});
            this.comboBoxWBOperacje.Location = new System.Drawing.Point(88, 94);
            this.comboBoxWBOperacje.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxWBOperacje.Name = "comboBoxWBOperacje";
            this.comboBoxWBOperacje.Size = new System.Drawing.Size(257, 24);
            this.comboBoxWBOperacje.TabIndex = 95;
            this.comboBoxWBOperacje.Text = "Operacje wszystkie";
            this.comboBoxWBOperacje.SelectedIndexChanged += new System.EventHandler(this.comboBoxWBOperacje_SelectedIndexChanged);
            // 
            // buttonWBFiltrOdczytaj
            // 
            this.buttonWBFiltrOdczytaj.FlatAppearance.BorderSize = 0;
            this.buttonWBFiltrOdczytaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBFiltrOdczytaj.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBFiltrOdczytaj.Image")));
            this.buttonWBFiltrOdczytaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBFiltrOdczytaj.Location = new System.Drawing.Point(548, 12);
            this.buttonWBFiltrOdczytaj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBFiltrOdczytaj.Name = "buttonWBFiltrOdczytaj";
            this.buttonWBFiltrOdczytaj.Size = new System.Drawing.Size(68, 71);
            this.buttonWBFiltrOdczytaj.TabIndex = 94;
            this.buttonWBFiltrOdczytaj.Text = "&Czytaj";
            this.buttonWBFiltrOdczytaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBFiltrOdczytaj.UseVisualStyleBackColor = false;
            this.buttonWBFiltrOdczytaj.Click += new System.EventHandler(this.buttonWBFiltr_Click);
            // 
            // buttonWBFiltryCzysc
            // 
            this.buttonWBFiltryCzysc.FlatAppearance.BorderSize = 0;
            this.buttonWBFiltryCzysc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBFiltryCzysc.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBFiltryCzysc.Image")));
            this.buttonWBFiltryCzysc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBFiltryCzysc.Location = new System.Drawing.Point(517, 82);
            this.buttonWBFiltryCzysc.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBFiltryCzysc.Name = "buttonWBFiltryCzysc";
            this.buttonWBFiltryCzysc.Size = new System.Drawing.Size(99, 71);
            this.buttonWBFiltryCzysc.TabIndex = 93;
            this.buttonWBFiltryCzysc.Text = "&Usuń filtry";
            this.buttonWBFiltryCzysc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBFiltryCzysc.UseVisualStyleBackColor = true;
            this.buttonWBFiltryCzysc.Click += new System.EventHandler(this.buttonWBFiltryCzysc_Click);
            // 
            // buttonKontrahentFiltrFiltr
            // 
            this.buttonKontrahentFiltrFiltr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonKontrahentFiltrFiltr.Image = ((System.Drawing.Image)(resources.GetObject("buttonKontrahentFiltrFiltr.Image")));
            this.buttonKontrahentFiltrFiltr.Location = new System.Drawing.Point(480, 60);
            this.buttonKontrahentFiltrFiltr.Margin = new System.Windows.Forms.Padding(4);
            this.buttonKontrahentFiltrFiltr.Name = "buttonKontrahentFiltrFiltr";
            this.buttonKontrahentFiltrFiltr.Size = new System.Drawing.Size(29, 27);
            this.buttonKontrahentFiltrFiltr.TabIndex = 92;
            this.buttonKontrahentFiltrFiltr.UseVisualStyleBackColor = true;
            this.buttonKontrahentFiltrFiltr.Click += new System.EventHandler(this.buttonKontrahentFiltrFiltr_Click_1);
            // 
            // buttonRachunekFiltrCzysc
            // 
            this.buttonRachunekFiltrCzysc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRachunekFiltrCzysc.Image = ((System.Drawing.Image)(resources.GetObject("buttonRachunekFiltrCzysc.Image")));
            this.buttonRachunekFiltrCzysc.Location = new System.Drawing.Point(349, 22);
            this.buttonRachunekFiltrCzysc.Margin = new System.Windows.Forms.Padding(4);
            this.buttonRachunekFiltrCzysc.Name = "buttonRachunekFiltrCzysc";
            this.buttonRachunekFiltrCzysc.Size = new System.Drawing.Size(29, 27);
            this.buttonRachunekFiltrCzysc.TabIndex = 91;
            this.buttonRachunekFiltrCzysc.UseVisualStyleBackColor = true;
            this.buttonRachunekFiltrCzysc.Click += new System.EventHandler(this.buttonRachunekFiltrCzysc_Click_1);
            // 
            // comboBoxWBKontrahenci
            // 
            this.comboBoxWBKontrahenci.FormattingEnabled = true;
            this.comboBoxWBKontrahenci.Location = new System.Drawing.Point(88, 60);
            this.comboBoxWBKontrahenci.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxWBKontrahenci.Name = "comboBoxWBKontrahenci";
            this.comboBoxWBKontrahenci.Size = new System.Drawing.Size(383, 24);
            this.comboBoxWBKontrahenci.TabIndex = 90;
            this.comboBoxWBKontrahenci.Text = "Kontrahenci";
            this.comboBoxWBKontrahenci.SelectedIndexChanged += new System.EventHandler(this.comboBoxWBKontrahenci_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(13, 69);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 70;
            this.label5.Text = "Kontrahent";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(8, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 65;
            this.label1.Text = "Rachunek";
            // 
            // textBoxFiltrRachunek
            // 
            this.textBoxFiltrRachunek.Location = new System.Drawing.Point(88, 25);
            this.textBoxFiltrRachunek.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFiltrRachunek.Name = "textBoxFiltrRachunek";
            this.textBoxFiltrRachunek.Size = new System.Drawing.Size(257, 22);
            this.textBoxFiltrRachunek.TabIndex = 64;
            // 
            // tabPageWBKurs
            // 
            this.tabPageWBKurs.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabPageWBKurs.Controls.Add(this.groupBoxKurs);
            this.tabPageWBKurs.Controls.Add(this.lbKursFunt);
            this.tabPageWBKurs.Controls.Add(this.label34);
            this.tabPageWBKurs.Controls.Add(this.buttonKursWypelnij);
            this.tabPageWBKurs.Controls.Add(this.lbKursDolar);
            this.tabPageWBKurs.Controls.Add(this.label33);
            this.tabPageWBKurs.Controls.Add(this.lbKursEuro);
            this.tabPageWBKurs.Controls.Add(this.label32);
            this.tabPageWBKurs.Controls.Add(this.lbKursDataPublikacji);
            this.tabPageWBKurs.Controls.Add(this.label31);
            this.tabPageWBKurs.Controls.Add(this.buttonWBKursPobierz);
            this.tabPageWBKurs.Controls.Add(this.numericUpDownWBKurs);
            this.tabPageWBKurs.Controls.Add(this.label29);
            this.tabPageWBKurs.Location = new System.Drawing.Point(4, 25);
            this.tabPageWBKurs.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageWBKurs.Name = "tabPageWBKurs";
            this.tabPageWBKurs.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageWBKurs.Size = new System.Drawing.Size(659, 107);
            this.tabPageWBKurs.TabIndex = 7;
            this.tabPageWBKurs.Text = "Kurs";
            // 
            // groupBoxKurs
            // 
            this.groupBoxKurs.Controls.Add(this.radioButton1);
            this.groupBoxKurs.Controls.Add(this.radioButtonKursDzienPoprzedni);
            this.groupBoxKurs.Location = new System.Drawing.Point(261, 74);
            this.groupBoxKurs.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxKurs.Name = "groupBoxKurs";
            this.groupBoxKurs.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxKurs.Size = new System.Drawing.Size(251, 78);
            this.groupBoxKurs.TabIndex = 105;
            this.groupBoxKurs.TabStop = false;
            this.groupBoxKurs.Text = "Data kursu";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(19, 57);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(123, 21);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "Dzień  operacji";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButtonKursDzienPoprzedni
            // 
            this.radioButtonKursDzienPoprzedni.AutoSize = true;
            this.radioButtonKursDzienPoprzedni.Checked = true;
            this.radioButtonKursDzienPoprzedni.Location = new System.Drawing.Point(19, 26);
            this.radioButtonKursDzienPoprzedni.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonKursDzienPoprzedni.Name = "radioButtonKursDzienPoprzedni";
            this.radioButtonKursDzienPoprzedni.Size = new System.Drawing.Size(228, 21);
            this.radioButtonKursDzienPoprzedni.TabIndex = 0;
            this.radioButtonKursDzienPoprzedni.TabStop = true;
            this.radioButtonKursDzienPoprzedni.Text = "Dzień poprzedni z dnia operacji";
            this.radioButtonKursDzienPoprzedni.UseVisualStyleBackColor = true;
            // 
            // lbKursFunt
            // 
            this.lbKursFunt.AutoSize = true;
            this.lbKursFunt.Location = new System.Drawing.Point(132, 142);
            this.lbKursFunt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbKursFunt.Name = "lbKursFunt";
            this.lbKursFunt.Size = new System.Drawing.Size(44, 17);
            this.lbKursFunt.TabIndex = 104;
            this.lbKursFunt.Text = "0,000";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(69, 137);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 17);
            this.label34.TabIndex = 103;
            this.label34.Text = "GBP:";
            // 
            // buttonKursWypelnij
            // 
            this.buttonKursWypelnij.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.buttonKursWypelnij.Enabled = false;
            this.buttonKursWypelnij.FlatAppearance.BorderSize = 0;
            this.buttonKursWypelnij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonKursWypelnij.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonKursWypelnij.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonKursWypelnij.Image = ((System.Drawing.Image)(resources.GetObject("buttonKursWypelnij.Image")));
            this.buttonKursWypelnij.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonKursWypelnij.Location = new System.Drawing.Point(292, 7);
            this.buttonKursWypelnij.Margin = new System.Windows.Forms.Padding(4);
            this.buttonKursWypelnij.Name = "buttonKursWypelnij";
            this.buttonKursWypelnij.Size = new System.Drawing.Size(157, 59);
            this.buttonKursWypelnij.TabIndex = 102;
            this.buttonKursWypelnij.Text = "Wstaw kursy";
            this.buttonKursWypelnij.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonKursWypelnij.UseVisualStyleBackColor = false;
            this.buttonKursWypelnij.Click += new System.EventHandler(this.buttonKursWypelnij_Click);
            // 
            // lbKursDolar
            // 
            this.lbKursDolar.AutoSize = true;
            this.lbKursDolar.Location = new System.Drawing.Point(132, 122);
            this.lbKursDolar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbKursDolar.Name = "lbKursDolar";
            this.lbKursDolar.Size = new System.Drawing.Size(44, 17);
            this.lbKursDolar.TabIndex = 101;
            this.lbKursDolar.Text = "0,000";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(69, 122);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 17);
            this.label33.TabIndex = 100;
            this.label33.Text = "USD:";
            // 
            // lbKursEuro
            // 
            this.lbKursEuro.AutoSize = true;
            this.lbKursEuro.Location = new System.Drawing.Point(132, 100);
            this.lbKursEuro.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbKursEuro.Name = "lbKursEuro";
            this.lbKursEuro.Size = new System.Drawing.Size(44, 17);
            this.lbKursEuro.TabIndex = 99;
            this.lbKursEuro.Text = "0,000";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(69, 100);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 17);
            this.label32.TabIndex = 98;
            this.label32.Text = "EUR:";
            // 
            // lbKursDataPublikacji
            // 
            this.lbKursDataPublikacji.AutoSize = true;
            this.lbKursDataPublikacji.Location = new System.Drawing.Point(132, 84);
            this.lbKursDataPublikacji.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbKursDataPublikacji.Name = "lbKursDataPublikacji";
            this.lbKursDataPublikacji.Size = new System.Drawing.Size(44, 17);
            this.lbKursDataPublikacji.TabIndex = 97;
            this.lbKursDataPublikacji.Text = "../../...";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(21, 84);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(100, 17);
            this.label31.TabIndex = 96;
            this.label31.Text = "Data publikacji";
            // 
            // buttonWBKursPobierz
            // 
            this.buttonWBKursPobierz.FlatAppearance.BorderSize = 0;
            this.buttonWBKursPobierz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBKursPobierz.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBKursPobierz.Image")));
            this.buttonWBKursPobierz.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBKursPobierz.Location = new System.Drawing.Point(25, 11);
            this.buttonWBKursPobierz.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBKursPobierz.Name = "buttonWBKursPobierz";
            this.buttonWBKursPobierz.Size = new System.Drawing.Size(132, 46);
            this.buttonWBKursPobierz.TabIndex = 95;
            this.buttonWBKursPobierz.Text = "Połącz n NBP";
            this.buttonWBKursPobierz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBKursPobierz.UseVisualStyleBackColor = true;
            this.buttonWBKursPobierz.Click += new System.EventHandler(this.button1WBKursPobierz_Click);
            // 
            // numericUpDownWBKurs
            // 
            this.numericUpDownWBKurs.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownWBKurs.Location = new System.Drawing.Point(533, 114);
            this.numericUpDownWBKurs.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownWBKurs.Name = "numericUpDownWBKurs";
            this.numericUpDownWBKurs.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownWBKurs.TabIndex = 94;
            this.numericUpDownWBKurs.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(317, 122);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 17);
            this.label29.TabIndex = 93;
            this.label29.Text = "Kurs waluty";
            // 
            // tabPageOperacje
            // 
            this.tabPageOperacje.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabPageOperacje.Controls.Add(this.buttonNIPUsun);
            this.tabPageOperacje.Controls.Add(this.buttonZmienZnaki);
            this.tabPageOperacje.Controls.Add(this.buttonVATZmienOpis);
            this.tabPageOperacje.Controls.Add(this.buttonWBOpisZapisz);
            this.tabPageOperacje.Controls.Add(this.textBoxWBOpisTekst);
            this.tabPageOperacje.Controls.Add(this.buttonOpisKursTrans);
            this.tabPageOperacje.Controls.Add(this.buttonWynagrodzenieOpis);
            this.tabPageOperacje.Controls.Add(this.button2Spacje);
            this.tabPageOperacje.Location = new System.Drawing.Point(4, 25);
            this.tabPageOperacje.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageOperacje.Name = "tabPageOperacje";
            this.tabPageOperacje.Size = new System.Drawing.Size(659, 107);
            this.tabPageOperacje.TabIndex = 8;
            this.tabPageOperacje.Text = "Opercje opis";
            // 
            // buttonNIPUsun
            // 
            this.buttonNIPUsun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNIPUsun.Location = new System.Drawing.Point(589, 10);
            this.buttonNIPUsun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonNIPUsun.Name = "buttonNIPUsun";
            this.buttonNIPUsun.Size = new System.Drawing.Size(75, 64);
            this.buttonNIPUsun.TabIndex = 129;
            this.buttonNIPUsun.Text = "Usuń NIP z opisu";
            this.buttonNIPUsun.UseVisualStyleBackColor = true;
            this.buttonNIPUsun.Click += new System.EventHandler(this.buttonNIPUsun_Click);
            // 
            // buttonZmienZnaki
            // 
            this.buttonZmienZnaki.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonZmienZnaki.Location = new System.Drawing.Point(364, 10);
            this.buttonZmienZnaki.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonZmienZnaki.Name = "buttonZmienZnaki";
            this.buttonZmienZnaki.Size = new System.Drawing.Size(75, 64);
            this.buttonZmienZnaki.TabIndex = 128;
            this.buttonZmienZnaki.Text = "Zmien - na /";
            this.buttonZmienZnaki.UseVisualStyleBackColor = true;
            this.buttonZmienZnaki.Click += new System.EventHandler(this.buttonZmienZnaki_Click);
            // 
            // buttonVATZmienOpis
            // 
            this.buttonVATZmienOpis.FlatAppearance.BorderSize = 0;
            this.buttonVATZmienOpis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonVATZmienOpis.Image = ((System.Drawing.Image)(resources.GetObject("buttonVATZmienOpis.Image")));
            this.buttonVATZmienOpis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonVATZmienOpis.Location = new System.Drawing.Point(235, 9);
            this.buttonVATZmienOpis.Margin = new System.Windows.Forms.Padding(4);
            this.buttonVATZmienOpis.Name = "buttonVATZmienOpis";
            this.buttonVATZmienOpis.Size = new System.Drawing.Size(138, 62);
            this.buttonVATZmienOpis.TabIndex = 127;
            this.buttonVATZmienOpis.Text = "&Przenieś opis VAT na koniec";
            this.buttonVATZmienOpis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonVATZmienOpis.UseVisualStyleBackColor = false;
            this.buttonVATZmienOpis.Click += new System.EventHandler(this.buttonVATZmienOpis_Click);
            // 
            // buttonWBOpisZapisz
            // 
            this.buttonWBOpisZapisz.FlatAppearance.BorderSize = 0;
            this.buttonWBOpisZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBOpisZapisz.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBOpisZapisz.Image")));
            this.buttonWBOpisZapisz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWBOpisZapisz.Location = new System.Drawing.Point(20, 100);
            this.buttonWBOpisZapisz.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBOpisZapisz.Name = "buttonWBOpisZapisz";
            this.buttonWBOpisZapisz.Size = new System.Drawing.Size(125, 28);
            this.buttonWBOpisZapisz.TabIndex = 126;
            this.buttonWBOpisZapisz.Text = "Zapisz ";
            this.buttonWBOpisZapisz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonWBOpisZapisz.UseVisualStyleBackColor = true;
            this.buttonWBOpisZapisz.Click += new System.EventHandler(this.buttonWBOpisZapisz_Click);
            // 
            // textBoxWBOpisTekst
            // 
            this.textBoxWBOpisTekst.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxWBOpisTekst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxWBOpisTekst.Location = new System.Drawing.Point(0, 82);
            this.textBoxWBOpisTekst.Margin = new System.Windows.Forms.Padding(4);
        }
    }
}
