/*
 * Builds and sizes bank, SQL, card, account and MT940 tab controls, wiring their event handlers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WB
{
	public partial class FormWB : System.Windows.Forms.Form
	{
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormWB));
			this.splitContainerBanki.Panel2.Controls.Add(this.buttonWBSzukajBank);
			this.splitContainerBanki.Panel2.Controls.Add(this.comboBoxBankMiasto);
			this.splitContainerBanki.Size = new System.Drawing.Size(1772, 625);
			this.splitContainerBanki.SplitterDistance = 1394;
			this.splitContainerBanki.SplitterWidth = 5;
			this.splitContainerBanki.TabIndex = 1;
			this.dataGridViewWBBanki.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.dataGridViewWBBanki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewWBBanki.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.Column10,
				this.Column11,
				this.Column12,
				this.Column13,
				this.Column14
			});
			this.dataGridViewWBBanki.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewWBBanki.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewWBBanki.Margin = new System.Windows.Forms.Padding(4);
			this.dataGridViewWBBanki.Name = "dataGridViewWBBanki";
			this.dataGridViewWBBanki.RowHeadersWidth = 51;
			this.dataGridViewWBBanki.Size = new System.Drawing.Size(1394, 625);
			this.dataGridViewWBBanki.TabIndex = 0;
			this.Column10.HeaderText = "Nazwa banku";
			this.Column10.MinimumWidth = 6;
			this.Column10.Name = "Column10";
			this.Column10.Width = 200;
			this.Column11.HeaderText = "Numer banku";
			this.Column11.MinimumWidth = 6;
			this.Column11.Name = "Column11";
			this.Column11.Width = 80;
			this.Column12.HeaderText = "Miasto";
			this.Column12.MinimumWidth = 6;
			this.Column12.Name = "Column12";
			this.Column12.Width = 150;
			this.Column13.HeaderText = "Ulica";
			this.Column13.MinimumWidth = 6;
			this.Column13.Name = "Column13";
			this.Column13.Width = 200;
			this.Column14.HeaderText = "Kod pocztowy";
			this.Column14.MinimumWidth = 6;
			this.Column14.Name = "Column14";
			this.Column14.Width = 60;
			this.comboBoxBankiCentrale.FormattingEnabled = true;
			this.comboBoxBankiCentrale.Items.AddRange(new object[]
			{
				"ALIOR",
				"BGŻ",
				"BH",
				"BOS",
				"BZWBK",
				"KBSA",
				"mBank",
				"IDEA",
				"INGBSK",
				"PEKAO",
				"PKO",
				"NBP",
				"NORDEA"
			});
			this.comboBoxBankiCentrale.Location = new System.Drawing.Point(8, 73);
			this.comboBoxBankiCentrale.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxBankiCentrale.Name = "comboBoxBankiCentrale";
			this.comboBoxBankiCentrale.Size = new System.Drawing.Size(228, 24);
			this.comboBoxBankiCentrale.TabIndex = 89;
			this.comboBoxBankiCentrale.Text = "Centrale";
			this.comboBoxBankiCentrale.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankiCentrale_SelectedIndexChanged);
			this.buttonKasujFiltrBank.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonKasujFiltrBank.Image");
			this.buttonKasujFiltrBank.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonKasujFiltrBank.Location = new System.Drawing.Point(89, 117);
			this.buttonKasujFiltrBank.Margin = new System.Windows.Forms.Padding(4);
			this.buttonKasujFiltrBank.Name = "buttonKasujFiltrBank";
			this.buttonKasujFiltrBank.Size = new System.Drawing.Size(73, 82);
			this.buttonKasujFiltrBank.TabIndex = 86;
			this.buttonKasujFiltrBank.Text = "Banki";
			this.buttonKasujFiltrBank.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonKasujFiltrBank.UseVisualStyleBackColor = true;
			this.buttonKasujFiltrBank.Click += new System.EventHandler(this.buttonKasujFiltrBank_Click);
			this.buttonWBSzukajBank.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonWBSzukajBank.Image");
			this.buttonWBSzukajBank.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonWBSzukajBank.Location = new System.Drawing.Point(8, 117);
			this.buttonWBSzukajBank.Margin = new System.Windows.Forms.Padding(4);
			this.buttonWBSzukajBank.Name = "buttonWBSzukajBank";
			this.buttonWBSzukajBank.Size = new System.Drawing.Size(73, 82);
			this.buttonWBSzukajBank.TabIndex = 85;
			this.buttonWBSzukajBank.Text = "&Filtruj";
			this.buttonWBSzukajBank.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonWBSzukajBank.UseVisualStyleBackColor = true;
			this.buttonWBSzukajBank.Click += new System.EventHandler(this.buttonWBSzukajBank_Click);
			this.comboBoxBankMiasto.FormattingEnabled = true;
			this.comboBoxBankMiasto.Location = new System.Drawing.Point(7, 25);
			this.comboBoxBankMiasto.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxBankMiasto.Name = "comboBoxBankMiasto";
			this.comboBoxBankMiasto.Size = new System.Drawing.Size(231, 24);
			this.comboBoxBankMiasto.TabIndex = 84;
			this.comboBoxBankMiasto.Text = "Miasto";
			this.comboBoxBankMiasto.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankMiasto_SelectedIndexChanged);
			this.comboBoxBankMiasto.SelectedValueChanged += new System.EventHandler(this.comboBoxBankMiasto_SelectedValueChanged);
			this.comboBoxBankMiasto.Enter += new System.EventHandler(this.comboBoxBankMiasto_Enter);
			this.tabPageSQLSkrypty.Controls.Add(this.tabControlSQL);
			this.tabPageSQLSkrypty.Location = new System.Drawing.Point(4, 25);
			this.tabPageSQLSkrypty.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageSQLSkrypty.Name = "tabPageSQLSkrypty";
			this.tabPageSQLSkrypty.Padding = new System.Windows.Forms.Padding(4);
			this.tabPageSQLSkrypty.Size = new System.Drawing.Size(1780, 735);
			this.tabPageSQLSkrypty.TabIndex = 7;
			this.tabPageSQLSkrypty.Text = "Operacje SQL";
			this.tabPageSQLSkrypty.UseVisualStyleBackColor = true;
			this.tabControlSQL.Controls.Add(this.tabPageSQLDostep);
			this.tabControlSQL.Controls.Add(this.tabPageOleDB);
			this.tabControlSQL.Controls.Add(this.tabPageSQLWB);
			this.tabControlSQL.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlSQL.Location = new System.Drawing.Point(4, 4);
			this.tabControlSQL.Margin = new System.Windows.Forms.Padding(4);
			this.tabControlSQL.Name = "tabControlSQL";
			this.tabControlSQL.SelectedIndex = 0;
			this.tabControlSQL.Size = new System.Drawing.Size(1772, 727);
			this.tabControlSQL.TabIndex = 0;
			this.tabPageSQLDostep.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tabPageSQLDostep.Controls.Add(this.checkBoxFL);
			this.tabPageSQLDostep.Controls.Add(this.textBoxQueryWB);
			this.tabPageSQLDostep.Controls.Add(this.buttonWBStored);
			this.tabPageSQLDostep.Controls.Add(this.buttonBelbefenRozrachunek);
			this.tabPageSQLDostep.Controls.Add(this.buttonSQLBelbefenWaluta);
			this.tabPageSQLDostep.Controls.Add(this.panelSQLLewy);
			this.tabPageSQLDostep.Location = new System.Drawing.Point(4, 25);
			this.tabPageSQLDostep.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageSQLDostep.Name = "tabPageSQLDostep";
			this.tabPageSQLDostep.Padding = new System.Windows.Forms.Padding(4);
			this.tabPageSQLDostep.Size = new System.Drawing.Size(1764, 698);
			this.tabPageSQLDostep.TabIndex = 0;
			this.tabPageSQLDostep.Text = "Dostęp do baz SQL";
			this.checkBoxFL.AutoSize = true;
			this.checkBoxFL.Location = new System.Drawing.Point(981, 659);
			this.checkBoxFL.Name = "checkBoxFL";
			this.checkBoxFL.Size = new System.Drawing.Size(64, 21);
			this.checkBoxFL.TabIndex = 10;
			this.checkBoxFL.Text = "Kontr";
			this.checkBoxFL.UseVisualStyleBackColor = true;
			this.textBoxQueryWB.Location = new System.Drawing.Point(783, 655);
			this.textBoxQueryWB.Name = "textBoxQueryWB";
			this.textBoxQueryWB.Size = new System.Drawing.Size(100, 22);
			this.textBoxQueryWB.TabIndex = 9;
			this.buttonWBStored.FlatAppearance.BorderSize = 0;
			this.buttonWBStored.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonWBStored.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonWBStored.Image");
			this.buttonWBStored.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonWBStored.Location = new System.Drawing.Point(1381, 8);
			this.buttonWBStored.Margin = new System.Windows.Forms.Padding(4);
			this.buttonWBStored.Name = "buttonWBStored";
			this.buttonWBStored.Size = new System.Drawing.Size(195, 69);
			this.buttonWBStored.TabIndex = 8;
			this.buttonWBStored.Text = "&Stored";
			this.buttonWBStored.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonWBStored.UseVisualStyleBackColor = true;
			this.buttonWBStored.Click += new System.EventHandler(this.buttonWBStored_Click);
			this.buttonBelbefenRozrachunek.FlatAppearance.BorderSize = 0;
			this.buttonBelbefenRozrachunek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonBelbefenRozrachunek.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonBelbefenRozrachunek.Image");
			this.buttonBelbefenRozrachunek.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonBelbefenRozrachunek.Location = new System.Drawing.Point(1005, 48);
			this.buttonBelbefenRozrachunek.Margin = new System.Windows.Forms.Padding(4);
			this.buttonBelbefenRozrachunek.Name = "buttonBelbefenRozrachunek";
			this.buttonBelbefenRozrachunek.Size = new System.Drawing.Size(195, 69);
			this.buttonBelbefenRozrachunek.TabIndex = 6;
			this.buttonBelbefenRozrachunek.Text = "&Belbefen rozrachunek";
			this.buttonBelbefenRozrachunek.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonBelbefenRozrachunek.UseVisualStyleBackColor = true;
			this.buttonBelbefenRozrachunek.Click += new System.EventHandler(this.buttonBelbefenRozrachunek_Click);
			this.buttonSQLBelbefenWaluta.FlatAppearance.BorderSize = 0;
			this.buttonSQLBelbefenWaluta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSQLBelbefenWaluta.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonSQLBelbefenWaluta.Image");
			this.buttonSQLBelbefenWaluta.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonSQLBelbefenWaluta.Location = new System.Drawing.Point(783, 48);
			this.buttonSQLBelbefenWaluta.Margin = new System.Windows.Forms.Padding(4);
			this.buttonSQLBelbefenWaluta.Name = "buttonSQLBelbefenWaluta";
			this.buttonSQLBelbefenWaluta.Size = new System.Drawing.Size(195, 69);
			this.buttonSQLBelbefenWaluta.TabIndex = 5;
			this.buttonSQLBelbefenWaluta.Text = "&Belbefen WALUTA";
			this.buttonSQLBelbefenWaluta.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonSQLBelbefenWaluta.UseVisualStyleBackColor = true;
			this.buttonSQLBelbefenWaluta.Click += new System.EventHandler(this.buttonSQLBelbefenWaluta_Click);
			this.panelSQLLewy.Controls.Add(this.dataGridViewWBBazy);
			this.panelSQLLewy.Controls.Add(this.panelUstawBazy);
			this.panelSQLLewy.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelSQLLewy.Location = new System.Drawing.Point(4, 4);
			this.panelSQLLewy.Margin = new System.Windows.Forms.Padding(4);
			this.panelSQLLewy.Name = "panelSQLLewy";
			this.panelSQLLewy.Size = new System.Drawing.Size(749, 690);
			this.panelSQLLewy.TabIndex = 0;
			this.dataGridViewWBBazy.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.dataGridViewWBBazy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewWBBazy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.dataGridViewTextBoxColumn5,
				this.dataGridViewTextBoxColumn6,
				this.dataGridViewTextBoxColumn7,
				this.dataGridViewTextBoxColumn8,
				this.dataGridViewTextBoxColumn9
			});
			this.dataGridViewWBBazy.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewWBBazy.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewWBBazy.Margin = new System.Windows.Forms.Padding(4);
			this.dataGridViewWBBazy.Name = "dataGridViewWBBazy";
			this.dataGridViewWBBazy.RowHeadersWidth = 51;
			this.dataGridViewWBBazy.Size = new System.Drawing.Size(749, 574);
			this.dataGridViewWBBazy.TabIndex = 8;
			this.dataGridViewTextBoxColumn5.HeaderText = "Serwer SQL";
			this.dataGridViewTextBoxColumn5.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.Width = 170;
			this.dataGridViewTextBoxColumn6.HeaderText = "Nazwa bazy";
			this.dataGridViewTextBoxColumn6.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.Width = 125;
			this.dataGridViewTextBoxColumn7.HeaderText = "Logowanie";
			this.dataGridViewTextBoxColumn7.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.Width = 40;
			this.dataGridViewTextBoxColumn8.HeaderText = "Użytkownik";
			this.dataGridViewTextBoxColumn8.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			this.dataGridViewTextBoxColumn8.Width = 60;
			this.dataGridViewTextBoxColumn9.HeaderText = "Haslo";
			this.dataGridViewTextBoxColumn9.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			this.dataGridViewTextBoxColumn9.Width = 80;
			this.panelUstawBazy.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.panelUstawBazy.Controls.Add(this.buttonWBBazyUsun);
			this.panelUstawBazy.Controls.Add(this.buttonWBBazyPopraw);
			this.panelUstawBazy.Controls.Add(this.buttonWBBazyDodaj);
			this.panelUstawBazy.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelUstawBazy.Location = new System.Drawing.Point(0, 574);
			this.panelUstawBazy.Margin = new System.Windows.Forms.Padding(4);
			this.panelUstawBazy.Name = "panelUstawBazy";
			this.panelUstawBazy.Size = new System.Drawing.Size(749, 116);
			this.panelUstawBazy.TabIndex = 7;
			this.buttonWBBazyUsun.FlatAppearance.BorderSize = 0;
			this.buttonWBBazyUsun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonWBBazyUsun.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonWBBazyUsun.Image");
			this.buttonWBBazyUsun.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonWBBazyUsun.Location = new System.Drawing.Point(200, 7);
			this.buttonWBBazyUsun.Margin = new System.Windows.Forms.Padding(4);
			this.buttonWBBazyUsun.Name = "buttonWBBazyUsun";
			this.buttonWBBazyUsun.Size = new System.Drawing.Size(131, 74);
			this.buttonWBBazyUsun.TabIndex = 81;
			this.buttonWBBazyUsun.Text = "Usuń lokalizacje";
			this.buttonWBBazyUsun.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonWBBazyUsun.UseVisualStyleBackColor = true;
			this.buttonWBBazyUsun.Click += new System.EventHandler(this.buttonWBBazyUsun_Click);
			this.buttonWBBazyPopraw.FlatAppearance.BorderSize = 0;
			this.buttonWBBazyPopraw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonWBBazyPopraw.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonWBBazyPopraw.Image");
			this.buttonWBBazyPopraw.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonWBBazyPopraw.Location = new System.Drawing.Point(112, 7);
			this.buttonWBBazyPopraw.Margin = new System.Windows.Forms.Padding(4);
			this.buttonWBBazyPopraw.Name = "buttonWBBazyPopraw";
			this.buttonWBBazyPopraw.Size = new System.Drawing.Size(80, 74);
			this.buttonWBBazyPopraw.TabIndex = 1;
			this.buttonWBBazyPopraw.Text = "Popraw";
			this.buttonWBBazyPopraw.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonWBBazyPopraw.UseVisualStyleBackColor = true;
			this.buttonWBBazyPopraw.Click += new System.EventHandler(this.buttonWBBazyPopraw_Click);
			this.buttonWBBazyDodaj.FlatAppearance.BorderSize = 0;
			this.buttonWBBazyDodaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonWBBazyDodaj.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonWBBazyDodaj.Image");
			this.buttonWBBazyDodaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonWBBazyDodaj.Location = new System.Drawing.Point(24, 7);
			this.buttonWBBazyDodaj.Margin = new System.Windows.Forms.Padding(4);
			this.buttonWBBazyDodaj.Name = "buttonWBBazyDodaj";
			this.buttonWBBazyDodaj.Size = new System.Drawing.Size(80, 74);
			this.buttonWBBazyDodaj.TabIndex = 0;
			this.buttonWBBazyDodaj.Text = "Dodaj";
			this.buttonWBBazyDodaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonWBBazyDodaj.UseVisualStyleBackColor = true;
			this.buttonWBBazyDodaj.Click += new System.EventHandler(this.buttonWBBazyDodaj_Click);
			this.tabPageOleDB.Controls.Add(this.panelOleDB);
			this.tabPageOleDB.Location = new System.Drawing.Point(4, 25);
			this.tabPageOleDB.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageOleDB.Name = "tabPageOleDB";
			this.tabPageOleDB.Padding = new System.Windows.Forms.Padding(4);
			this.tabPageOleDB.Size = new System.Drawing.Size(1638, 698);
			this.tabPageOleDB.TabIndex = 2;
			this.tabPageOleDB.Text = "OleDb";
			this.tabPageOleDB.UseVisualStyleBackColor = true;
			this.panelOleDB.Controls.Add(this.checkBoxOleConnection2);
			this.panelOleDB.Controls.Add(this.textBoxOleConnection4);
			this.panelOleDB.Controls.Add(this.textBoxOleConnection3);
			this.panelOleDB.Controls.Add(this.label44);
			this.panelOleDB.Controls.Add(this.label43);
			this.panelOleDB.Controls.Add(this.checkBoxOleDbConnection);
			this.panelOleDB.Controls.Add(this.label42);
			this.panelOleDB.Controls.Add(this.textBoxOleConnection2);
			this.panelOleDB.Controls.Add(this.label41);
			this.panelOleDB.Controls.Add(this.textBoxOleConnection1);
			this.panelOleDB.Controls.Add(this.textBoxFirma);
			this.panelOleDB.Controls.Add(this.dataGridViewOLEDB);
			this.panelOleDB.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelOleDB.Location = new System.Drawing.Point(4, 4);
			this.panelOleDB.Margin = new System.Windows.Forms.Padding(4);
			this.panelOleDB.Name = "panelOleDB";
			this.panelOleDB.Size = new System.Drawing.Size(1630, 289);
			this.panelOleDB.TabIndex = 10;
			this.checkBoxOleConnection2.AutoSize = true;
			this.checkBoxOleConnection2.Location = new System.Drawing.Point(779, 245);
			this.checkBoxOleConnection2.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxOleConnection2.Name = "checkBoxOleConnection2";
			this.checkBoxOleConnection2.Size = new System.Drawing.Size(253, 21);
			this.checkBoxOleConnection2.TabIndex = 25;
			this.checkBoxOleConnection2.Text = "Stosuj do czytania Excel faktoring 2";
			this.checkBoxOleConnection2.UseVisualStyleBackColor = true;
			this.textBoxOleConnection4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.textBoxOleConnection4.Location = new System.Drawing.Point(963, 209);
			this.textBoxOleConnection4.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxOleConnection4.Name = "textBoxOleConnection4";
			this.textBoxOleConnection4.Size = new System.Drawing.Size(525, 26);
			this.textBoxOleConnection4.TabIndex = 24;
			this.textBoxOleConnection4.Text = "; Extended Properties=\"Excel 16.0 Xml;\"";
			this.textBoxOleConnection3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.textBoxOleConnection3.Location = new System.Drawing.Point(963, 176);
			this.textBoxOleConnection3.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxOleConnection3.Name = "textBoxOleConnection3";
			this.textBoxOleConnection3.Size = new System.Drawing.Size(525, 25);
			this.textBoxOleConnection3.TabIndex = 23;
			this.textBoxOleConnection3.Text = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=";
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(775, 209);
			this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(159, 17);
			this.label44.TabIndex = 22;
			this.label44.Text = "Ole Db Connection str 4";
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(775, 176);
			this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(159, 17);
			this.label43.TabIndex = 21;
			this.label43.Text = "Ole Db Connection str 3";
			this.checkBoxOleDbConnection.AutoSize = true;
			this.checkBoxOleDbConnection.Location = new System.Drawing.Point(779, 151);
			this.checkBoxOleDbConnection.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxOleDbConnection.Name = "checkBoxOleDbConnection";
			this.checkBoxOleDbConnection.Size = new System.Drawing.Size(241, 21);
			this.checkBoxOleDbConnection.TabIndex = 20;
			this.checkBoxOleDbConnection.Text = "Stosuj do czytania Excel faktoring";
			this.checkBoxOleDbConnection.UseVisualStyleBackColor = true;
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(775, 119);
			this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(159, 17);
			this.label42.TabIndex = 19;
			this.label42.Text = "Ole Db Connection str 2";
			this.textBoxOleConnection2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.textBoxOleConnection2.Location = new System.Drawing.Point(963, 116);
			this.textBoxOleConnection2.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxOleConnection2.Name = "textBoxOleConnection2";
			this.textBoxOleConnection2.Size = new System.Drawing.Size(525, 26);
			this.textBoxOleConnection2.TabIndex = 18;
			this.textBoxOleConnection2.Text = ";Extended Properties=\"Excel 12.0;IMEX=1;HDR=NO;\"";
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(775, 84);
			this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(159, 17);
			this.label41.TabIndex = 17;
			this.label41.Text = "Ole Db Connection str 1";
			this.textBoxOleConnection1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.textBoxOleConnection1.Location = new System.Drawing.Point(963, 78);
			this.textBoxOleConnection1.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxOleConnection1.Name = "textBoxOleConnection1";
			this.textBoxOleConnection1.Size = new System.Drawing.Size(525, 25);
			this.textBoxOleConnection1.TabIndex = 16;
			this.textBoxOleConnection1.Text = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=";
			this.textBoxFirma.Location = new System.Drawing.Point(848, 46);
			this.textBoxFirma.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxFirma.Name = "textBoxFirma";
			this.textBoxFirma.Size = new System.Drawing.Size(671, 22);
			this.textBoxFirma.TabIndex = 15;
			this.dataGridViewOLEDB.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.dataGridViewOLEDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewOLEDB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.dataGridViewTextBoxColumn34,
				this.Column64,
				this.Column65,
				this.Column66
			});
			this.dataGridViewOLEDB.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewOLEDB.Margin = new System.Windows.Forms.Padding(4);
			this.dataGridViewOLEDB.Name = "dataGridViewOLEDB";
			this.dataGridViewOLEDB.RowHeadersWidth = 51;
			this.dataGridViewOLEDB.Size = new System.Drawing.Size(737, 172);
			this.dataGridViewOLEDB.TabIndex = 9;
			this.dataGridViewTextBoxColumn34.HeaderText = "Nazwa";
			this.dataGridViewTextBoxColumn34.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
			this.dataGridViewTextBoxColumn34.Width = 170;
			this.Column64.HeaderText = "Column64";
			this.Column64.MinimumWidth = 6;
			this.Column64.Name = "Column64";
			this.Column64.Width = 125;
			this.Column65.HeaderText = "Column65";
			this.Column65.MinimumWidth = 6;
			this.Column65.Name = "Column65";
			this.Column65.Width = 125;
			this.Column66.HeaderText = "Column66";
			this.Column66.MinimumWidth = 6;
			this.Column66.Name = "Column66";
			this.Column66.Width = 125;
			this.tabPageSQLWB.Location = new System.Drawing.Point(4, 25);
			this.tabPageSQLWB.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageSQLWB.Name = "tabPageSQLWB";
			this.tabPageSQLWB.Padding = new System.Windows.Forms.Padding(4);
			this.tabPageSQLWB.Size = new System.Drawing.Size(1638, 698);
			this.tabPageSQLWB.TabIndex = 1;
			this.tabPageSQLWB.Text = "Instalacja skryptów";
			this.tabPageSQLWB.UseVisualStyleBackColor = true;
			this.tabPageKarty.Controls.Add(this.dataGridViewKarty);
			this.tabPageKarty.Controls.Add(this.panelTopKarta);
			this.tabPageKarty.Location = new System.Drawing.Point(4, 25);
			this.tabPageKarty.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageKarty.Name = "tabPageKarty";
			this.tabPageKarty.Padding = new System.Windows.Forms.Padding(4);
			this.tabPageKarty.Size = new System.Drawing.Size(1780, 735);
			this.tabPageKarty.TabIndex = 9;
			this.tabPageKarty.Text = "Transakcje kartą";
			this.tabPageKarty.UseVisualStyleBackColor = true;
			this.dataGridViewKarty.AllowUserToAddRows = false;
			this.dataGridViewKarty.AllowUserToDeleteRows = false;
			this.dataGridViewKarty.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.dataGridViewKarty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewKarty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.dataGridViewTextBoxColumn17,
				this.dataGridViewTextBoxColumn21,
				this.dataGridViewTextBoxColumn22,
				this.dataGridViewTextBoxColumn32,
				this.dataGridViewTextBoxColumn33,
				this.Column25,
				this.Column33
			});
			this.dataGridViewKarty.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewKarty.GridColor = System.Drawing.SystemColors.HighlightText;
			this.dataGridViewKarty.Location = new System.Drawing.Point(4, 102);
			this.dataGridViewKarty.Margin = new System.Windows.Forms.Padding(4);
			this.dataGridViewKarty.Name = "dataGridViewKarty";
			this.dataGridViewKarty.ReadOnly = true;
			this.dataGridViewKarty.RowHeadersWidth = 51;
			this.dataGridViewKarty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewKarty.Size = new System.Drawing.Size(1772, 629);
			this.dataGridViewKarty.TabIndex = 2;
			this.dataGridViewTextBoxColumn17.HeaderText = "Data operacji";
			this.dataGridViewTextBoxColumn17.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
			this.dataGridViewTextBoxColumn17.ReadOnly = true;
			this.dataGridViewTextBoxColumn17.Width = 85;
			this.dataGridViewTextBoxColumn21.HeaderText = "Transakcja kartą";
			this.dataGridViewTextBoxColumn21.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
			this.dataGridViewTextBoxColumn21.ReadOnly = true;
			this.dataGridViewTextBoxColumn21.Width = 85;
			this.dataGridViewTextBoxColumn22.HeaderText = "Opis transakcji";
			this.dataGridViewTextBoxColumn22.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
			this.dataGridViewTextBoxColumn22.ReadOnly = true;
			this.dataGridViewTextBoxColumn22.Width = 240;
			this.dataGridViewTextBoxColumn32.HeaderText = "Kwota";
			this.dataGridViewTextBoxColumn32.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
			this.dataGridViewTextBoxColumn32.ReadOnly = true;
			this.dataGridViewTextBoxColumn32.Width = 85;
			this.dataGridViewTextBoxColumn33.HeaderText = "Waluta";
			this.dataGridViewTextBoxColumn33.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
			this.dataGridViewTextBoxColumn33.ReadOnly = true;
			this.dataGridViewTextBoxColumn33.Width = 50;
			this.Column25.HeaderText = "Kraj";
			this.Column25.MinimumWidth = 6;
			this.Column25.Name = "Column25";
			this.Column25.ReadOnly = true;
			this.Column25.Width = 50;
			this.Column33.HeaderText = "Nr. wyciągu";
			this.Column33.MinimumWidth = 6;
			this.Column33.Name = "Column33";
			this.Column33.ReadOnly = true;
			this.Column33.Width = 60;
			this.panelTopKarta.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.panelTopKarta.Controls.Add(this.buttonWBKartyZapisz);
			this.panelTopKarta.Controls.Add(this.buttonCzytajKarta);
			this.panelTopKarta.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTopKarta.Location = new System.Drawing.Point(4, 4);
			this.panelTopKarta.Margin = new System.Windows.Forms.Padding(4);
			this.panelTopKarta.Name = "panelTopKarta";
			this.panelTopKarta.Size = new System.Drawing.Size(1772, 98);
			this.panelTopKarta.TabIndex = 1;
			this.buttonWBKartyZapisz.FlatAppearance.BorderSize = 0;
			this.buttonWBKartyZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonWBKartyZapisz.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonWBKartyZapisz.Image");
			this.buttonWBKartyZapisz.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonWBKartyZapisz.Location = new System.Drawing.Point(136, 7);
			this.buttonWBKartyZapisz.Margin = new System.Windows.Forms.Padding(4);
			this.buttonWBKartyZapisz.Name = "buttonWBKartyZapisz";
			this.buttonWBKartyZapisz.Size = new System.Drawing.Size(103, 70);
			this.buttonWBKartyZapisz.TabIndex = 76;
			this.buttonWBKartyZapisz.Text = "&Zapisz CSV";
			this.buttonWBKartyZapisz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonWBKartyZapisz.UseVisualStyleBackColor = false;
			this.buttonWBKartyZapisz.Click += new System.EventHandler(this.buttonWBKartyZapisz_Click);
			this.buttonCzytajKarta.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.buttonCzytajKarta.FlatAppearance.BorderSize = 0;
			this.buttonCzytajKarta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCzytajKarta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.buttonCzytajKarta.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonCzytajKarta.Image");
			this.buttonCzytajKarta.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonCzytajKarta.Location = new System.Drawing.Point(7, 4);
			this.buttonCzytajKarta.Margin = new System.Windows.Forms.Padding(4);
			this.buttonCzytajKarta.Name = "buttonCzytajKarta";
			this.buttonCzytajKarta.Size = new System.Drawing.Size(67, 74);
			this.buttonCzytajKarta.TabIndex = 1;
			this.buttonCzytajKarta.Text = "Czytaj";
			this.buttonCzytajKarta.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonCzytajKarta.UseVisualStyleBackColor = false;
			this.buttonCzytajKarta.Click += new System.EventHandler(this.buttonCzytajKarta_Click);
			this.tabPageKontaIBAN.Controls.Add(this.dataGridViewKonta);
			this.tabPageKontaIBAN.Controls.Add(this.panelTopImport);
			this.tabPageKontaIBAN.Location = new System.Drawing.Point(4, 25);
			this.tabPageKontaIBAN.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPageKontaIBAN.Name = "tabPageKontaIBAN";
			this.tabPageKontaIBAN.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPageKontaIBAN.Size = new System.Drawing.Size(1780, 735);
			this.tabPageKontaIBAN.TabIndex = 10;
			this.tabPageKontaIBAN.Text = "Import kont";
			this.tabPageKontaIBAN.UseVisualStyleBackColor = true;
			this.dataGridViewKonta.AllowUserToAddRows = false;
			this.dataGridViewKonta.AllowUserToDeleteRows = false;
			this.dataGridViewKonta.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.dataGridViewKonta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewKonta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.dataGridViewTextBoxColumn39,
				this.Column69,
				this.Column70,
				this.dataGridViewTextBoxColumn40,
				this.dataGridViewTextBoxColumn41,
				this.dataGridViewTextBoxColumn42,
				this.dataGridViewTextBoxColumn44,
				this.dataGridViewTextBoxColumn45,
				this.dataGridViewTextBoxColumn46,
				this.Column35,
				this.Column42,
				this.Column41
			});
			this.dataGridViewKonta.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewKonta.GridColor = System.Drawing.SystemColors.HighlightText;
			this.dataGridViewKonta.Location = new System.Drawing.Point(3, 102);
			this.dataGridViewKonta.Margin = new System.Windows.Forms.Padding(4);
			this.dataGridViewKonta.Name = "dataGridViewKonta";
			this.dataGridViewKonta.ReadOnly = true;
			this.dataGridViewKonta.RowHeadersWidth = 51;
			this.dataGridViewKonta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewKonta.Size = new System.Drawing.Size(1774, 631);
			this.dataGridViewKonta.TabIndex = 1;
			this.dataGridViewTextBoxColumn39.HeaderText = "Kod";
			this.dataGridViewTextBoxColumn39.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
			this.dataGridViewTextBoxColumn39.ReadOnly = true;
			this.dataGridViewTextBoxColumn39.Width = 95;
			this.Column69.HeaderText = "Column69";
			this.Column69.MinimumWidth = 6;
			this.Column69.Name = "Column69";
			this.Column69.ReadOnly = true;
			this.Column69.Width = 125;
			this.Column70.HeaderText = "Column70";
			this.Column70.MinimumWidth = 6;
			this.Column70.Name = "Column70";
			this.Column70.ReadOnly = true;
			this.Column70.Width = 125;
			this.dataGridViewTextBoxColumn40.HeaderText = "Nazwa";
			this.dataGridViewTextBoxColumn40.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
			this.dataGridViewTextBoxColumn40.ReadOnly = true;
			this.dataGridViewTextBoxColumn40.Width = 120;
			this.dataGridViewTextBoxColumn41.HeaderText = "NIP";
			this.dataGridViewTextBoxColumn41.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
			this.dataGridViewTextBoxColumn41.ReadOnly = true;
			this.dataGridViewTextBoxColumn41.Width = 80;
			this.dataGridViewTextBoxColumn42.HeaderText = "Kontrola";
			this.dataGridViewTextBoxColumn42.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
			this.dataGridViewTextBoxColumn42.ReadOnly = true;
			this.dataGridViewTextBoxColumn42.Width = 80;
			this.dataGridViewTextBoxColumn44.HeaderText = "Kod pocztowy";
			this.dataGridViewTextBoxColumn44.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
			this.dataGridViewTextBoxColumn44.ReadOnly = true;
			this.dataGridViewTextBoxColumn44.Width = 50;
			this.dataGridViewTextBoxColumn45.HeaderText = "Ulica";
			this.dataGridViewTextBoxColumn45.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
			this.dataGridViewTextBoxColumn45.ReadOnly = true;
			this.dataGridViewTextBoxColumn45.Width = 60;
			this.dataGridViewTextBoxColumn46.HeaderText = "Konto";
			this.dataGridViewTextBoxColumn46.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
			this.dataGridViewTextBoxColumn46.ReadOnly = true;
			this.dataGridViewTextBoxColumn46.Width = 180;
			this.Column35.HeaderText = "ID";
			this.Column35.MinimumWidth = 6;
			this.Column35.Name = "Column35";
			this.Column35.ReadOnly = true;
			this.Column35.Width = 60;
			this.Column42.HeaderText = "Column42";
			this.Column42.MinimumWidth = 6;
			this.Column42.Name = "Column42";
			this.Column42.ReadOnly = true;
			this.Column42.Width = 125;
			this.Column41.HeaderText = "Column41";
			this.Column41.MinimumWidth = 6;
			this.Column41.Name = "Column41";
			this.Column41.ReadOnly = true;
			this.Column41.Width = 125;
			this.panelTopImport.Controls.Add(this.buttonKontrolaNIP);
			this.panelTopImport.Controls.Add(this.buttonWBKontrolaKont);
			this.panelTopImport.Controls.Add(this.buttonAkt);
			this.panelTopImport.Controls.Add(this.textBoxAktyw);
			this.panelTopImport.Controls.Add(this.checkBoxKontaExcel);
			this.panelTopImport.Controls.Add(this.textBoxIDBanku);
			this.panelTopImport.Controls.Add(this.buttonKontaInsert);
			this.panelTopImport.Controls.Add(this.buttonKontaIDKontrahenta);
			this.panelTopImport.Controls.Add(this.comboBoxImportKodowanie);
			this.panelTopImport.Controls.Add(this.buttonImportKont);
			this.panelTopImport.Controls.Add(this.textBoxWBRachunekBankowy);
			this.panelTopImport.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTopImport.Location = new System.Drawing.Point(3, 2);
			this.panelTopImport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panelTopImport.Name = "panelTopImport";
			this.panelTopImport.Size = new System.Drawing.Size(1774, 100);
			this.panelTopImport.TabIndex = 0;
			this.buttonKontrolaNIP.FlatAppearance.BorderSize = 0;
			this.buttonKontrolaNIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonKontrolaNIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.buttonKontrolaNIP.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonKontrolaNIP.Image");
			this.buttonKontrolaNIP.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonKontrolaNIP.Location = new System.Drawing.Point(393, 21);
			this.buttonKontrolaNIP.Margin = new System.Windows.Forms.Padding(4);
			this.buttonKontrolaNIP.Name = "buttonKontrolaNIP";
			this.buttonKontrolaNIP.Size = new System.Drawing.Size(124, 64);
			this.buttonKontrolaNIP.TabIndex = 175;
			this.buttonKontrolaNIP.Text = "Kontrola NIP";
			this.buttonKontrolaNIP.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonKontrolaNIP.UseVisualStyleBackColor = true;
			this.buttonKontrolaNIP.Click += new System.EventHandler(this.buttonKontrolaNIP_Click);
			this.buttonWBKontrolaKont.FlatAppearance.BorderSize = 0;
			this.buttonWBKontrolaKont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonWBKontrolaKont.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonWBKontrolaKont.Image");
			this.buttonWBKontrolaKont.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonWBKontrolaKont.Location = new System.Drawing.Point(250, 22);
			this.buttonWBKontrolaKont.Margin = new System.Windows.Forms.Padding(4);
			this.buttonWBKontrolaKont.Name = "buttonWBKontrolaKont";
			this.buttonWBKontrolaKont.Size = new System.Drawing.Size(135, 64);
			this.buttonWBKontrolaKont.TabIndex = 174;
			this.buttonWBKontrolaKont.Text = "&Otwórz ";
			this.buttonWBKontrolaKont.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonWBKontrolaKont.UseVisualStyleBackColor = false;
			this.buttonWBKontrolaKont.Click += new System.EventHandler(this.buttonWBKontrolaKont_Click);
			this.buttonAkt.FlatAppearance.BorderSize = 0;
			this.buttonAkt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonAkt.Location = new System.Drawing.Point(1503, 32);
			this.buttonAkt.Margin = new System.Windows.Forms.Padding(4);
			this.buttonAkt.Name = "buttonAkt";
			this.buttonAkt.Size = new System.Drawing.Size(100, 28);
			this.buttonAkt.TabIndex = 173;
			this.buttonAkt.Text = "Szukaj";
			this.buttonAkt.UseVisualStyleBackColor = true;
			this.buttonAkt.Click += new System.EventHandler(this.buttonAkt_Click);
			this.textBoxAktyw.Location = new System.Drawing.Point(1244, 39);
			this.textBoxAktyw.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxAktyw.Name = "textBoxAktyw";
			this.textBoxAktyw.PasswordChar = '*';
			this.textBoxAktyw.Size = new System.Drawing.Size(221, 22);
			this.textBoxAktyw.TabIndex = 172;
			this.checkBoxKontaExcel.AutoSize = true;
			this.checkBoxKontaExcel.Location = new System.Drawing.Point(124, 10);
			this.checkBoxKontaExcel.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxKontaExcel.Name = "checkBoxKontaExcel";
			this.checkBoxKontaExcel.Size = new System.Drawing.Size(104, 21);
			this.checkBoxKontaExcel.TabIndex = 96;
			this.checkBoxKontaExcel.Text = "Konta Excel";
			this.checkBoxKontaExcel.UseVisualStyleBackColor = true;
			this.textBoxIDBanku.Location = new System.Drawing.Point(1089, 43);
			this.textBoxIDBanku.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxIDBanku.Name = "textBoxIDBanku";
			this.textBoxIDBanku.Size = new System.Drawing.Size(105, 22);
			this.textBoxIDBanku.TabIndex = 95;
			this.textBoxIDBanku.Text = "1403";
			this.buttonKontaInsert.FlatAppearance.BorderSize = 0;
			this.buttonKontaInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonKontaInsert.Location = new System.Drawing.Point(920, 43);
			this.buttonKontaInsert.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.buttonKontaInsert.Name = "buttonKontaInsert";
			this.buttonKontaInsert.Size = new System.Drawing.Size(125, 23);
			this.buttonKontaInsert.TabIndex = 94;
			this.buttonKontaInsert.Text = "Kontai dopisz";
			this.buttonKontaInsert.UseVisualStyleBackColor = true;
			this.buttonKontaInsert.Click += new System.EventHandler(this.buttonKontaInsert_Click);
			this.buttonKontaIDKontrahenta.FlatAppearance.BorderSize = 0;
			this.buttonKontaIDKontrahenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonKontaIDKontrahenta.Location = new System.Drawing.Point(1069, 2);
			this.buttonKontaIDKontrahenta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.buttonKontaIDKontrahenta.Name = "buttonKontaIDKontrahenta";
			this.buttonKontaIDKontrahenta.Size = new System.Drawing.Size(125, 23);
			this.buttonKontaIDKontrahenta.TabIndex = 93;
			this.buttonKontaIDKontrahenta.Text = "Doczytaj ID";
			this.buttonKontaIDKontrahenta.UseVisualStyleBackColor = true;
			this.buttonKontaIDKontrahenta.Click += new System.EventHandler(this.buttonKontaIDKontrahenta_Click);
			this.comboBoxImportKodowanie.FormattingEnabled = true;
			this.comboBoxImportKodowanie.Items.AddRange(new object[]
			{
				"Windows 1250",
				"ISO 8859-2",
				"CP852",
				"UTF-8",
				"ASCII",
				"Unicode",
				"UTF-16",
				"UCS-2",
				"ANSI",
				"MAZOVIA"
			});
			this.comboBoxImportKodowanie.Location = new System.Drawing.Point(916, 13);
			this.comboBoxImportKodowanie.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxImportKodowanie.Name = "comboBoxImportKodowanie";
			this.comboBoxImportKodowanie.Size = new System.Drawing.Size(129, 24);
			this.comboBoxImportKodowanie.TabIndex = 92;
			this.comboBoxImportKodowanie.Text = "Windows 1250";
			this.buttonImportKont.FlatAppearance.BorderSize = 0;
			this.buttonImportKont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonImportKont.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonImportKont.Image");
			this.buttonImportKont.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonImportKont.Location = new System.Drawing.Point(32, 22);
			this.buttonImportKont.Margin = new System.Windows.Forms.Padding(4);
			this.buttonImportKont.Name = "buttonImportKont";
			this.buttonImportKont.Size = new System.Drawing.Size(67, 64);
			this.buttonImportKont.TabIndex = 1;
			this.buttonImportKont.Text = "&Otwórz ";
			this.buttonImportKont.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonImportKont.UseVisualStyleBackColor = false;
			this.buttonImportKont.Click += new System.EventHandler(this.buttonImportKont_Click);
			this.textBoxWBRachunekBankowy.Location = new System.Drawing.Point(1223, 9);
			this.textBoxWBRachunekBankowy.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxWBRachunekBankowy.Name = "textBoxWBRachunekBankowy";
			this.textBoxWBRachunekBankowy.Size = new System.Drawing.Size(272, 22);
			this.textBoxWBRachunekBankowy.TabIndex = 60;
			this.textBoxWBRachunekBankowy.Visible = false;
			this.tabPageRachunkiBankowe.Controls.Add(this.panelRachunki);
			this.tabPageRachunkiBankowe.Location = new System.Drawing.Point(4, 25);
			this.tabPageRachunkiBankowe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPageRachunkiBankowe.Name = "tabPageRachunkiBankowe";
			this.tabPageRachunkiBankowe.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPageRachunkiBankowe.Size = new System.Drawing.Size(1780, 735);
			this.tabPageRachunkiBankowe.TabIndex = 11;
			this.tabPageRachunkiBankowe.Text = "Rachunki Bankowe";
			this.tabPageRachunkiBankowe.UseVisualStyleBackColor = true;
			this.tabPageRachunkiBankowe.Click += new System.EventHandler(this.buttonWBOtworzPlik_Click);
			this.panelRachunki.Controls.Add(this.dataGridViewWBKonta);
			this.panelRachunki.Controls.Add(this.panelRachunkiBottom);
			this.panelRachunki.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelRachunki.Location = new System.Drawing.Point(3, 2);
			this.panelRachunki.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panelRachunki.Name = "panelRachunki";
			this.panelRachunki.Size = new System.Drawing.Size(1157, 731);
			this.panelRachunki.TabIndex = 0;
			this.dataGridViewWBKonta.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.dataGridViewWBKonta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewWBKonta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.Column38,
				this.Column26,
				this.Column27,
				this.Column28,
				this.Column39,
				this.Column40,
				this.Column30,
				this.Column29
			});
			this.dataGridViewWBKonta.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewWBKonta.GridColor = System.Drawing.SystemColors.ControlDarkDark;
			this.dataGridViewWBKonta.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewWBKonta.Margin = new System.Windows.Forms.Padding(4);
			this.dataGridViewWBKonta.Name = "dataGridViewWBKonta";
			this.dataGridViewWBKonta.RowHeadersWidth = 51;
			this.dataGridViewWBKonta.Size = new System.Drawing.Size(1157, 615);
			this.dataGridViewWBKonta.TabIndex = 8;
			this.dataGridViewWBKonta.DoubleClick += new System.EventHandler(this.dataGridViewWBKonta_DoubleClick);
			this.Column38.HeaderText = "Nazwa firmy i banku";
			this.Column38.MinimumWidth = 6;
			this.Column38.Name = "Column38";
			this.Column38.Width = 180;
			this.Column26.HeaderText = "Numer konta";
			this.Column26.MinimumWidth = 6;
			this.Column26.Name = "Column26";
			this.Column26.Width = 125;
			this.Column27.HeaderText = "Nazwa banku";
			this.Column27.MinimumWidth = 6;
			this.Column27.Name = "Column27";
			this.Column27.Width = 150;
			this.Column28.HeaderText = "Format pliku";
			this.Column28.MinimumWidth = 6;
			this.Column28.Name = "Column28";
			this.Column28.Width = 80;
			this.Column39.HeaderText = "Kodowanie liter";
			this.Column39.MinimumWidth = 6;
			this.Column39.Name = "Column39";
			this.Column39.Width = 80;
			this.Column40.HeaderText = "Folder z danymi firmy";
			this.Column40.MinimumWidth = 6;
			this.Column40.Name = "Column40";
			this.Column40.Width = 180;
			this.Column30.HeaderText = "Rozszerzenie pliku";
			this.Column30.MinimumWidth = 6;
			this.Column30.Name = "Column30";
			this.Column30.Width = 40;
			this.Column29.HeaderText = "Aktywność";
			this.Column29.MinimumWidth = 6;
			this.Column29.Name = "Column29";
			this.Column29.Width = 30;
			this.panelRachunkiBottom.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.panelRachunkiBottom.Controls.Add(this.buttonRachunekUsun);
			this.panelRachunkiBottom.Controls.Add(this.buttonRachunkiPopraw);
			this.panelRachunkiBottom.Controls.Add(this.buttonWBKontoDodaj);
			this.panelRachunkiBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelRachunkiBottom.Location = new System.Drawing.Point(0, 615);
			this.panelRachunkiBottom.Margin = new System.Windows.Forms.Padding(4);
			this.panelRachunkiBottom.Name = "panelRachunkiBottom";
			this.panelRachunkiBottom.Size = new System.Drawing.Size(1157, 116);
			this.panelRachunkiBottom.TabIndex = 7;
			this.buttonRachunekUsun.FlatAppearance.BorderSize = 0;
			this.buttonRachunekUsun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRachunekUsun.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonRachunekUsun.Image");
			this.buttonRachunekUsun.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonRachunekUsun.Location = new System.Drawing.Point(204, 7);
			this.buttonRachunekUsun.Margin = new System.Windows.Forms.Padding(4);
			this.buttonRachunekUsun.Name = "buttonRachunekUsun";
			this.buttonRachunekUsun.Size = new System.Drawing.Size(131, 74);
			this.buttonRachunekUsun.TabIndex = 82;
			this.buttonRachunekUsun.Text = "Usuń lokalizacje";
			this.buttonRachunekUsun.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonRachunekUsun.UseVisualStyleBackColor = true;
			this.buttonRachunekUsun.Click += new System.EventHandler(this.buttonRachunekUsun_Click);
			this.buttonRachunkiPopraw.FlatAppearance.BorderSize = 0;
			this.buttonRachunkiPopraw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRachunkiPopraw.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonRachunkiPopraw.Image");
			this.buttonRachunkiPopraw.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonRachunkiPopraw.Location = new System.Drawing.Point(112, 7);
			this.buttonRachunkiPopraw.Margin = new System.Windows.Forms.Padding(4);
			this.buttonRachunkiPopraw.Name = "buttonRachunkiPopraw";
			this.buttonRachunkiPopraw.Size = new System.Drawing.Size(80, 74);
			this.buttonRachunkiPopraw.TabIndex = 1;
			this.buttonRachunkiPopraw.Text = "Popraw";
			this.buttonRachunkiPopraw.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonRachunkiPopraw.UseVisualStyleBackColor = true;
			this.buttonRachunkiPopraw.Click += new System.EventHandler(this.buttonRachunkiPopraw_Click);
			this.buttonWBKontoDodaj.FlatAppearance.BorderSize = 0;
			this.buttonWBKontoDodaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonWBKontoDodaj.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonWBKontoDodaj.Image");
			this.buttonWBKontoDodaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonWBKontoDodaj.Location = new System.Drawing.Point(24, 7);
			this.buttonWBKontoDodaj.Margin = new System.Windows.Forms.Padding(4);
			this.buttonWBKontoDodaj.Name = "buttonWBKontoDodaj";
			this.buttonWBKontoDodaj.Size = new System.Drawing.Size(80, 74);
			this.buttonWBKontoDodaj.TabIndex = 0;
			this.buttonWBKontoDodaj.Text = "Dodaj";
			this.buttonWBKontoDodaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonWBKontoDodaj.UseVisualStyleBackColor = true;
			this.buttonWBKontoDodaj.Click += new System.EventHandler(this.buttonWBKontoDodaj_Click);
			this.tabPageFormatyMT.Controls.Add(this.panelMT940);
			this.tabPageFormatyMT.Location = new System.Drawing.Point(4, 25);
			this.tabPageFormatyMT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPageFormatyMT.Name = "tabPageFormatyMT";
			this.tabPageFormatyMT.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPageFormatyMT.Size = new System.Drawing.Size(1780, 735);
			this.tabPageFormatyMT.TabIndex = 12;
			this.tabPageFormatyMT.Text = "Formaty MT940";
			this.tabPageFormatyMT.UseVisualStyleBackColor = true;
			this.panelMT940.Controls.Add(this.dataGridViewWBFormatyMT940);
			this.panelMT940.Controls.Add(this.panelUstawFormaty);
			this.panelMT940.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelMT940.Location = new System.Drawing.Point(3, 2);
			this.panelMT940.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panelMT940.Name = "panelMT940";
			this.panelMT940.Size = new System.Drawing.Size(1307, 731);
			this.panelMT940.TabIndex = 0;
			this.dataGridViewWBFormatyMT940.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.dataGridViewWBFormatyMT940.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewWBFormatyMT940.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.dataGridViewTextBoxColumn1,
				this.dataGridViewTextBoxColumn2,
				this.dataGridViewTextBoxColumn3,
				this.dataGridViewTextBoxColumn4,
				this.dataGridViewTextBoxColumn10
			});
			this.dataGridViewWBFormatyMT940.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewWBFormatyMT940.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewWBFormatyMT940.Margin = new System.Windows.Forms.Padding(4);
			this.dataGridViewWBFormatyMT940.Name = "dataGridViewWBFormatyMT940";
			this.dataGridViewWBFormatyMT940.RowHeadersWidth = 51;
			this.dataGridViewWBFormatyMT940.Size = new System.Drawing.Size(1307, 615);
			this.dataGridViewWBFormatyMT940.TabIndex = 7;
			this.dataGridViewTextBoxColumn1.HeaderText = "Nazwa formatu";
			this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.Width = 220;
			this.dataGridViewTextBoxColumn2.HeaderText = "Znak separator";
			this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.Width = 45;
			this.dataGridViewTextBoxColumn3.HeaderText = "Data";
			this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.Width = 80;
			this.dataGridViewTextBoxColumn4.HeaderText = "Adres";
			this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.Width = 230;
			this.dataGridViewTextBoxColumn10.HeaderText = "Format";
			this.dataGridViewTextBoxColumn10.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			this.dataGridViewTextBoxColumn10.Width = 240;
			this.panelUstawFormaty.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.panelUstawFormaty.Controls.Add(this.buttonWBFormatUsun);
			this.panelUstawFormaty.Controls.Add(this.buttonWBFormatPopraw);
			this.panelUstawFormaty.Controls.Add(this.buttonWBFormatDodaj);
			this.panelUstawFormaty.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelUstawFormaty.Location = new System.Drawing.Point(0, 615);
			this.panelUstawFormaty.Margin = new System.Windows.Forms.Padding(4);
			this.panelUstawFormaty.Name = "panelUstawFormaty";
			this.panelUstawFormaty.Size = new System.Drawing.Size(1307, 116);
			this.panelUstawFormaty.TabIndex = 6;
			this.buttonWBFormatUsun.FlatAppearance.BorderSize = 0;
			this.buttonWBFormatUsun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonWBFormatUsun.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonWBFormatUsun.Image");
			this.buttonWBFormatUsun.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonWBFormatUsun.Location = new System.Drawing.Point(204, 7);
			this.buttonWBFormatUsun.Margin = new System.Windows.Forms.Padding(4);
			this.buttonWBFormatUsun.Name = "buttonWBFormatUsun";
			this.buttonWBFormatUsun.Size = new System.Drawing.Size(131, 74);
			this.buttonWBFormatUsun.TabIndex = 82;
			this.buttonWBFormatUsun.Text = "Usuń lokalizacje";
			this.buttonWBFormatUsun.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonWBFormatUsun.UseVisualStyleBackColor = true;
			this.buttonWBFormatPopraw.FlatAppearance.BorderSize = 0;
			this.buttonWBFormatPopraw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		}
	}
}
