/*
 * Event handlers for a send form that edit the recipient list AEnviarLst, record a voice clip as
 * an attachment, export rows to CSV by send status, and insert [[VARn]] placeholders into message
 * text. Rows are read by position: the row text is the status, column 1 the name, column 2 the
 * number. The two filters and the blank-row removal walk rows from the last index down, so
 * removing one never shifts a row still to be visited. Recording goes through MCI commands on the
 * alias recsound. ToggleRecording uses IsRecording to choose between start and stop; on stop it
 * can write a timestamped .wav, attach it, and refresh VoiceAttachment and VoiceMilliseconds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using NAudio.Wave;
using DrawingPoint = System.Drawing.Point;

public partial class EnvioPrivado : Form
{
	/// <summary>
	/// Keeps only rows whose number starts with the typed text; an empty or cancelled input leaves
	/// the list untouched. Rows with a blank number are kept, unlike FilterByNameContains, which
	/// drops rows with a blank name. Example: with input 55, 5511987654321 stays and 4711987654321
	/// goes.
	/// </summary>
	private void FilterByPrefix(object sender, EventArgs e)
	{
		string val = Interaction.InputBox(string.Format("{0}{1}{2}{3}", ServiceHelpers.LookupText("Botoes", "FILTRAR_INICIO"), "\r\n", "\r\n", ServiceHelpers.LookupText("Labels", "DIGITE_INICIO_A_MANTER")));
		if (val != "")
		{
			// cont starts at the last row and drops by one per snapshot entry, so the second loop
			// visits rows from last to first.
			int cont = AEnviarLst.Items.Count - 1;
			var arrayc = new List<string>();
			foreach (var item in AEnviarLst.Items)
			{
				try
				{
					arrayc.Add(((ListViewItem)item).SubItems[2].Text);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					// A row without a number cell counts as blank, so the snapshot stays paired with
					// the rows.
					arrayc.Add("");
					ProjectData.ClearProjectError();
				}
			}
			AEnviarLst.Visible = false;
			foreach (var value in arrayc)
			{
				try
				{
					// Tests the snapshot, not the live row; StartsWith with a string argument is
					// case-sensitive and culture-sensitive.
					if (!arrayc[cont].StartsWith(val) & arrayc[cont] != "")
						AEnviarLst.Items[cont].Remove();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				cont -= 1;
			}
			AEnviarLst.Visible = true;
		}
	}
	/// <summary>
	/// Stops a recording in progress without saving, so no file is written or attached.
	/// </summary>
	private void StopRecordingIfActive()
	{
		if (IsRecording)
			ToggleRecording(false);
	}
	private void OnRecordClick(object sender, EventArgs e)
	{
		// The button colour is reset on every click, even when recording is then refused.
		GravarReproduzir.BackColor = Color.Transparent;
		// Recording is refused while IsSending is true.
		if (IsSending == true)
		{
			Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "NAO_E_POSSIVEL_GRAVAR_DURANTE_ENVIOS"), MsgBoxStyle.Exclamation);
			return;
		}
		ToggleRecording(true);
	}
	private void ToggleRecording(bool saveFile = true)
	{
		if (!IsRecording)
		{
			// RecordingDeadline is set one minute after the start and reset to DateTime.MinValue
			// when recording ends.
			RecordingStartedAt = Microsoft.VisualBasic.DateAndTime.Now;
			RecordingDeadline = RecordingStartedAt.AddMinutes(1.0);
			// Opens a fresh MCI waveaudio device under the alias recsound; every later command
			// here addresses that alias, and the stop branch closes it.
			mciSendString("open new Type waveaudio Alias recsound", "", 44100, IntPtr.Zero);
			mciSendString("record recsound", "", 0, IntPtr.Zero);
			GravarReproduzir.Text = ServiceHelpers.LookupText("Botoes", "PARAR");
			IsRecording = true;
		}
		else
		{
			RecordingDeadline = DateTime.MinValue;
			// Pausing ends capture while the device stays open for the optional save and the close
			// that follow.
			mciSendString("pause recsound ", "", 0, IntPtr.Zero);
			GravarReproduzir.Text = ServiceHelpers.LookupText("Botoes", "GRAVAR");
			IsRecording = false;
			// The name is built even when saveFile is false, and is then never written. The
			// timestamp uses hyphens throughout because colons and slashes are not allowed in
			// Windows file names.
			WavFileName = AppContainer.Computer.FileSystem.SpecialDirectories.Temp + string.Format("\\{0}.wav", Microsoft.VisualBasic.DateAndTime.Now.ToString("dd-MM-yyyy HH-mm-ss"));
			if (saveFile == true)
			{
				mciSendString("save recsound \"" + WavFileName + "\"", "", 0, IntPtr.Zero);
				AttachmentsComboBox.Items.Add(WavFileName);
				// An empty caption is appended in step with the new combo entry, which then
				// becomes the selected item.
				AttachmentCaptions.Add("");
				AttachmentsComboBox.SelectedIndex = AttachmentsComboBox.Items.Count - 1;
			}
			mciSendString("close recsound ", "", 0, IntPtr.Zero);
			// Leaves VoiceAttachment as the first .wav attachment in the list, or "" if there is
			// none.
			foreach (string item in AttachmentsComboBox.Items)
			{
				VoiceAttachment = item;
				if (VoiceAttachment.ToString().ToLower().EndsWith(".wav"))
				{
					break;
				}
				VoiceAttachment = "";
			}
			// A recording stopped without saving wrote no file, so there is no duration to read.
			if (saveFile == true)
			{
				// The reader opens the file just saved to get its length; VoiceMilliseconds is
				// TotalTime rounded to whole milliseconds, e.g. 12345.6 ms gives 12346.
				using (var reader = new MediaFoundationReader(WavFileName))
				{
					VoiceMilliseconds = (int)Math.Round(reader.TotalTime.TotalMilliseconds);
				}
			}
		}
	}
	/// <summary>
	/// Prepends the DDI to each non-empty number shorter than 12 characters, e.g. 11987654321 (11
	/// characters) with DDI 55 becomes 5511987654321. The DDI comes from the saved setting under
	/// Configurações, falling back to GetConfigValue("DDI") when none is stored.
	/// </summary>
	private void PrefixDdiToShortNumbers(object sender, EventArgs e)
	{
		int index = 0;
		foreach (ListViewItem item in AEnviarLst.Items)
		{
			if (item.SubItems[2].Text.Length < 12 & item.SubItems[2].Text != "")
			{
				item.SubItems[2].Text = string.Format("{0}", Interaction.GetSetting(Application.ProductName, "Configurações", "DDI", ServiceHelpers.GetConfigValue("DDI"))) + item.SubItems[2].Text;
			}
			index += 1;
		}
	}
	private void RemoveBlankNumberRows(object sender, EventArgs e)
	{
		int column;
		// The answer picks the column that must be blank: the name label selects column 1, any
		// other answer column 2.
		if (ServiceHelpers.ShowCustomMessageBox(new string[] { ServiceHelpers.LookupText("Mensagens", "NOME"), ServiceHelpers.LookupText("Mensagens", "NUMERO") }, ServiceHelpers.LookupText("Mensagens", "QUAL_DOS_ESPACOS_TEM_QUE_ESTAR_BRANCO"), ServiceHelpers.LookupText("Mensagens", "REMOVENDO_ESPACOS_EM_BRANCO")) == ServiceHelpers.LookupText("Mensagens", "NOME"))
			column = 1;
		else
			column = 2;
		// Runs from the last row down so a removal never shifts a row still to be checked.
		for (int index = AEnviarLst.Items.Count - 1; index >= 0; index -= 1)
		{
			try
			{
				if (AEnviarLst.Items[index].SubItems[column].Text.Trim() == "")
					AEnviarLst.Items[index].Remove();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// A row too short to have the chosen cell counts as blank and is removed as well.
				AEnviarLst.Items[index].Remove();
				ProjectData.ClearProjectError();
			}
		}
	}
	/// <summary>
	/// The try wraps the whole loop, so an exception while removing ends it and any selected rows
	/// not yet reached stay.
	/// </summary>
	private void RemoveSelectedItems(object sender, EventArgs e)
	{
		try
		{
			foreach (ListViewItem item in AEnviarLst.SelectedItems)
				item.Remove();
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
	}
	/// <summary>
	/// Keeps rows whose name contains the input, ignoring case by lower-casing both sides; rows
	/// with a blank name are removed. Example: input ana keeps Mariana and ANA, drops Bruno.
	/// </summary>
	private void FilterByNameContains(object sender, EventArgs e)
	{
		string val = Interaction.InputBox(ServiceHelpers.LookupText("Mensagens", "AVISO_FILTRAR_NOME"));
		if (val != "")
		{
			int cont = AEnviarLst.Items.Count - 1;
			var arrayc = new List<string>();
			foreach (var item in AEnviarLst.Items)
			{
				try
				{
					arrayc.Add(((ListViewItem)item).SubItems[1].Text);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					arrayc.Add("");
					ProjectData.ClearProjectError();
				}
			}
			AEnviarLst.Visible = false;
			foreach (var value in arrayc)
			{
				try
				{
					if (!arrayc[cont].ToLower().Contains(val.ToLower()) | arrayc[cont] == "")
						AEnviarLst.Items[cont].Remove();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				cont -= 1;
			}
			AEnviarLst.Visible = true;
		}
	}
	/// <summary>
	/// Builds a throwaway ListView and copies the name and number of each row whose status equals
	/// the localized failure label, then hands it to SalvarCSV.
	/// </summary>
	private void ExportFailedCsv(object sender, EventArgs e)
	{
		try
		{
			ListView vals = new ListView();
			foreach (ColumnHeader columns in AEnviarLst.Columns)
				vals.Columns.Add((ColumnHeader)columns.Clone());
			// Column 0 is the status column, matched against item.Text below, and is not exported.
			vals.Columns.RemoveAt(0);
			foreach (ListViewItem item in AEnviarLst.Items)
			{
				if (item.Text == ServiceHelpers.LookupText("Tabela", "FALHA"))
				{
					var i = new ListViewItem();
					// The name becomes the new row's text and the number its single subitem,
					// lining up with the first two remaining headers.
					i.Text = item.SubItems[1].Text;
					i.SubItems.Add(item.SubItems[2].Text);
					vals.Items.Add(i);
				}
			}
			// SalvarCSV's boolean result selects the success or failure message.
			if (HighbornBD.Miscelaneas.SalvarCSV(vals, false, false, ""))
				Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "SALVO_COM_SUCESSO"), MsgBoxStyle.Information);
			else
				Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "FALHA_AO_SALVAR"), MsgBoxStyle.Exclamation);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			var e1 = ex;
			// Replacing each period with a colon turns the failure text into a label before the
			// exception message; any other period in that text changes too.
			Interaction.MsgBox(string.Format("{0} {1}", ServiceHelpers.LookupText("Mensagens", "FALHA_AO_SALVAR").Replace(".", ":"), e1.Message), MsgBoxStyle.Exclamation);
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Same as ExportFailedCsv, but keeps rows whose status equals the localized success label.
	/// </summary>
	private void ExportSuccessCsv(object sender, EventArgs e)
	{
		try
		{
			ListView vals = new ListView();
			foreach (ColumnHeader columns in AEnviarLst.Columns)
				vals.Columns.Add((ColumnHeader)columns.Clone());
			vals.Columns.RemoveAt(0);
			foreach (ListViewItem item in AEnviarLst.Items)
			{
				if (item.Text == ServiceHelpers.LookupText("Tabela", "SUCESSO"))
				{
					var i = new ListViewItem();
					i.Text = item.SubItems[1].Text;
					i.SubItems.Add(item.SubItems[2].Text);
					vals.Items.Add(i);
				}
			}


			if (HighbornBD.Miscelaneas.SalvarCSV(vals, false, false, ""))
				Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "SALVO_COM_SUCESSO"), MsgBoxStyle.Information);
			else
				Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "FALHA_AO_SALVAR"), MsgBoxStyle.Exclamation);

		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			var e1 = ex;
			Interaction.MsgBox(string.Format("{0} {1}", ServiceHelpers.LookupText("Mensagens", "FALHA_AO_SALVAR").Replace(".", ":"), e1.Message), MsgBoxStyle.Exclamation);
			ProjectData.ClearProjectError();
		}
	}
	/// <summary>
	/// Exports rows marked with either the success or the failure label.
	/// </summary>
	private void ExportFinishedCsv(object sender, EventArgs e)
	{
		try
		{
			ListView vals = new ListView();
			foreach (ColumnHeader columns in AEnviarLst.Columns)
				vals.Columns.Add((ColumnHeader)columns.Clone());
			vals.Columns.RemoveAt(0);
			foreach (ListViewItem item in AEnviarLst.Items)
			{
				if (item.Text == ServiceHelpers.LookupText("Tabela", "SUCESSO") | item.Text == ServiceHelpers.LookupText("Tabela", "FALHA"))
				{
					var i = new ListViewItem();
					i.Text = item.SubItems[1].Text;
					i.SubItems.Add(item.SubItems[2].Text);
					vals.Items.Add(i);
				}
			}
			if (HighbornBD.Miscelaneas.SalvarCSV(vals, false, false, ""))
				Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "SALVO_COM_SUCESSO"), MsgBoxStyle.Information);
			else
				Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "FALHA_AO_SALVAR"), MsgBoxStyle.Exclamation);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			var e1 = ex;
			Interaction.MsgBox(string.Format("{0} {1}", ServiceHelpers.LookupText("Mensagens", "FALHA_AO_SALVAR").Replace(".", ":"), e1.Message), MsgBoxStyle.Exclamation);
			ProjectData.ClearProjectError();
		}
	}
	/// <summary>
	/// Exports the complement of ExportFinishedCsv: rows whose status is neither label, including
	/// rows with empty status text.
	/// </summary>
	private void ExportPendingCsv(object sender, EventArgs e)
	{
		try
		{
			ListView vals = new ListView();
			foreach (ColumnHeader columns in AEnviarLst.Columns)
				vals.Columns.Add((ColumnHeader)columns.Clone());
			vals.Columns.RemoveAt(0);
			foreach (ListViewItem item in AEnviarLst.Items)
			{
				if (item.Text != ServiceHelpers.LookupText("Tabela", "SUCESSO") & item.Text != ServiceHelpers.LookupText("Tabela", "FALHA"))
				{
					var i = new ListViewItem();
					i.Text = item.SubItems[1].Text;
					i.SubItems.Add(item.SubItems[2].Text);
					vals.Items.Add(i);
				}
			}
			if (HighbornBD.Miscelaneas.SalvarCSV(vals, false, false, ""))
				Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "SALVO_COM_SUCESSO"), MsgBoxStyle.Information);
			else
				Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "FALHA_AO_SALVAR"), MsgBoxStyle.Exclamation);

		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			var e1 = ex;
			Interaction.MsgBox(string.Format("{0} {1}", ServiceHelpers.LookupText("Mensagens", "FALHA_AO_SALVAR").Replace(".", ":"), e1.Message), MsgBoxStyle.Exclamation);
			ProjectData.ClearProjectError();
		}
	}
	private void TriggerSaveClick(object sender, EventArgs e)
	{
		// PerformClick raises the button's Click as if the user pressed it; it does nothing when
		// the button cannot be selected, for example while disabled.
		SalvarEnvBt.PerformClick();
	}
	/// <summary>
	/// Inserts a 9 at index 4 of each number shorter than 13 characters, e.g. 551187654321 (12)
	/// becomes 5511987654321. Numbers under 4 characters make Insert throw and stay as they are, as
	/// do rows lacking column 2.
	/// </summary>
	private void InsertNinthDigit(object sender, EventArgs e)
	{
		int cont = AEnviarLst.Items.Count;
		// The loop runs up to Count inclusive; the access at index Count throws and is absorbed by
		// the same catch.
		for (int item = 0, loopTo = checked(cont); item <= loopTo; item += 1)
		{
			try
			{
				string phone = AEnviarLst.Items[item].SubItems[2].Text;
				if (phone.Length < 13)
					AEnviarLst.Items[item].SubItems[2].Text = phone.Insert(4, "9");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
	}
	private void UpdateItemCount(object sender, EventArgs e)
	{
		// Shows the row count followed by the localized items label.
		ItensNumLb.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(AEnviarLst.Items.Count) + " " + ServiceHelpers.LookupText("Labels", "ITENS");
	}
	/// <summary>
	/// Inserts [[VAR1]] at the caret of each control on the selected message tab and puts the caret
	/// right after it. Every control there must be a TextBox or the cast throws, uncaught. Selected
	/// text is not replaced; it ends up after the token.
	/// </summary>
	private void InsertVariable1(object sender, EventArgs e)
	{
		foreach (Control item in MensagensTab.SelectedTab.Controls)
		{
			var msgT = (TextBox)item;
			int selectionstart = msgT.SelectionStart;
			msgT.Text = msgT.Text.Insert(msgT.SelectionStart, "[[VAR1]]");
			msgT.Select();
			// "[[VARX]]".Length is 8, the length of every single-digit token, so a caret at 5
			// moves to 13, just past the insert.
			msgT.Select(checked(selectionstart + "[[VARX]]".Length), 0);
		}
	}
	/// <summary>
	/// Same pattern as InsertVariable1 for [[VAR2]]; the copies through InsertVariable7 differ only
	/// in the digit.
	/// </summary>
	private void InsertVariable2(object sender, EventArgs e)
	{
		foreach (Control item in MensagensTab.SelectedTab.Controls)
		{
			var msgT = (TextBox)item;
			int selectionstart = msgT.SelectionStart;
			msgT.Text = msgT.Text.Insert(msgT.SelectionStart, "[[VAR2]]");
			msgT.Select();
			msgT.Select(checked(selectionstart + "[[VARX]]".Length), 0);
		}
	}
	private void InsertVariable3(object sender, EventArgs e)
	{
		foreach (Control item in MensagensTab.SelectedTab.Controls)
		{
			var msgT = (TextBox)item;
			int selectionstart = msgT.SelectionStart;
			msgT.Text = msgT.Text.Insert(msgT.SelectionStart, "[[VAR3]]");
			msgT.Select();
			msgT.Select(checked(selectionstart + "[[VARX]]".Length), 0);
		}
	}
	private void InsertVariable4(object sender, EventArgs e)
	{
		foreach (Control item in MensagensTab.SelectedTab.Controls)
		{
			var msgT = (TextBox)item;
			int selectionstart = msgT.SelectionStart;
			msgT.Text = msgT.Text.Insert(msgT.SelectionStart, "[[VAR4]]");
			msgT.Select();
			msgT.Select(checked(selectionstart + "[[VARX]]".Length), 0);
		}
	}
	private void InsertVariable5(object sender, EventArgs e)
	{
		foreach (Control item in MensagensTab.SelectedTab.Controls)
		{
			var msgT = (TextBox)item;
			int selectionstart = msgT.SelectionStart;
			msgT.Text = msgT.Text.Insert(msgT.SelectionStart, "[[VAR5]]");
			msgT.Select();
			msgT.Select(checked(selectionstart + "[[VARX]]".Length), 0);
		}
	}
	private void InsertVariable6(object sender, EventArgs e)
	{
		foreach (Control item in MensagensTab.SelectedTab.Controls)
		{
			var msgT = (TextBox)item;
			int selectionstart = msgT.SelectionStart;
			msgT.Text = msgT.Text.Insert(msgT.SelectionStart, "[[VAR6]]");
			msgT.Select();
			msgT.Select(checked(selectionstart + "[[VARX]]".Length), 0);
		}
	}
	private void InsertVariable7(object sender, EventArgs e)
	{
		foreach (Control item in MensagensTab.SelectedTab.Controls)
		{
			var msgT = (TextBox)item;
			int selectionstart = msgT.SelectionStart;
			msgT.Text = msgT.Text.Insert(msgT.SelectionStart, "[[VAR7]]");
			msgT.Select();
			msgT.Select(checked(selectionstart + "[[VARX]]".Length), 0);
		}
	}

	/// <summary>
	/// Shows the menu, then moves it to the button's left edge and 23 pixels below its top, mapping
	/// the button's Location as form client coordinates.
	/// </summary>
	private void ShowVarsMenu(object sender, EventArgs e)
	{
		VarsMn.Show();
		DrawingPoint pos = PointToScreen(this.VarsBt.Location);
		VarsMn.Left = pos.X;
		VarsMn.Top = checked(pos.Y + 23);
	}
	/// <summary>
	/// Same placement for VarsMn1 under VarsMdBt.
	/// </summary>
	private void ShowVarsMdMenu(object sender, EventArgs e)
	{
		VarsMn1.Show();
		DrawingPoint pos = PointToScreen(this.VarsMdBt.Location);
		VarsMn1.Left = pos.X;
		VarsMn1.Top = checked(pos.Y + 23);
	}
	/// <summary>
	/// Inserts [[VAR1]] into LegendaBx at the caret, as InsertVariable1 does, and leaves the caret
	/// after the 8-character token.
	/// </summary>
	private void InsertLegendVariable1(object sender, EventArgs e)
	{
		int selectionstart = LegendaBx.SelectionStart;
		LegendaBx.Text = LegendaBx.Text.Insert(LegendaBx.SelectionStart, "[[VAR1]]");
		LegendaBx.Select();
		LegendaBx.Select(checked(selectionstart + "[[VARX]]".Length), 0);
	}
	/// <summary>
	/// The [[VAR2]] counterpart of InsertLegendVariable1.
	/// </summary>
	private void InsertLegendVariable2(object sender, EventArgs e)
	{
		int selectionstart = LegendaBx.SelectionStart;
		LegendaBx.Text = LegendaBx.Text.Insert(LegendaBx.SelectionStart, "[[VAR2]]");
		LegendaBx.Select();
		LegendaBx.Select(checked(selectionstart + "[[VARX]]".Length), 0);
	}
}
