/*
 * Lays out the settlement-balance, currency-operation, RR, Auchun and IBAN tab pages of the main
 * form. On each page, filter controls sit in a top-docked panel above a fill-docked grid, and
 * click and change events are wired to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Xml.Serialization;
using System.Data.OleDb;
using Microsoft.Win32;
using OfficeOpenXml;
using OfficeOpenXml.Table;
using System.Drawing.Drawing2D;
using ComboBox = System.Windows.Forms.ComboBox;
using ContextMenu = System.Windows.Forms.ContextMenu;
using DataGridViewColumn = System.Windows.Forms.DataGridViewColumn;
using DataTable = System.Data.DataTable;
using MenuItem = System.Windows.Forms.MenuItem;
using Panel = System.Windows.Forms.Panel;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using Newtonsoft.Json;
using static System.Windows.Forms.LinkLabel;
using ExcelLibrary.SpreadSheet;
using ListView = System.Windows.Forms.ListView;
using Keys = System.Windows.Forms.Keys;
using System.Runtime.ConstrainedExecution;
using System.Net.Mail;
using Encoding = System.Text.Encoding;
using TextBox = System.Windows.Forms.TextBox;

namespace WB
{
    public partial class FormWB : Form
    {
        /// <summary>
        /// Only sets properties on existing control fields and adds them to their parents, so every
        /// field must already be constructed before this runs. Button images are loaded from the
        /// form's resources through ComponentResourceManager, and the settlement and currency read
        /// buttons start disabled.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormWB));
            this.panelRozliczeniaTopRozr.TabIndex = 0;
            // 
            // tabPageRozrach
            // 
            this.tabPageRozrach.Controls.Add(this.dataGridViewWBRozrachunek);
            this.tabPageRozrach.Controls.Add(this.panelRozrach);
            this.tabPageRozrach.Location = new System.Drawing.Point(4, 25);
            this.tabPageRozrach.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageRozrach.Name = "tabPageRozrach";
            this.tabPageRozrach.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageRozrach.Size = new System.Drawing.Size(1638, 609);
            this.tabPageRozrach.TabIndex = 3;
            this.tabPageRozrach.Text = "Salda rozrachunkow";
            this.tabPageRozrach.UseVisualStyleBackColor = true;
            // 
            // dataGridViewWBRozrachunek
            // 
            this.dataGridViewWBRozrachunek.AllowUserToAddRows = false;
            this.dataGridViewWBRozrachunek.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewWBRozrachunek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWBRozrachunek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewWBRozrachunek.Location = new System.Drawing.Point(4, 106);
            this.dataGridViewWBRozrachunek.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewWBRozrachunek.Name = "dataGridViewWBRozrachunek";
            this.dataGridViewWBRozrachunek.RowHeadersWidth = 51;
            this.dataGridViewWBRozrachunek.Size = new System.Drawing.Size(1630, 499);
            this.dataGridViewWBRozrachunek.TabIndex = 1;
            // 
            // panelRozrach
            // 
            this.panelRozrach.Controls.Add(this.textBoxSaldaUwagi);
            this.panelRozrach.Controls.Add(this.checkBoxSaldaUwagi);
            this.panelRozrach.Controls.Add(this.checkBox1);
            this.panelRozrach.Controls.Add(this.checkBoxGenerujID);
            this.panelRozrach.Controls.Add(this.buttonRozrachGeneruj);
            this.panelRozrach.Controls.Add(this.checkBoxRozrachOpis);
            this.panelRozrach.Controls.Add(this.checkBoxROzrachunekWN);
            this.panelRozrach.Controls.Add(this.checkBoxRozrachZakres);
            this.panelRozrach.Controls.Add(this.dateTimePickerRozrachDo);
            this.panelRozrach.Controls.Add(this.dateTimePickerRozrachOd);
            this.panelRozrach.Controls.Add(this.buttonWBRozExcel);
            this.panelRozrach.Controls.Add(this.groupBoxRozliczenie);
            this.panelRozrach.Controls.Add(this.checkBoxKodKontr);
            this.panelRozrach.Controls.Add(this.checkBoxRozAnalityka);
            this.panelRozrach.Controls.Add(this.numericUpDownRozKod);
            this.panelRozrach.Controls.Add(this.numericUpDownRozAnalityka);
            this.panelRozrach.Controls.Add(this.groupBoxRzolKwota);
            this.panelRozrach.Controls.Add(this.radioButtonWBTabRozrach);
            this.panelRozrach.Controls.Add(this.radioButtonWBFakir);
            this.panelRozrach.Controls.Add(this.lbAktywnaFirmaRozrachunek);
            this.panelRozrach.Controls.Add(this.checkBoxWBRozlNazwa);
            this.panelRozrach.Controls.Add(this.textBoxWBRozlKontrahent);
            this.panelRozrach.Controls.Add(this.checkBoxRozRokDokumentu);
            this.panelRozrach.Controls.Add(this.numericUpDownRozRok);
            this.panelRozrach.Controls.Add(this.buttonRozrachunki);
            this.panelRozrach.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRozrach.Location = new System.Drawing.Point(4, 4);
            this.panelRozrach.Margin = new System.Windows.Forms.Padding(4);
            this.panelRozrach.Name = "panelRozrach";
            this.panelRozrach.Size = new System.Drawing.Size(1630, 102);
            this.panelRozrach.TabIndex = 0;
            // 
            // textBoxSaldaUwagi
            // 
            this.textBoxSaldaUwagi.Location = new System.Drawing.Point(340, 8);
            this.textBoxSaldaUwagi.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSaldaUwagi.Name = "textBoxSaldaUwagi";
            this.textBoxSaldaUwagi.Size = new System.Drawing.Size(74, 22);
            this.textBoxSaldaUwagi.TabIndex = 163;
            this.textBoxSaldaUwagi.Text = "\"";
            // 
            // checkBoxSaldaUwagi
            // 
            this.checkBoxSaldaUwagi.AutoSize = true;
            this.checkBoxSaldaUwagi.Checked = true;
            this.checkBoxSaldaUwagi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSaldaUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxSaldaUwagi.Location = new System.Drawing.Point(422, 10);
            this.checkBoxSaldaUwagi.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSaldaUwagi.Name = "checkBoxSaldaUwagi";
            this.checkBoxSaldaUwagi.Size = new System.Drawing.Size(99, 19);
            this.checkBoxSaldaUwagi.TabIndex = 162;
            this.checkBoxSaldaUwagi.Text = "Stosuj uwagi";
            this.checkBoxSaldaUwagi.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(1653, 62);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(131, 21);
            this.checkBox1.TabIndex = 161;
            this.checkBox1.Text = "ID Rozrachunek";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBoxGenerujID
            // 
            this.checkBoxGenerujID.AutoSize = true;
            this.checkBoxGenerujID.Location = new System.Drawing.Point(1653, 15);
            this.checkBoxGenerujID.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxGenerujID.Name = "checkBoxGenerujID";
            this.checkBoxGenerujID.Size = new System.Drawing.Size(123, 21);
            this.checkBoxGenerujID.TabIndex = 160;
            this.checkBoxGenerujID.Text = "ID kontrahenta";
            this.checkBoxGenerujID.UseVisualStyleBackColor = true;
            // 
            // buttonRozrachGeneruj
            // 
            this.buttonRozrachGeneruj.FlatAppearance.BorderSize = 0;
            this.buttonRozrachGeneruj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRozrachGeneruj.Image = ((System.Drawing.Image)(resources.GetObject("buttonRozrachGeneruj.Image")));
            this.buttonRozrachGeneruj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonRozrachGeneruj.Location = new System.Drawing.Point(1568, 11);
            this.buttonRozrachGeneruj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonRozrachGeneruj.Name = "buttonRozrachGeneruj";
            this.buttonRozrachGeneruj.Size = new System.Drawing.Size(67, 73);
            this.buttonRozrachGeneruj.TabIndex = 159;
            this.buttonRozrachGeneruj.Text = "Generuj";
            this.buttonRozrachGeneruj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonRozrachGeneruj.UseVisualStyleBackColor = true;
            this.buttonRozrachGeneruj.Click += new System.EventHandler(this.buttonRozrachGeneruj_Click);
            // 
            // checkBoxRozrachOpis
            // 
            this.checkBoxRozrachOpis.AutoSize = true;
            this.checkBoxRozrachOpis.Location = new System.Drawing.Point(167, 39);
            this.checkBoxRozrachOpis.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxRozrachOpis.Name = "checkBoxRozrachOpis";
            this.checkBoxRozrachOpis.Size = new System.Drawing.Size(142, 21);
            this.checkBoxRozrachOpis.TabIndex = 158;
            this.checkBoxRozrachOpis.Text = "Opis rozrachunku";
            this.checkBoxRozrachOpis.UseVisualStyleBackColor = true;
            // 
            // checkBoxROzrachunekWN
            // 
            this.checkBoxROzrachunekWN.AutoSize = true;
            this.checkBoxROzrachunekWN.Checked = true;
            this.checkBoxROzrachunekWN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxROzrachunekWN.Location = new System.Drawing.Point(317, 39);
            this.checkBoxROzrachunekWN.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxROzrachunekWN.Name = "checkBoxROzrachunekWN";
            this.checkBoxROzrachunekWN.Size = new System.Drawing.Size(97, 21);
            this.checkBoxROzrachunekWN.TabIndex = 157;
            this.checkBoxROzrachunekWN.Text = "Strona Wn";
            this.checkBoxROzrachunekWN.UseVisualStyleBackColor = true;
            // 
            // checkBoxRozrachZakres
            // 
            this.checkBoxRozrachZakres.AutoSize = true;
            this.checkBoxRozrachZakres.Checked = true;
            this.checkBoxRozrachZakres.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRozrachZakres.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxRozrachZakres.Location = new System.Drawing.Point(551, 12);
            this.checkBoxRozrachZakres.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxRozrachZakres.Name = "checkBoxRozrachZakres";
            this.checkBoxRozrachZakres.Size = new System.Drawing.Size(86, 19);
            this.checkBoxRozrachZakres.TabIndex = 156;
            this.checkBoxRozrachZakres.Text = "Zakres dat";
            this.checkBoxRozrachZakres.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerRozrachDo
            // 
            this.dateTimePickerRozrachDo.Location = new System.Drawing.Point(422, 70);
            this.dateTimePickerRozrachDo.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePickerRozrachDo.Name = "dateTimePickerRozrachDo";
            this.dateTimePickerRozrachDo.Size = new System.Drawing.Size(270, 22);
            this.dateTimePickerRozrachDo.TabIndex = 155;
            // 
            // dateTimePickerRozrachOd
            // 
            this.dateTimePickerRozrachOd.Location = new System.Drawing.Point(422, 39);
            this.dateTimePickerRozrachOd.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePickerRozrachOd.Name = "dateTimePickerRozrachOd";
            this.dateTimePickerRozrachOd.Size = new System.Drawing.Size(262, 22);
            this.dateTimePickerRozrachOd.TabIndex = 154;
            // 
            // buttonWBRozExcel
            // 
            this.buttonWBRozExcel.FlatAppearance.BorderSize = 0;
            this.buttonWBRozExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWBRozExcel.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBRozExcel.Image")));
            this.buttonWBRozExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonWBRozExcel.Location = new System.Drawing.Point(1489, 15);
            this.buttonWBRozExcel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBRozExcel.Name = "buttonWBRozExcel";
            this.buttonWBRozExcel.Size = new System.Drawing.Size(60, 70);
            this.buttonWBRozExcel.TabIndex = 142;
            this.buttonWBRozExcel.Text = "Zapisz ";
            this.buttonWBRozExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWBRozExcel.UseVisualStyleBackColor = true;
            this.buttonWBRozExcel.Click += new System.EventHandler(this.buttonWBRozExcel_Click_1);
            // 
            // groupBoxRozliczenie
            // 
            this.groupBoxRozliczenie.Controls.Add(this.radioButtonWszystkie);
            this.groupBoxRozliczenie.Controls.Add(this.radioButtonRozliczone);
            this.groupBoxRozliczenie.Controls.Add(this.radioButtonCzesciowoRozliczone);
            this.groupBoxRozliczenie.Controls.Add(this.radioButtonNierozliczone);
            this.groupBoxRozliczenie.Location = new System.Drawing.Point(1268, 5);
            this.groupBoxRozliczenie.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxRozliczenie.Name = "groupBoxRozliczenie";
            this.groupBoxRozliczenie.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxRozliczenie.Size = new System.Drawing.Size(213, 87);
            this.groupBoxRozliczenie.TabIndex = 141;
            this.groupBoxRozliczenie.TabStop = false;
            this.groupBoxRozliczenie.Text = "Rozliczenie";
            // 
            // radioButtonWszystkie
            // 
            this.radioButtonWszystkie.AutoSize = true;
            this.radioButtonWszystkie.Location = new System.Drawing.Point(119, 62);
            this.radioButtonWszystkie.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWszystkie.Name = "radioButtonWszystkie";
            this.radioButtonWszystkie.Size = new System.Drawing.Size(92, 21);
            this.radioButtonWszystkie.TabIndex = 3;
            this.radioButtonWszystkie.Text = "Wszystkie";
            this.radioButtonWszystkie.UseVisualStyleBackColor = true;
            // 
            // radioButtonRozliczone
            // 
            this.radioButtonRozliczone.AutoSize = true;
            this.radioButtonRozliczone.Location = new System.Drawing.Point(8, 62);
            this.radioButtonRozliczone.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonRozliczone.Name = "radioButtonRozliczone";
            this.radioButtonRozliczone.Size = new System.Drawing.Size(98, 21);
            this.radioButtonRozliczone.TabIndex = 2;
            this.radioButtonRozliczone.Text = "Rozliczone";
            this.radioButtonRozliczone.UseVisualStyleBackColor = true;
            // 
            // radioButtonCzesciowoRozliczone
            // 
            this.radioButtonCzesciowoRozliczone.AutoSize = true;
            this.radioButtonCzesciowoRozliczone.Location = new System.Drawing.Point(8, 37);
            this.radioButtonCzesciowoRozliczone.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonCzesciowoRozliczone.Name = "radioButtonCzesciowoRozliczone";
            this.radioButtonCzesciowoRozliczone.Size = new System.Drawing.Size(163, 21);
            this.radioButtonCzesciowoRozliczone.TabIndex = 1;
            this.radioButtonCzesciowoRozliczone.Text = "Częściowo rozliczone";
            this.radioButtonCzesciowoRozliczone.UseVisualStyleBackColor = true;
            // 
            // radioButtonNierozliczone
            // 
            this.radioButtonNierozliczone.AutoSize = true;
            this.radioButtonNierozliczone.Checked = true;
            this.radioButtonNierozliczone.Location = new System.Drawing.Point(8, 14);
            this.radioButtonNierozliczone.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonNierozliczone.Name = "radioButtonNierozliczone";
            this.radioButtonNierozliczone.Size = new System.Drawing.Size(226, 21);
            this.radioButtonNierozliczone.TabIndex = 0;
            this.radioButtonNierozliczone.TabStop = true;
            this.radioButtonNierozliczone.Text = "Nierozliczone i częsiowo rozlicz";
            this.radioButtonNierozliczone.UseVisualStyleBackColor = true;
            // 
            // checkBoxKodKontr
            // 
            this.checkBoxKodKontr.AutoSize = true;
            this.checkBoxKodKontr.Location = new System.Drawing.Point(1059, 62);
            this.checkBoxKodKontr.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxKodKontr.Name = "checkBoxKodKontr";
            this.checkBoxKodKontr.Size = new System.Drawing.Size(139, 21);
            this.checkBoxKodKontr.TabIndex = 140;
            this.checkBoxKodKontr.Text = " Kod kontrahenta";
            this.checkBoxKodKontr.UseVisualStyleBackColor = true;
            // 
            // checkBoxRozAnalityka
            // 
            this.checkBoxRozAnalityka.AutoSize = true;
            this.checkBoxRozAnalityka.Location = new System.Drawing.Point(1093, 9);
            this.checkBoxRozAnalityka.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxRozAnalityka.Name = "checkBoxRozAnalityka";
            this.checkBoxRozAnalityka.Size = new System.Drawing.Size(92, 21);
            this.checkBoxRozAnalityka.TabIndex = 139;
            this.checkBoxRozAnalityka.Text = "Syntetyka";
            this.checkBoxRozAnalityka.UseVisualStyleBackColor = true;
            // 
            // numericUpDownRozKod
            // 
            this.numericUpDownRozKod.Location = new System.Drawing.Point(1205, 63);
            this.numericUpDownRozKod.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownRozKod.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownRozKod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRozKod.Name = "numericUpDownRozKod";
            this.numericUpDownRozKod.Size = new System.Drawing.Size(67, 22);
            this.numericUpDownRozKod.TabIndex = 138;
            this.numericUpDownRozKod.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownRozAnalityka
            // 
            this.numericUpDownRozAnalityka.Location = new System.Drawing.Point(1193, 15);
            this.numericUpDownRozAnalityka.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownRozAnalityka.Maximum = new decimal(new int[] {
            299,
            0,
            0,
            0});
            this.numericUpDownRozAnalityka.Minimum = new decimal(new int[] {
            201,
            0,
            0,
            0});
            this.numericUpDownRozAnalityka.Name = "numericUpDownRozAnalityka";
            this.numericUpDownRozAnalityka.Size = new System.Drawing.Size(67, 22);
            this.numericUpDownRozAnalityka.TabIndex = 137;
            this.numericUpDownRozAnalityka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownRozAnalityka.Value = new decimal(new int[] {
            201,
            0,
            0,
            0});
            // 
            // groupBoxRzolKwota
            // 
            this.groupBoxRzolKwota.Controls.Add(this.radioButtonWBRozlPozostalo);
            this.groupBoxRzolKwota.Controls.Add(this.radioButtonWBRozlKwota);
            this.groupBoxRzolKwota.Controls.Add(this.comboBoxWBRozlDoZnak);
            this.groupBoxRzolKwota.Controls.Add(this.comboBoxWBRozlOdZnak);
            this.groupBoxRzolKwota.Controls.Add(this.checkBoxWBRozlDo);
            this.groupBoxRzolKwota.Controls.Add(this.checkBoxWBRozlOd);
            this.groupBoxRzolKwota.Controls.Add(this.textBoxWBRozlKwotaDo);
            this.groupBoxRzolKwota.Controls.Add(this.textBoxWBRozlKwotaOd);
            this.groupBoxRzolKwota.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBoxRzolKwota.Location = new System.Drawing.Point(692, 11);
            this.groupBoxRzolKwota.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxRzolKwota.Name = "groupBoxRzolKwota";
            this.groupBoxRzolKwota.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxRzolKwota.Size = new System.Drawing.Size(357, 76);
            this.groupBoxRzolKwota.TabIndex = 136;
            this.groupBoxRzolKwota.TabStop = false;
            this.groupBoxRzolKwota.Text = "Kwota  rzorachunku";
            // 
            // radioButtonWBRozlPozostalo
            // 
            this.radioButtonWBRozlPozostalo.AutoSize = true;
            this.radioButtonWBRozlPozostalo.Location = new System.Drawing.Point(8, 50);
            this.radioButtonWBRozlPozostalo.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWBRozlPozostalo.Name = "radioButtonWBRozlPozostalo";
            this.radioButtonWBRozlPozostalo.Size = new System.Drawing.Size(91, 21);
            this.radioButtonWBRozlPozostalo.TabIndex = 125;
            this.radioButtonWBRozlPozostalo.Text = "Pozostało";
            this.radioButtonWBRozlPozostalo.UseVisualStyleBackColor = true;
            // 
            // radioButtonWBRozlKwota
            // 
            this.radioButtonWBRozlKwota.AutoSize = true;
            this.radioButtonWBRozlKwota.Checked = true;
            this.radioButtonWBRozlKwota.Location = new System.Drawing.Point(9, 16);
            this.radioButtonWBRozlKwota.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWBRozlKwota.Name = "radioButtonWBRozlKwota";
            this.radioButtonWBRozlKwota.Size = new System.Drawing.Size(67, 21);
            this.radioButtonWBRozlKwota.TabIndex = 124;
            this.radioButtonWBRozlKwota.TabStop = true;
            this.radioButtonWBRozlKwota.Text = "Kwota";
            this.radioButtonWBRozlKwota.UseVisualStyleBackColor = true;
            // 
            // comboBoxWBRozlDoZnak
            // 
            this.comboBoxWBRozlDoZnak.FormattingEnabled = true;
            this.comboBoxWBRozlDoZnak.Items.AddRange(new object[] {
            "<=",
            "<"});
            this.comboBoxWBRozlDoZnak.Location = new System.Drawing.Point(112, 48);
            this.comboBoxWBRozlDoZnak.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxWBRozlDoZnak.Name = "comboBoxWBRozlDoZnak";
            this.comboBoxWBRozlDoZnak.Size = new System.Drawing.Size(48, 24);
            this.comboBoxWBRozlDoZnak.TabIndex = 123;
            this.comboBoxWBRozlDoZnak.Text = " <=";
            // 
            // comboBoxWBRozlOdZnak
            // 
            this.comboBoxWBRozlOdZnak.FormattingEnabled = true;
            this.comboBoxWBRozlOdZnak.Items.AddRange(new object[] {
            "=",
            ">=",
            "<=",
            ">",
            "<"});
            this.comboBoxWBRozlOdZnak.Location = new System.Drawing.Point(112, 12);
            this.comboBoxWBRozlOdZnak.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxWBRozlOdZnak.Name = "comboBoxWBRozlOdZnak";
            this.comboBoxWBRozlOdZnak.Size = new System.Drawing.Size(48, 24);
            this.comboBoxWBRozlOdZnak.TabIndex = 122;
            this.comboBoxWBRozlOdZnak.Text = "  =";
            // 
            // checkBoxWBRozlDo
            // 
            this.checkBoxWBRozlDo.AutoSize = true;
            this.checkBoxWBRozlDo.Location = new System.Drawing.Point(295, 52);
            this.checkBoxWBRozlDo.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBRozlDo.Name = "checkBoxWBRozlDo";
            this.checkBoxWBRozlDo.Size = new System.Drawing.Size(48, 21);
            this.checkBoxWBRozlDo.TabIndex = 121;
            this.checkBoxWBRozlDo.Text = "Do";
            this.checkBoxWBRozlDo.UseVisualStyleBackColor = true;
            // 
            // checkBoxWBRozlOd
            // 
            this.checkBoxWBRozlOd.AutoSize = true;
            this.checkBoxWBRozlOd.Location = new System.Drawing.Point(295, 12);
            this.checkBoxWBRozlOd.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBRozlOd.Name = "checkBoxWBRozlOd";
            this.checkBoxWBRozlOd.Size = new System.Drawing.Size(49, 21);
            this.checkBoxWBRozlOd.TabIndex = 120;
            this.checkBoxWBRozlOd.Text = "Od";
            this.checkBoxWBRozlOd.UseVisualStyleBackColor = true;
            // 
            // textBoxWBRozlKwotaDo
            // 
            this.textBoxWBRozlKwotaDo.Location = new System.Drawing.Point(183, 50);
            this.textBoxWBRozlKwotaDo.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWBRozlKwotaDo.Name = "textBoxWBRozlKwotaDo";
            this.textBoxWBRozlKwotaDo.Size = new System.Drawing.Size(103, 22);
            this.textBoxWBRozlKwotaDo.TabIndex = 119;
            this.textBoxWBRozlKwotaDo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxWBRozlKwotaOd
            // 
            this.textBoxWBRozlKwotaOd.Location = new System.Drawing.Point(183, 11);
            this.textBoxWBRozlKwotaOd.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWBRozlKwotaOd.Name = "textBoxWBRozlKwotaOd";
            this.textBoxWBRozlKwotaOd.Size = new System.Drawing.Size(103, 22);
            this.textBoxWBRozlKwotaOd.TabIndex = 118;
            this.textBoxWBRozlKwotaOd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radioButtonWBTabRozrach
            // 
            this.radioButtonWBTabRozrach.AutoSize = true;
            this.radioButtonWBTabRozrach.Location = new System.Drawing.Point(207, 8);
            this.radioButtonWBTabRozrach.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWBTabRozrach.Name = "radioButtonWBTabRozrach";
            this.radioButtonWBTabRozrach.Size = new System.Drawing.Size(125, 21);
            this.radioButtonWBTabRozrach.TabIndex = 135;
            this.radioButtonWBTabRozrach.Text = "Rozrach.tabela";
            this.radioButtonWBTabRozrach.UseVisualStyleBackColor = true;
            this.radioButtonWBTabRozrach.CheckedChanged += new System.EventHandler(this.radioButtonWBTabRozrach_CheckedChanged);
            // 
            // radioButtonWBFakir
            // 
            this.radioButtonWBFakir.AutoSize = true;
            this.radioButtonWBFakir.Checked = true;
            this.radioButtonWBFakir.Location = new System.Drawing.Point(273, 77);
            this.radioButtonWBFakir.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWBFakir.Name = "radioButtonWBFakir";
            this.radioButtonWBFakir.Size = new System.Drawing.Size(68, 21);
            this.radioButtonWBFakir.TabIndex = 134;
            this.radioButtonWBFakir.TabStop = true;
            this.radioButtonWBFakir.Text = "FAKiR";
            this.radioButtonWBFakir.UseVisualStyleBackColor = true;
            // 
            // lbAktywnaFirmaRozrachunek
            // 
            this.lbAktywnaFirmaRozrachunek.AutoSize = true;
            this.lbAktywnaFirmaRozrachunek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAktywnaFirmaRozrachunek.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbAktywnaFirmaRozrachunek.Location = new System.Drawing.Point(135, 66);
            this.lbAktywnaFirmaRozrachunek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbAktywnaFirmaRozrachunek.Name = "lbAktywnaFirmaRozrachunek";
            this.lbAktywnaFirmaRozrachunek.Size = new System.Drawing.Size(120, 17);
            this.lbAktywnaFirmaRozrachunek.TabIndex = 133;
            this.lbAktywnaFirmaRozrachunek.Text = "Nie wybrano firmy";
            // 
            // checkBoxWBRozlNazwa
            // 
            this.checkBoxWBRozlNazwa.AutoSize = true;
            this.checkBoxWBRozlNazwa.Location = new System.Drawing.Point(87, 41);
            this.checkBoxWBRozlNazwa.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBRozlNazwa.Name = "checkBoxWBRozlNazwa";
            this.checkBoxWBRozlNazwa.Size = new System.Drawing.Size(72, 21);
            this.checkBoxWBRozlNazwa.TabIndex = 132;
            this.checkBoxWBRozlNazwa.Text = "Nazwa";
            this.checkBoxWBRozlNazwa.UseVisualStyleBackColor = true;
            // 
            // textBoxWBRozlKontrahent
            // 
            this.textBoxWBRozlKontrahent.Location = new System.Drawing.Point(87, 9);
            this.textBoxWBRozlKontrahent.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWBRozlKontrahent.Name = "textBoxWBRozlKontrahent";
            this.textBoxWBRozlKontrahent.Size = new System.Drawing.Size(112, 22);
            this.textBoxWBRozlKontrahent.TabIndex = 131;
            this.textBoxWBRozlKontrahent.TextChanged += new System.EventHandler(this.textBoxWBRozlKontrahent_TextChanged);
            // 
            // checkBoxRozRokDokumentu
            // 
            this.checkBoxRozRokDokumentu.AutoSize = true;
            this.checkBoxRozRokDokumentu.Location = new System.Drawing.Point(85, 71);
            this.checkBoxRozRokDokumentu.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxRozRokDokumentu.Name = "checkBoxRozRokDokumentu";
            this.checkBoxRozRokDokumentu.Size = new System.Drawing.Size(55, 21);
            this.checkBoxRozRokDokumentu.TabIndex = 130;
            this.checkBoxRozRokDokumentu.Text = "Rok";
            this.checkBoxRozRokDokumentu.UseVisualStyleBackColor = true;
            // 
            // numericUpDownRozRok
            // 
            this.numericUpDownRozRok.Location = new System.Drawing.Point(4, 71);
            this.numericUpDownRozRok.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownRozRok.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.numericUpDownRozRok.Minimum = new decimal(new int[] {
            1999,
            0,
            0,
            0});
            this.numericUpDownRozRok.Name = "numericUpDownRozRok";
            this.numericUpDownRozRok.Size = new System.Drawing.Size(67, 22);
            this.numericUpDownRozRok.TabIndex = 129;
            this.numericUpDownRozRok.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownRozRok.Value = new decimal(new int[] {
            2020,
            0,
            0,
            0});
            // 
            // buttonRozrachunki
            // 
            this.buttonRozrachunki.Enabled = false;
            this.buttonRozrachunki.FlatAppearance.BorderSize = 0;
            this.buttonRozrachunki.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRozrachunki.Image = ((System.Drawing.Image)(resources.GetObject("buttonRozrachunki.Image")));
            this.buttonRozrachunki.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonRozrachunki.Location = new System.Drawing.Point(4, 4);
            this.buttonRozrachunki.Margin = new System.Windows.Forms.Padding(4);
            this.buttonRozrachunki.Name = "buttonRozrachunki";
            this.buttonRozrachunki.Size = new System.Drawing.Size(75, 60);
            this.buttonRozrachunki.TabIndex = 128;
            this.buttonRozrachunki.Text = "&Odczytaj";
            this.buttonRozrachunki.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonRozrachunki.UseVisualStyleBackColor = true;
            this.buttonRozrachunki.Click += new System.EventHandler(this.buttonRozrachunki_Click_1);
            // 
            // tabPageOperacjeWaluta
            // 
            this.tabPageOperacjeWaluta.Controls.Add(this.dataGridViewOperacjeWaluta);
            this.tabPageOperacjeWaluta.Controls.Add(this.panelTopOperacjeWaluta);
            this.tabPageOperacjeWaluta.Location = new System.Drawing.Point(4, 25);
            this.tabPageOperacjeWaluta.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageOperacjeWaluta.Name = "tabPageOperacjeWaluta";
            this.tabPageOperacjeWaluta.Size = new System.Drawing.Size(1638, 609);
            this.tabPageOperacjeWaluta.TabIndex = 4;
            this.tabPageOperacjeWaluta.Text = "Operacje waluta";
            this.tabPageOperacjeWaluta.UseVisualStyleBackColor = true;
            // 
            // dataGridViewOperacjeWaluta
            // 
            this.dataGridViewOperacjeWaluta.AllowUserToAddRows = false;
            this.dataGridViewOperacjeWaluta.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewOperacjeWaluta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewOperacjeWaluta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewOperacjeWaluta.Location = new System.Drawing.Point(0, 71);
            this.dataGridViewOperacjeWaluta.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewOperacjeWaluta.Name = "dataGridViewOperacjeWaluta";
            this.dataGridViewOperacjeWaluta.RowHeadersWidth = 51;
            this.dataGridViewOperacjeWaluta.Size = new System.Drawing.Size(1638, 538);
            this.dataGridViewOperacjeWaluta.TabIndex = 2;
            // 
            // panelTopOperacjeWaluta
            // 
            this.panelTopOperacjeWaluta.Controls.Add(this.buttonOperacjeWalutaCzytaj);
            this.panelTopOperacjeWaluta.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopOperacjeWaluta.Location = new System.Drawing.Point(0, 0);
            this.panelTopOperacjeWaluta.Margin = new System.Windows.Forms.Padding(4);
            this.panelTopOperacjeWaluta.Name = "panelTopOperacjeWaluta";
            this.panelTopOperacjeWaluta.Size = new System.Drawing.Size(1638, 71);
            this.panelTopOperacjeWaluta.TabIndex = 0;
            // 
            // buttonOperacjeWalutaCzytaj
            // 
            this.buttonOperacjeWalutaCzytaj.Enabled = false;
            this.buttonOperacjeWalutaCzytaj.FlatAppearance.BorderSize = 0;
            this.buttonOperacjeWalutaCzytaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOperacjeWalutaCzytaj.Image = ((System.Drawing.Image)(resources.GetObject("buttonOperacjeWalutaCzytaj.Image")));
            this.buttonOperacjeWalutaCzytaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonOperacjeWalutaCzytaj.Location = new System.Drawing.Point(4, 2);
            this.buttonOperacjeWalutaCzytaj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOperacjeWalutaCzytaj.Name = "buttonOperacjeWalutaCzytaj";
            this.buttonOperacjeWalutaCzytaj.Size = new System.Drawing.Size(75, 62);
            this.buttonOperacjeWalutaCzytaj.TabIndex = 129;
            this.buttonOperacjeWalutaCzytaj.Text = "&Odczytaj";
            this.buttonOperacjeWalutaCzytaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonOperacjeWalutaCzytaj.UseVisualStyleBackColor = true;
            this.buttonOperacjeWalutaCzytaj.Click += new System.EventHandler(this.buttonOperacjeWalutaCzytaj_Click);
            // 
            // tabPageRR
            // 
            this.tabPageRR.Controls.Add(this.dataGridViewRR);
            this.tabPageRR.Controls.Add(this.panelTopRR);
            this.tabPageRR.Location = new System.Drawing.Point(4, 25);
            this.tabPageRR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageRR.Name = "tabPageRR";
            this.tabPageRR.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageRR.Size = new System.Drawing.Size(1638, 609);
            this.tabPageRR.TabIndex = 5;
            this.tabPageRR.Text = "Faktury RR";
            this.tabPageRR.UseVisualStyleBackColor = true;
            // 
            // dataGridViewRR
            // 
            this.dataGridViewRR.AllowUserToAddRows = false;
            this.dataGridViewRR.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewRR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewRR.Location = new System.Drawing.Point(3, 89);
            this.dataGridViewRR.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewRR.Name = "dataGridViewRR";
            this.dataGridViewRR.RowHeadersWidth = 51;
            this.dataGridViewRR.Size = new System.Drawing.Size(1632, 518);
            this.dataGridViewRR.TabIndex = 3;
            // 
            // panelTopRR
            // 
            this.panelTopRR.Controls.Add(this.buttonRRCzytaj);
            this.panelTopRR.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopRR.Location = new System.Drawing.Point(3, 2);
            this.panelTopRR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelTopRR.Name = "panelTopRR";
            this.panelTopRR.Size = new System.Drawing.Size(1632, 87);
            this.panelTopRR.TabIndex = 0;
            // 
            // buttonRRCzytaj
            // 
            this.buttonRRCzytaj.FlatAppearance.BorderSize = 0;
            this.buttonRRCzytaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRRCzytaj.Image = ((System.Drawing.Image)(resources.GetObject("buttonRRCzytaj.Image")));
            this.buttonRRCzytaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonRRCzytaj.Location = new System.Drawing.Point(35, 2);
            this.buttonRRCzytaj.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonRRCzytaj.Name = "buttonRRCzytaj";
            this.buttonRRCzytaj.Size = new System.Drawing.Size(75, 78);
            this.buttonRRCzytaj.TabIndex = 0;
            this.buttonRRCzytaj.Text = "RR ";
            this.buttonRRCzytaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonRRCzytaj.UseVisualStyleBackColor = true;
            // 
            // tabPageAuchun
            // 
            this.tabPageAuchun.Controls.Add(this.dataGridViewAuchan);
            this.tabPageAuchun.Controls.Add(this.panelAuchanTop);
            this.tabPageAuchun.Location = new System.Drawing.Point(4, 25);
            this.tabPageAuchun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageAuchun.Name = "tabPageAuchun";
            this.tabPageAuchun.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageAuchun.Size = new System.Drawing.Size(1638, 609);
            this.tabPageAuchun.TabIndex = 7;
            this.tabPageAuchun.Text = "Auchun";
            this.tabPageAuchun.UseVisualStyleBackColor = true;
            // 
            // dataGridViewAuchan
            // 
            this.dataGridViewAuchan.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewAuchan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAuchan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column43,
            this.Column44,
            this.Column45,
            this.Column46,
            this.Column47,
            this.Column48,
            this.Column49,
            this.Column50,
            this.Column51,
            this.Column52,
            this.Column53,
            this.Column54,
            this.Column55,
            this.Column56,
            this.Column57,
            this.Column58,
            this.Column59,
            this.Column60,
            this.Column61});
            this.dataGridViewAuchan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAuchan.Location = new System.Drawing.Point(3, 80);
            this.dataGridViewAuchan.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewAuchan.Name = "dataGridViewAuchan";
            this.dataGridViewAuchan.RowHeadersWidth = 51;
            this.dataGridViewAuchan.Size = new System.Drawing.Size(1632, 527);
            this.dataGridViewAuchan.TabIndex = 2;
            // 
            // Column43
            // 
            this.Column43.HeaderText = "Column43";
            this.Column43.MinimumWidth = 6;
            this.Column43.Name = "Column43";
            this.Column43.Width = 125;
            // 
            // Column44
            // 
            this.Column44.HeaderText = "Column44";
            this.Column44.MinimumWidth = 6;
            this.Column44.Name = "Column44";
            this.Column44.Width = 125;
            // 
            // Column45
            // 
            this.Column45.HeaderText = "Column45";
            this.Column45.MinimumWidth = 6;
            this.Column45.Name = "Column45";
            this.Column45.Width = 125;
            // 
            // Column46
            // 
            this.Column46.HeaderText = "Column46";
            this.Column46.MinimumWidth = 6;
            this.Column46.Name = "Column46";
            this.Column46.Width = 125;
            // 
            // Column47
            // 
            this.Column47.HeaderText = "Column47";
            this.Column47.MinimumWidth = 6;
            this.Column47.Name = "Column47";
            this.Column47.Width = 125;
            // 
            // Column48
            // 
            this.Column48.HeaderText = "Column48";
            this.Column48.MinimumWidth = 6;
            this.Column48.Name = "Column48";
            this.Column48.Width = 125;
            // 
            // Column49
            // 
            this.Column49.HeaderText = "Column49";
            this.Column49.MinimumWidth = 6;
            this.Column49.Name = "Column49";
            this.Column49.Width = 125;
            // 
            // Column50
            // 
            this.Column50.HeaderText = "Column50";
            this.Column50.MinimumWidth = 6;
            this.Column50.Name = "Column50";
            this.Column50.Width = 125;
            // 
            // Column51
            // 
            this.Column51.HeaderText = "Column51";
            this.Column51.MinimumWidth = 6;
            this.Column51.Name = "Column51";
            this.Column51.Width = 125;
            // 
            // Column52
            // 
            this.Column52.HeaderText = "Column52";
            this.Column52.MinimumWidth = 6;
            this.Column52.Name = "Column52";
            this.Column52.Width = 125;
            // 
            // Column53
            // 
            this.Column53.HeaderText = "Column53";
            this.Column53.MinimumWidth = 6;
            this.Column53.Name = "Column53";
            this.Column53.Width = 125;
            // 
            // Column54
            // 
            this.Column54.HeaderText = "Column54";
            this.Column54.MinimumWidth = 6;
            this.Column54.Name = "Column54";
            this.Column54.Width = 125;
            // 
            // Column55
            // 
            this.Column55.HeaderText = "Column55";
            this.Column55.MinimumWidth = 6;
            this.Column55.Name = "Column55";
            this.Column55.Width = 125;
            // 
            // Column56
            // 
            this.Column56.HeaderText = "Column56";
            this.Column56.MinimumWidth = 6;
            this.Column56.Name = "Column56";
            this.Column56.Width = 125;
            // 
            // Column57
            // 
            this.Column57.HeaderText = "Column57";
            this.Column57.MinimumWidth = 6;
            this.Column57.Name = "Column57";
            this.Column57.Width = 125;
            // 
            // Column58
            // 
            this.Column58.HeaderText = "Column58";
            this.Column58.MinimumWidth = 6;
            this.Column58.Name = "Column58";
            this.Column58.Width = 125;
            // 
            // Column59
            // 
            this.Column59.HeaderText = "Column59";
            this.Column59.MinimumWidth = 6;
            this.Column59.Name = "Column59";
            this.Column59.Width = 125;
            // 
            // Column60
            // 
            this.Column60.HeaderText = "Column60";
            this.Column60.MinimumWidth = 6;
            this.Column60.Name = "Column60";
            this.Column60.Width = 125;
            // 
            // Column61
            // 
            this.Column61.HeaderText = "Column61";
            this.Column61.MinimumWidth = 6;
            this.Column61.Name = "Column61";
            this.Column61.Width = 125;
            // 
            // panelAuchanTop
            // 
            this.panelAuchanTop.Controls.Add(this.comboBoxAuchan);
            this.panelAuchanTop.Controls.Add(this.buttonAuchanCzytaj);
            this.panelAuchanTop.Controls.Add(this.checkBoxAnalityka);
            this.panelAuchanTop.Controls.Add(this.numericUpDownAuchanAnal);
            this.panelAuchanTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAuchanTop.Location = new System.Drawing.Point(3, 2);
            this.panelAuchanTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelAuchanTop.Name = "panelAuchanTop";
            this.panelAuchanTop.Size = new System.Drawing.Size(1632, 78);
            this.panelAuchanTop.TabIndex = 0;
            // 
            // comboBoxAuchan
            // 
            this.comboBoxAuchan.FormattingEnabled = true;
            this.comboBoxAuchan.Items.AddRange(new object[] {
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
            this.comboBoxAuchan.Location = new System.Drawing.Point(276, 23);
            this.comboBoxAuchan.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxAuchan.Name = "comboBoxAuchan";
            this.comboBoxAuchan.Size = new System.Drawing.Size(129, 24);
            this.comboBoxAuchan.TabIndex = 142;
            this.comboBoxAuchan.Text = "Windows 1250";
            // 
            // buttonAuchanCzytaj
            // 
            this.buttonAuchanCzytaj.FlatAppearance.BorderSize = 0;
            this.buttonAuchanCzytaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAuchanCzytaj.Image = ((System.Drawing.Image)(resources.GetObject("buttonAuchanCzytaj.Image")));
            this.buttonAuchanCzytaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAuchanCzytaj.Location = new System.Drawing.Point(1, 4);
            this.buttonAuchanCzytaj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAuchanCzytaj.Name = "buttonAuchanCzytaj";
            this.buttonAuchanCzytaj.Size = new System.Drawing.Size(67, 64);
            this.buttonAuchanCzytaj.TabIndex = 141;
            this.buttonAuchanCzytaj.Text = "&Otwórz ";
            this.buttonAuchanCzytaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAuchanCzytaj.UseVisualStyleBackColor = false;
            this.buttonAuchanCzytaj.Click += new System.EventHandler(this.buttonLanmerioCzytaj_Click);
            // 
            // checkBoxAnalityka
            // 
            this.checkBoxAnalityka.AutoSize = true;
            this.checkBoxAnalityka.Location = new System.Drawing.Point(149, 25);
            this.checkBoxAnalityka.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxAnalityka.Name = "checkBoxAnalityka";
            this.checkBoxAnalityka.Size = new System.Drawing.Size(87, 21);
            this.checkBoxAnalityka.TabIndex = 140;
            this.checkBoxAnalityka.Text = "Analityka";
            this.checkBoxAnalityka.UseVisualStyleBackColor = true;
            // 
            // numericUpDownAuchanAnal
            // 
            this.numericUpDownAuchanAnal.Location = new System.Drawing.Point(76, 25);
            this.numericUpDownAuchanAnal.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownAuchanAnal.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.numericUpDownAuchanAnal.Minimum = new decimal(new int[] {
            1999,
            0,
            0,
            0});
            this.numericUpDownAuchanAnal.Name = "numericUpDownAuchanAnal";
            this.numericUpDownAuchanAnal.Size = new System.Drawing.Size(67, 22);
            this.numericUpDownAuchanAnal.TabIndex = 130;
            this.numericUpDownAuchanAnal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAuchanAnal.Value = new decimal(new int[] {
            2019,
            0,
            0,
            0});
            // 
            // tabPageIBAN
            // 
            this.tabPageIBAN.Controls.Add(this.splitContainerIBAN);
            this.tabPageIBAN.Location = new System.Drawing.Point(4, 25);
            this.tabPageIBAN.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageIBAN.Name = "tabPageIBAN";
            this.tabPageIBAN.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageIBAN.Size = new System.Drawing.Size(1780, 735);
            this.tabPageIBAN.TabIndex = 5;
            this.tabPageIBAN.Text = "IBAN";
            this.tabPageIBAN.UseVisualStyleBackColor = true;
            this.tabPageIBAN.Click += new System.EventHandler(this.tabPageIBAN_Click);
            this.tabPageIBAN.Enter += new System.EventHandler(this.tabPageIBAN_Enter);
            // 
            // splitContainerIBAN
            // 
            this.splitContainerIBAN.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerIBAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerIBAN.Location = new System.Drawing.Point(4, 4);
            this.splitContainerIBAN.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerIBAN.Name = "splitContainerIBAN";
            this.splitContainerIBAN.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerIBAN.Panel1
            // 
            this.splitContainerIBAN.Panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerIBAN.Panel1.Controls.Add(this.textBoxQuery);
            this.splitContainerIBAN.Panel1.Controls.Add(this.lbISBNDl);
            this.splitContainerIBAN.Panel1.Controls.Add(this.label35);
            this.splitContainerIBAN.Panel1.Controls.Add(this.buttonWBIBANCopyBR);
            this.splitContainerIBAN.Panel1.Controls.Add(this.textBoxBankRachunek);
            this.splitContainerIBAN.Panel1.Controls.Add(this.textBoxWBIBANKraj);
            this.splitContainerIBAN.Panel1.Controls.Add(this.comboBoxIBANKraj);
            this.splitContainerIBAN.Panel1.Controls.Add(this.label12);
            this.splitContainerIBAN.Panel1.Controls.Add(this.comboBoxIBANRozwiaz);
            this.splitContainerIBAN.Panel1.Controls.Add(this.label11);
            this.splitContainerIBAN.Panel1.Controls.Add(this.buttonIBANGeneruj);
            this.splitContainerIBAN.Panel1.Controls.Add(this.buttonWBIBANCopyR);
            this.splitContainerIBAN.Panel1.Controls.Add(this.lbKomunikat);
            this.splitContainerIBAN.Panel1.Controls.Add(this.buttonWBIBANCopyB);
            this.splitContainerIBAN.Panel1.Controls.Add(this.buttonWBIBANCopyC);
            this.splitContainerIBAN.Panel1.Controls.Add(this.lbBank);
            this.splitContainerIBAN.Panel1.Controls.Add(this.label10);
            this.splitContainerIBAN.Panel1.Controls.Add(this.checkBoxWBPolski);
            this.splitContainerIBAN.Panel1.Controls.Add(this.label8);
            this.splitContainerIBAN.Panel1.Controls.Add(this.textBoxIBAN);
            this.splitContainerIBAN.Panel1.Controls.Add(this.textBoxWBIBANKonto);
            this.splitContainerIBAN.Panel1.Controls.Add(this.label7);
            this.splitContainerIBAN.Panel1.Controls.Add(this.textBoxWBIBANBank);
            this.splitContainerIBAN.Panel1.Controls.Add(this.buttonIBANSprawdz);
            this.splitContainerIBAN.Panel1.Controls.Add(this.buttonIBANSchowek);
            this.splitContainerIBAN.Panel1.Controls.Add(this.buttonIBANWklej);
            this.splitContainerIBAN.Panel1.Controls.Add(this.textBoxWBIBANCk);
            // 
            // splitContainerIBAN.Panel2
            // 
            this.splitContainerIBAN.Panel2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.splitContainerIBAN.Panel2.Controls.Add(this.splitContainerBanki);
            this.splitContainerIBAN.Size = new System.Drawing.Size(1772, 727);
            this.splitContainerIBAN.SplitterDistance = 97;
            this.splitContainerIBAN.SplitterWidth = 5;
            this.splitContainerIBAN.TabIndex = 0;
            // 
            // textBoxQuery
            // 
            this.textBoxQuery.Location = new System.Drawing.Point(1228, 38);
            this.textBoxQuery.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxQuery.Name = "textBoxQuery";
            this.textBoxQuery.Size = new System.Drawing.Size(377, 22);
            this.textBoxQuery.TabIndex = 109;
            // 
            // lbISBNDl
            // 
            this.lbISBNDl.AutoSize = true;
            this.lbISBNDl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbISBNDl.Location = new System.Drawing.Point(744, 28);
            this.lbISBNDl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbISBNDl.Name = "lbISBNDl";
            this.lbISBNDl.Size = new System.Drawing.Size(0, 20);
            this.lbISBNDl.TabIndex = 108;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new System.Drawing.Point(875, 119);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(98, 20);
            this.label35.TabIndex = 107;
            this.label35.Text = "Bank+ rach.:";
            // 
            // buttonWBIBANCopyBR
            // 
            this.buttonWBIBANCopyBR.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBIBANCopyBR.Image")));
            this.buttonWBIBANCopyBR.Location = new System.Drawing.Point(1235, 110);
            this.buttonWBIBANCopyBR.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBIBANCopyBR.Name = "buttonWBIBANCopyBR";
            this.buttonWBIBANCopyBR.Size = new System.Drawing.Size(45, 37);
            this.buttonWBIBANCopyBR.TabIndex = 106;
            this.buttonWBIBANCopyBR.UseVisualStyleBackColor = true;
            this.buttonWBIBANCopyBR.Click += new System.EventHandler(this.buttonWBIBANCopyBR_Click);
            // 
            // textBoxBankRachunek
            // 
            this.textBoxBankRachunek.Location = new System.Drawing.Point(989, 121);
            this.textBoxBankRachunek.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxBankRachunek.Name = "textBoxBankRachunek";
            this.textBoxBankRachunek.Size = new System.Drawing.Size(228, 22);
            this.textBoxBankRachunek.TabIndex = 105;
            // 
            // textBoxWBIBANKraj
            // 
            this.textBoxWBIBANKraj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxWBIBANKraj.Location = new System.Drawing.Point(83, 25);
            this.textBoxWBIBANKraj.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWBIBANKraj.Name = "textBoxWBIBANKraj";
            this.textBoxWBIBANKraj.ReadOnly = true;
            this.textBoxWBIBANKraj.Size = new System.Drawing.Size(31, 24);
            this.textBoxWBIBANKraj.TabIndex = 104;
            this.textBoxWBIBANKraj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // comboBoxIBANKraj
            // 
            this.comboBoxIBANKraj.FormattingEnabled = true;
            this.comboBoxIBANKraj.Items.AddRange(new object[] {
            "Kraj",
            "PL",
            "NL",
            "GB"});
            this.comboBoxIBANKraj.Location = new System.Drawing.Point(181, 74);
            this.comboBoxIBANKraj.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxIBANKraj.Name = "comboBoxIBANKraj";
            this.comboBoxIBANKraj.Size = new System.Drawing.Size(204, 24);
            this.comboBoxIBANKraj.TabIndex = 87;
            this.comboBoxIBANKraj.Text = "Kraj";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(368, 11);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(298, 16);
            this.label12.TabIndex = 86;
            this.label12.Text = "Zamiast cyfry wstaw X na miejscu nieznanej cyfry.";
            // 
            // comboBoxIBANRozwiaz
            // 
            this.comboBoxIBANRozwiaz.FormattingEnabled = true;
            this.comboBoxIBANRozwiaz.Location = new System.Drawing.Point(372, 122);
            this.comboBoxIBANRozwiaz.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxIBANRozwiaz.Name = "comboBoxIBANRozwiaz";
            this.comboBoxIBANRozwiaz.Size = new System.Drawing.Size(479, 24);
            this.comboBoxIBANRozwiaz.TabIndex = 85;
            this.comboBoxIBANRozwiaz.Text = "Rozwiązania IBAN";
            this.comboBoxIBANRozwiaz.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(317, 34);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 20);
            this.label11.TabIndex = 16;
            this.label11.Text = "PL";
            // 
            // buttonIBANGeneruj
            // 
            this.buttonIBANGeneruj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIBANGeneruj.Location = new System.Drawing.Point(696, 60);
            this.buttonIBANGeneruj.Margin = new System.Windows.Forms.Padding(4);
            this.buttonIBANGeneruj.Name = "buttonIBANGeneruj";
            this.buttonIBANGeneruj.Size = new System.Drawing.Size(87, 50);
            this.buttonIBANGeneruj.TabIndex = 15;
            this.buttonIBANGeneruj.Text = "Generuj numer";
            this.buttonIBANGeneruj.UseVisualStyleBackColor = true;
            this.buttonIBANGeneruj.Click += new System.EventHandler(this.buttonIBANGeneruj_Click);
            // 
            // buttonWBIBANCopyR
            // 
            this.buttonWBIBANCopyR.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBIBANCopyR.Image")));
            this.buttonWBIBANCopyR.Location = new System.Drawing.Point(1180, 78);
            this.buttonWBIBANCopyR.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBIBANCopyR.Name = "buttonWBIBANCopyR";
            this.buttonWBIBANCopyR.Size = new System.Drawing.Size(45, 37);
            this.buttonWBIBANCopyR.TabIndex = 14;
            this.buttonWBIBANCopyR.UseVisualStyleBackColor = true;
            this.buttonWBIBANCopyR.Click += new System.EventHandler(this.buttonWBIBANCopyR_Click);
            // 
            // lbKomunikat
            // 
            this.lbKomunikat.AutoSize = true;
            this.lbKomunikat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbKomunikat.Location = new System.Drawing.Point(7, 123);
            this.lbKomunikat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbKomunikat.Name = "lbKomunikat";
            this.lbKomunikat.Size = new System.Drawing.Size(24, 20);
            this.lbKomunikat.TabIndex = 0;
            this.lbKomunikat.Text = "...";
            // 
            // buttonWBIBANCopyB
            // 
            this.buttonWBIBANCopyB.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBIBANCopyB.Image")));
            this.buttonWBIBANCopyB.Location = new System.Drawing.Point(1173, 38);
            this.buttonWBIBANCopyB.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBIBANCopyB.Name = "buttonWBIBANCopyB";
            this.buttonWBIBANCopyB.Size = new System.Drawing.Size(45, 37);
            this.buttonWBIBANCopyB.TabIndex = 13;
            this.buttonWBIBANCopyB.UseVisualStyleBackColor = true;
            this.buttonWBIBANCopyB.Click += new System.EventHandler(this.buttonWBIBANCopyB_Click);
            // 
            // buttonWBIBANCopyC
            // 
            this.buttonWBIBANCopyC.Image = ((System.Drawing.Image)(resources.GetObject("buttonWBIBANCopyC.Image")));
            this.buttonWBIBANCopyC.Location = new System.Drawing.Point(1173, 0);
            this.buttonWBIBANCopyC.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWBIBANCopyC.Name = "buttonWBIBANCopyC";
            this.buttonWBIBANCopyC.Size = new System.Drawing.Size(45, 37);
            this.buttonWBIBANCopyC.TabIndex = 12;
            this.buttonWBIBANCopyC.UseVisualStyleBackColor = true;
            this.buttonWBIBANCopyC.Click += new System.EventHandler(this.buttonWBIBANCopyC_Click);
            // 
            // lbBank
            // 
            this.lbBank.AutoSize = true;
            this.lbBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBank.Location = new System.Drawing.Point(44, 126);
            this.lbBank.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbBank.Name = "lbBank";
            this.lbBank.Size = new System.Drawing.Size(21, 20);
            this.lbBank.TabIndex = 0;
            this.lbBank.Text = "...";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(829, 87);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(132, 20);
            this.label10.TabIndex = 11;
            this.label10.Text = "Rachunek klienta";
            // 
            // checkBoxWBPolski
            // 
            this.checkBoxWBPolski.AutoSize = true;
            this.checkBoxWBPolski.Checked = true;
            this.checkBoxWBPolski.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWBPolski.Enabled = false;
            this.checkBoxWBPolski.Location = new System.Drawing.Point(200, 36);
            this.checkBoxWBPolski.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWBPolski.Name = "checkBoxWBPolski";
            this.checkBoxWBPolski.Size = new System.Drawing.Size(103, 21);
            this.checkBoxWBPolski.TabIndex = 5;
            this.checkBoxWBPolski.Text = "Bank Polski";
            this.checkBoxWBPolski.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(856, 52);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 20);
            this.label8.TabIndex = 10;
            this.label8.Text = "Numer banku:";
            // 
            // textBoxIBAN
            // 
            this.textBoxIBAN.Location = new System.Drawing.Point(357, 30);
            this.textBoxIBAN.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxIBAN.Name = "textBoxIBAN";
            this.textBoxIBAN.Size = new System.Drawing.Size(377, 22);
            this.textBoxIBAN.TabIndex = 0;
            this.textBoxIBAN.TextChanged += new System.EventHandler(this.textBoxIBAN_TextChanged);
            this.textBoxIBAN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIBAN_KeyPress);
            this.textBoxIBAN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxIBAN_KeyUp);
            // 
            // textBoxWBIBANKonto
            // 
            this.textBoxWBIBANKonto.Location = new System.Drawing.Point(989, 84);
            this.textBoxWBIBANKonto.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWBIBANKonto.Name = "textBoxWBIBANKonto";
            this.textBoxWBIBANKonto.Size = new System.Drawing.Size(161, 22);
            this.textBoxWBIBANKonto.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(839, 14);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 20);
            this.label7.TabIndex = 9;
            this.label7.Text = "Liczba kontrolna:";
            // 
            // textBoxWBIBANBank
            // 
            this.textBoxWBIBANBank.Location = new System.Drawing.Point(989, 50);
            this.textBoxWBIBANBank.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWBIBANBank.Name = "textBoxWBIBANBank";
            this.textBoxWBIBANBank.Size = new System.Drawing.Size(91, 22);
            this.textBoxWBIBANBank.TabIndex = 7;
            // 
            // buttonIBANSprawdz
            // 
            this.buttonIBANSprawdz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIBANSprawdz.Location = new System.Drawing.Point(412, 58);
            this.buttonIBANSprawdz.Margin = new System.Windows.Forms.Padding(4);
            this.buttonIBANSprawdz.Name = "buttonIBANSprawdz";
            this.buttonIBANSprawdz.Size = new System.Drawing.Size(87, 50);
            this.buttonIBANSprawdz.TabIndex = 1;
            this.buttonIBANSprawdz.Text = "&Sprawdz IBAN";
            this.buttonIBANSprawdz.UseVisualStyleBackColor = true;
            this.buttonIBANSprawdz.Click += new System.EventHandler(this.buttonIBANSprawdz_Click);
            // 
            // buttonIBANSchowek
            // 
            this.buttonIBANSchowek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIBANSchowek.Location = new System.Drawing.Point(507, 59);
            this.buttonIBANSchowek.Margin = new System.Windows.Forms.Padding(4);
            this.buttonIBANSchowek.Name = "buttonIBANSchowek";
            this.buttonIBANSchowek.Size = new System.Drawing.Size(87, 50);
            this.buttonIBANSchowek.TabIndex = 3;
            this.buttonIBANSchowek.Text = "Kopiuj CTRL+C";
            this.buttonIBANSchowek.UseVisualStyleBackColor = true;
            this.buttonIBANSchowek.Click += new System.EventHandler(this.buttonIBANSchowek_Click);
            // 
            // buttonIBANWklej
            // 
            this.buttonIBANWklej.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIBANWklej.Location = new System.Drawing.Point(601, 58);
            this.buttonIBANWklej.Margin = new System.Windows.Forms.Padding(4);
            this.buttonIBANWklej.Name = "buttonIBANWklej";
            this.buttonIBANWklej.Size = new System.Drawing.Size(87, 50);
            this.buttonIBANWklej.TabIndex = 2;
            this.buttonIBANWklej.Text = "Wklej CTRL+V";
            this.buttonIBANWklej.UseVisualStyleBackColor = true;
            this.buttonIBANWklej.Click += new System.EventHandler(this.buttonIBANWklej_Click);
            // 
            // textBoxWBIBANCk
            // 
            this.textBoxWBIBANCk.Location = new System.Drawing.Point(989, 12);
            this.textBoxWBIBANCk.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWBIBANCk.Name = "textBoxWBIBANCk";
            this.textBoxWBIBANCk.Size = new System.Drawing.Size(45, 22);
            this.textBoxWBIBANCk.TabIndex = 6;
            // 
            // splitContainerBanki
            // 
            this.splitContainerBanki.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerBanki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerBanki.Location = new System.Drawing.Point(0, 0);
            this.splitContainerBanki.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerBanki.Name = "splitContainerBanki";
            // 
            // splitContainerBanki.Panel1
            // 
            this.splitContainerBanki.Panel1.Controls.Add(this.dataGridViewWBBanki);
            // 
            // splitContainerBanki.Panel2
            // 
            this.splitContainerBanki.Panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerBanki.Panel2.Controls.Add(this.comboBoxBankiCentrale);
            this.splitContainerBanki.Panel2.Controls.Add(this.buttonKasujFiltrBank);
        }
    }
}
