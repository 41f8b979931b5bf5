using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// The Pesquisar por lista panel that the main menu docks, shows, hides and saves.
/// </summary>
[DesignerGenerated()]
public class ListSearchForm : Form
{
    public ListSearchForm()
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
        Name = "ListSearchForm";
        Text = "Pesquisar por lista";
        ResumeLayout(false);
    }
}
