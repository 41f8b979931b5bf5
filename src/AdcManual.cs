/*
 * Provides a dialog where the user types contacts one at a time (a name, a phone number or both)
 * and collects them as rows of a two-column list. Clicking Adicionar, or pressing Enter in either
 * text box, validates the entry, asks for a two-digit area code when the number is short, prefixes
 * a stored country code, appends the row and clears the boxes. The Delete key removes the focused
 * row, Up and Down in the boxes recall the last submitted name text, and OK ends the dialog with
 * DialogResult.OK. Both buttons step their hover colour through a short fade on hover and reset it
 * when the pointer leaves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

[DesignerGenerated()]
public class AdcManual : Form
{
    /// <summary>
    /// Hooks the form's own Closed, MouseLeave and Load events and empties both recall strings
    /// before InitializeComponent builds and wires the controls.
    /// </summary>
    public AdcManual()
    {
        Closed += AdcManual_Closed;
        MouseLeave += AdcManual_MouseLeave;
        Load += AdcManual_Load;
        _oldNomeBx = "";
        _savedNomeBx = "";
        InitializeComponent();
    }

    // O Form substitui o Dispose para limpar a lista de componentes.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        // The finally block makes sure the base Form is disposed even if disposing the component
        // container throws.
        try
        {
            if (disposing && components != null)
                components.Dispose();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    // NOTA: o procedimento a seguir é exigido pelo Windows Form Designer
    // Pode ser modificado usando o Windows Form Designer.  
    // Não o modifique usando o editor de códigos.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(AdcManual));
        ContatosLst = new ListView();
        NameColumn = new ColumnHeader();
        NumberColumn = new ColumnHeader();
        NomeBx = new TextBox();
        AddBt = new Button();
        OkButton = new Button();
        PhoneBox = new TextBox();
        NomeLb = new Label();
        PhoneLabel = new Label();
        SuspendLayout();
        // 
        // ContatosLst
        // 
        _ContatosLst.Columns.AddRange(new ColumnHeader[] { NameColumn, NumberColumn });
        _ContatosLst.FullRowSelect = true;
        _ContatosLst.GridLines = true;
        _ContatosLst.HideSelection = false;
        _ContatosLst.Location = new Point(9, 62);
        _ContatosLst.MultiSelect = false;
        _ContatosLst.Name = "ContatosLst";
        _ContatosLst.Size = new Size(386, 294);
        _ContatosLst.TabIndex = 4;
        _ContatosLst.UseCompatibleStateImageBehavior = false;
        _ContatosLst.View = View.Details;
        // 
        // NameColumn
        // 
        _NameColumn.Text = "Nome";
        _NameColumn.Width = 157;
        // 
        // NumberColumn
        // 
        _NumberColumn.Text = "Número";
        _NumberColumn.Width = 194;
        // 
        // NomeBx
        // 
        _NomeBx.Location = new Point(120, 8);
        _NomeBx.Multiline = true;
        _NomeBx.Name = "NomeBx";
        _NomeBx.Size = new Size(194, 24);
        _NomeBx.TabIndex = 0;
        // 
        // AddBt
        // 
        _AddBt.BackColor = Color.Transparent;
        _AddBt.FlatAppearance.BorderSize = 0;
        _AddBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(47, 186, 95);
        _AddBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 17, 8);
        _AddBt.FlatStyle = FlatStyle.Flat;
        _AddBt.ForeColor = Color.White;
        _AddBt.Location = new Point(320, 8);
        _AddBt.Name = "AddBt";
        _AddBt.Size = new Size(75, 48);
        _AddBt.TabIndex = 2;
        _AddBt.Text = "Adicionar";
        _AddBt.UseVisualStyleBackColor = false;
        // 
        // OkButton
        // 
        _OkButton.BackColor = Color.Transparent;
        _OkButton.FlatAppearance.BorderSize = 0;
        _OkButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(47, 186, 95);
        _OkButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 17, 8);
        _OkButton.FlatStyle = FlatStyle.Flat;
        _OkButton.ForeColor = Color.White;
        _OkButton.Location = new Point(320, 362);
        _OkButton.Name = "OkButton";
        _OkButton.Size = new Size(75, 23);
        _OkButton.TabIndex = 3;
        _OkButton.Text = "OK";
        _OkButton.UseVisualStyleBackColor = false;
        // 
        // PhoneBox
        // 
        _PhoneBox.Location = new Point(120, 34);
        _PhoneBox.Multiline = true;
        _PhoneBox.Name = "PhoneBox";
        _PhoneBox.Size = new Size(194, 24);
        _PhoneBox.TabIndex = 1;
        // 
        // NomeLb
        // 
        _NomeLb.AutoSize = true;
        _NomeLb.BackColor = Color.Transparent;
        _NomeLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, 0);
        _NomeLb.ForeColor = Color.White;
        _NomeLb.Location = new Point(6, 11);
        _NomeLb.Name = "NomeLb";
        _NomeLb.Size = new Size(108, 15);
        _NomeLb.TabIndex = 5;
        _NomeLb.Text = "Nome: (se houver)";
        // 
        // PhoneLabel
        // 
        _PhoneLabel.AutoSize = true;
        _PhoneLabel.BackColor = Color.Transparent;
        _PhoneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, 0);
        _PhoneLabel.ForeColor = Color.White;
        _PhoneLabel.Location = new Point(7, 35);
        _PhoneLabel.Name = "PhoneLabel";
        _PhoneLabel.Size = new Size(93, 15);
        _PhoneLabel.TabIndex = 6;
        _PhoneLabel.Text = "Cel: (com DDD)";
        // 
        // AdcManual
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackgroundImage = TormeZa.My.Resources.Resources.FUNDO_G_LEADS_1;
        BackgroundImageLayout = ImageLayout.None;
        ClientSize = new Size(405, 392);
        Controls.Add(_PhoneLabel);
        Controls.Add(_NomeLb);
        Controls.Add(_PhoneBox);
        Controls.Add(_ContatosLst);
        Controls.Add(_NomeBx);
        Controls.Add(_AddBt);
        Controls.Add(_OkButton);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "AdcManual";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Adicionar Números Manualmente";
        ResumeLayout(false);
        PerformLayout();
    }

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;
    private ListView _ContatosLst;

    internal virtual ListView ContatosLst
    {
        get
        {
            return _ContatosLst;
        }

        // The setter is marked Synchronized, so each assignment locks on the form instance.
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Each event-bearing control property moves its handlers from the old instance to the
            // new one, so the handlers follow whatever control is assigned. InitializeComponent
            // assigns through these properties before it configures the backing fields, and that
            // assignment is what wires the events.
            KeyEventHandler value_KeyDown = ContatosLst_KeyDown;
            ListView withEventsField__ContatosLst = _ContatosLst;
            if (withEventsField__ContatosLst != null)
            {
                withEventsField__ContatosLst.KeyDown -= value_KeyDown;
            }

            _ContatosLst = value;
            withEventsField__ContatosLst = _ContatosLst;
            if (withEventsField__ContatosLst != null)
            {
                withEventsField__ContatosLst.KeyDown += value_KeyDown;
            }
        }
    }

    private ColumnHeader _NumberColumn;

    internal virtual ColumnHeader NumberColumn
    {
        get
        {
            return _NumberColumn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _NumberColumn = value;
        }
    }

    private TextBox _NomeBx;

    internal virtual TextBox NomeBx
    {
        get
        {
            return _NomeBx;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            KeyEventHandler value_KeyDown = NomeBx_KeyDown;
            EventHandler value_TextChanged = NomeBx_TextChanged;
            TextBox withEventsField__NomeBx = _NomeBx;
            if (withEventsField__NomeBx != null)
            {
                withEventsField__NomeBx.KeyDown -= value_KeyDown;
                withEventsField__NomeBx.TextChanged -= value_TextChanged;
            }

            _NomeBx = value;
            withEventsField__NomeBx = _NomeBx;
            if (withEventsField__NomeBx != null)
            {
                withEventsField__NomeBx.KeyDown += value_KeyDown;
                withEventsField__NomeBx.TextChanged += value_TextChanged;
            }
        }
    }

    private Button _AddBt;

    internal virtual Button AddBt
    {
        get
        {
            return _AddBt;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value_Click = AddBt_Click;
            EventHandler value_MouseHover = AddBt_MouseHover;
            EventHandler value_MouseLeave = AddBt_MouseLeave;
            Button withEventsField__AddBt = _AddBt;
            if (withEventsField__AddBt != null)
            {
                withEventsField__AddBt.Click -= value_Click;
                withEventsField__AddBt.MouseHover -= value_MouseHover;
                withEventsField__AddBt.MouseLeave -= value_MouseLeave;
            }

            _AddBt = value;
            withEventsField__AddBt = _AddBt;
            if (withEventsField__AddBt != null)
            {
                withEventsField__AddBt.Click += value_Click;
                withEventsField__AddBt.MouseHover += value_MouseHover;
                withEventsField__AddBt.MouseLeave += value_MouseLeave;
            }
        }
    }

    private Button _OkButton;

    internal virtual Button OkButton
    {
        get
        {
            return _OkButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value_Click = OkButton_Click;
            EventHandler value_MouseHover = OkButton_MouseHover;
            EventHandler value_MouseLeave = OkButton_MouseLeave;
            Button withEventsField__OkButton = _OkButton;
            if (withEventsField__OkButton != null)
            {
                withEventsField__OkButton.Click -= value_Click;
                withEventsField__OkButton.MouseHover -= value_MouseHover;
                withEventsField__OkButton.MouseLeave -= value_MouseLeave;
            }

            _OkButton = value;
            withEventsField__OkButton = _OkButton;
            if (withEventsField__OkButton != null)
            {
                withEventsField__OkButton.Click += value_Click;
                withEventsField__OkButton.MouseHover += value_MouseHover;
                withEventsField__OkButton.MouseLeave += value_MouseLeave;
            }
        }
    }

    private ColumnHeader _NameColumn;

    internal virtual ColumnHeader NameColumn
    {
        get
        {
            return _NameColumn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _NameColumn = value;
        }
    }

    private TextBox _PhoneBox;

    internal virtual TextBox PhoneBox
    {
        get
        {
            return _PhoneBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // The phone box shares the name box's KeyDown handler. Enter there also submits, and
            // Up or Down there act on the name box's text.
            KeyEventHandler value_KeyDown = NomeBx_KeyDown;
            EventHandler value_TextChanged = PhoneBox_TextChanged;
            TextBox withEventsField__PhoneBox = _PhoneBox;
            if (withEventsField__PhoneBox != null)
            {
                withEventsField__PhoneBox.KeyDown -= value_KeyDown;
                withEventsField__PhoneBox.TextChanged -= value_TextChanged;
            }

            _PhoneBox = value;
            withEventsField__PhoneBox = _PhoneBox;
            if (withEventsField__PhoneBox != null)
            {
                withEventsField__PhoneBox.KeyDown += value_KeyDown;
                withEventsField__PhoneBox.TextChanged += value_TextChanged;
            }
        }
    }

    private Label _NomeLb;

    internal virtual Label NomeLb
    {
        get
        {
            return _NomeLb;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _NomeLb = value;
        }
    }

    private Label _PhoneLabel;

    internal virtual Label PhoneLabel
    {
        get
        {
            return _PhoneLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _PhoneLabel = value;
        }
    }

    /// <summary>
    /// Name box text at the last Adicionar click; Up brings it back.
    /// </summary>
    private string _oldNomeBx;
    /// <summary>
    /// Name box text stashed when Up replaces it; Down puts it back.
    /// </summary>
    private string _savedNomeBx;
    [NonSerialized]
    internal string pendingText;

    private void AddBt_Click(object sender, EventArgs e)
    {
        // Captured before any validation, so even a rejected or empty entry becomes the text that
        // Up recalls.
        _oldNomeBx = NomeBx.Text;
        // The entry is rejected when the name box contains any of "{{", "}}" and "|".
        if (!NomeBx.Text.Contains("{{") & !NomeBx.Text.Contains("}}") & !NomeBx.Text.Contains("|"))
        {
            // Nothing is added when both boxes are empty; control falls through to the final
            // refocus.
            if (Operators.CompareString(NomeBx.Text, "", false) != 0 | Operators.CompareString(PhoneBox.Text, "", false) != 0)
            {
                string entry;
                // A comma is inserted only when both boxes are filled. A single filled box is used
                // as is, though it may still hold its own comma or semicolon separator.
                if (Operators.CompareString(NomeBx.Text, "", false) != 0 & Operators.CompareString(PhoneBox.Text, "", false) != 0)
                {
                    entry = string.Format("{0},{1}", NomeBx.Text, PhoneBox.Text);
                }
                else
                {
                    entry = string.Format("{0}{1}", NomeBx.Text, PhoneBox.Text);
                }

                // Semicolons count as separators too, so "Ana;11987654321" typed in one box is
                // split like "Ana,11987654321".
                entry = entry.Replace(";", ",");
                string number, DDD2;
                var itemList = new ListViewItem();
                if (entry.Contains(","))
                {
                    try
                    {
                        string[] numberSplit;
                        string nome;
                        // Only the first two pieces are read. A missing second piece throws, and
                        // the catch below swallows it, so the entry is retried as a single value
                        // after the try.
                        numberSplit = entry.Split(Conversions.ToChar(","));
                        nome = "";
                        // The piece that cleans to a numeric value decides the order. If the first
                        // piece is numeric it is the number and the second is the name; otherwise
                        // it is the reverse. So "11987654321,Ana" and "Ana,11987654321" give the
                        // same row. The name piece is also passed through CleanPhoneNumber.
                        if (Versioned.IsNumeric(ServiceHelpers.CleanPhoneNumber(numberSplit[0])))
                        {
                            number = ServiceHelpers.CleanPhoneNumber(numberSplit[0]);
                            nome = ServiceHelpers.CleanPhoneNumber(numberSplit[1]);
                        }
                        else
                        {
                            number = ServiceHelpers.CleanPhoneNumber(numberSplit[1]);
                            nome = ServiceHelpers.CleanPhoneNumber(numberSplit[0]);
                        }

                        // Rejects the entry when the piece taken as the number is not numeric, for
                        // example when both pieces are names.
                        if (!Versioned.IsNumeric(ServiceHelpers.CleanPhoneNumber(number)))
                        {
                            Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "INSIRA_UM_NUMERO"), MsgBoxStyle.OkOnly);
                            return;
                        }

                        // A number shorter than 8 characters is rejected outright.
                        if (number.Length < 8)
                        {
                            Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "NUMERO_INVALIDO"), MsgBoxStyle.Critical);
                            return;
                        }

                        // A number of 8 or 9 characters is treated as lacking the area code. The
                        // loop re-prompts until exactly two characters are entered. A non-numeric
                        // answer, including the empty string InputBox returns on Cancel, abandons
                        // the whole entry. Example: 987654321 with the answer 11 becomes
                        // 11987654321.
                        if (number.Length < 10)
                        {
                            while (true)
                            {
                                DDD2 = Interaction.InputBox(ServiceHelpers.LookupText("Mensagens", "DDD"), "", "");
                                if (!Versioned.IsNumeric(DDD2))
                                {
                                    return;
                                }

                                if (DDD2.Length == 2)
                                {
                                    number = DDD2 + number;
                                    break;
                                }

                                Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "DDD_INVALIDO"), MsgBoxStyle.OkOnly);
                            }
                        }

                        // A number shorter than 12 characters gets the DDI prefix. The prefix is
                        // read from the application's stored settings (section Configurações, key
                        // DDI), falling back to GetConfigValue("DDI"). For example, 11987654321
                        // has 11 characters and gets the prefix, while a 12-character number is
                        // kept unchanged.
                        if (number.Length < 12)
                        {
                            number = Interaction.GetSetting(Application.ProductName, "Configurações", "DDI", ServiceHelpers.GetConfigValue("DDI")) + number;
                        }

                        // On success the row is added, both boxes are cleared and focus returns to
                        // the name box. The return skips the single-value path below.
                        itemList.Text = nome;
                        itemList.SubItems.Add(number);
                        ContatosLst.Items.Add(itemList);
                        NomeBx.Text = "";
                        PhoneBox.Text = "";
                        NomeBx.Select();
                        return;
                    }
                    catch (Exception ex)
                    {
                        // An exception anywhere in the try is recorded and cleared in the Visual
                        // Basic error state. Execution then continues to the single-value path
                        // with the same entry.
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }

                // Reached for an entry with no separator, or after a failed split. The whole entry
                // is cleaned as one number.
                number = ServiceHelpers.CleanPhoneNumber(entry);
                string name = NomeBx.Text;
                // Number validation runs only when the name box is blank, since an entry with a
                // name is kept as a name.
                if (Operators.CompareString(name.Trim(), "", false) == 0)
                {
                    if (!Versioned.IsNumeric(ServiceHelpers.CleanPhoneNumber(number)))
                    {
                        Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "INSIRA_UM_NUMERO"), MsgBoxStyle.OkOnly);
                        return;
                    }

                    if (number.Length < 8)
                    {
                        Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "NUMERO_INVALIDO"), MsgBoxStyle.Critical);
                        return;
                    }

                    // Same area-code rules as the split branch: re-prompt until two characters,
                    // abandon on a non-numeric answer.
                    if (number.Length < 10)
                    {
                        while (true)
                        {
                            DDD2 = Interaction.InputBox(ServiceHelpers.LookupText("Mensagens", "DDD"), "", "");
                            if (!Versioned.IsNumeric(DDD2))
                            {
                                return;
                            }

                            if (DDD2.Length == 2)
                            {
                                number = DDD2 + number;
                                break;
                            }

                            Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "DDD_INVALIDO"), MsgBoxStyle.OkOnly);
                        }
                    }

                    // Same country-code rule as the split branch: fewer than 12 characters gets
                    // the stored DDI prefix.
                    if (number.Length < 12)
                    {
                        number = Interaction.GetSetting(Application.ProductName, "Configurações", "DDI", ServiceHelpers.GetConfigValue("DDI")) + number;
                    }
                }

                // A non-blank name gives a row with that name and an empty number column.
                // Otherwise the row has an empty name and the prepared number.
                if (Operators.CompareString(name.Trim(), "", false) != 0)
                {
                    itemList.Text = name;
                    itemList.SubItems.Add("");
                }
                else
                {
                    itemList.Text = "";
                    itemList.SubItems.Add(number);
                }

                ContatosLst.Items.Add(itemList);
                NomeBx.Text = "";
                PhoneBox.Text = "";
                NomeBx.Select();
            }
        }
        else
        {
            // Shows the localized invalid-character text followed by the literal "({{,|,}})". The
            // quadrupled braces are format-string escapes that each produce two braces.
            Interaction.MsgBox(string.Format("{0}({{{{,|,}}}})", ServiceHelpers.LookupText("Mensagens", "CARACTERE_INVALIDO")), MsgBoxStyle.OkOnly);
        }

        // Runs on every path that reaches the end, including rejected entries, so typing can
        // continue in the name box.
        NomeBx.Select();
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        // Ends the dialog through its result, which re-enables the other forms; the owner reads
        // the list after ShowDialog returns.
        DialogResult = DialogResult.OK;
    }

    private void NomeBx_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter submits through PerformClick, which runs the same AddBt_Click path as a mouse
        // click.
        if (e.KeyCode == Keys.Return)
            AddBt.PerformClick();
        // Up swaps in the last submitted name text only when the box holds something else,
        // stashing the current text first. Example: after adding "Ana", typing "Bo" and pressing
        // Up shows "Ana", with "Bo" stashed.
        if (e.KeyCode == Keys.Up && Operators.CompareString(NomeBx.Text, _oldNomeBx, false) != 0)
        {
            _savedNomeBx = NomeBx.Text;
            NomeBx.Text = _oldNomeBx;
        }

        // Down restores the stash. If nothing is stashed yet and the box differs from the last
        // submission, the current text becomes the stash, so Down leaves it in place. Continuing
        // the example, Down returns "Bo".
        if (e.KeyCode == Keys.Down)
        {
            if (Operators.CompareString(this._savedNomeBx, "", false) == 0 & Operators.CompareString(NomeBx.Text, _oldNomeBx, false) != 0)
            {
                _savedNomeBx = NomeBx.Text;
            }

            NomeBx.Text = this._savedNomeBx;
        }
    }

    private void ContatosLst_KeyDown(object sender, KeyEventArgs e)
    {
        // When no row has focus, FocusedItem is null. The resulting exception is swallowed and
        // nothing is removed.
        if (e.KeyCode == Keys.Delete)
        {
            try
            {
                ContatosLst.Items.RemoveAt(ContatosLst.FocusedItem.Index);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
    }

    private void AdcManual_Closed(object sender, EventArgs e)
    {
        // The form disposes itself and its controls as soon as it closes.
        Dispose();
    }

    private void PhoneBox_TextChanged(object sender, EventArgs e)
    {
        // The boxes are multiline, so line breaks can arrive in the text; every CRLF pair is
        // removed to keep a single line. Rewriting Text raises TextChanged again, which then finds
        // no CRLF and stops.
        if (PhoneBox.Text.Contains("\r\n"))
        {
            PhoneBox.Text = PhoneBox.Text.Replace("\r\n", "");
            // Select returns focus to the box after its text was replaced.
            PhoneBox.Select();
        }
    }

    private void NomeBx_TextChanged(object sender, EventArgs e)
    {
        // Same CRLF removal as PhoneBox_TextChanged, applied to the name box.
        if (NomeBx.Text.Contains("\r\n"))
        {
            NomeBx.Text = NomeBx.Text.Replace("\r\n", "");
            NomeBx.Select();
        }
    }

    /// <summary>
    /// Hovering over either button starts the shared fade; leaving either button or the form resets
    /// it.
    /// </summary>
    private async void AddBt_MouseHover(object sender, EventArgs e)
    {
        await EntrarAsync();
    }

    private async void AddBt_MouseLeave(object sender, EventArgs e)
    {
        await SaidaAsync();
    }

    private async void OkButton_MouseHover(object sender, EventArgs e)
    {
        await EntrarAsync();
    }

    private async void OkButton_MouseLeave(object sender, EventArgs e)
    {
        await SaidaAsync();
    }

    private async void AdcManual_MouseLeave(object sender, EventArgs e)
    {
        await SaidaAsync();
    }

    private void AdcManual_Load(object sender, EventArgs e)
    {
        // Replaces the designer's fixed Portuguese captions with texts looked up by section and
        // key.
        Text = ServiceHelpers.LookupText("FormName", "ADICIONAR_NUMEROS_MANUALMENTE");
        NomeLb.Text = ServiceHelpers.LookupText("Labels", "NOME_SE_HOUVER");
        PhoneLabel.Text = ServiceHelpers.LookupText("Labels", "CEL_COM_DDD");
        AddBt.Text = ServiceHelpers.LookupText("Botoes", "ADICIONAR");
    }

    private async Task EntrarAsync()
    {
        // Steps both buttons' hover colour through four progressively darker greens, with a
        // WaitWithEvents(30) pause between steps. The last step is the same colour the designer
        // sets.
        AddBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(9, 35, 19);
        OkButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(9, 35, 19);
        ServiceHelpers.WaitWithEvents(30);
        AddBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(8, 29, 17);
        OkButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(8, 29, 17);
        ServiceHelpers.WaitWithEvents(30);
        AddBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 23, 12);
        OkButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 23, 12);
        ServiceHelpers.WaitWithEvents(30);
        AddBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 17, 8);
        OkButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 17, 8);
    }

    private async Task SaidaAsync()
    {
        // Setting both hover colours to Transparent leaves the buttons with no visible hover
        // colour until EntrarAsync sets one again.
        AddBt.FlatAppearance.MouseOverBackColor = Color.Transparent;
        OkButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
    }
}
