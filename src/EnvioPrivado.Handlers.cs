/*
 * Event handlers for a form that builds a recipient list and a message. The variable buttons
 * insert placeholder tokens at the caret of LegendaBx. LoadFromListView copies name and phone rows
 * from another ListView into AEnviarLst, and FilterSendList cuts AEnviarLst down to the rows whose
 * later columns contain a given text. EditPoll passes PollTitle, PollOptions and
 * PollSelectableCount through an AdcEnquete dialog and back, the delay boxes save their values to
 * per-user settings, and the many hover handlers forward to two shared colour routines.
 * FilterSendList sends every change to AEnviarLst through Invoke, so it can run off the UI thread,
 * as the STA thread started by FilterByVariable does.
 */
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

public partial class EnvioPrivado : Form
{
    /// <summary>
    /// Inserts [[VAR3]] at the caret and puts the caret right after it. SelectionStart is saved
    /// first because assigning Text resets the selection. Any selected text is not replaced; the
    /// token goes in before it. Every token is eight characters long, the same as "[[VARX]]", so
    /// that length gives the new caret: inserting at 5 leaves the caret at 13.
    /// </summary>
    private void InsertVar3(object sender, EventArgs e)
    {
        int selectionStart = LegendaBx.SelectionStart;
        LegendaBx.Text = LegendaBx.Text.Insert(LegendaBx.SelectionStart, "[[VAR3]]");
        // Select() with no arguments gives the box focus, so the caret placed on the next line is
        // shown.
        LegendaBx.Select();
        LegendaBx.Select(selectionStart + "[[VARX]]".Length, 0);
    }

    /// <summary>
    /// Same steps as InsertVar3, with the [[VAR4]] token.
    /// </summary>
    private void InsertVar4(object sender, EventArgs e)
    {
        int selectionStart = LegendaBx.SelectionStart;
        LegendaBx.Text = LegendaBx.Text.Insert(LegendaBx.SelectionStart, "[[VAR4]]");
        LegendaBx.Select();
        LegendaBx.Select(selectionStart + "[[VARX]]".Length, 0);
    }

    /// <summary>
    /// Same steps as InsertVar3, with the [[VAR5]] token.
    /// </summary>
    private void InsertVar5(object sender, EventArgs e)
    {
        int selectionStart = LegendaBx.SelectionStart;
        LegendaBx.Text = LegendaBx.Text.Insert(LegendaBx.SelectionStart, "[[VAR5]]");
        LegendaBx.Select();
        LegendaBx.Select(selectionStart + "[[VARX]]".Length, 0);
    }

    /// <summary>
    /// Same steps as InsertVar3, with the [[VAR6]] token.
    /// </summary>
    private void InsertVar6(object sender, EventArgs e)
    {
        int selectionStart = LegendaBx.SelectionStart;
        LegendaBx.Text = LegendaBx.Text.Insert(LegendaBx.SelectionStart, "[[VAR6]]");
        LegendaBx.Select();
        LegendaBx.Select(selectionStart + "[[VARX]]".Length, 0);
    }

    /// <summary>
    /// Same steps as InsertVar3, with the [[VAR7]] token.
    /// </summary>
    private void InsertVar7(object sender, EventArgs e)
    {
        int selectionStart = LegendaBx.SelectionStart;
        LegendaBx.Text = LegendaBx.Text.Insert(LegendaBx.SelectionStart, "[[VAR7]]");
        LegendaBx.Select();
        LegendaBx.Select(selectionStart + "[[VARX]]".Length, 0);
    }

