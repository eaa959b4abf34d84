/*
 * Finishes building the main window, which attaches Click handlers to menu items offering bank
 * file formats and nests those items under their parent menus in a fixed order. It also sets the
 * form's size, font-based scaling, icon, title, Load and FormClosing handlers, and the handlers of
 * several buttons, text boxes and grids. It then ends the designer's batched setup: EndInit on
 * each grid, split container and numeric box, and ResumeLayout on each container, with the form
 * itself last. The field list below holds the controls that this method and the rest of the
 * partial class work with.
 */
using System;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWB));
            this.pKOBPCsvVIIIToolStripMenuItem.Click += new System.EventHandler(this.pKOBPCsvVIIIToolStripMenuItem_Click);
            //  
            // pKOBPCsvIXToolStripMenuItem
            //  
            this.pKOBPCsvIXToolStripMenuItem.Name = "pKOBPCsvIXToolStripMenuItem";
            this.pKOBPCsvIXToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pKOBPCsvIXToolStripMenuItem.Text = "PKO BP csv IX";
            this.pKOBPCsvIXToolStripMenuItem.Click += new System.EventHandler(this.pKOBPCsvIXToolStripMenuItem_Click);
            //  
            // pKOBPCsvVATXToolStripMenuItem
            //  
            this.pKOBPCsvVATXToolStripMenuItem.Name = "pKOBPCsvVATXToolStripMenuItem";
            this.pKOBPCsvVATXToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pKOBPCsvVATXToolStripMenuItem.Text = "PKO BP csv X";
            this.pKOBPCsvVATXToolStripMenuItem.Click += new System.EventHandler(this.pKOBPCsvVATXToolStripMenuItem_Click);
            //  
            // pKOBPCsvXIToolStripMenuItem
            //  
            this.pKOBPCsvXIToolStripMenuItem.Name = "pKOBPCsvXIToolStripMenuItem";
            this.pKOBPCsvXIToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pKOBPCsvXIToolStripMenuItem.Text = "PKO BP csv XI";
            this.pKOBPCsvXIToolStripMenuItem.Click += new System.EventHandler(this.pKOBPCsvXIToolStripMenuItem_Click);
            //  
            // peKaOSAToolStripMenuItem
            //  
            this.peKaOSAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pekao24TxtToolStripMenuItem,
            this.mT940ToolStripMenuItem});
            this.peKaOSAToolStripMenuItem.Name = "peKaOSAToolStripMenuItem";
            this.peKaOSAToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.peKaOSAToolStripMenuItem.Text = "PeKaO SA";
            //  
            // pekao24TxtToolStripMenuItem
            //  
            this.pekao24TxtToolStripMenuItem.Name = "pekao24TxtToolStripMenuItem";
            this.pekao24TxtToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.pekao24TxtToolStripMenuItem.Text = "PeKaO24 txt";
            this.pekao24TxtToolStripMenuItem.Click += new System.EventHandler(this.pekao24TxtToolStripMenuItem_Click);
            //  
            // mT940ToolStripMenuItem
            //  
            this.mT940ToolStripMenuItem.Name = "mT940ToolStripMenuItem";
            this.mT940ToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.mT940ToolStripMenuItem.Text = "MT940";
            this.mT940ToolStripMenuItem.Click += new System.EventHandler(this.mT940ToolStripMenuItem_Click);
            //  
            // toolStripMenuItem2
            //  
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bZWBKICsvToolStripMenuItem,
            this.bZWBKIICsvToolStripMenuItem,
            this.toolStripMenuItem4,
            this.bZWBKXmlToolStripMenuItem,
            this.bZWBKListaToolStripMenuItem,
            this.excelSantanderToolStripMenuItem1});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(218, 26);
            this.toolStripMenuItem2.Text = "Santander";
            //  
            // bZWBKICsvToolStripMenuItem
            //  
            this.bZWBKICsvToolStripMenuItem.Name = "bZWBKICsvToolStripMenuItem";
            this.bZWBKICsvToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.bZWBKICsvToolStripMenuItem.Text = "BZWBK I csv";
            this.bZWBKICsvToolStripMenuItem.Click += new System.EventHandler(this.bZWBKICsvToolStripMenuItem_Click);
            //  
            // bZWBKIICsvToolStripMenuItem
            //  
            this.bZWBKIICsvToolStripMenuItem.Name = "bZWBKIICsvToolStripMenuItem";
            this.bZWBKIICsvToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.bZWBKIICsvToolStripMenuItem.Text = "BZWBK II csv";
            this.bZWBKIICsvToolStripMenuItem.Click += new System.EventHandler(this.bZWBKIICsvToolStripMenuItem_Click);
            //  
            // toolStripMenuItem4
            //  
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(218, 26);
            this.toolStripMenuItem4.Text = "Santander csv Głubczyce";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            //  
            // bZWBKXmlToolStripMenuItem
            //  
            this.bZWBKXmlToolStripMenuItem.Name = "bZWBKXmlToolStripMenuItem";
            this.bZWBKXmlToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.bZWBKXmlToolStripMenuItem.Text = "BZWBK xml";
            this.bZWBKXmlToolStripMenuItem.Click += new System.EventHandler(this.bZWBKXmlToolStripMenuItem_Click);
            //  
            // bZWBKListaToolStripMenuItem
            //  
            this.bZWBKListaToolStripMenuItem.Name = "bZWBKListaToolStripMenuItem";
            this.bZWBKListaToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.bZWBKListaToolStripMenuItem.Text = "BZWBK lista transakcji";
            this.bZWBKListaToolStripMenuItem.Click += new System.EventHandler(this.bZWBKListaToolStripMenuItem_Click);
            //  
            // excelSantanderToolStripMenuItem1
            //  
            this.excelSantanderToolStripMenuItem1.Name = "excelSantanderToolStripMenuItem1";
            this.excelSantanderToolStripMenuItem1.Size = new System.Drawing.Size(218, 26);
            this.excelSantanderToolStripMenuItem1.Text = "Excel Santander";
            this.excelSantanderToolStripMenuItem1.Click += new System.EventHandler(this.excelSantanderToolStripMenuItem1_Click);
            //  
            // bZWBKToolStripMenuItem
            //  
            this.bZWBKToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raifeissenICsvToolStripMenuItem});
            this.bZWBKToolStripMenuItem.Name = "bZWBKToolStripMenuItem";
            this.bZWBKToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.bZWBKToolStripMenuItem.Text = "Raiffeisen";
            //  
            // raifeissenICsvToolStripMenuItem
            //  
            this.raifeissenICsvToolStripMenuItem.Name = "raifeissenICsvToolStripMenuItem";
            this.raifeissenICsvToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.raifeissenICsvToolStripMenuItem.Text = "Raiffeisen I csv";
            this.raifeissenICsvToolStripMenuItem.Click += new System.EventHandler(this.raifeissenICsvToolStripMenuItem_Click);
            //  
            // xMLToolStripMenuItem
            //  
            this.xMLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gETINSKIERNIEWICEToolStripMenuItem,
            this.skierniewiceXMLIToolStripMenuItem,
            this.santanderXmlToolStripMenuItem,
            this.santanderVer2ToolStripMenuItem,
            this.iNGXmlWalutaToolStripMenuItem1,
            this.pKOBPXmlToolStripMenuItem1,
            this.bSBrodnicaToolStripMenuItem,
            this.głubczyceXMLToolStripMenuItem,
            this.vWbankXmlToolStripMenuItem,
            this.santanderXml3ToolStripMenuItem});
            this.xMLToolStripMenuItem.Name = "xMLToolStripMenuItem";
            this.xMLToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.xMLToolStripMenuItem.Text = "XML";
            //  
            // gETINSKIERNIEWICEToolStripMenuItem
            //  
            this.gETINSKIERNIEWICEToolStripMenuItem.Name = "gETINSKIERNIEWICEToolStripMenuItem";
            this.gETINSKIERNIEWICEToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.gETINSKIERNIEWICEToolStripMenuItem.Text = "GETIN SKIERNIEWICE";
            this.gETINSKIERNIEWICEToolStripMenuItem.Click += new System.EventHandler(this.gETINSKIERNIEWICEToolStripMenuItem_Click);
            //  
            // skierniewiceXMLIToolStripMenuItem
            //  
            this.skierniewiceXMLIToolStripMenuItem.Name = "skierniewiceXMLIToolStripMenuItem";
            this.skierniewiceXMLIToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.skierniewiceXMLIToolStripMenuItem.Text = "Skierniewice XML I";
            this.skierniewiceXMLIToolStripMenuItem.Click += new System.EventHandler(this.skierniewiceXMLIToolStripMenuItem_Click);
            //  
            // santanderXmlToolStripMenuItem
            //  
            this.santanderXmlToolStripMenuItem.Name = "santanderXmlToolStripMenuItem";
            this.santanderXmlToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.santanderXmlToolStripMenuItem.Text = "Santander xml";
            this.santanderXmlToolStripMenuItem.Click += new System.EventHandler(this.santanderXmlToolStripMenuItem_Click);
            //  
            // santanderVer2ToolStripMenuItem
            //  
            this.santanderVer2ToolStripMenuItem.Name = "santanderVer2ToolStripMenuItem";
            this.santanderVer2ToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.santanderVer2ToolStripMenuItem.Text = "Santander xml ver2";
            this.santanderVer2ToolStripMenuItem.Click += new System.EventHandler(this.santanderVer2ToolStripMenuItem_Click);
            //  
            // iNGXmlWalutaToolStripMenuItem1
            //  
            this.iNGXmlWalutaToolStripMenuItem1.Name = "iNGXmlWalutaToolStripMenuItem1";
            this.iNGXmlWalutaToolStripMenuItem1.Size = new System.Drawing.Size(218, 26);
            this.iNGXmlWalutaToolStripMenuItem1.Text = "ING xml waluta";
            this.iNGXmlWalutaToolStripMenuItem1.Click += new System.EventHandler(this.iNGXmlWalutaToolStripMenuItem1_Click);
            //  
            // pKOBPXmlToolStripMenuItem1
            //  
            this.pKOBPXmlToolStripMenuItem1.Name = "pKOBPXmlToolStripMenuItem1";
            this.pKOBPXmlToolStripMenuItem1.Size = new System.Drawing.Size(218, 26);
            this.pKOBPXmlToolStripMenuItem1.Text = "PKO BP xml";
            this.pKOBPXmlToolStripMenuItem1.Click += new System.EventHandler(this.pKOBPXmlToolStripMenuItem1_Click);
            //  
            // bSBrodnicaToolStripMenuItem
            //  
            this.bSBrodnicaToolStripMenuItem.Name = "bSBrodnicaToolStripMenuItem";
            this.bSBrodnicaToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.bSBrodnicaToolStripMenuItem.Text = "BS Brodnica";
            this.bSBrodnicaToolStripMenuItem.Click += new System.EventHandler(this.bSBrodnicaToolStripMenuItem_Click);
            //  
            // głubczyceXMLToolStripMenuItem
            //  
            this.głubczyceXMLToolStripMenuItem.Name = "głubczyceXMLToolStripMenuItem";
            this.głubczyceXMLToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.głubczyceXMLToolStripMenuItem.Text = "Głubczyce XML";
            this.głubczyceXMLToolStripMenuItem.Click += new System.EventHandler(this.głubczyceXMLToolStripMenuItem_Click);
            //  
            // vWbankXmlToolStripMenuItem
            //  
            this.vWbankXmlToolStripMenuItem.Name = "vWbankXmlToolStripMenuItem";
            this.vWbankXmlToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.vWbankXmlToolStripMenuItem.Text = "VWbank xml";
            this.vWbankXmlToolStripMenuItem.Click += new System.EventHandler(this.vWbankXmlToolStripMenuItem_Click);
            //  
            // santanderXml3ToolStripMenuItem
            //  
            this.santanderXml3ToolStripMenuItem.Name = "santanderXml3ToolStripMenuItem";
            this.santanderXml3ToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.santanderXml3ToolStripMenuItem.Text = "Santander xml 3";
            this.santanderXml3ToolStripMenuItem.Click += new System.EventHandler(this.santanderXml3ToolStripMenuItem_Click);
            //  
            // payUToolStripMenuItem
            //  
            this.payUToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eBayToolStripMenuItem});
            this.payUToolStripMenuItem.Name = "payUToolStripMenuItem";
            this.payUToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.payUToolStripMenuItem.Text = "PayU";
            //  
            // eBayToolStripMenuItem
            //  
            this.eBayToolStripMenuItem.Name = "eBayToolStripMenuItem";
            this.eBayToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.eBayToolStripMenuItem.Text = "eBay";
            this.eBayToolStripMenuItem.Click += new System.EventHandler(this.eBayToolStripMenuItem_Click);
            //  
            // vWBankToolStripMenuItem
            //  
            this.vWBankToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vWBankXmlToolStripMenuItem1,
            this.vWBankCsvToolStripMenuItem,
            this.vWBankCSVIIToolStripMenuItem});
            this.vWBankToolStripMenuItem.Name = "vWBankToolStripMenuItem";
            this.vWBankToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.vWBankToolStripMenuItem.Text = "VW Bank";
            //  
            // vWBankXmlToolStripMenuItem1
            //  
            this.vWBankXmlToolStripMenuItem1.Name = "vWBankXmlToolStripMenuItem1";
            this.vWBankXmlToolStripMenuItem1.Size = new System.Drawing.Size(218, 26);
            this.vWBankXmlToolStripMenuItem1.Text = "VW Bank xml";
            this.vWBankXmlToolStripMenuItem1.Click += new System.EventHandler(this.vWBankXmlToolStripMenuItem1_Click);
            //  
            // vWBankCsvToolStripMenuItem
            //  
            this.vWBankCsvToolStripMenuItem.Name = "vWBankCsvToolStripMenuItem";
            this.vWBankCsvToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.vWBankCsvToolStripMenuItem.Text = "VW Bank csv";
            this.vWBankCsvToolStripMenuItem.Click += new System.EventHandler(this.vWBankCsvToolStripMenuItem_Click);
            //  
            // vWBankCSVIIToolStripMenuItem
            //  
            this.vWBankCSVIIToolStripMenuItem.Name = "vWBankCSVIIToolStripMenuItem";
            this.vWBankCSVIIToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.vWBankCSVIIToolStripMenuItem.Text = "VW Bank csv II";
            this.vWBankCSVIIToolStripMenuItem.Click += new System.EventHandler(this.vWBankCSVIIToolStripMenuItem_Click);
            //  
            // pd
            //  
            this.pd.UseEXDialog = true;
            //  
            // FormWB
            //  
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1788, 843);
            this.Controls.Add(this.splitContainerWBMain);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormWB";
            this.Text = "Wyciągi bankowe";
            this.Load += new System.EventHandler(this.FormWB_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormWB_FormClosing);
            this.buttonWBDokument.Click += new System.EventHandler(this.buttonWBDokument_Click);
            this.buttonWBSchowek.Click += new System.EventHandler(this.buttonWBSchowek_Click);
            this.buttonWBDrukuj.Click += new System.EventHandler(this.buttonWBDrukuj_Click);
            this.buttonWBCzytajExcel.Click += new System.EventHandler(this.buttonWBCzytajExcel_Click);
            this.buttonWBFormatUsun.Click += new System.EventHandler(this.buttonWBFormatUsun_Click);
            this.comboBoxWBOperacje.SelectedValueChanged += new System.EventHandler(this.comboBoxWBOperacje_SelectedValueChanged);
            this.textBoxFiltrRachunek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFiltrRachunek_KeyPress);
            this.textBoxWBRozlKwotaOd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxWBRozlKwotaOd_KeyPress);
            this.textBoxWBRozlKwotaDo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxWBRozlKwotaOd_KeyPress);
            this.radioButtonWBFakir.CheckedChanged += new System.EventHandler(this.radioButtonWBFakir_CheckedChanged);
            this.dataGridViewWBFormatyMT940.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewWBFormatyMT940_CellDoubleClick);
            this.dataGridViewWBBazy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewWBBazy_CellDoubleClick);
            this.splitContainerWBMain.Panel1.ResumeLayout(false);
            this.splitContainerWBMain.Panel1.PerformLayout();
            this.splitContainerWBMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerWBMain)).EndInit();
            this.splitContainerWBMain.ResumeLayout(false);
            this.panelMenu.ResumeLayout(false);
            this.tabControlWBMain.ResumeLayout(false);
            this.tabPageWB.ResumeLayout(false);
            this.splitContainerWB.Panel1.ResumeLayout(false);
            this.splitContainerWB.Panel1.PerformLayout();
            this.splitContainerWB.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerWB)).EndInit();
            this.splitContainerWB.ResumeLayout(false);
            this.tabControlWBFiltr.ResumeLayout(false);
            this.tabPageWBFiltRachuneKontrahent.ResumeLayout(false);
            this.tabPageWBFiltRachuneKontrahent.PerformLayout();
            this.tabPageWBKurs.ResumeLayout(false);
            this.tabPageWBKurs.PerformLayout();
            this.groupBoxKurs.ResumeLayout(false);
            this.groupBoxKurs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWBKurs)).EndInit();
            this.tabPageOperacje.ResumeLayout(false);
            this.tabPageOperacje.PerformLayout();
            this.tabPageOpisCD.ResumeLayout(false);
            this.tabPageOpisCD.PerformLayout();
            this.groupBoxOpisKontra.ResumeLayout(false);
            this.groupBoxOpisKontra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNazwaKontrDl)).EndInit();
            this.tabPageWBRaporty.ResumeLayout(false);
            this.tabPageWBRaporty.PerformLayout();
            this.tabPageWBPliki.ResumeLayout(false);
            this.tabPageWBPliki.PerformLayout();
            this.tabPageWBSprawdzRozrachunek.ResumeLayout(false);
            this.tabPageFiltrDaty.ResumeLayout(false);
            this.groupBoxWBKwoty.ResumeLayout(false);
            this.groupBoxWBKwoty.PerformLayout();
            this.tabPageFiltrRachunek.ResumeLayout(false);
            this.tabPageFiltrRachunek.PerformLayout();
            this.groupBoxwWBFiltMetoda.ResumeLayout(false);
            this.groupBoxwWBFiltMetoda.PerformLayout();
            this.groupBoxWBSzukajKolumna.ResumeLayout(false);
            this.groupBoxWBSzukajKolumna.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWB)).EndInit();
            this.tabPageFakir.ResumeLayout(false);
            this.splitContainerKontrahent.Panel1.ResumeLayout(false);
            this.splitContainerKontrahent.Panel1.PerformLayout();
            this.splitContainerKontrahent.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerKontrahent)).EndInit();
            this.splitContainerKontrahent.ResumeLayout(false);
            this.groupBoxWBFKFakir.ResumeLayout(false);
            this.groupBoxWBFKFakir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWBFKFirmy)).EndInit();
            this.tabControlRachunkiFirm.ResumeLayout(false);
            this.tabPageRozrachunki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWyciagi)).EndInit();
            this.panelTopWyciagi.ResumeLayout(false);
            this.panelTopWyciagi.PerformLayout();
            this.tabPageRachunki.ResumeLayout(false);
            this.panelTopRachuni.ResumeLayout(false);
            this.panelTopRachuni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWBFKKontrahenci)).EndInit();
            this.tabPageKontolaKont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRachunkiKontrola)).EndInit();
            this.panelTopKontrola.ResumeLayout(false);
            this.panelTopKontrola.PerformLayout();
            this.tabPageRachunkiFirmy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRachunkiFirmowe)).EndInit();
            this.tabPageWirtualne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRachunkiWirtualne)).EndInit();
            this.tabPageRozliczenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRozrachunki)).EndInit();
            this.tabPageRozrach.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWBRozrachunek)).EndInit();
            this.panelRozrach.ResumeLayout(false);
            this.panelRozrach.PerformLayout();
            this.groupBoxRozliczenie.ResumeLayout(false);
            this.groupBoxRozliczenie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRozKod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRozAnalityka)).EndInit();
            this.groupBoxRzolKwota.ResumeLayout(false);
            this.groupBoxRzolKwota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRozRok)).EndInit();
            this.tabPageOperacjeWaluta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOperacjeWaluta)).EndInit();
            this.panelTopOperacjeWaluta.ResumeLayout(false);
            this.tabPageRR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRR)).EndInit();
            this.panelTopRR.ResumeLayout(false);
            this.tabPageAuchun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAuchan)).EndInit();
            this.panelAuchanTop.ResumeLayout(false);
            this.panelAuchanTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAuchanAnal)).EndInit();
            this.tabPageIBAN.ResumeLayout(false);
            this.splitContainerIBAN.Panel1.ResumeLayout(false);
            this.splitContainerIBAN.Panel1.PerformLayout();
            this.splitContainerIBAN.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIBAN)).EndInit();
            this.splitContainerIBAN.ResumeLayout(false);
            this.splitContainerBanki.Panel1.ResumeLayout(false);
            this.splitContainerBanki.Panel2.ResumeLayout(false);
            this.splitContainerBanki.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBanki)).EndInit();
            this.splitContainerBanki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWBBanki)).EndInit();
            this.tabPageSQLSkrypty.ResumeLayout(false);
            this.tabControlSQL.ResumeLayout(false);
            this.tabPageSQLDostep.ResumeLayout(false);
            this.panelSQLLewy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWBBazy)).EndInit();
            this.panelUstawBazy.ResumeLayout(false);
            this.tabPageOleDB.ResumeLayout(false);
            this.panelOleDB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOLEDB)).EndInit();
            this.tabPageKarty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKarty)).EndInit();
            this.panelTopKarta.ResumeLayout(false);
            this.tabPageKontaIBAN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKonta)).EndInit();
            this.panelTopImport.ResumeLayout(false);
            this.tabPageRachunkiBankowe.ResumeLayout(false);
            this.panelRachunki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWBKonta)).EndInit();
            this.panelRachunkiBottom.ResumeLayout(false);
            this.tabPageFormatyMT.ResumeLayout(false);
            this.panelMT940.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWBFormatyMT940)).EndInit();
            this.panelUstawFormaty.ResumeLayout(false);
            this.tabPageKonwerter.ResumeLayout(false);
            this.tabPageKonwerter.PerformLayout();
            this.panelKonwerterTop.ResumeLayout(false);
            this.panelKonwerterTop.PerformLayout();
            this.tabPageWBSalda.ResumeLayout(false);
            this.splitContainerWBSalda.Panel1.ResumeLayout(false);
            this.splitContainerWBSalda.Panel1.PerformLayout();
            this.splitContainerWBSalda.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerWBSalda)).EndInit();
            this.splitContainerWBSalda.ResumeLayout(false);
            this.splitContainerSalda.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSalda)).EndInit();
            this.splitContainerSalda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWBSalda)).EndInit();
            this.tabPageKsiegowanie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKsiegowania)).EndInit();
            this.panelKsiegowanieTOP.ResumeLayout(false);
            this.panelKsiegowanieTOP.PerformLayout();
            this.tabPageKomunikat.ResumeLayout(false);
            this.tabPageKomunikat.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Top-level body container. InitializeComponentPart8 adds it to Controls before
        /// menuStrip1. In WinForms docking, the control added later is laid out first, so swapping
        /// the two Add calls changes which control claims its edge of the client area first. The
        /// form uses AutoScaleMode.Font with AutoScaleDimensions of 8 by 16, so this container and
        /// every other control rescale in proportion when the running font's character size differs
        /// from that. For example, a 10 by 20 font enlarges sizes by 25 percent.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainerWBMain;
        private System.Windows.Forms.ComboBox comboBoxRachunkiFirmowe;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBoxNazwaBank;
        private System.Windows.Forms.Button buttonWklejRachunek;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxRachunekFirmy;
        private System.Windows.Forms.Label lbVer;
        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonKoniec;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbLic;
        private System.Windows.Forms.Button buttonFakirCzytaj;
        private System.Windows.Forms.TabControl tabControlWBMain;
        private System.Windows.Forms.TabPage tabPageWB;
        /// <summary>
        /// Its Panel1 and Panel2 are resumed before EndInit and ResumeLayout are called on the
        /// container itself. Every split container in InitializeComponentPart8 uses this
        /// panels-first order, so a new split container should follow it too.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainerWB;
        private System.Windows.Forms.TextBox textBoxFiltrDodatkowy;
        private System.Windows.Forms.CheckBox checkBoxRR;
        private System.Windows.Forms.Button buttonMt940Usta;
        private System.Windows.Forms.Button buttonExcel;
        private System.Windows.Forms.Button buttonWBZmienFormatDaty;
        private System.Windows.Forms.Label lbLBLicznik;
        private System.Windows.Forms.Label lbFlat;
        private System.Windows.Forms.Button buttonWBNipWstaw;
        private System.Windows.Forms.CheckBox checkBoxWBNip;
        private System.Windows.Forms.Button buttonBLSprawdz;
        private System.Windows.Forms.Button buttonWBUsunWaluta;
        private System.Windows.Forms.Button buttonWBDaty;
        private System.Windows.Forms.CheckBox checkBoxWBKoloruj;
        private System.Windows.Forms.Button buttonZaznaczVAT;
        private System.Windows.Forms.Button buttonCitySprawdz;
        private System.Windows.Forms.CheckBox checkBoxSkonto;
        private System.Windows.Forms.CheckBox checkBoxVat;
        private System.Windows.Forms.Button buttonWBWytnijZaznaczone;
        private System.Windows.Forms.Button buttonWBZmienWalute;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox comboBoxWBWaluta;
        private System.Windows.Forms.ComboBox comboBoxWBSeparator86;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBoxWBKodowanieLiter;
        private System.Windows.Forms.TabControl tabControlWBFiltr;
        private System.Windows.Forms.TabPage tabPageWBFiltRachuneKontrahent;
        private System.Windows.Forms.CheckBox checkBoxKopiujCalyRach;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBoxWBKraj;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox checkBoxWBFiltrRachunek;
        private System.Windows.Forms.Button buttonWBRachunekFiryCzysc;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxWBRachunekFirmy;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// SelectedValueChanged goes to comboBoxWBOperacje_SelectedValueChanged. The event is
        /// raised whenever SelectedValue changes, whether code sets the selection or the user picks
        /// an entry, so the handler also runs when the combo box is filled or reset by code.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxWBOperacje;
        private System.Windows.Forms.Button buttonWBFiltrOdczytaj;
        private System.Windows.Forms.Button buttonWBFiltryCzysc;
        private System.Windows.Forms.Button buttonKontrahentFiltrFiltr;
        private System.Windows.Forms.Button buttonRachunekFiltrCzysc;
        private System.Windows.Forms.ComboBox comboBoxWBKontrahenci;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// KeyPress goes to textBoxFiltrRachunek_KeyPress. KeyPress is raised before the typed
        /// character reaches the text. The handler can set e.Handled to true to keep a character
        /// out, or react to a key such as Enter before the text changes.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxFiltrRachunek;
        private System.Windows.Forms.TabPage tabPageWBKurs;
        private System.Windows.Forms.GroupBox groupBoxKurs;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButtonKursDzienPoprzedni;
        private System.Windows.Forms.Label lbKursFunt;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button buttonKursWypelnij;
        private System.Windows.Forms.Label lbKursDolar;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lbKursEuro;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lbKursDataPublikacji;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button buttonWBKursPobierz;
        /// <summary>
        /// NumericUpDown implements ISupportInitialize, and InitializeComponentPart8 calls EndInit
        /// on this box and on numericUpDownNazwaKontrDl, numericUpDownRozKod,
        /// numericUpDownRozAnalityka, numericUpDownRozRok and numericUpDownAuchanAnal. While
        /// initialization is in progress, Value is not checked against Minimum and Maximum one
        /// assignment at a time. EndInit then brings the value within the range. This is why the
        /// order of the property assignments during setup does not cause out-of-range errors.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownWBKurs;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TabPage tabPageOperacje;
        private System.Windows.Forms.Button buttonNIPUsun;
        private System.Windows.Forms.Button buttonZmienZnaki;
        private System.Windows.Forms.Button buttonVATZmienOpis;
        private System.Windows.Forms.Button buttonWBOpisZapisz;
        private System.Windows.Forms.TextBox textBoxWBOpisTekst;
        private System.Windows.Forms.Button buttonOpisKursTrans;
        private System.Windows.Forms.Button buttonWynagrodzenieOpis;
        private System.Windows.Forms.Button button2Spacje;
        private System.Windows.Forms.TabPage tabPageOpisCD;
        private System.Windows.Forms.Button buttonOpisOplata;
        private System.Windows.Forms.TextBox textBoxOPIS;
        private System.Windows.Forms.TextBox textBoxKoszt;
        private System.Windows.Forms.Button buttonwWBPoprawVatTxt;
        private System.Windows.Forms.Button buttonWstawRozrachunki;
        private System.Windows.Forms.GroupBox groupBoxOpisKontra;
        private System.Windows.Forms.NumericUpDown numericUpDownNazwaKontrDl;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.RadioButton radioButtonZaOpisem;
        private System.Windows.Forms.RadioButton radioButtonPoczatek;
        private System.Windows.Forms.Button buttonNazwaKontrahentWstaw;
        private System.Windows.Forms.TabPage tabPageWBRaporty;
        /// <summary>
        /// Click goes to buttonWBDokument_Click. In the same block, buttonWBSchowek, buttonWBDrukuj
        /// and buttonWBCzytajExcel each get a handler named after themselves, so each of the four
        /// buttons runs separate code.
        /// </summary>
        private System.Windows.Forms.Button buttonWBDokument;
        private System.Windows.Forms.Button buttonWBSchowek;
        private System.Windows.Forms.Button buttonWBDrukuj;
        private System.Windows.Forms.Button buttonWBZapisz;
        private System.Windows.Forms.Button buttonWBCzytajExcel;
        private System.Windows.Forms.Button buttonWBumuj;
        private System.Windows.Forms.Button buttonPlatnoscKarta;
        private System.Windows.Forms.CheckBox checkBoxWBDrukSkr;
        private System.Windows.Forms.CheckBox checkBoxCSVText;
        private System.Windows.Forms.TabPage tabPageWBPliki;
        private System.Windows.Forms.Button buttonWBHistoriaOtworz;
        private System.Windows.Forms.ComboBox comboBoxWBPliki;
        private System.Windows.Forms.Button buttonWBUsun;
        private System.Windows.Forms.CheckBox checkBoxWBUsuwaj;
        private System.Windows.Forms.CheckBox checkBoxWBNumery;
        private System.Windows.Forms.TabPage tabPageWBDownload;
        private System.Windows.Forms.TabPage tabPageWBSprawdzRozrachunek;
        private System.Windows.Forms.Button buttonWBSprawdzZapłaty;
        private System.Windows.Forms.TabPage tabPageFiltrDaty;
        private System.Windows.Forms.Button buttonFiltrD;
        private System.Windows.Forms.GroupBox groupBoxWBKwoty;
        private System.Windows.Forms.TextBox textBoxKwotaDo;
        private System.Windows.Forms.TextBox textBoxKwotaOd;
        private System.Windows.Forms.CheckBox checkBoxWBFiltrKwotyDo;
        private System.Windows.Forms.CheckBox checkBoxWBFiltrKwotyOd;
        private System.Windows.Forms.CheckBox checkBoxWBFiltrDatDo;
        private System.Windows.Forms.CheckBox checkBoxWBFiltrDatOd;
        private System.Windows.Forms.DateTimePicker dateTimePickerWBFiltrDatDo;
        private System.Windows.Forms.DateTimePicker dateTimePickerWBDataOd;
        private System.Windows.Forms.TabPage tabPageFiltrRachunek;
        private System.Windows.Forms.Button buttonWBNowi;
        private System.Windows.Forms.Button buttonWBZaznaczone;
        private System.Windows.Forms.Button buttonWzorzecFiltrCzysc;
        private System.Windows.Forms.CheckBox checkBoxWBFIiltrWzorzec;
        private System.Windows.Forms.Button buttonWBFiltrZaznaczone;
        private System.Windows.Forms.CheckBox checkBoxWBFiltrLitery;
        private System.Windows.Forms.GroupBox groupBoxwWBFiltMetoda;
        private System.Windows.Forms.RadioButton radioButtonWBMetodaWyrazenia;
        private System.Windows.Forms.RadioButton radioButtonWBMetodaZnaki;
        private System.Windows.Forms.RadioButton radioButtonWBMetodaProsta;
        private System.Windows.Forms.GroupBox groupBoxWBSzukajKolumna;
        private System.Windows.Forms.RadioButton radioButtonWBFiltrRachunek;
        private System.Windows.Forms.RadioButton radioButtonWBFiltrKontrahent;
        private System.Windows.Forms.RadioButton radioButtonWBFiltrOpis;
        private System.Windows.Forms.RadioButton radioButtonWBFiltrAdres;
        private System.Windows.Forms.Button buttonWBRachIdz;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxFiltrOpis;
        private System.Windows.Forms.Button buttonFiltrCzytajR;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxWBSaldo;
        private System.Windows.Forms.TextBox textBoxWBSumaWy;
        private System.Windows.Forms.TextBox textBoxWBSumaWp;
        private System.Windows.Forms.Label lbListowaneRekordy;
        private System.Windows.Forms.Label lbLiczbaPrzelewow;
        private System.Windows.Forms.Button buttonWBOptima;
        private System.Windows.Forms.CheckBox checkBoxDatyMalejaco;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxWBPlikDoczytaj;
        private System.Windows.Forms.Button buttonWBOtworzPlik;
        private System.Windows.Forms.ComboBox comboBoxWBRodzaj;
        /// <summary>
        /// DataGridView implements ISupportInitialize. InitializeComponentPart8 calls EndInit on
        /// this grid after the filter tab pages and group boxes are resumed, and it does the same
        /// for every other DataGridView field in this class. The grid finishes its deferred column
        /// and layout setup at that point.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewWB;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumerO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NrWyciagu;
        private System.Windows.Forms.DataGridViewTextBoxColumn RachunekK;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column32;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column34;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column36;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column37;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column62;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column63;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column67;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column68;
        private System.Windows.Forms.TabPage tabPageFakir;
        private System.Windows.Forms.SplitContainer splitContainerKontrahent;
        private System.Windows.Forms.CheckBox checkBoxFKWirtualne;
        private System.Windows.Forms.Button buttonEksportDoBanku;
        private System.Windows.Forms.CheckBox checkBoxFKKodFakir;
        private System.Windows.Forms.GroupBox groupBoxWBFKFakir;
        private System.Windows.Forms.TextBox textBoxWBKontrSzukaj;
        private System.Windows.Forms.CheckBox checkBoxOdczytajWszyskich;
        private System.Windows.Forms.CheckBox checkBoxBLNieOgraniczajFirmy;
        private System.Windows.Forms.ComboBox comboBoxWBBazySQL;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbAktywnaFirma;
        private System.Windows.Forms.DateTimePicker dateTimePickerDataKontrWyciag;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button buttonWBFKLogowanie;
        private System.Windows.Forms.DataGridView dataGridViewWBFKFirmy;
        private System.Windows.Forms.Button buttonWBFKSQL;
        private System.Windows.Forms.Button buttonFKUstalNumer;
        private System.Windows.Forms.TabControl tabControlRachunkiFirm;
        private System.Windows.Forms.TabPage tabPageRozrachunki;
        private System.Windows.Forms.DataGridView dataGridViewWyciagi;
        private System.Windows.Forms.Panel panelTopWyciagi;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBoxWyciagiRachunek;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBoxWyciagiNIP;
        private System.Windows.Forms.CheckBox checkBoxBLRozrachunki;
        private System.Windows.Forms.Button buttonWyciagiKontrolaBL;
        private System.Windows.Forms.Button buttonWyciagiKontrola;
        private System.Windows.Forms.Button buttonWyciagiCzytaj;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button buttonMAGPlatnosci;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.DateTimePicker dateTimePickerWyciagDataDo;
        private System.Windows.Forms.DateTimePicker dateTimePickerWyciagDataOd;
        private System.Windows.Forms.TabPage tabPageRachunki;
        private System.Windows.Forms.Panel panelTopRachuni;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxRachBankRachunek;
        private System.Windows.Forms.CheckBox checkBoxBLZapiszBledy;
        private System.Windows.Forms.Button buttonKontrahentRachBLZapisz;
        private System.Windows.Forms.Button buttonBLKontrola;
        private System.Windows.Forms.TextBox textBoxFirmaNazwa;
        private System.Windows.Forms.Button buttonFirmaSzukaj;
        private System.Windows.Forms.Button buttonFKZaznaczRachunki;
        private System.Windows.Forms.RadioButton radioButtonNIP;
        private System.Windows.Forms.RadioButton radioButtonNazwaSkr;
        private System.Windows.Forms.DataGridView dataGridViewWBFKKontrahenci;
        private System.Windows.Forms.TabPage tabPageKontolaKont;
        private System.Windows.Forms.DataGridView dataGridViewRachunkiKontrola;
        private System.Windows.Forms.Panel panelTopKontrola;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBoxBLZdublowaneRachunek;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBoxBLZdublowaneNIP;
        private System.Windows.Forms.Button buttonBLZdublowane;
        private System.Windows.Forms.Button buttonWBZdublowane;
        private System.Windows.Forms.Button buttonRachunki;
        private System.Windows.Forms.TabPage tabPageRachunkiFirmy;
        private System.Windows.Forms.DataGridView dataGridViewRachunkiFirmowe;
        private System.Windows.Forms.TabPage tabPageWirtualne;
        private System.Windows.Forms.DataGridView dataGridViewRachunkiWirtualne;
        private System.Windows.Forms.TabPage tabPageRozliczenia;
        private System.Windows.Forms.DataGridView dataGridViewRozrachunki;
        private System.Windows.Forms.Panel panelRozliczeniaTopRozr;
        private System.Windows.Forms.TabPage tabPageRozrach;
        private System.Windows.Forms.DataGridView dataGridViewWBRozrachunek;
        private System.Windows.Forms.Panel panelRozrach;
        private System.Windows.Forms.TextBox textBoxSaldaUwagi;
        private System.Windows.Forms.CheckBox checkBoxSaldaUwagi;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBoxGenerujID;
        private System.Windows.Forms.Button buttonRozrachGeneruj;
        private System.Windows.Forms.CheckBox checkBoxRozrachOpis;
        private System.Windows.Forms.CheckBox checkBoxROzrachunekWN;
        private System.Windows.Forms.CheckBox checkBoxRozrachZakres;
        private System.Windows.Forms.DateTimePicker dateTimePickerRozrachDo;
        private System.Windows.Forms.DateTimePicker dateTimePickerRozrachOd;
        private System.Windows.Forms.Button buttonWBRozExcel;
        private System.Windows.Forms.GroupBox groupBoxRozliczenie;
        private System.Windows.Forms.RadioButton radioButtonWszystkie;
        private System.Windows.Forms.RadioButton radioButtonRozliczone;
        private System.Windows.Forms.RadioButton radioButtonCzesciowoRozliczone;
        private System.Windows.Forms.RadioButton radioButtonNierozliczone;
        private System.Windows.Forms.CheckBox checkBoxKodKontr;
        private System.Windows.Forms.CheckBox checkBoxRozAnalityka;
        private System.Windows.Forms.NumericUpDown numericUpDownRozKod;
        private System.Windows.Forms.NumericUpDown numericUpDownRozAnalityka;
        private System.Windows.Forms.GroupBox groupBoxRzolKwota;
        private System.Windows.Forms.RadioButton radioButtonWBRozlPozostalo;
        private System.Windows.Forms.RadioButton radioButtonWBRozlKwota;
        private System.Windows.Forms.ComboBox comboBoxWBRozlDoZnak;
        private System.Windows.Forms.ComboBox comboBoxWBRozlOdZnak;
        private System.Windows.Forms.CheckBox checkBoxWBRozlDo;
        private System.Windows.Forms.CheckBox checkBoxWBRozlOd;
        /// <summary>
        /// Its KeyPress is attached to textBoxWBRozlKwotaOd_KeyPress, the same handler used by
        /// textBoxWBRozlKwotaOd. Any change to that handler's key filtering therefore applies to
        /// both amount boxes. Inside the handler, only the sender argument tells the two boxes
        /// apart.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxWBRozlKwotaDo;
        private System.Windows.Forms.TextBox textBoxWBRozlKwotaOd;
        private System.Windows.Forms.RadioButton radioButtonWBTabRozrach;
        /// <summary>
        /// CheckedChanged goes to radioButtonWBFakir_CheckedChanged. The event fires both when this
        /// button becomes checked and when it is cleared, so the handler runs on each transition
        /// and has to read Checked to know which one happened.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonWBFakir;
        private System.Windows.Forms.Label lbAktywnaFirmaRozrachunek;
        private System.Windows.Forms.CheckBox checkBoxWBRozlNazwa;
        private System.Windows.Forms.TextBox textBoxWBRozlKontrahent;
        private System.Windows.Forms.CheckBox checkBoxRozRokDokumentu;
        private System.Windows.Forms.NumericUpDown numericUpDownRozRok;
        private System.Windows.Forms.Button buttonRozrachunki;
        private System.Windows.Forms.TabPage tabPageOperacjeWaluta;
        private System.Windows.Forms.DataGridView dataGridViewOperacjeWaluta;
        private System.Windows.Forms.Panel panelTopOperacjeWaluta;
        private System.Windows.Forms.Button buttonOperacjeWalutaCzytaj;
        private System.Windows.Forms.TabPage tabPageRR;
        private System.Windows.Forms.DataGridView dataGridViewRR;
        private System.Windows.Forms.Panel panelTopRR;
        private System.Windows.Forms.Button buttonRRCzytaj;
        private System.Windows.Forms.TabPage tabPageAuchun;
        private System.Windows.Forms.DataGridView dataGridViewAuchan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column43;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column44;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column45;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column46;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column47;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column48;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column49;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column50;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column51;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column52;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column53;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column54;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column55;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column56;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column57;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column58;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column59;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column60;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column61;
        private System.Windows.Forms.Panel panelAuchanTop;
        private System.Windows.Forms.ComboBox comboBoxAuchan;
        private System.Windows.Forms.Button buttonAuchanCzytaj;
        private System.Windows.Forms.CheckBox checkBoxAnalityka;
        private System.Windows.Forms.NumericUpDown numericUpDownAuchanAnal;
        private System.Windows.Forms.TabPage tabPageIBAN;
        private System.Windows.Forms.SplitContainer splitContainerIBAN;
        private System.Windows.Forms.TextBox textBoxQuery;
        private System.Windows.Forms.Label lbISBNDl;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button buttonWBIBANCopyBR;
        private System.Windows.Forms.TextBox textBoxBankRachunek;
        private System.Windows.Forms.TextBox textBoxWBIBANKraj;
        private System.Windows.Forms.ComboBox comboBoxIBANKraj;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBoxIBANRozwiaz;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonIBANGeneruj;
        private System.Windows.Forms.Button buttonWBIBANCopyR;
        private System.Windows.Forms.Label lbKomunikat;
        private System.Windows.Forms.Button buttonWBIBANCopyB;
        private System.Windows.Forms.Button buttonWBIBANCopyC;
        private System.Windows.Forms.Label lbBank;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBoxWBPolski;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxIBAN;
        private System.Windows.Forms.TextBox textBoxWBIBANKonto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxWBIBANBank;
        private System.Windows.Forms.Button buttonIBANSprawdz;
        private System.Windows.Forms.Button buttonIBANSchowek;
        private System.Windows.Forms.Button buttonIBANWklej;
        private System.Windows.Forms.TextBox textBoxWBIBANCk;
        /// <summary>
        /// Like the other split containers, its panels are resumed before the container. Here
        /// Panel2 also gets an explicit PerformLayout, while Panel1 only has its layout resumed.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainerBanki;
        private System.Windows.Forms.DataGridView dataGridViewWBBanki;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.ComboBox comboBoxBankiCentrale;
        private System.Windows.Forms.Button buttonKasujFiltrBank;
        private System.Windows.Forms.Button buttonWBSzukajBank;
        private System.Windows.Forms.ComboBox comboBoxBankMiasto;
        private System.Windows.Forms.TabPage tabPageSQLSkrypty;
        private System.Windows.Forms.TabControl tabControlSQL;
        private System.Windows.Forms.TabPage tabPageSQLDostep;
        private System.Windows.Forms.CheckBox checkBoxFL;
        private System.Windows.Forms.TextBox textBoxQueryWB;
        private System.Windows.Forms.Button buttonWBStored;
        private System.Windows.Forms.Button buttonBelbefenRozrachunek;
        private System.Windows.Forms.Button buttonSQLBelbefenWaluta;
        private System.Windows.Forms.Panel panelSQLLewy;
        /// <summary>
        /// CellDoubleClick goes to dataGridViewWBBazy_CellDoubleClick. The event also fires for
        /// header cells, where RowIndex is -1, so the handler has to check RowIndex before using it
        /// to read a row.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewWBBazy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.Panel panelUstawBazy;
        private System.Windows.Forms.Button buttonWBBazyUsun;
        private System.Windows.Forms.Button buttonWBBazyPopraw;
        private System.Windows.Forms.Button buttonWBBazyDodaj;
        private System.Windows.Forms.TabPage tabPageOleDB;
        private System.Windows.Forms.Panel panelOleDB;
        private System.Windows.Forms.CheckBox checkBoxOleConnection2;
        private System.Windows.Forms.TextBox textBoxOleConnection4;
        private System.Windows.Forms.TextBox textBoxOleConnection3;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.CheckBox checkBoxOleDbConnection;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBoxOleConnection2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBoxOleConnection1;
        private System.Windows.Forms.TextBox textBoxFirma;
        private System.Windows.Forms.DataGridView dataGridViewOLEDB;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column64;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column65;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column66;
        private System.Windows.Forms.TabPage tabPageSQLWB;
        private System.Windows.Forms.TabPage tabPageKarty;
        private System.Windows.Forms.DataGridView dataGridViewKarty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column33;
        private System.Windows.Forms.Panel panelTopKarta;
        private System.Windows.Forms.Button buttonWBKartyZapisz;
        private System.Windows.Forms.Button buttonCzytajKarta;
        private System.Windows.Forms.TabPage tabPageKontaIBAN;
        private System.Windows.Forms.DataGridView dataGridViewKonta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column69;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column70;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column35;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column42;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column41;
        private System.Windows.Forms.Panel panelTopImport;
        private System.Windows.Forms.Button buttonKontrolaNIP;
        private System.Windows.Forms.Button buttonWBKontrolaKont;
        private System.Windows.Forms.Button buttonAkt;
        private System.Windows.Forms.TextBox textBoxAktyw;
        private System.Windows.Forms.CheckBox checkBoxKontaExcel;
        private System.Windows.Forms.TextBox textBoxIDBanku;
        private System.Windows.Forms.Button buttonKontaInsert;
        private System.Windows.Forms.Button buttonKontaIDKontrahenta;
        private System.Windows.Forms.ComboBox comboBoxImportKodowanie;
        private System.Windows.Forms.Button buttonImportKont;
        private System.Windows.Forms.TextBox textBoxWBRachunekBankowy;
        private System.Windows.Forms.TabPage tabPageRachunkiBankowe;
        private System.Windows.Forms.Panel panelRachunki;
        private System.Windows.Forms.DataGridView dataGridViewWBKonta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column38;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column26;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column27;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column28;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column39;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column40;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column29;
        private System.Windows.Forms.Panel panelRachunkiBottom;
        private System.Windows.Forms.Button buttonRachunekUsun;
        private System.Windows.Forms.Button buttonRachunkiPopraw;
        private System.Windows.Forms.Button buttonWBKontoDodaj;
        private System.Windows.Forms.TabPage tabPageFormatyMT;
        private System.Windows.Forms.Panel panelMT940;
        /// <summary>
        /// CellDoubleClick goes to dataGridViewWBFormatyMT940_CellDoubleClick. As with any
        /// DataGridView, a double-click on the column header arrives with RowIndex -1 and needs a
        /// guard before a row is read.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewWBFormatyMT940;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.Panel panelUstawFormaty;
        /// <summary>
        /// Click goes to buttonWBFormatUsun_Click, which is attached in InitializeComponentPart8
        /// together with the form's other button handlers.
        /// </summary>
        private System.Windows.Forms.Button buttonWBFormatUsun;
        private System.Windows.Forms.Button buttonWBFormatPopraw;
        private System.Windows.Forms.Button buttonWBFormatDodaj;
        private System.Windows.Forms.TabPage tabPageKonwerter;
        private System.Windows.Forms.RichTextBox richTextBoxPlik;
        private System.Windows.Forms.Panel panelKonwerterTop;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comboBoxCzytajKonwLitery;
        private System.Windows.Forms.ComboBox comboBoxZapiszKonwLitery;
        private System.Windows.Forms.Button buttonZapiszKonwerter;
        private System.Windows.Forms.Button buttonOtworzPlik;
        private System.Windows.Forms.TabPage tabPageWBSalda;
        private System.Windows.Forms.SplitContainer splitContainerWBSalda;
        private System.Windows.Forms.TextBox textBoxPytanie;
        private System.Windows.Forms.Button buttonWBSaldaCzytaj;
        private System.Windows.Forms.SplitContainer splitContainerSalda;
        private System.Windows.Forms.DataGridView dataGridViewWBSalda;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column31;
        private System.Windows.Forms.TabPage tabPageKsiegowanie;
        private System.Windows.Forms.DataGridView dataGridViewKsiegowania;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.Panel panelKsiegowanieTOP;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBoxKsiegowaniaKontrahent;
        private System.Windows.Forms.TextBox textBoxKsiegowaniaID;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBoxKsiegowaniaPaczkaZmienna;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxKsiegowaniaPaczkaStala;
        private System.Windows.Forms.TextBox textBoxKsiegowaniaSymboDok;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxKsiegowaniaDziennik;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button buttonKsiegowanieGeneruj;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxKsiegowaniaKontoTechniczne;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxKsiegowaniaKontoBank;
        private System.Windows.Forms.Button buttonKsiegowanieCzytaj;
        private System.Windows.Forms.TabPage tabPageKomunikat;
        private System.Windows.Forms.RichTextBox richTextBoxKomunikaty;
        private System.Windows.Forms.Panel panelTopKomunikat;
        private System.Windows.Forms.PrintPreviewDialog MyPrintPreviewDialog;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private System.Windows.Forms.PrintDialog MyPrintDialog;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Set as the form's MainMenuStrip, so it is the strip the form activates from the
        /// keyboard, for example with Alt. It is resumed and laid out last, just before the form's
        /// own ResumeLayout and PerformLayout.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem plkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otwórzPlikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem koniecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktywacjaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otwórzFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aliorCsvIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aliorCsvIIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mT940ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cSVWerIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cSVWerIIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mT940ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem creditAgricolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem creditAgricolIIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem creditAgricolIIIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem creditAgricolToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vWBankVOLKSWAGENToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSNamysłówToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSPiasecznoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wISEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vWBakCsvIIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excelMBankWalutaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excelPKOBPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excelSantanderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excelNestBankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem faktoringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem faktoringINGExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem iDEABankICSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iDEABankICsvToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ideaBankIICSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem iNGICsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iNGXmlWalutaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iNGIICsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mBankICsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mBankIiCsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bREBankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mBankDATToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mBankCsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mT940MBankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mBankIVVerumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mBankERPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mBankIZOpisamiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mBankBiałysttokToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem milleniumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem milleniumCsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem milleniumCsvIIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pKOBPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pKOBPVICsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pKOBPVIICsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pKOBPVIIICsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pKOBPVIVCsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pKOBPVVICsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pKOBPExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pKOBPVVICsvToolStripMenuItem1;
        /// <summary>
        /// This is a different item from pKOBPXmlToolStripMenuItem1. That item is placed under the
        /// XML menu and calls its own handler, pKOBPXmlToolStripMenuItem1_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem pKOBPXmlToolStripMenuItem;
        /// <summary>
        /// Its Click handler, pKOBPCsvVIIIToolStripMenuItem_Click, is the first thing
        /// InitializeComponentPart8 attaches after creating the resource manager. The resource
        /// manager is used in this method only to load the form's icon.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem pKOBPCsvVIIIToolStripMenuItem;
        /// <summary>
        /// Shown as 'PKO BP csv IX'. Its recorded Size is 206 by 26, narrower than the 218-pixel
        /// items of the other groups. While ToolStripMenuItem's AutoSize stays on, the drop-down
        /// measures items from their text, so editing this Size has little visible effect.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem pKOBPCsvIXToolStripMenuItem;
        /// <summary>
        /// Shown as 'PKO BP csv X'. Its field and its handler pKOBPCsvVATXToolStripMenuItem_Click
        /// both carry VAT in the name, so search for the code name rather than the displayed text
        /// when tracing this entry.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem pKOBPCsvVATXToolStripMenuItem;
        /// <summary>
        /// Shown as 'PKO BP csv XI' and handled by pKOBPCsvXIToolStripMenuItem_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem pKOBPCsvXIToolStripMenuItem;
        /// <summary>
        /// Parent item 'PeKaO SA' with no Click handler. Its drop-down shows
        /// pekao24TxtToolStripMenuItem and then mT940ToolStripMenuItem, in the order given to
        /// AddRange.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem peKaOSAToolStripMenuItem;
        /// <summary>
        /// Shown as 'PeKaO24 txt', the first entry under PeKaO SA, and handled by
        /// pekao24TxtToolStripMenuItem_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem pekao24TxtToolStripMenuItem;
        /// <summary>
        /// The 'MT940' entry under PeKaO SA, handled by mT940ToolStripMenuItem_Click. The fields
        /// mT940ToolStripMenuItem1, mT940ToolStripMenuItem2 and mT940MBankToolStripMenuItem are
        /// separate items with their own names.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mT940ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem bZWBKICsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bZWBKIICsvToolStripMenuItem;
        /// <summary>
        /// Shown as 'Santander csv Głubczyce' in the Santander group and handled by
        /// toolStripMenuItem4_Click. The XML group has a separate entry,
        /// głubczyceXMLToolStripMenuItem, with its own handler.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem bZWBKXmlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bZWBKListaToolStripMenuItem;
        /// <summary>
        /// The Santander group's 'Excel Santander' entry, handled by
        /// excelSantanderToolStripMenuItem1_Click. The field excelSantanderToolStripMenuItem,
        /// without the 1, is a different item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem excelSantanderToolStripMenuItem1;
        /// <summary>
        /// Displayed as 'Raiffeisen' and holding only raifeissenICsvToolStripMenuItem. The BZWBK
        /// entries sit under toolStripMenuItem2, which is shown as 'Santander'. Locate menus by
        /// their Text values rather than by these field names.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem bZWBKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raifeissenICsvToolStripMenuItem;
        /// <summary>
        /// Parent 'XML' item with ten children. They appear in AddRange order, from GETIN
        /// SKIERNIEWICE to Santander xml 3. A new XML entry needs both a field and a place in that
        /// array to appear under this menu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem xMLToolStripMenuItem;
        /// <summary>
        /// The first entry in the XML group, shown as 'GETIN SKIERNIEWICE' and handled by
        /// gETINSKIERNIEWICEToolStripMenuItem_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem gETINSKIERNIEWICEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skierniewiceXMLIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem santanderXmlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem santanderVer2ToolStripMenuItem;
        /// <summary>
        /// The XML group's 'ING xml waluta' entry, handled by iNGXmlWalutaToolStripMenuItem1_Click.
        /// It is a different item from iNGXmlWalutaToolStripMenuItem, which has no 1 at the end.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem iNGXmlWalutaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pKOBPXmlToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bSBrodnicaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem głubczyceXMLToolStripMenuItem;
        /// <summary>
        /// C# names are case-sensitive. This 'VWbank xml' item under XML is separate from
        /// vWBankXmlToolStripMenuItem1 ('VW Bank xml') under the VW Bank group, and each calls its
        /// own handler.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem vWbankXmlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem santanderXml3ToolStripMenuItem;
        /// <summary>
        /// Parent 'PayU' item with no Click handler and the single child eBayToolStripMenuItem.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem payUToolStripMenuItem;
        /// <summary>
        /// Shown as 'eBay' under PayU and handled by eBayToolStripMenuItem_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem eBayToolStripMenuItem;
        /// <summary>
        /// Parent 'VW Bank' item with no Click handler. In AddRange order it holds the xml entry,
        /// the csv entry and the csv II entry.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem vWBankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vWBankXmlToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem vWBankCsvToolStripMenuItem;
        /// <summary>
        /// The third entry under VW Bank, shown as 'VW Bank csv II' and handled by
        /// vWBankCSVIIToolStripMenuItem_Click. It is separate from the field
        /// vWBakCsvIIToolStripMenuItem.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem vWBankCSVIIToolStripMenuItem;
        /// <summary>
        /// The only property InitializeComponentPart8 sets on pd is UseEXDialog = true. This makes
        /// ShowDialog open the newer Windows print dialog instead of the classic one.
        /// </summary>
        private System.Windows.Forms.PrintDialog pd;
    }
}
