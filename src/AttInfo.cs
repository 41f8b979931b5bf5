/*
 * Shows a borderless, topmost popup that starts fully transparent and, on load, downloads a text
 * file from the server set in the settings. Each non-blank line becomes a white label, listed top
 * to bottom.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// The news popup of the information panel: the update notes that the update server publishes
/// (updatesFile.txt), one label a line.
/// </summary>
[DesignerGenerated()]
public class AttInfo : Form
{
    private FlowLayoutPanel _FlowLayoutPanel1;

    public AttInfo()
    {
        Load += AttInfo_Load;
        InitializeComponent();
    }

    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        FlowLayoutPanel1 = new FlowLayoutPanel();
        SuspendLayout();
        // 
        // FlowLayoutPanel1
        // 
        FlowLayoutPanel1.AutoScroll = true;
        FlowLayoutPanel1.Dock = DockStyle.Fill;
        FlowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
        FlowLayoutPanel1.Name = "FlowLayoutPanel1";
        FlowLayoutPanel1.Padding = new Padding(8);
        FlowLayoutPanel1.WrapContents = false;
        // 
        // AttInfo
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(3, 17, 4);
        ClientSize = new Size(360, 240);
        Controls.Add(FlowLayoutPanel1);
        FormBorderStyle = FormBorderStyle.None;
        Name = "AttInfo";
        Opacity = 0;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Text = "Novidades";
        TopMost = true;
        ResumeLayout(false);
    }

    private void AttInfo_Load(object sender, EventArgs e)
    {
        try
        {
            // The download runs synchronously inside Load, so the form does not respond until the
            // server answers or the request fails.
            string notes = new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(TormeZa.My.MySettings.Default.Servidor + "/atualizador/glead/updatesFile.txt");
            // Removing carriage returns first lets both CRLF and LF files split on line feeds. For
            // example, "  Nova tela  " becomes a label reading "Nova tela", and lines containing
            // "ProductVersion " are skipped.
            foreach (string line in notes.Replace("\r", "").Split('\n'))
            {
                if (line.Trim() != "" && !line.Contains("ProductVersion "))
                {
                    // A maximum width of 330 with height 0 makes the auto-sized labels wrap at 330
                    // pixels with no height limit.
                    FlowLayoutPanel1.Controls.Add(new Label { Text = line.Trim(), ForeColor = Color.White, AutoSize = true, MaximumSize = new Size(330, 0) });
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception puts its message in a single label instead of the notes.
            FlowLayoutPanel1.Controls.Add(new Label { Text = ex.Message, ForeColor = Color.White, AutoSize = true, MaximumSize = new Size(330, 0) });
        }
    }

    internal virtual FlowLayoutPanel FlowLayoutPanel1
    {
        get => _FlowLayoutPanel1;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _FlowLayoutPanel1 = value;
    }
}