    /// <summary>
    /// Asks for a filter text in an input box, which returns an empty string when cancelled, and
    /// hands it to a VariableFilterHandler whose Owner is this form. The handler's Invoke runs on a
    /// new thread. That thread must be set to STA before Start is called. The click handler returns
    /// at once without waiting for it.
    /// </summary>
    private void FilterByVariable(object sender, EventArgs e)
    {
        VariableFilterHandler handler = new VariableFilterHandler();
        handler.Owner = this;
        handler.Filter = Interaction.InputBox(ServiceHelpers.LookupText("Mensagens", "AVISO_FILTRAR_VARIAVEL"));
        Thread thread = new Thread(handler.Invoke);
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    /// <summary>
    /// Removes from AEnviarLst every row in which no cell from the fourth onward (index 3 and up)
    /// contains filter, ignoring case. The status, name and phone cells at indexes 0 to 2 are never
    /// searched. An empty filter leaves the list untouched. Rows are first cloned into a detached
    /// ListView, so the loop reads a fixed snapshot while the live list shrinks.
    /// </summary>
    private void FilterSendList(string filter)
    {
        IEnumerator enumerator = default(IEnumerator);
        IEnumerator enumerator2 = default(IEnumerator);
        IEnumerator enumerator3 = default(IEnumerator);
        if (!Operators.CompareString(filter, "", TextCompare: false).Equals(0))
        {
            // index starts at the last row and goes down once per snapshot row, so rows are
            // checked from the end backwards. Removing row i never shifts the rows still to be
            // checked, which all sit below it. With 4 rows, index takes 3, 2, 1, 0.
            int index = AEnviarLst.Items.Count - 1;
            ListView listView = new ListView();
            try
            {
                enumerator3 = AEnviarLst.Items.GetEnumerator();
                while (enumerator3.MoveNext())
                {
                    ListViewItem listViewItem = (ListViewItem)enumerator3.Current;
                    try
                    {
                        // Each clone is added through a late-bound Add call. An exception for one
                        // row is swallowed and copying goes on with the next.
                        NewLateBinding.LateCall(listView.Items, null, "Add", new object[1]
                        {
                        listViewItem.Clone()
                        }, null, null, null, IgnoreReturn: true);
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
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
            // Hiding the list while rows are removed avoids a repaint after each removal. The list
            // is changed on the UI thread only.
            Invoke((MethodInvoker)delegate { AEnviarLst.Visible = false; });
            try
            {
                enumerator = listView.Items.GetEnumerator();
                // This enumerator only counts the passes. The row actually tested is
                // listView.Items[index], not enumerator.Current.
                while (enumerator.MoveNext())
                {
                    try
                    {
                        bool matched = false;
                        int cellIndex = 0;
                        try
                        {
                            enumerator2 = listView.Items[index].SubItems.GetEnumerator();
                            while (enumerator2.MoveNext())
                            {
                                ListViewItem.ListViewSubItem listViewSubItem = (ListViewItem.ListViewSubItem)enumerator2.Current;
                                // The first three cells are skipped: cellIndex counts 0, 1 and 2,
                                // and the fourth cell is the first one compared.
                                if (cellIndex < 3)
                                {
                                    cellIndex++;
                                    continue;
                                }
                                // Both sides are lowered, so the filter "ab" matches the cell
                                // "xABy". The first matching cell ends the scan of that row.
                                if (listViewSubItem.Text.ToLower().Contains(filter.ToLower()))
                                {
                                    matched = true;
                                    break;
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
                        if (!matched)
                        {
                            // The live row at the same index as the snapshot row is removed on the
                            // UI thread. Invoke waits for the delegate to finish, so the captured
                            // index is read before the loop decrements it.
                            Invoke((MethodInvoker)delegate { AEnviarLst.Items[index].Remove(); });
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    // This runs after the try, also when a row threw, so index stays in step with
                    // the snapshot loop.
                    index--;
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
            Invoke((MethodInvoker)delegate { AEnviarLst.Visible = true; });
        }
    }

    /// <summary>
    /// Appends one row to AEnviarLst for each usable row of source: the status text looked up as
    /// AGUARDANDO, then the name, then the phone passed through ServiceHelpers.CleanPhoneNumber.
    /// With two or more columns the name is the row text and the phone is SubItems[1]. With one
    /// column the row text is the phone and the name is blank. Rows already in AEnviarLst are kept.
    /// An empty source only shows a message and changes nothing.
    /// </summary>
    public void LoadFromListView(ListView source)
    {
        if (source.Items.Count == 0)
        {
            Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "LISTA_VAZIA"));
        }
        else
        {
            AEnviarLst.Visible = false;
            IEnumerator enumerator = default(IEnumerator);
            try
            {
                enumerator = source.Items.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ListViewItem listViewItem = (ListViewItem)enumerator.Current;
                    bool hasNameColumn = source.Columns.Count > 1;
                    // A row is dropped only when there is a name column and both name and phone
                    // are blank after trimming. A row of "x" and "" is kept. In a single-column
                    // list every row is kept, blank or not.
                    if (!hasNameColumn || (!(Operators.CompareString(listViewItem.Text.Trim(), "", TextCompare: false) == 0) || !(Operators.CompareString(listViewItem.SubItems[1].Text.Trim(), "", TextCompare: false) == 0)))
                    {
                        ListViewItem listViewItem2 = new ListViewItem(ServiceHelpers.LookupText("Botoes", "AGUARDANDO"));
                        listViewItem2.SubItems.Add(hasNameColumn ? listViewItem.Text : "");
                        listViewItem2.SubItems.Add(ServiceHelpers.CleanPhoneNumber(hasNameColumn ? listViewItem.SubItems[1].Text : listViewItem.Text));
                        AEnviarLst.Items.Add(listViewItem2);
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
            AEnviarLst.Visible = true;
            // NumericUpDown1 gets the full row count, old rows included: 3 existing plus 5 loaded
            // gives 8. Setting Value throws if that count lies outside the box's Minimum..Maximum
            // range.
            NumericUpDown1.Value = new decimal(AEnviarLst.Items.Count);
            // Then raises the Click of EnvioBt on AppState.MainMenu, as if the user had pressed
            // it.
            AppState.MainMenu.EnvioBt.PerformClick();
        }
    }

    /// <summary>
    /// Keeps SilenciarBx off while ApagarBx is checked: it is unchecked and disabled. When ApagarBx
    /// is cleared it is only enabled again and stays unchecked.
    /// </summary>
    private void UpdateSilenceState(object sender, EventArgs e)
    {
        if (ApagarBx.Checked)
        {
            SilenciarBx.Enabled = false;
            SilenciarBx.Checked = false;
        }
        else
        {
            SilenciarBx.Enabled = true;
        }
    }

    /// <summary>
    /// Opens AdcEnquete modally, filled with PollTitle, PollOptions one per line and
    /// PollSelectableCount. The values are copied back only if the dialog sets Confirmed. On cancel
    /// all three stay as they were.
    /// </summary>
    private void EditPoll(object sender, EventArgs e)
    {
        AdcEnquete adcEnquete = new AdcEnquete();
        adcEnquete.TituloBx.Text = PollTitle;
        List<string>.Enumerator enumerator = PollOptions.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                string current = enumerator.Current;
                TextBox textBox = adcEnquete.OptionsBox;
                // A CRLF goes before every option but the first, so the options a and b give
                // "a\r\nb" with no break at the end.
                textBox.Text = textBox.Text + string.Format("{0}{1}", (adcEnquete.OptionsBox.Text.Length > 0) ? "\r\n" : "", current);
            }
        }
        finally
        {
            enumerator.Dispose();
        }
        // Setting QuantBx.Value throws if PollSelectableCount lies outside the box's
        // Minimum..Maximum range.
        adcEnquete.QuantBx.Value = PollSelectableCount;
        adcEnquete.ShowDialog();
        if (adcEnquete.Confirmed)
        {
            PollTitle = adcEnquete.TituloBx.Text;
            // PollOptions is cleared and refilled in place, so any other holder of the same list
            // object sees the new options.
            PollOptions.Clear();
            // Blank lines are dropped and each option is trimmed. Entering no options leaves
            // PollOptions empty.
            string[] lines = adcEnquete.OptionsBox.Lines;
            foreach (string text in lines)
            {
                if (!Operators.CompareString(text.Trim(), "", TextCompare: false).Equals(0))
                {
                    PollOptions.Add(text.TrimStart().TrimEnd());
                }
            }
            // Convert.ToInt32 rounds the decimal box value to the nearest integer, halves going to
            // the even one.
            PollSelectableCount = Convert.ToInt32(adcEnquete.QuantBx.Value);
        }
    }

    /// <summary>
    /// Opens the fixed web page through ServiceHelpers.OpenUrl.
    /// </summary>
    private void OpenWebsite(object sender, EventArgs e)
    {
        ServiceHelpers.OpenUrl("https://lines.example/");
    }

    /// <summary>
    /// The delay is written to the per-user settings store only while IsLoaded is true. Otherwise
    /// a change lasts only for the current session.
    /// </summary>
    private void SaveDelay1(object sender, EventArgs e)
    {
        if (IsLoaded)
        {
            // The value is stored as text under the application's ProductName, section
            // Configurações, key Delay1.
            Interaction.SaveSetting(Application.ProductName, "Configurações", "Delay1", Conversions.ToString(Delay1Bx.Value));
        }
    }

    /// <summary>
    /// Same rule as SaveDelay1, for Delay2Bx under the key Delay2 in the same section.
    /// </summary>
    private void SaveDelay2(object sender, EventArgs e)
    {
        if (IsLoaded)
        {
            Interaction.SaveSetting(Application.ProductName, "Configurações", "Delay2", Conversions.ToString(Delay2Bx.Value));
        }
    }

    /// <summary>
    /// Only forwards to StopRecordingIfActive.
    /// </summary>
    [SpecialName]
    [DebuggerHidden]
    private void EnvioPrivado_Leave(object sender, EventArgs e)
    {
        StopRecordingIfActive();
    }

    /// <summary>
    /// These handlers are the MouseHover and MouseLeave of every panel button: the HoverButton ones
    /// fade the buttons' hover colour in and the LeaveButton ones reset it.
    /// </summary>
    [SpecialName]
    [DebuggerHidden]
    private void HoverButton73(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton74(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton75(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton76(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton77(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton78(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton79(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton80(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton81(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton82(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton83(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton84(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton85(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton86(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton87(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton88(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton89(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton90(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton91(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton92(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton93(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton94(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton95(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton96(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton97(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton98(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton99(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton100(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton101(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton102(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton103(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton104(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton105(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton106(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton107(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton108(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton109(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton110(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton111(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton112(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton113(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton114(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton115(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton116(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton117(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton118(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton119(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton120(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton121(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton122(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton123(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton124(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void HoverButton125(object sender, EventArgs e)
    {
        FadeInHoverAsync();
    }

    [SpecialName]
    [DebuggerHidden]
    private void LeaveButton126(object sender, EventArgs e)
    {
        ResetHoverAsync();
    }

    /// <summary>
    /// A parameterless void wrapper around SendCampaign. That shape matches the ThreadStart
    /// delegate.
    /// </summary>
    [SpecialName]
    private void RunSendCampaign()
    {
        SendCampaign();
    }

    /// <summary>
    /// A parameterless void wrapper around ImportContacts, with the same ThreadStart-compatible
    /// shape as RunSendCampaign.
    /// </summary>
    [SpecialName]
    private void RunImportContacts()
    {
        ImportContacts();
    }
}
