/*
 * Builds the detail view in code: one panel per record block, each holding labeled fields in a
 * two-column grid. The DSBD panel carries its DBPA block below its own fields. The DSAK panel
 * stacks its five sub-blocks under its header fields. Block sizes each panel from its row count,
 * and Field places a control by its index and makes text controls read-only. The detail state
 * toggles the two top panels and fills the fields.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VERMessage
{
	// Shows one employer-account message read-only: the DSBD record with its DBPA block, or the DSAK record
	// with its DBDL, DBGD, DBKO, DBSL and DBWU blocks, each block in its panel.
	public class TVERMessageDetailFrame : ImageListUserControl
	{
		public TVPanel DsbdVPanel;
		public TVEdit DsbdKennungVEdit;
		public TVEdit DsbdVerfahrenVEdit;
		public TVEdit DsbdVersionsnrVEdit;
		public TVEdit DsbdBbnrabsenderVEdit;
		public TVEdit DsbdBbnrempfaengerVEdit;
		public TVEdit DsbdDatumerstellungVEdit;
		public TVEdit DsbdBbnrbetriebsstaettVEdit;
		public TVDateField DsbdDatumereignisVDateField;
		public TVEdit DsbdBbnrabrstelleVEdit;
		public TVEdit DsbdName1VEdit;
		public TVEdit DsbdName2VEdit;
		public TVEdit DsbdName3VEdit;
		public TVEdit DsbdPostleitzahlVEdit;
		public TVEdit DsbdOrtVEdit;
		public TVEdit DsbdStrasseVEdit;
		public TVEdit DsbdHausnummerVEdit;
		public TVEdit DsbdKennzBeendigungVEdit;
		public TVEdit DsbdAnredeansprecherVEdit;
		public TVEdit DsbdNameansprecherVEdit;
		public TVEdit DsbdTelnransprecherVEdit;
		public TVEdit DsbdFaxansprecherVEdit;
		public TVEdit DsbdEmailansprecherVEdit;
		public TVEdit DsbdAzverursacherVEdit;
		public TVEdit DsbdDatensatzidVEdit;
		public TVEdit DsbdKennznameVEdit;
		public TVEdit DsbdKennzanschriftVEdit;
		public TVEdit DsbdKennzansprechVEdit;
		public TVEdit DsbdProdidVEdit;
		public TVEdit DsbdModidVEdit;
		public TVEdit DsbdMmabwanschriftVEdit;
		public TVEdit DsbdAbgabegrundVEdit;
		public TVEdit DsbdRechtsformVEdit;
		public TVEdit DsbdRechtsformergaeVEdit;
		public TVPanel DsbdDbpaVPanel;
		public TVEdit DsbdDbpaKennungVEdit;
		public TVEdit DsbdDbpaName1VEdit;
		public TVEdit DsbdDbpaName2VEdit;
		public TVEdit DsbdDbpaName3VEdit;
		public TVEdit DsbdDbpaPostleitzahlVEdit;
		public TVEdit DsbdDbpaOrtVEdit;
		public TVEdit DsbdDbpaStrasseVEdit;
		public TVEdit DsbdDbpaHausnummerVEdit;
		public TVEdit DsbdDbpaPlzpostfachVEdit;
		public TVEdit DsbdDbpaPostfachVEdit;
		public TVEdit DsbdDbpaLaenderkennzeichenVEdit;
		public TVEdit DsbdDbpaKennzloeschenpostVEdit;
		public TVEdit DsbdDbpaArtpostanschriftVEdit;
		public TVPanel DsakVPanel;
		public TVEdit DsakKennungVEdit;
		public TVEdit DsakVerfahrenVEdit;
		public TVEdit DsakBbnrabsenderVEdit;
		public TVEdit DsakBbnrempfaengerVEdit;
		public TVEdit DsakVersionsnrVEdit;
		public TVEdit DsakEdVEdit;
		public TVEdit DsakProdidVEdit;
		public TVEdit DsakModidVEdit;
		public TVEdit DsakDatensatzidVEdit;
		public TVEdit DsakDatensatzidursprunVEdit;
		public TVEdit DsakBbnrvuVEdit;
		public TVEdit DsakAzvuVEdit;
		public TVEdit DsakBbnrasVEdit;
		public TVNumberField DsakGdVNumberField;
		public TVEdit DsakMmgdVEdit;
		public TVEdit DsakMmkoVEdit;
		public TVEdit DsakMmdlVEdit;
		public TVEdit DsakMmwaVEdit;
		public TVEdit DsakMmslVEdit;
		public TVEdit DsakKennzstVEdit;
		public TVPanel DsakDbdlVPanel;
		public TVEdit DsakDbdlKennungVEdit;
		public TVDateField DsakDbdlDtgaVDateField;
		public TVEdit DsakDbdlNameapVEdit;
		public TVEdit DsakDbdlTelapVEdit;
		public TVEdit DsakDbdlEmailapVEdit;
		public TVEdit DsakDbdlName1VEdit;
		public TVEdit DsakDbdlName2VEdit;
		public TVEdit DsakDbdlName3VEdit;
		public TVEdit DsakDbdlPlzVEdit;
		public TVEdit DsakDbdlOrtVEdit;
		public TVEdit DsakDbdlStrVEdit;
		public TVEdit DsakDbdlHausnrVEdit;
		public TVEdit DsakDbdlKennzlVEdit;
		public TVPanel DsakDbgdVPanel;
		public TVEdit DsakDbgdKennungVEdit;
		public TVDateField DsakDbgdDtgaVDateField;
		public TVEdit DsakDbgdNameapVEdit;
		public TVEdit DsakDbgdTelapVEdit;
		public TVEdit DsakDbgdEmailapVEdit;
		public TVEdit DsakDbgdName1VEdit;
		public TVEdit DsakDbgdName2VEdit;
		public TVEdit DsakDbgdName3VEdit;
		public TVEdit DsakDbgdPlzVEdit;
		public TVEdit DsakDbgdOrtVEdit;
		public TVEdit DsakDbgdStrVEdit;
		public TVEdit DsakDbgdHausnrVEdit;
		public TVPanel DsakDbkoVPanel;
		public TVEdit DsakDbkoKennungVEdit;
		public TVDateField DsakDbkoDtgaVDateField;
		public TVEdit DsakDbkoName1VEdit;
		public TVEdit DsakDbkoName2VEdit;
		public TVEdit DsakDbkoName3VEdit;
		public TVEdit DsakDbkoPlzVEdit;
		public TVEdit DsakDbkoOrtVEdit;
		public TVEdit DsakDbkoStrVEdit;
		public TVEdit DsakDbkoHausnrVEdit;
		public TVEdit DsakDbkoLdkzVEdit;
		public TVEdit DsakDbkoPostfachVEdit;
		public TVEdit DsakDbkoKennzlVEdit;
		public TVPanel DsakDbslVPanel;
		public TVEdit DsakDbslKennungVEdit;
		public TVDateField DsakDbslDtgaVDateField;
		public TVEdit GlaeubigeridVEdit;
		public TVEdit KtihVEdit;
		public TVEdit DsakDbslPlzVEdit;
		public TVEdit DsakDbslOrtVEdit;
		public TVEdit DsakDbslStrVEdit;
		public TVEdit DsakDbslHausnrVEdit;
		public MaskedTextBox IbanVMaskedIbanTextBox;
		public TVPanel DsakDbwuVPanel;
		public TVEdit DsakDbwuKennungVEdit;
		public TVEdit TemeVEdit;
		public TVDateField DsakDbwuDtgaVDateField;
		public TVNumberField EsatzVNumberField;
		public TVTranslator DetailTranslator;
		/// <summary>
		/// Set through SetState by the form after the states are created.
		/// </summary>
		protected ERMessageDetailState mState;

		public TVERMessageDetailFrame()
		{
			InitializeComponent();
		}

		public void SetState(ERMessageDetailState state)
		{
			mState = state;
		}

		/// <summary>
		/// DBPA is placed below the DSBD fields and the DSBD panel grows by its height. The DSAK
		/// panel gets top padding equal to its own height, so its docked blocks start below its
		/// header fields. The sub-blocks are added in reverse order because the last control added
		/// docks topmost, which puts DBDL first and DBWU last. The IBAN mask forces upper case and
		/// takes two letters, two digits, then alphanumeric groups.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TVERMessageDetailFrame));
			SuspendLayout();
			AutoScroll = true;
			Font = new Font("Tahoma", 8.25F);
			Name = "TVERMessageDetailFrame";
			Size = new Size(760, 520);
			DetailTranslator = new TVTranslator();
			DetailTranslator.BackgroundImage = (Image)resources.GetObject("DetailTranslator.BackgroundImage");
			DetailTranslator.Module = "PYDEUVAccount";
			DetailTranslator.ParentControl = this;
			DsbdVPanel = Block("DSBD - Betriebsdatenpflege", 17);
			DsbdKennungVEdit = Field(DsbdVPanel, new TVEdit(), "Kennung", 0);
			DsbdVerfahrenVEdit = Field(DsbdVPanel, new TVEdit(), "Verfahren", 1);
			DsbdVersionsnrVEdit = Field(DsbdVPanel, new TVEdit(), "Versions-Nr.", 2);
			DsbdBbnrabsenderVEdit = Field(DsbdVPanel, new TVEdit(), "Betriebs-Nr. Absender", 3);
			DsbdBbnrempfaengerVEdit = Field(DsbdVPanel, new TVEdit(), "Betriebs-Nr. Empfänger", 4);
			DsbdDatumerstellungVEdit = Field(DsbdVPanel, new TVEdit(), "Erstellungsdatum", 5);
			DsbdBbnrbetriebsstaettVEdit = Field(DsbdVPanel, new TVEdit(), "Betriebs-Nr. Betriebsstätte", 6);
			DsbdDatumereignisVDateField = Field(DsbdVPanel, new TVDateField(), "Datum Ereignis", 7);
			DsbdBbnrabrstelleVEdit = Field(DsbdVPanel, new TVEdit(), "Betriebs-Nr. Abrechnungsstelle", 8);
			DsbdName1VEdit = Field(DsbdVPanel, new TVEdit(), "Name 1", 9);
			DsbdName2VEdit = Field(DsbdVPanel, new TVEdit(), "Name 2", 10);
			DsbdName3VEdit = Field(DsbdVPanel, new TVEdit(), "Name 3", 11);
			DsbdPostleitzahlVEdit = Field(DsbdVPanel, new TVEdit(), "Postleitzahl", 12);
			DsbdOrtVEdit = Field(DsbdVPanel, new TVEdit(), "Ort", 13);
			DsbdStrasseVEdit = Field(DsbdVPanel, new TVEdit(), "Straße", 14);
			DsbdHausnummerVEdit = Field(DsbdVPanel, new TVEdit(), "Hausnummer", 15);
			DsbdKennzBeendigungVEdit = Field(DsbdVPanel, new TVEdit(), "Kennz. Beendigung", 16);
			DsbdAnredeansprecherVEdit = Field(DsbdVPanel, new TVEdit(), "Anrede Ansprechpartner", 17);
			DsbdNameansprecherVEdit = Field(DsbdVPanel, new TVEdit(), "Name Ansprechpartner", 18);
			DsbdTelnransprecherVEdit = Field(DsbdVPanel, new TVEdit(), "Telefon Ansprechpartner", 19);
			DsbdFaxansprecherVEdit = Field(DsbdVPanel, new TVEdit(), "Fax Ansprechpartner", 20);
			DsbdEmailansprecherVEdit = Field(DsbdVPanel, new TVEdit(), "E-Mail Ansprechpartner", 21);
			DsbdAzverursacherVEdit = Field(DsbdVPanel, new TVEdit(), "Aktenzeichen Verursacher", 22);
			DsbdDatensatzidVEdit = Field(DsbdVPanel, new TVEdit(), "Datensatz-ID", 23);
			DsbdKennznameVEdit = Field(DsbdVPanel, new TVEdit(), "Kennz. Name", 24);
			DsbdKennzanschriftVEdit = Field(DsbdVPanel, new TVEdit(), "Kennz. Anschrift", 25);
			DsbdKennzansprechVEdit = Field(DsbdVPanel, new TVEdit(), "Kennz. Ansprechpartner", 26);
			DsbdProdidVEdit = Field(DsbdVPanel, new TVEdit(), "Produkt-ID", 27);
			DsbdModidVEdit = Field(DsbdVPanel, new TVEdit(), "Modul-ID", 28);
			DsbdMmabwanschriftVEdit = Field(DsbdVPanel, new TVEdit(), "Merkmal abw. Anschrift", 29);
			DsbdAbgabegrundVEdit = Field(DsbdVPanel, new TVEdit(), "Abgabegrund", 30);
			DsbdRechtsformVEdit = Field(DsbdVPanel, new TVEdit(), "Rechtsform", 31);
			DsbdRechtsformergaeVEdit = Field(DsbdVPanel, new TVEdit(), "Rechtsform Ergänzung", 32);
			DsbdDbpaVPanel = Block("DBPA - Postanschrift", 7);
			DsbdDbpaKennungVEdit = Field(DsbdDbpaVPanel, new TVEdit(), "Kennung", 0);
			DsbdDbpaName1VEdit = Field(DsbdDbpaVPanel, new TVEdit(), "Name 1", 1);
			DsbdDbpaName2VEdit = Field(DsbdDbpaVPanel, new TVEdit(), "Name 2", 2);
			DsbdDbpaName3VEdit = Field(DsbdDbpaVPanel, new TVEdit(), "Name 3", 3);
			DsbdDbpaPostleitzahlVEdit = Field(DsbdDbpaVPanel, new TVEdit(), "Postleitzahl", 4);
			DsbdDbpaOrtVEdit = Field(DsbdDbpaVPanel, new TVEdit(), "Ort", 5);
			DsbdDbpaStrasseVEdit = Field(DsbdDbpaVPanel, new TVEdit(), "Straße", 6);
			DsbdDbpaHausnummerVEdit = Field(DsbdDbpaVPanel, new TVEdit(), "Hausnummer", 7);
			DsbdDbpaPlzpostfachVEdit = Field(DsbdDbpaVPanel, new TVEdit(), "PLZ Postfach", 8);
			DsbdDbpaPostfachVEdit = Field(DsbdDbpaVPanel, new TVEdit(), "Postfach", 9);
			DsbdDbpaLaenderkennzeichenVEdit = Field(DsbdDbpaVPanel, new TVEdit(), "Länderkennzeichen", 10);
			DsbdDbpaKennzloeschenpostVEdit = Field(DsbdDbpaVPanel, new TVEdit(), "Kennz. Löschen Postanschrift", 11);
			DsbdDbpaArtpostanschriftVEdit = Field(DsbdDbpaVPanel, new TVEdit(), "Art Postanschrift", 12);
			DsakVPanel = Block("DSAK - Arbeitgeberkonto", 10);
			DsakKennungVEdit = Field(DsakVPanel, new TVEdit(), "Kennung", 0);
			DsakVerfahrenVEdit = Field(DsakVPanel, new TVEdit(), "Verfahren", 1);
			DsakBbnrabsenderVEdit = Field(DsakVPanel, new TVEdit(), "Betriebs-Nr. Absender", 2);
			DsakBbnrempfaengerVEdit = Field(DsakVPanel, new TVEdit(), "Betriebs-Nr. Empfänger", 3);
			DsakVersionsnrVEdit = Field(DsakVPanel, new TVEdit(), "Versions-Nr.", 4);
			DsakEdVEdit = Field(DsakVPanel, new TVEdit(), "Fehlerdaten", 5);
			DsakProdidVEdit = Field(DsakVPanel, new TVEdit(), "Produkt-ID", 6);
			DsakModidVEdit = Field(DsakVPanel, new TVEdit(), "Modul-ID", 7);
			DsakDatensatzidVEdit = Field(DsakVPanel, new TVEdit(), "Datensatz-ID", 8);
			DsakDatensatzidursprunVEdit = Field(DsakVPanel, new TVEdit(), "Datensatz-ID Ursprung", 9);
			DsakBbnrvuVEdit = Field(DsakVPanel, new TVEdit(), "Betriebs-Nr. Verursacher", 10);
			DsakAzvuVEdit = Field(DsakVPanel, new TVEdit(), "Aktenzeichen Verursacher", 11);
			DsakBbnrasVEdit = Field(DsakVPanel, new TVEdit(), "Betriebs-Nr. Abrechnungsstelle", 12);
			DsakGdVNumberField = Field(DsakVPanel, new TVNumberField(), "Grund der Abgabe", 13);
			DsakMmgdVEdit = Field(DsakVPanel, new TVEdit(), "Merkmal DBGD", 14);
			DsakMmkoVEdit = Field(DsakVPanel, new TVEdit(), "Merkmal DBKO", 15);
			DsakMmdlVEdit = Field(DsakVPanel, new TVEdit(), "Merkmal DBDL", 16);
			DsakMmwaVEdit = Field(DsakVPanel, new TVEdit(), "Merkmal DBWA", 17);
			DsakMmslVEdit = Field(DsakVPanel, new TVEdit(), "Merkmal DBSL", 18);
			DsakKennzstVEdit = Field(DsakVPanel, new TVEdit(), "Kennz. Storno", 19);
			DsakDbdlVPanel = Block("DBDL - Dienstleister", 7);
			DsakDbdlKennungVEdit = Field(DsakDbdlVPanel, new TVEdit(), "Kennung", 0);
			DsakDbdlDtgaVDateField = Field(DsakDbdlVPanel, new TVDateField(), "gültig ab", 1);
			DsakDbdlNameapVEdit = Field(DsakDbdlVPanel, new TVEdit(), "Name Ansprechpartner", 2);
			DsakDbdlTelapVEdit = Field(DsakDbdlVPanel, new TVEdit(), "Telefon Ansprechpartner", 3);
			DsakDbdlEmailapVEdit = Field(DsakDbdlVPanel, new TVEdit(), "E-Mail Ansprechpartner", 4);
			DsakDbdlName1VEdit = Field(DsakDbdlVPanel, new TVEdit(), "Name 1", 5);
			DsakDbdlName2VEdit = Field(DsakDbdlVPanel, new TVEdit(), "Name 2", 6);
			DsakDbdlName3VEdit = Field(DsakDbdlVPanel, new TVEdit(), "Name 3", 7);
			DsakDbdlPlzVEdit = Field(DsakDbdlVPanel, new TVEdit(), "Postleitzahl", 8);
			DsakDbdlOrtVEdit = Field(DsakDbdlVPanel, new TVEdit(), "Ort", 9);
			DsakDbdlStrVEdit = Field(DsakDbdlVPanel, new TVEdit(), "Straße", 10);
			DsakDbdlHausnrVEdit = Field(DsakDbdlVPanel, new TVEdit(), "Hausnummer", 11);
			DsakDbdlKennzlVEdit = Field(DsakDbdlVPanel, new TVEdit(), "Kennz. Löschung", 12);
			DsakDbgdVPanel = Block("DBGD - Gesellschaftsdaten", 6);
			DsakDbgdKennungVEdit = Field(DsakDbgdVPanel, new TVEdit(), "Kennung", 0);
			DsakDbgdDtgaVDateField = Field(DsakDbgdVPanel, new TVDateField(), "gültig ab", 1);
			DsakDbgdNameapVEdit = Field(DsakDbgdVPanel, new TVEdit(), "Name Ansprechpartner", 2);
			DsakDbgdTelapVEdit = Field(DsakDbgdVPanel, new TVEdit(), "Telefon Ansprechpartner", 3);
			DsakDbgdEmailapVEdit = Field(DsakDbgdVPanel, new TVEdit(), "E-Mail Ansprechpartner", 4);
			DsakDbgdName1VEdit = Field(DsakDbgdVPanel, new TVEdit(), "Name 1", 5);
			DsakDbgdName2VEdit = Field(DsakDbgdVPanel, new TVEdit(), "Name 2", 6);
			DsakDbgdName3VEdit = Field(DsakDbgdVPanel, new TVEdit(), "Name 3", 7);
			DsakDbgdPlzVEdit = Field(DsakDbgdVPanel, new TVEdit(), "Postleitzahl", 8);
			DsakDbgdOrtVEdit = Field(DsakDbgdVPanel, new TVEdit(), "Ort", 9);
			DsakDbgdStrVEdit = Field(DsakDbgdVPanel, new TVEdit(), "Straße", 10);
			DsakDbgdHausnrVEdit = Field(DsakDbgdVPanel, new TVEdit(), "Hausnummer", 11);
			DsakDbkoVPanel = Block("DBKO - Kontaktdaten", 6);
			DsakDbkoKennungVEdit = Field(DsakDbkoVPanel, new TVEdit(), "Kennung", 0);
			DsakDbkoDtgaVDateField = Field(DsakDbkoVPanel, new TVDateField(), "gültig ab", 1);
			DsakDbkoName1VEdit = Field(DsakDbkoVPanel, new TVEdit(), "Name 1", 2);
			DsakDbkoName2VEdit = Field(DsakDbkoVPanel, new TVEdit(), "Name 2", 3);
			DsakDbkoName3VEdit = Field(DsakDbkoVPanel, new TVEdit(), "Name 3", 4);
			DsakDbkoPlzVEdit = Field(DsakDbkoVPanel, new TVEdit(), "Postleitzahl", 5);
			DsakDbkoOrtVEdit = Field(DsakDbkoVPanel, new TVEdit(), "Ort", 6);
			DsakDbkoStrVEdit = Field(DsakDbkoVPanel, new TVEdit(), "Straße", 7);
			DsakDbkoHausnrVEdit = Field(DsakDbkoVPanel, new TVEdit(), "Hausnummer", 8);
			DsakDbkoLdkzVEdit = Field(DsakDbkoVPanel, new TVEdit(), "Länderkennzeichen", 9);
			DsakDbkoPostfachVEdit = Field(DsakDbkoVPanel, new TVEdit(), "Postfach", 10);
			DsakDbkoKennzlVEdit = Field(DsakDbkoVPanel, new TVEdit(), "Kennz. Löschung", 11);
			DsakDbslVPanel = Block("DBSL - SEPA-Lastschrift", 5);
			DsakDbslKennungVEdit = Field(DsakDbslVPanel, new TVEdit(), "Kennung", 0);
			DsakDbslDtgaVDateField = Field(DsakDbslVPanel, new TVDateField(), "gültig ab", 1);
			GlaeubigeridVEdit = Field(DsakDbslVPanel, new TVEdit(), "Gläubiger-ID", 2);
			KtihVEdit = Field(DsakDbslVPanel, new TVEdit(), "Kontoinhaber", 3);
			DsakDbslPlzVEdit = Field(DsakDbslVPanel, new TVEdit(), "Postleitzahl", 4);
			DsakDbslOrtVEdit = Field(DsakDbslVPanel, new TVEdit(), "Ort", 5);
			DsakDbslStrVEdit = Field(DsakDbslVPanel, new TVEdit(), "Straße", 6);
			DsakDbslHausnrVEdit = Field(DsakDbslVPanel, new TVEdit(), "Hausnummer", 7);
			IbanVMaskedIbanTextBox = Field(DsakDbslVPanel, new MaskedTextBox(), "IBAN", 8);
			DsakDbwuVPanel = Block("DBWU - Wahlerklärung U1", 2);
			DsakDbwuKennungVEdit = Field(DsakDbwuVPanel, new TVEdit(), "Kennung", 0);
			TemeVEdit = Field(DsakDbwuVPanel, new TVEdit(), "Teilnahme Meldeverfahren", 1);
			DsakDbwuDtgaVDateField = Field(DsakDbwuVPanel, new TVDateField(), "gültig ab", 2);
			EsatzVNumberField = Field(DsakDbwuVPanel, new TVNumberField(), "Erstattungssatz", 3);
			IbanVMaskedIbanTextBox.Mask = ">LL00 AAAA AAAA AAAA AAAA AAAA AAAA AA";
			EsatzVNumberField.DecimalPlaces = 2;
			DsbdVPanel.Controls.Add(DsbdDbpaVPanel);
			DsbdDbpaVPanel.Dock = DockStyle.None;
			DsbdDbpaVPanel.Top = DsbdVPanel.Height;
			DsbdVPanel.Height += DsbdDbpaVPanel.Height;
			DsakVPanel.Padding = new Padding(0, DsakVPanel.Height, 0, 0);
			foreach (TVPanel vBlock in new[] { DsakDbwuVPanel, DsakDbslVPanel, DsakDbkoVPanel, DsakDbgdVPanel, DsakDbdlVPanel })
			{
				vBlock.Dock = DockStyle.Top;
				DsakVPanel.Controls.Add(vBlock);
			}
			DsakVPanel.AutoSize = true;
			Controls.Add(DsakVPanel);
			Controls.Add(DsbdVPanel);
			Controls.Add(DetailTranslator);
			ResumeLayout(false);
		}

		/// <summary>
		/// The height is 30 + rows * 24. For example, 17 rows give 438 pixels, enough for field
		/// index 32, whose top is 412. The rows value must be at least the highest field index / 2
		/// + 1, or the last fields fall outside the panel.
		/// </summary>
		private static TVPanel Block(string caption, int rows)
		{
			TVPanel vPanel = new TVPanel();
			vPanel.Caption = caption;
			vPanel.Dock = DockStyle.Top;
			vPanel.Size = new Size(760, 30 + rows * 24);
			// The caption label sits at the top, which is why field rows start at 28.
			vPanel.Controls.Add(new TVLabel { Text = caption, Font = new Font("Tahoma", 8.25F, FontStyle.Bold), Location = new Point(8, 6), AutoSize = true });
			return vPanel;
		}

		// A read-only field with its label, in two columns.
		private static T Field<T>(TVPanel panel, T control, string caption, int index) where T : Control
		{
			// Even indexes go to the left column at x 8 and odd ones to the right at x 380. For
			// example, index 5 is at the right with top 28 + 2 * 24 = 76, and its control starts
			// at x 545.
			int vLeft = index % 2 == 0 ? 8 : 380;
			int vTop = 28 + index / 2 * 24;
			// The label sits 3 pixels lower so it lines up with the 20-pixel-high control.
			panel.Controls.Add(new TVLabel { Text = caption, Location = new Point(vLeft, vTop + 3), Size = new Size(160, 16) });
			control.Location = new Point(vLeft + 165, vTop);
			control.Size = new Size(190, 20);
			// Only controls deriving from TextBoxBase, such as the IBAN MaskedTextBox, are
			// switched to read-only here.
			if (control is TextBoxBase vText)
			{
				vText.ReadOnly = true;
			}
			panel.Controls.Add(control);
			return control;
		}
	}
}
