using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// The Filtrar Números panel that the main menu docks, shows, hides and saves; it takes the name
/// and number rows that Maps sends to it.
/// </summary>
[DesignerGenerated()]
public class FiltroNumeros : Form
{
    private ListView _NumerosLst;
    private ColumnHeader _NomeColumn;
    private ColumnHeader _NumeroColumn;

    public FiltroNumeros()
    {
        InitializeComponent();
    }

    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        NumerosLst = new ListView();
        NomeColumn = new ColumnHeader();
        NumeroColumn = new ColumnHeader();
        SuspendLayout();
        // 
        // NumerosLst
        // 
        NumerosLst.Columns.AddRange(new ColumnHeader[] { NomeColumn, NumeroColumn });
        NumerosLst.FullRowSelect = true;
        NumerosLst.GridLines = true;
        NumerosLst.HideSelection = false;
        NumerosLst.Location = new Point(16, 54);
        NumerosLst.Name = "NumerosLst";
        NumerosLst.Size = new Size(695, 367);
        NumerosLst.TabIndex = 0;
        NumerosLst.UseCompatibleStateImageBehavior = false;
        NumerosLst.View = View.Details;
        // 
        // NomeColumn
        // 
        NomeColumn.Text = "Nome";
        NomeColumn.Width = 300;
        // 
        // NumeroColumn
        // 
        NumeroColumn.Text = "Número";
        NumeroColumn.Width = 200;
        // 
        // FiltroNumeros
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(722, 531);
        Controls.Add(NumerosLst);
        FormBorderStyle = FormBorderStyle.None;
        Name = "FiltroNumeros";
        Text = "Filtrar Números";
        ResumeLayout(false);
    }

    /// <summary>
    /// Adds the name (first column) and number (second column) of each source row, then opens
    /// this panel through the main menu.
    /// </summary>
    public void LoadFromListView(ListView source)
    {
        foreach (ListViewItem item in source.Items)
        {
            ListViewItem row = new ListViewItem(item.Text);
            row.SubItems.Add(item.SubItems.Count > 1 ? item.SubItems[1].Text : "");
            NumerosLst.Items.Add(row);
        }
        if (!Visible)
        {
            AppState.MainMenu.FiltroBt.PerformClick();
        }
    }

    internal virtual ListView NumerosLst
    {
        get => _NumerosLst;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _NumerosLst = value;
    }

    internal virtual ColumnHeader NomeColumn
    {
        get => _NomeColumn;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _NomeColumn = value;
    }

    internal virtual ColumnHeader NumeroColumn
    {
        get => _NumeroColumn;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _NumeroColumn = value;
    }
}
