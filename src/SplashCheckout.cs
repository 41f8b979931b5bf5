/*
 * Shows a borderless 540x400 upgrade form with two buttons. One button closes the form, and the
 * other opens the checkout address held in AppState. On load, the purchase button's caption is
 * replaced by text looked up under "Botoes". Click handlers are wired through the property
 * setters, so assigning a button in InitializeComponent attaches its handler.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FontAwesome.Sharp;
using Microsoft.VisualBasic.CompilerServices;

[DesignerGenerated()]
public class SplashCheckout : Form
{
    private IContainer components;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private IconButton _FAQBt;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private IconButton _CompreBt;
    [NonSerialized]
    internal string DefaultMessage;

    public SplashCheckout()
    {
        // Load fires when the form is first shown, which is after InitializeComponent, so the
        // looked-up caption replaces the designer text "COMPRE AGORA!".
        Load += SplashCheckout_Load;
        InitializeComponent();
    }

    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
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

    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        FAQBt = new IconButton();
        CompreBt = new IconButton();
        SuspendLayout();
        FAQBt.BackColor = Color.Transparent;
        FAQBt.Cursor = Cursors.Arrow;
        FAQBt.FlatAppearance.BorderSize = 0;
        FAQBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(47, 186, 95);
        FAQBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 17, 8);
        FAQBt.FlatStyle = FlatStyle.Flat;
        FAQBt.Font = new Font("Segoe UI Semibold", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 0);
        FAQBt.ForeColor = Color.White;
        FAQBt.IconChar = FontAwesome.Sharp.IconChar.TimesCircle;
        FAQBt.IconColor = Color.White;
        FAQBt.IconFont = IconFont.Auto;
        FAQBt.IconSize = 45;
        FAQBt.Location = new Point(483, 12);
        FAQBt.Name = "FAQBt";
        FAQBt.Size = new Size(45, 42);
        FAQBt.TabIndex = 102;
        FAQBt.TextImageRelation = TextImageRelation.ImageAboveText;
        FAQBt.UseVisualStyleBackColor = false;
        CompreBt.BackColor = Color.Transparent;
        CompreBt.Cursor = Cursors.Hand;
        CompreBt.FlatAppearance.BorderSize = 0;
        CompreBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(47, 186, 95);
        CompreBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 17, 8);
        CompreBt.FlatStyle = FlatStyle.Flat;
        CompreBt.Font = new Font("Segoe UI Semibold", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 0);
        CompreBt.ForeColor = Color.White;
        CompreBt.IconChar = FontAwesome.Sharp.IconChar.CheckCircle;
        CompreBt.IconColor = Color.White;
        CompreBt.IconFont = IconFont.Auto;
        CompreBt.IconSize = 45;
        CompreBt.Location = new Point(12, 346);
        CompreBt.Name = "CompreBt";
        CompreBt.Size = new Size(192, 42);
        CompreBt.TabIndex = 103;
        CompreBt.Text = "COMPRE AGORA!";
        CompreBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        CompreBt.UseVisualStyleBackColor = false;
        AutoScaleDimensions = new SizeF(6.0f, 13.0f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.Control;
        BackgroundImage = TormeZa.My.Resources.Resources.FUNDO_G_LEADS;
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new Size(540, 400);
        Controls.Add(CompreBt);
        Controls.Add(FAQBt);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.None;
        Name = "SplashCheckout";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Faça o Upgrade";
        ResumeLayout(false);
    }

    internal virtual IconButton FAQBt
    {
        get => _FAQBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Detaching from the old button before attaching to the new one keeps one subscription
            // per reassignment, and assigning null only removes it.
            EventHandler handler = FAQBt_Click;
            IconButton button = _FAQBt;
            if (button != null)
                button.Click -= handler;
            _FAQBt = value;
            button = _FAQBt;
            if (button != null)
                button.Click += handler;
        }
    }

    internal virtual IconButton CompreBt
    {
        get => _CompreBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = CompreBt_Click;
            IconButton button = _CompreBt;
            if (button != null)
                button.Click -= handler;
            _CompreBt = value;
            button = _CompreBt;
            if (button != null)
                button.Click += handler;
        }
    }

    /// <summary>
    /// FAQBt carries the TimesCircle icon and closes the form.
    /// </summary>
    private void FAQBt_Click(object sender, EventArgs e) => Close();

    private void CompreBt_Click(object sender, EventArgs e) => ServiceHelpers.OpenUrl(AppState.CheckoutUrl);

    private void SplashCheckout_Load(object sender, EventArgs e)
    {
        CompreBt.Text = ServiceHelpers.LookupText("Botoes", "COMPRE_AGORA");
    }
}
