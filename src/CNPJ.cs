/*
 * Lays out a borderless white panel with a CNAE label and a text box. The box suggests and appends
 * from its own AutoCompleteCustomSource, which this code leaves empty.
 */
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// The Pesquisar CNPJ panel that the main menu docks, shows, hides and saves; its CNAE box
/// autocompletes from the CNAE list that the menu loads into it.
/// </summary>
[DesignerGenerated()]
public class CNPJ : Form
{
    private Label _CNAELb;
    private TextBox _CNAEBx;

    public CNPJ()
    {
        InitializeComponent();
    }

    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        CNAELb = new Label();
        CNAEBx = new TextBox();
        SuspendLayout();
        // 
        // CNAELb
        // 
        CNAELb.AutoSize = true;
        CNAELb.Location = new Point(16, 20);
        CNAELb.Name = "CNAELb";
        CNAELb.Size = new Size(36, 13);
        CNAELb.TabIndex = 0;
        CNAELb.Text = "CNAE";
        // 
        // CNAEBx
        // 
        CNAEBx.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        CNAEBx.AutoCompleteSource = AutoCompleteSource.CustomSource;
        CNAEBx.Location = new Point(16, 38);
        CNAEBx.Name = "CNAEBx";
        CNAEBx.Size = new Size(690, 20);
        CNAEBx.TabIndex = 1;
        // 
        // CNPJ
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(722, 531);
        Controls.Add(CNAEBx);
        Controls.Add(CNAELb);
        FormBorderStyle = FormBorderStyle.None;
        Name = "CNPJ";
        Text = "Pesquisar CNPJ";
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// The control properties only wrap their fields with a synchronized setter and attach no
    /// events.
    /// </summary>
    internal virtual Label CNAELb
    {
        get => _CNAELb;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _CNAELb = value;
    }

    internal virtual TextBox CNAEBx
    {
        get => _CNAEBx;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _CNAEBx = value;
    }
}
