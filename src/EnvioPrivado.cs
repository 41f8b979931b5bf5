/*
 * These are the event handlers of a Windows Forms send form. They fill the AEnviarLst list view
 * with contacts, edit that list and report on it. Contacts come from a CSV, TXT or XLSX import
 * that runs on its own STA thread and reaches the controls through Invoke, or from the AdcManual
 * dialog. Both sources build rows with the same layout: the item text is a status string, subitem
 * 1 is the name, subitem 2 is the phone, and any extra columns follow. The removal,
 * digit-correction, CSV export and HTML report code all read that layout. Other handlers insert
 * spintax or a "[[nome]]" tag at the caret, turn files into base64 data URIs, and set the stop and
 * pause flags.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

public partial class EnvioPrivado : Form
{
    /// <summary>
    /// Opens the dialog, then inserts AppState.SpintaxText at the caret of every control on the
    /// selected message tab. The dialog result is not checked, so the insertion runs whenever the
    /// dialog closes.
    /// </summary>
    private void InsertSpintaxIntoAllTabs(object sender, EventArgs e)
    {
        checked
        {
            try
            {
                AppContainer.Forms.SpintaxG.ShowDialog();
                IEnumerator enumerator = null;
                try
                {
                    // Every control on the selected tab is cast to TextBox. A control of another
                    // type throws outside the inner try, so control jumps to the outer catch and
                    // its append-only loop.
                    enumerator = this.MensagensTab.SelectedTab.Controls.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        TextBox textBox = (TextBox)enumerator.Current;
                        try
                        {
                            // The caret position is read before the text changes and is used to
                            // place the caret after the insertion. For example, with Text "Hello
                            // world", caret 6 and SpintaxText "{Hi|Hey}", the text becomes "Hello
                            // {Hi|Hey}world" and the caret moves to 14.
                            int selectionStart = textBox.SelectionStart;
                            textBox.Text = textBox.Text.Insert(selectionStart, AppState.SpintaxText);
                            textBox.Select();
                            textBox.Select(selectionStart + AppState.SpintaxText.Length, 0);
                        }
                        catch (Exception ex)
                        {
                            // If inserting at the caret fails, the spintax is appended to the end
                            // instead. The caret is then placed at offset SpintaxText.Length
                            // counted from the start of the text, not after the appended part.
                            ProjectData.SetProjectError(ex);
                            textBox.Text += AppState.SpintaxText;
                            textBox.Select();
                            textBox.Select(AppState.SpintaxText.Length, 0);
                            ProjectData.ClearProjectError();
                        }
                    }
                }
                finally
                {
                    if (enumerator is IDisposable)
                        (enumerator as IDisposable).Dispose();
                }
            }
            catch (Exception ex)
            {
                // This path runs when showing the dialog or walking the tab's controls throws. It
                // appends the spintax to each text box, and any second failure is swallowed at the
                // inner catch.
                ProjectData.SetProjectError(ex);
                try
                {
                    IEnumerator enumerator = null;
                    try
                    {
                        enumerator = this.MensagensTab.SelectedTab.Controls.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            TextBox textBox = (TextBox)enumerator.Current;
                            textBox.Text += AppState.SpintaxText;
                            textBox.Select();
                            textBox.Select(AppState.SpintaxText.Length, 0);
                        }
                    }
                    finally
                    {
                        if (enumerator is IDisposable)
                            (enumerator as IDisposable).Dispose();
                    }
                }
                catch (Exception ex2)
                {
                    ProjectData.SetProjectError(ex2);
                    ProjectData.ClearProjectError();
                }
                ProjectData.ClearProjectError();
            }
        }
    }

    /// <summary>
    /// Inserts the literal "[[nome]]" at the caret of each control on the selected tab. There is no
    /// try/catch here, so a control that is not a TextBox throws back to the event's caller.
    /// Select() only gives focus; the caret is not moved past the tag.
    /// </summary>
    private void InsertNameTagIntoAllTabs(object sender, EventArgs e)
    {
        checked
        {
            IEnumerator enumerator = null;
            try
            {
                enumerator = this.MensagensTab.SelectedTab.Controls.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    TextBox textBox = (TextBox)enumerator.Current;
                    textBox.Text = textBox.Text.Insert(textBox.SelectionStart, "[[nome]]");
                    textBox.Select();
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                    (enumerator as IDisposable).Dispose();
            }
        }
    }

    /// <summary>
    /// Runs on the thread started by StartImportThread. Each line of the chosen file is parsed into
    /// a name, a phone and up to seven extra fields, and a row is added to AEnviarLst unless it
    /// duplicates an existing one. Control changes go through Invoke, and the outer finally always
    /// restores the list and updates NumericUpDown1.
    /// </summary>
    private void ImportContacts()
    {
        checked
        {
            try
            {
                string[] lines;
                try
                {
                    // The dialog is shown by the UI thread; its error comes back wrapped by Invoke.
                    lines = (string[])this.Invoke(new Func<string[]>(() => HighbornBD.Miscelaneas.ImportarArquivos("CSV, TXT ou XLSX|*.csv;*.txt;*.xlsx", false)));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    // The InnerException is preferred, so the user sees the dialog's own error
                    // text. The return happens inside the outer try, so the outer finally still
                    // runs and re-shows the list.
                    string message = string.Format("Erro ao abrir o arquivo: {0}", (ex.InnerException ?? ex).Message);
                    Interaction.MsgBox(message, MsgBoxStyle.OkOnly, null);
                    ProjectData.ClearProjectError();
                    return;
                }
                // The list is hidden while rows are added. The outer finally shows it again even
                // if the import throws. The controls are changed on the UI thread only.
                this.Invoke((MethodInvoker)delegate
                {
                    this.AEnviarLst.Visible = false;
                    this.ImportBr.Visible = true;
                });
                int lineCount = 0;
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i];
                    // name, phone and extras hold the state of one line only. The finally at the
                    // end of each pass resets them.
                    string name = null;
                    string phone = "";
                    List<string> extras = new List<string>();
                    try
                    {
                        lineCount++;
                        if (lineCount % 100 == 0)
                        {
                            this.Invoke((MethodInvoker)delegate { this.ImportBr.Value = (int)Math.Round(100.0 * (double)lineCount / unchecked((double)lines.Length)); });
                        }
                        try
                        {
                            // Semicolons become commas, so files delimited by either character are
                            // split the same way.
                            line = line.Replace(";", ",");
                            if (line.Contains(","))
                            {
                                string[] fields = line.Split(new char[]
                                {
                                    ','
                                });
                                // Each field is classed in order. The first field whose cleaned
                                // form is numeric becomes the phone, while phone is still empty.
                                // The first other field becomes the name, and the next seven go to
                                // extras. For "Ana,<digits>,SP" this gives name "Ana", the cleaned
                                // digits as the phone, and extras ["SP"], provided the cleaned
                                // digits pass IsNumeric.
                                int j = 0;
                                while (j < fields.Length)
                                {
                                    string field = fields[j];
                                    try
                                    {
                                        // Blank or whitespace-only fields are skipped, so
                                        // "Ana,,123" is read as if the empty field were not there.
                                        if (Operators.CompareString(field.Trim(), "", false) != 0)
                                        {
                                            if (Versioned.IsNumeric(ServiceHelpers.CleanPhoneNumber(field)) & Operators.CompareString(phone, "", false) == 0)
                                            {
                                                phone = ServiceHelpers.CleanPhoneNumber(field);
                                            }
                                            else
                                            {
                                                if (Information.IsNothing(name))
                                                {
                                                    name = field;
                                                }
                                                else
                                                {
                                                    if (extras.Count < 7)
                                                    {
                                                        extras.Add(field);
                                                    }
                                                    else
                                                    {
                                                        // Once extras is full, scanning stops only if a
                                                        // phone has already been found. Otherwise later
                                                        // fields are still checked, so a phone can be picked
                                                        // up after more than seven text fields.
                                                        if (extras.Count >= 7 & Operators.CompareString(phone, "", false) != 0)
                                                        {
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex2)
                                    {
                                        // A failure on one field is swallowed and the loop moves
                                        // on to the next field.
                                        ProjectData.SetProjectError(ex2);
                                        ProjectData.ClearProjectError();
                                    }
                                    j++;
                                }
                            }
                            else if (Versioned.IsNumeric(ServiceHelpers.CleanPhoneNumber(line)))
                            {
                                phone = ServiceHelpers.CleanPhoneNumber(line);
                            }
                            else
                            {
                                name = line;
                            }
                            // A line with no name gets "" so the later Trim and compare calls have
                            // a string. A name containing "chat.whatsapp.com" drops the whole
                            // line, and the continue still runs the finally that resets the line
                            // state.
                            if (Information.IsNothing(name))
                            {
                                name = "";
                            }
                            else
                            {
                                if (name.Contains("chat.whatsapp.com"))
                                {
                                    continue;
                                }
                            }
                            // A row is kept if it has a numeric phone or a non-empty name. An
                            // empty phone fails IsNumeric, so a name-only line is kept and a line
                            // with neither is dropped.
                            if (object.Equals(Versioned.IsNumeric(phone), true) | Operators.CompareString(name, "", false) != 0)
                            {
                                // Row layout: the item text is the "AGUARDANDO" status, then the
                                // trimmed name, the phone, and the trimmed extras.
                                // RemoveSuccessfulItems, ApplyDigitCorrection and ExportListToCsv
                                // all rely on these positions.
                                ListViewItem listViewItem = new ListViewItem
                                {
                                    Text = ServiceHelpers.LookupText("Botoes", "AGUARDANDO")
                                };
                                listViewItem.SubItems.Add(name.TrimStart(new char[0]).TrimEnd(new char[0]));
                                listViewItem.SubItems.Add(phone);
                                foreach (string value in extras)
                                {
                                    listViewItem.SubItems.Add(value.TrimStart(new char[0]).TrimEnd(new char[0]));
                                }
                                try
                                {
                                    bool isDuplicate = false;
                                    // The duplicate scan walks every existing row for each line,
                                    // and it runs only when the file has fewer than 2000 lines.
                                    // Larger files add every parsed row.
                                    if (lines.Length < 2000)
                                    {
                                        IEnumerator enumerator = null;
                                        try
                                        {
                                            enumerator = this.AEnviarLst.Items.GetEnumerator();
                                            while (enumerator.MoveNext())
                                            {
                                                ListViewItem existingItem = (ListViewItem)enumerator.Current;
                                                // A row is a duplicate if its name and phone both
                                                // match an existing row, or if its phone is
                                                // non-empty and matches. Existing ("Ana","123")
                                                // blocks ("Bia","123"), and ("Ana","") blocks
                                                // ("Ana",""). ("Bia","") is still added. Rows
                                                // already in the list before this import count too.
                                                if ((Operators.CompareString(existingItem.SubItems[1].Text, listViewItem.SubItems[1].Text, false) == 0 & Operators.CompareString(existingItem.SubItems[2].Text, listViewItem.SubItems[2].Text, false) == 0) || (Operators.CompareString(listViewItem.SubItems[2].Text, "", false) != 0 & Operators.CompareString(existingItem.SubItems[2].Text, listViewItem.SubItems[2].Text, false) == 0))
                                                {
                                                    isDuplicate = true;
                                                    break;
                                                }
                                            }
                                        }
                                        finally
                                        {
                                            if (enumerator is IDisposable)
                                                (enumerator as IDisposable).Dispose();
                                        }
                                    }
                                    if (!isDuplicate)
                                    {
                                        // Adding the item goes through Invoke, like the other
                                        // control changes in this method.
                                        this.Invoke((MethodInvoker)delegate { this.AEnviarLst.Items.Add(listViewItem); });
                                    }
                                }
                                catch (Exception ex3)
                                {
                                    ProjectData.SetProjectError(ex3);
                                    ProjectData.ClearProjectError();
                                }
                            }
                        }
                        catch (Exception ex4)
                        {
                            ProjectData.SetProjectError(ex4);
                            ProjectData.ClearProjectError();
                        }
                    }
                    finally
                    {
                        // The finally runs on every pass, including the continue for group links
                        // and lines that threw, so no state carries over to the next line.
                        name = null;
                        phone = "";
                        extras.Clear();
                    }
                }
            }
            finally
            {
                // After a forced collection, NumericUpDown1 is set to the final row count on the
                // UI thread. The progress bar is hidden and the list is shown again, whether the
                // import finished, returned early or threw.
                GC.Collect();
                this.Invoke((MethodInvoker)delegate
                {
                    this.NumericUpDown1.Value = new decimal(this.AEnviarLst.Items.Count);
                    this.ImportBr.Visible = false;
                    this.AEnviarLst.Visible = true;
                });
            }
        }
    }

    /// <summary>
    /// Starts ImportContacts on a new thread and returns at once. The thread is not marked as
    /// background, so it keeps running until the import ends.
    /// </summary>
    private void StartImportThread(object sender, EventArgs e)
    {
        checked
        {
            try
            {
                // The import runs off the UI thread. Windows Forms dialogs and clipboard calls
                // require an STA thread.
                Thread thread = new Thread(this.ImportContacts);
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            catch (Exception ex)
            {
                // A failure to start the thread is swallowed, so nothing is imported and no message is
                // shown.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
    }

    /// <summary>
    /// Shows AdcManual modally, then copies each row of its ContatosLst into AEnviarLst under a new
    /// "AGUARDANDO" status. SubItems includes the item's own text at index 0, so the manual row's
    /// first column lands in the name position and its second in the phone position. No duplicate
    /// check is made here, unlike the file import.
    /// </summary>
    private void ImportFromManualContacts(object sender, EventArgs e)
    {
        checked
        {
            AdcManual adcManual = new AdcManual();
            adcManual.ShowDialog();
            IEnumerator enumerator = null;
            try
            {
                enumerator = adcManual.ContatosLst.Items.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ListViewItem manualItem = (ListViewItem)enumerator.Current;
                    ListViewItem newItem = new ListViewItem
                    {
                        Text = ServiceHelpers.LookupText("Botoes", "AGUARDANDO")
                    };
                    IEnumerator enumerator2 = null;
                    try
                    {
                        enumerator2 = manualItem.SubItems.GetEnumerator();
                        while (enumerator2.MoveNext())
                        {
                            ListViewItem.ListViewSubItem subItem = (ListViewItem.ListViewSubItem)enumerator2.Current;
                            newItem.SubItems.Add(subItem.Text);
                        }
                    }
                    finally
                    {
                        if (enumerator2 is IDisposable)
                        {
                            (enumerator2 as IDisposable).Dispose();
                        }
                    }
                    this.AEnviarLst.Items.Add(newItem);
                }
                // The counter is updated the same way the file import does it. The dialog is
                // closed only after all its rows have been read.
                this.NumericUpDown1.Value = new decimal(this.AEnviarLst.Items.Count);
                adcManual.Close();
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
        }
    }

    /// <summary>
    /// Reads the whole file into memory and returns
    /// "data:&lt;type&gt;/&lt;extension&gt;;base64,&lt;content&gt;". For example, ("song.mp3",
    /// "mp3") gives "data:audio/mpeg;base64,..." and "jpg" gives "image/jpg". The extension is
    /// matched case-sensitively and without a dot, and one outside the lists returns just "data:".
    /// Read errors are not caught here.
    /// </summary>
    public string ConvertFileToDataUri(string filePath, string extension)
    {
        Debug.WriteLine(string.Format("Entrou no convert: {0}, {1}", filePath, extension));
        byte[] bytes = File.ReadAllBytes(filePath);
        Debug.WriteLine("Leu os bytes");
        string base64 = Convert.ToBase64String(bytes);
        Debug.WriteLine("Converteu");
        string dataUri = "data:";
        Debug.WriteLine("gerando data");
        if ((Operators.CompareString(extension, "mp3", false) == 0 | Operators.CompareString(extension, "wav", false) == 0) | Operators.CompareString(extension, "ogg", false) == 0)
        {
            // Only mp3 is renamed; wav, ogg and every other type use the extension as given.
            if (Operators.CompareString(extension, "mp3", false) == 0)
            {
                extension = "mpeg";
            }
            dataUri = string.Concat(new string[]
            {
                dataUri,
                "audio/",
                extension,
                ";base64,",
                base64
            });
        }
        else
            if (((Operators.CompareString(extension, "jpg", false) == 0 | Operators.CompareString(extension, "png", false) == 0) | Operators.CompareString(extension, "jpeg", false) == 0) | Operators.CompareString(extension, "gif", false) == 0)
            {
                dataUri = string.Concat(new string[]
                {
                    dataUri,
                    "image/",
                    extension,
                    ";base64,",
                    base64
                });
            }
            else
                if (Operators.CompareString(extension, "mp4", false) == 0 | Operators.CompareString(extension, "mp4v", false) == 0)
                {
                    dataUri = string.Concat(new string[]
                    {
                        dataUri,
                        "video/",
                        extension,
                        ";base64,",
                        base64
                    });
                }
                else
                    if (Operators.CompareString(extension, "pdf", false) == 0)
                    {
                        dataUri = string.Concat(new string[]
                        {
                            dataUri,
                            "application/",
                            extension,
                            ";base64,",
                            base64
                        });
                    }
        Debug.WriteLine("Retornou:");
        return dataUri;
    }

    /// <summary>
    /// Removes every row whose status text equals the "SUCESSO" lookup. The index does not advance
    /// after a removal because the next row shifts into that slot. With statuses [S, S, F], both S
    /// rows are removed at index 0, then F is kept at index 0 and the loop ends.
    /// </summary>
    private void RemoveSuccessfulItems(object sender, EventArgs e)
    {
        checked
        {
            int index = 0;
            while (index < this.AEnviarLst.Items.Count)
            {
                if (Operators.CompareString(this.AEnviarLst.Items[index].Text, ServiceHelpers.LookupText("Tabela", "SUCESSO"), false) == 0)
                {
                    this.AEnviarLst.Items[index].Remove();
                }
                else
                {
                    index++;
                }
            }
        }
    }

    /// <summary>
    /// Same walk as RemoveSuccessfulItems, matching the "FALHA" lookup instead.
    /// </summary>
    private void RemoveFailedItems(object sender, EventArgs e)
    {
        checked
        {
            int index = 0;
            while (index < this.AEnviarLst.Items.Count)
            {
                if (Operators.CompareString(this.AEnviarLst.Items[index].Text, ServiceHelpers.LookupText("Tabela", "FALHA"), false) == 0)
                {
                    this.AEnviarLst.Items[index].Remove();
                }
                else
                {
                    index++;
                }
            }
        }
    }

    /// <summary>
    /// Builds an off-screen ListView with copies of AEnviarLst's columns and rows, minus the first
    /// column. The status is therefore not exported. This copy goes to SalvarCSV, and a message box
    /// reports its boolean result.
    /// </summary>
    private void ExportListToCsv(object sender, EventArgs e)
    {
        checked
        {
            ListView listView = new ListView();
            IEnumerator enumerator = null;
            try
            {
                enumerator = this.AEnviarLst.Columns.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ColumnHeader columnHeader = (ColumnHeader)enumerator.Current;
                    // Headers are cloned so the originals stay attached to AEnviarLst while the
                    // copy owns its own.
                    listView.Columns.Add((ColumnHeader)columnHeader.Clone());
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
            // Dropping column 0 here and subitem 0 at each row below keeps headers and cells
            // aligned.
            listView.Columns.RemoveAt(0);
            IEnumerator enumerator2 = null;
            try
            {
                enumerator2 = this.AEnviarLst.Items.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    ListViewItem listViewItem = (ListViewItem)enumerator2.Current;
                    // Each row is cloned so the original stays in AEnviarLst; removing subitem 0
                    // from the clone drops the status cell.
                    ListViewItem exportItem = (ListViewItem)listViewItem.Clone();
                    exportItem.SubItems.RemoveAt(0);
                    listView.Items.Add(exportItem);
                }
            }
            finally
            {
                if (enumerator2 is IDisposable)
                {
                    (enumerator2 as IDisposable).Dispose();
                }
            }
            if (HighbornBD.Miscelaneas.SalvarCSV(listView, false, false, ""))
            {
                Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "SALVO_COM_SUCESSO"), MsgBoxStyle.Information, null);
            }
            else
            {
                Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "FALHA_AO_SALVAR"), MsgBoxStyle.Exclamation, null);
            }
        }
    }

    private void OnPlaceholderClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Same flow as InsertSpintaxIntoAllTabs, applied to LegendaBx alone. The outer catch appends
    /// the spintax and places the caret at offset SpintaxText.Length from the start.
    /// </summary>
    private void InsertSpintaxIntoLegend(object sender, EventArgs e)
    {
        checked
        {
            try
            {
                AppContainer.Forms.SpintaxG.ShowDialog();
                try
                {
                    int selectionStart = this.LegendaBx.SelectionStart;
                    this.LegendaBx.Text = this.LegendaBx.Text.Insert(selectionStart, AppState.SpintaxText);
                    this.LegendaBx.Select();
                    this.LegendaBx.Select(selectionStart + AppState.SpintaxText.Length, 0);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    this.LegendaBx.Text += AppState.SpintaxText;
                    ProjectData.ClearProjectError();
                }
            }
            catch (Exception ex2)
            {
                ProjectData.SetProjectError(ex2);
                this.LegendaBx.Text += AppState.SpintaxText;
                this.LegendaBx.Select();
                this.LegendaBx.Select(AppState.SpintaxText.Length, 0);
                ProjectData.ClearProjectError();
            }
        }
    }

    /// <summary>
    /// The caret is read before the insert and then moved past the 8-character tag, whether or not
    /// the insert succeeded. A caret at 5 ends at 13.
    /// </summary>
    private void InsertNameTagIntoLegend(object sender, EventArgs e)
    {
        checked
        {
            int selectionStart = this.LegendaBx.SelectionStart;
            try
            {
                this.LegendaBx.Text = this.LegendaBx.Text.Insert(this.LegendaBx.SelectionStart, "[[nome]]");
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            this.LegendaBx.Select();
            this.LegendaBx.Select(selectionStart + "[[nome]]".Length, 0);
        }
    }

    /// <summary>
    /// Yes removes the fifth character (index 4) from every phone longer than 12 characters;
    /// "ABCDEFGHIJKLM" becomes "ABCDFGHIJKLM". No opens SeletorDeDigito, and Cancel changes
    /// nothing.
    /// </summary>
    private void ApplyDigitCorrection(object sender, EventArgs e)
    {
        checked
        {
            MsgBoxResult msgBoxResult = Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "REMOVER_9_EXTRA"), MsgBoxStyle.YesNoCancel | MsgBoxStyle.Question, null);
            if (msgBoxResult == MsgBoxResult.Yes)
            {
                int count = this.AEnviarLst.Items.Count;
                for (int i = 0; i <= count; i++)
                {
                    // Errors on any index, including a row without a subitem 2, are swallowed so
                    // the loop continues.
                    try
                    {
                        string phone = this.AEnviarLst.Items[i].SubItems[2].Text;
                        if (phone.Length > 12)
                        {
                            this.AEnviarLst.Items[i].SubItems[2].Text = phone.Substring(0, 4) + phone.Substring(5);
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }
            }
            else
            {
                if (msgBoxResult == MsgBoxResult.No)
                {
                    SeletorDeDigito seletorDeDigito = new SeletorDeDigito();
                    seletorDeDigito.ShowDialog();
                    // selectedDigit is a 1-based position removed from every phone regardless of
                    // length. With 3, "123456" becomes "12" + "456" = "12456". A phone shorter
                    // than that position throws and is left unchanged.
                    if (seletorDeDigito.selectedDigit > 0)
                    {
                        int count = this.AEnviarLst.Items.Count;
                        for (int i = 0; i <= count; i++)
                        {
                            try
                            {
                                string phone = this.AEnviarLst.Items[i].SubItems[2].Text;
                                this.AEnviarLst.Items[i].SubItems[2].Text = phone.Substring(0, seletorDeDigito.selectedDigit - 1) + phone.Substring(seletorDeDigito.selectedDigit);
                            }
                            catch (Exception ex2)
                            {
                                ProjectData.SetProjectError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only sets flags; nothing is stopped inside this method.
    /// </summary>
    private void RequestStop(object sender, EventArgs e)
    {
        if (this.IsDriverStarting)
        {
            // AppState.StopRequested is set only while the browser is starting, while IsStopping is
            // set in every case.
            AppState.StopRequested = true;
        }
        this.IsStopping = true;
    }

    /// <summary>
    /// Flips IsPaused on each call.
    /// </summary>
    private void TogglePause(object sender, EventArgs e)
    {
        if (this.IsPaused)
        {
            this.IsPaused = false;
            return;
        }
        this.IsPaused = true;
    }

    /// <summary>
    /// Fills the placeholders in AppState.ReportTemplate with counts, message texts, attachments,
    /// ReportRows and optional header data. The result is written to a timestamped HTML file in the
    /// temp folder and the path is returned. Any failure before the write returns "". A failed
    /// write is swallowed and the path is returned regardless.
    /// </summary>
    public string BuildHtmlReport()
    {
        checked
        {
            string result;
            try
            {
                string html = AppState.ReportTemplate;
                html = html.Replace("{{DATE}}", Conversions.ToString(this.LastSendTime));
                html = html.Replace("{{TOTAL}}", Conversions.ToString(this.SentCount));
                html = html.Replace("{{SUCCESS}}", Conversions.ToString(this.SuccessCount));
                html = html.Replace("{{FAILED}}", Conversions.ToString(this.FailedCount));
                string messageRows = "";
                IEnumerator enumerator = null;
                try
                {
                    enumerator = this.MensagensTab.TabPages.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        object tabPage = RuntimeHelpers.GetObjectValue(enumerator.Current);
                        IEnumerator enumerator2 = null;
                        try
                        {
                            // Each tab page's Controls and each control's "text" are read by late
                            // binding. Every control with non-empty text adds one table row to
                            // {{MESSAGES}}, in tab and control order.
                            enumerator2 = ((IEnumerable)NewLateBinding.LateGet(tabPage, null, "Controls", new object[0], null, null, null)).GetEnumerator();
                            while (enumerator2.MoveNext())
                            {
                                object control = RuntimeHelpers.GetObjectValue(enumerator2.Current);
                                if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(control, null, "text", new object[0], null, null, null), null, false) && Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(control, null, "text", new object[0], null, null, null), "", false))
                                {
                                    messageRows = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(messageRows + "<tr><td style='width: 207px'><span _locid='OverviewSolutionSpan'>", NewLateBinding.LateGet(control, null, "text", new object[0], null, null, null)), "</span></td></tr>"));
                                }
                            }
                        }
                        finally
                        {
                            if (enumerator2 is IDisposable)
                            {
                                (enumerator2 as IDisposable).Dispose();
                            }
                        }
                    }
                }
                finally
                {
                    if (enumerator is IDisposable)
                    {
                        (enumerator as IDisposable).Dispose();
                    }
                }
                // messageRows is inserted as built, without HTML encoding of the control texts.
                html = html.Replace("{{MESSAGES}}", messageRows);
                string attachmentRows = "";
                int attachmentCount = 0;
                IEnumerator enumerator3 = null;
                try
                {
                    enumerator3 = this.AttachmentsComboBox.Items.GetEnumerator();
                    while (enumerator3.MoveNext())
                    {
                        object objectValue = RuntimeHelpers.GetObjectValue(enumerator3.Current);
                        // Empty combo items are skipped. Each listed attachment adds its name, a
                        // line break and its caption.
                        if (Operators.CompareString(objectValue.ToString(), null, false) != 0 && Operators.CompareString(objectValue.ToString(), "", false) != 0)
                        {
                            // AttachmentCaptions must stay parallel to the combo items. IndexOf
                            // returns the first match, so two attachments with the same name both
                            // show the first caption.
                            attachmentRows = attachmentRows + "<tr><td style='width: 207px'><span _locid='OverviewSolutionSpan'>" + objectValue.ToString() + "<br>" + this.AttachmentCaptions[this.AttachmentsComboBox.Items.IndexOf(RuntimeHelpers.GetObjectValue(objectValue))] + "</span></td></tr>";
                            attachmentCount++;
                        }
                    }
                }
                finally
                {
                    if (enumerator3 is IDisposable)
                    {
                        (enumerator3 as IDisposable).Dispose();
                    }
                }
                // A non-empty ContatoBx adds one more row, prefixed with "Contato:", after the
                // attachments.
                if (Operators.CompareString(this.ContatoBx.Text, "", false) != 0)
                {
                    attachmentRows = attachmentRows + "<tr><td style='width: 207px'><span _locid='OverviewSolutionSpan'>" + string.Format("Contato:{0}", this.ContatoBx.Text) + "</span></td></tr>";
                }
                html = html.Replace("{{ATTACHMENTS}}", attachmentRows);
                html = html.Replace("{{NUMBERS}}", this.ReportRows);
                VBMath.Randomize();
                // The header flag, logo and company fields are read from the VB per-user settings
                // store under the product name, section "Informações". The flag defaults to
                // "False", so the header block is removed unless that setting was saved as true.
                if (Conversions.ToBoolean(Interaction.GetSetting(Application.ProductName, "Informações", "Cabeçalho", Conversions.ToString(false))))
                {
                    string logo = Interaction.GetSetting(Application.ProductName, "Informações", "Icone", "");
                    string razaoSocial = Interaction.GetSetting(Application.ProductName, "Informações", "RS", "");
                    string nome = Interaction.GetSetting(Application.ProductName, "Informações", "Nome", "");
                    string telefone = Interaction.GetSetting(Application.ProductName, "Informações", "Tel", "");
                    string site = Interaction.GetSetting(Application.ProductName, "Informações", "Site", "");
                    string opcional0 = Interaction.GetSetting(Application.ProductName, "Informações", "Opcional0", "");
                    string opcional1 = Interaction.GetSetting(Application.ProductName, "Informações", "Opcional1", "");
                    string opcional2 = Interaction.GetSetting(Application.ProductName, "Informações", "Opcional2", "");
                    html = html.Replace("[[LOGO]]", logo);
                    html = html.Replace("[[NOME]]", nome);
                    html = html.Replace("[[RAZÃO SOCIAL]]", razaoSocial);
                    html = html.Replace("[[TELEFONE]]", telefone);
                    html = html.Replace("[[SITE]]", site);
                    html = html.Replace("[[OPICIONAL0]]", opcional0);
                    html = html.Replace("[[OPICIONAL1]]", opcional1);
                    html = html.Replace("[[OPICIONAL2]]", opcional2);
                }
                else
                {
                    // The header block is removed by an exact string match, including its \r\n
                    // line breaks and indentation. A template whose header differs in any
                    // character keeps the block with its placeholders unreplaced.
                    html = html.Replace("<div style=\"float: top;height: 180px;\">\r\n         <div style=\"float: left;width: 345px;\">\r\n            <img class=\"container\" width=\"320\" height=\"180\" src=\"[[LOGO]]\">\r\n         </div>\r\n         \r\n         <div>[[NOME]]</div>\r\n         <div>[[RAZÃO SOCIAL]]</div>\r\n         <div>[[TELEFONE]]</div>\r\n         <div>[[SITE]]</div>\r\n         <div>[[OPICIONAL0]]</div>\r\n         <div>[[OPICIONAL1]]</div>\r\n         <div>[[OPICIONAL2]]</div>\r\n      </div>", "");
                }
                // The file name is "Envio Privado " plus day-month-year hour-minute-second and
                // ".html". Two reports built in the same second share one path, and the later
                // write replaces the earlier file.
                string reportPath = AppContainer.Computer.FileSystem.SpecialDirectories.Temp + "\\Envio Privado " + DateAndTime.Now.ToString("dd-MM-yyyy HH-mm-ss") + ".html";
                try
                {
                    StreamWriter streamWriter = new StreamWriter(reportPath);
                    streamWriter.Write(html);
                    streamWriter.Close();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                result = reportPath;
            }
            catch (Exception ex2)
            {
                ProjectData.SetProjectError(ex2);
                result = "";
                ProjectData.ClearProjectError();
            }
            return result;
        }
    }
}
