/*
 * Shows a small dialog with a number box limited to 1 to 20 and starting at 5. OK copies the box's
 * value into selectedDigit and closes the dialog. The Load handler then replaces the designer's
 * title and label with texts from the translations.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// Asks which digit position (1-based) to remove from every number; selectedDigit stays 0 when
/// the dialog is closed without OK.
/// </summary>
[DesignerGenerated()]
public class SeletorDeDigito : Form
{
    public int selectedDigit;

    private Label _DigitoLb;
    private NumericUpDown _DigitoBx;
    private Button _OKBt;

    public SeletorDeDigito()
    {
        // Load is hooked before InitializeComponent, so the translated texts overwrite the
        // designer's defaults only when the form is shown.
        Load += SeletorDeDigito_Load;
        InitializeComponent();
    }

    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        DigitoLb = new Label();
        DigitoBx = new NumericUpDown();
        OKBt = new Button();
        ((System.ComponentModel.ISupportInitialize)DigitoBx).BeginInit();
        SuspendLayout();
        // 
        // DigitoLb
        // 
        DigitoLb.Location = new Point(12, 12);
        DigitoLb.Name = "DigitoLb";
        DigitoLb.Size = new Size(236, 20);
        DigitoLb.TabIndex = 0;
        DigitoLb.Text = "Posição do dígito a remover:";
        // 
        // DigitoBx
        // 
        DigitoBx.Location = new Point(12, 38);
        DigitoBx.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
        DigitoBx.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        DigitoBx.Name = "DigitoBx";
        DigitoBx.Size = new Size(160, 20);
        DigitoBx.TabIndex = 1;
        DigitoBx.Value = new decimal(new int[] { 5, 0, 0, 0 });
        // 
        // OKBt
        // 
        OKBt.Location = new Point(184, 36);
        OKBt.Name = "OKBt";
        OKBt.Size = new Size(64, 23);
        OKBt.TabIndex = 2;
        OKBt.Text = "OK";
        // 
        // SeletorDeDigito
        // 
        AcceptButton = OKBt;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(260, 72);
        Controls.Add(OKBt);
        Controls.Add(DigitoBx);
        Controls.Add(DigitoLb);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Name = "SeletorDeDigito";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Remover dígito";
        ((System.ComponentModel.ISupportInitialize)DigitoBx).EndInit();
        ResumeLayout(false);
    }

    private void SeletorDeDigito_Load(object sender, EventArgs e)
    {
        Text = ServiceHelpers.LookupText("FormName", "REMOVER_DIGITO");
        DigitoLb.Text = ServiceHelpers.LookupText("Labels", "POSICAO_DO_DIGITO");
    }

    private void OKBt_Click(object sender, EventArgs e)
    {
        // The box's Minimum and Maximum keep this value between 1 and 20.
        selectedDigit = Conversions.ToInteger(DigitoBx.Value);
        Close();
    }

    internal virtual Label DigitoLb
    {
        get => _DigitoLb;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _DigitoLb = value;
    }

    internal virtual NumericUpDown DigitoBx
    {
        get => _DigitoBx;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _DigitoBx = value;
    }

    internal virtual Button OKBt
    {
        get => _OKBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // The same handler is taken off the old button and put on the new one, so reassigning
            // OKBt never leaves Close wired twice or left on a discarded button.
            EventHandler value2 = OKBt_Click;
            if (_OKBt != null)
            {
                _OKBt.Click -= value2;
            }
            _OKBt = value;
            if (_OKBt != null)
            {
                _OKBt.Click += value2;
            }
        }
    }
}
