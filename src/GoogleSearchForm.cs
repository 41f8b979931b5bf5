using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// The Pesquisa Google panel that the main menu docks, shows, hides and saves.
/// </summary>
[DesignerGenerated()]
public class GoogleSearchForm : Form
{
    public GoogleSearchForm()
    {
        InitializeComponent();
    }

    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        SuspendLayout();
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(722, 531);
        FormBorderStyle = FormBorderStyle.None;
        Name = "GoogleSearchForm";
        Text = "Pesquisa Google";
        ResumeLayout(false);
    }
}
