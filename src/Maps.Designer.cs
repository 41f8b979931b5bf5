using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

[DesignerGenerated()]
public partial class Maps : Form
{
    public Maps()
    {
        Load += Maps_Load;
        IsReady = true;
        isRunning = false;
        stopRequested = false;
        lastResult = new OperationResult();
        InitializeComponent();
    }

    // Form overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ListaPrincipalLst = new ListView();
        NameColumn = new ColumnHeader();
        NumberColumn = new ColumnHeader();
        NoteColumn = new ColumnHeader();
        TypeColumn = new ColumnHeader();
        PriceColumn = new ColumnHeader();
        AddressColumn = new ColumnHeader();
        IconButton2 = new FontAwesome.Sharp.IconButton();
        TotalTelEncontradosLb = new Label();
        CidadeBx = new TextBox();
        TotalRegEncontradosLb = new Label();
        iniciarbt = new FontAwesome.Sharp.IconButton();
        SalvarExcelBt = new FontAwesome.Sharp.IconButton();
        LimparBt = new FontAwesome.Sharp.IconButton();
        Categoriabx = new TextBox();
        CategoriaLb = new Label();
        LocalLb = new Label();
        ScanTimer = new Timer(components);
        LimiteBx = new NumericUpDown();
        Panel1 = new Panel();
        LimiteLb = new Label();
        SalvarCSVBt = new FontAwesome.Sharp.IconButton();
        EnviarFiltroBt = new FontAwesome.Sharp.IconButton();
        EnviarCampanhaBt = new FontAwesome.Sharp.IconButton();
        ((System.ComponentModel.ISupportInitialize)LimiteBx).BeginInit();
        SuspendLayout();
        // 
        // ListaPrincipalLst
        // 
        ListaPrincipalLst.BorderStyle = BorderStyle.None;
        ListaPrincipalLst.Columns.AddRange(new ColumnHeader[] { NameColumn, NumberColumn, NoteColumn, TypeColumn, PriceColumn, AddressColumn });
        ListaPrincipalLst.FullRowSelect = true;
        ListaPrincipalLst.GridLines = true;
        ListaPrincipalLst.HideSelection = false;
        ListaPrincipalLst.Location = new System.Drawing.Point(16, 54);
        ListaPrincipalLst.Name = "ListaPrincipalLst";
        ListaPrincipalLst.Size = new System.Drawing.Size(695, 367);
        ListaPrincipalLst.TabIndex = 73;
        ListaPrincipalLst.UseCompatibleStateImageBehavior = false;
        ListaPrincipalLst.View = View.Details;
        // 
        // NameColumn
        // 
        NameColumn.Text = "Nome";
        NameColumn.Width = 172;
        // 
        // NumberColumn
        // 
        NumberColumn.Text = "Número";
        NumberColumn.Width = 120;
        // 
        // NoteColumn
        // 
        NoteColumn.Text = "Nota";
        NoteColumn.Width = 72;
        // 
        // TypeColumn
        // 
        TypeColumn.Text = "Tipo";
        TypeColumn.Width = 115;
        // 
        // PriceColumn
        // 
        PriceColumn.Text = "Preço";
        PriceColumn.Width = 59;
        // 
        // AddressColumn
        // 
        AddressColumn.Text = "Endereço";
        AddressColumn.Width = 124;
        // 
        // IconButton2
        // 
        IconButton2.BackColor = System.Drawing.Color.White;
        IconButton2.Enabled = false;
        IconButton2.FlatAppearance.BorderSize = 0;
        IconButton2.FlatStyle = FlatStyle.Flat;
        IconButton2.ForeColor = System.Drawing.Color.Black;
        IconButton2.IconChar = FontAwesome.Sharp.IconChar.MobileAlt;
        IconButton2.IconColor = System.Drawing.Color.Black;
        IconButton2.IconFont = FontAwesome.Sharp.IconFont.Auto;
        IconButton2.IconSize = 26;
        IconButton2.Location = new System.Drawing.Point(20, 427);
        IconButton2.Name = "IconButton2";
        IconButton2.Size = new System.Drawing.Size(29, 28);
        IconButton2.TabIndex = 76;
        IconButton2.UseVisualStyleBackColor = false;
        // 
        // TotalTelEncontradosLb
        // 
        TotalTelEncontradosLb.Anchor = AnchorStyles.None;
        TotalTelEncontradosLb.AutoSize = true;
        TotalTelEncontradosLb.BackColor = System.Drawing.Color.White;
        TotalTelEncontradosLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
        TotalTelEncontradosLb.ForeColor = System.Drawing.Color.Black;
        TotalTelEncontradosLb.Location = new System.Drawing.Point(55, 433);
        TotalTelEncontradosLb.Name = "TotalTelEncontradosLb";
        TotalTelEncontradosLb.Size = new System.Drawing.Size(227, 17);
        TotalTelEncontradosLb.TabIndex = 75;
        TotalTelEncontradosLb.Text = "Total de Telefones Encontrados: 0";
        // 
        // CidadeBx
        // 
        CidadeBx.Location = new System.Drawing.Point(199, 28);
        CidadeBx.Name = "CidadeBx";
        CidadeBx.Size = new System.Drawing.Size(177, 20);
        CidadeBx.TabIndex = 66;
        // 
        // TotalRegEncontradosLb
        // 
        TotalRegEncontradosLb.Anchor = AnchorStyles.None;
        TotalRegEncontradosLb.AutoSize = true;
        TotalRegEncontradosLb.BackColor = System.Drawing.Color.White;
        TotalRegEncontradosLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
        TotalRegEncontradosLb.ForeColor = System.Drawing.Color.Black;
        TotalRegEncontradosLb.Location = new System.Drawing.Point(410, 433);
        TotalRegEncontradosLb.Name = "TotalRegEncontradosLb";
        TotalRegEncontradosLb.Size = new System.Drawing.Size(224, 17);
        TotalRegEncontradosLb.TabIndex = 64;
        TotalRegEncontradosLb.Text = "Total de Registros Encontrados: 0";
        // 
        // iniciarbt
        // 
        iniciarbt.BackColor = System.Drawing.Color.Transparent;
        iniciarbt.FlatAppearance.BorderSize = 0;
        iniciarbt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(141, 226, 244);
        iniciarbt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(101, 186, 204);
        iniciarbt.FlatStyle = FlatStyle.Flat;
        iniciarbt.Font = new System.Drawing.Font("Calibri Light", 13f);
        iniciarbt.ForeColor = System.Drawing.Color.White;
        iniciarbt.IconChar = FontAwesome.Sharp.IconChar.Play;
        iniciarbt.IconColor = System.Drawing.Color.White;
        iniciarbt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        iniciarbt.IconSize = 32;
        iniciarbt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        iniciarbt.Location = new System.Drawing.Point(567, 469);
        iniciarbt.Name = "iniciarbt";
        iniciarbt.Size = new System.Drawing.Size(144, 48);
        iniciarbt.TabIndex = 70;
        iniciarbt.Text = "Iniciar";
        iniciarbt.TextImageRelation = TextImageRelation.ImageBeforeText;
        iniciarbt.UseVisualStyleBackColor = false;

        // 
        // SalvarExcelBt
        // 
        SalvarExcelBt.BackColor = System.Drawing.Color.Transparent;
        SalvarExcelBt.FlatAppearance.BorderSize = 0;
        SalvarExcelBt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(139, 232, 222);
        SalvarExcelBt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(99, 192, 182);
        SalvarExcelBt.FlatStyle = FlatStyle.Flat;
        SalvarExcelBt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
        SalvarExcelBt.ForeColor = System.Drawing.Color.White;
        SalvarExcelBt.IconChar = FontAwesome.Sharp.IconChar.FileExcel;
        SalvarExcelBt.IconColor = System.Drawing.Color.White;
        SalvarExcelBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        SalvarExcelBt.IconSize = 24;
        SalvarExcelBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        SalvarExcelBt.Location = new System.Drawing.Point(123, 467);
        SalvarExcelBt.Name = "SalvarExcelBt";
        SalvarExcelBt.Size = new System.Drawing.Size(105, 50);
        SalvarExcelBt.TabIndex = 71;
        SalvarExcelBt.Text = "Salvar em Excel";
        SalvarExcelBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        SalvarExcelBt.UseVisualStyleBackColor = false;
        // 
        // LimparBt
        // 
        LimparBt.BackColor = System.Drawing.Color.Transparent;
        LimparBt.FlatAppearance.BorderSize = 0;
        LimparBt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(142, 238, 209);
        LimparBt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(102, 198, 169);
        LimparBt.FlatStyle = FlatStyle.Flat;
        LimparBt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
        LimparBt.ForeColor = System.Drawing.Color.White;
        LimparBt.IconChar = FontAwesome.Sharp.IconChar.TrashAlt;
        LimparBt.IconColor = System.Drawing.Color.White;
        LimparBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        LimparBt.IconSize = 24;
        LimparBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        LimparBt.Location = new System.Drawing.Point(12, 467);
        LimparBt.Name = "LimparBt";
        LimparBt.Size = new System.Drawing.Size(105, 50);
        LimparBt.TabIndex = 72;
        LimparBt.Text = "Limpar a Tabela";
        LimparBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        LimparBt.UseVisualStyleBackColor = false;
        // 
        // Categoriabx
        // 
        Categoriabx.Location = new System.Drawing.Point(16, 28);
        Categoriabx.Name = "Categoriabx";
        Categoriabx.Size = new System.Drawing.Size(177, 20);
        Categoriabx.TabIndex = 65;
        // 
        // CategoriaLb
        // 
        CategoriaLb.AutoSize = true;
        CategoriaLb.BackColor = System.Drawing.Color.Transparent;
        CategoriaLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
        CategoriaLb.ForeColor = System.Drawing.Color.White;
        CategoriaLb.Location = new System.Drawing.Point(12, 9);
        CategoriaLb.Name = "CategoriaLb";
        CategoriaLb.Size = new System.Drawing.Size(171, 15);
        CategoriaLb.TabIndex = 67;
        CategoriaLb.Text = "Serviços / Atividades / Outros...";
        // 
        // LocalLb
        // 
        LocalLb.AutoSize = true;
        LocalLb.BackColor = System.Drawing.Color.Transparent;
        LocalLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
        LocalLb.ForeColor = System.Drawing.Color.White;
        LocalLb.Location = new System.Drawing.Point(196, 10);
        LocalLb.Name = "LocalLb";
        LocalLb.Size = new System.Drawing.Size(158, 15);
        LocalLb.TabIndex = 69;
        LocalLb.Text = "Local(Cidade, bairro, rua...).";
        LocalLb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ScanTimer
        // 
        ScanTimer.Enabled = true;
        // 
        // LimiteBx
        // 
        LimiteBx.Location = new System.Drawing.Point(641, 28);
        LimiteBx.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
        LimiteBx.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        LimiteBx.Name = "LimiteBx";
        LimiteBx.Size = new System.Drawing.Size(70, 20);
        LimiteBx.TabIndex = 78;
        LimiteBx.Value = new decimal(new int[] { 500, 0, 0, 0 });
        // 
        // Panel1
        // 
        Panel1.BackColor = System.Drawing.Color.White;
        Panel1.Location = new System.Drawing.Point(16, 54);
        Panel1.Name = "Panel1";
        Panel1.Size = new System.Drawing.Size(695, 407);
        Panel1.TabIndex = 79;
        // 
        // LimiteLb
        // 
        LimiteLb.AutoSize = true;
        LimiteLb.BackColor = System.Drawing.Color.Transparent;
        LimiteLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
        LimiteLb.ForeColor = System.Drawing.Color.White;
        LimiteLb.Location = new System.Drawing.Point(591, 29);
        LimiteLb.Name = "LimiteLb";
        LimiteLb.Size = new System.Drawing.Size(44, 15);
        LimiteLb.TabIndex = 80;
        LimiteLb.Text = "Limite:";
        // 
        // SalvarCSVBt
        // 
        SalvarCSVBt.BackColor = System.Drawing.Color.Transparent;
        SalvarCSVBt.FlatAppearance.BorderSize = 0;
        SalvarCSVBt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(139, 232, 222);
        SalvarCSVBt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(99, 192, 182);
        SalvarCSVBt.FlatStyle = FlatStyle.Flat;
        SalvarCSVBt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
        SalvarCSVBt.ForeColor = System.Drawing.Color.White;
        SalvarCSVBt.IconChar = FontAwesome.Sharp.IconChar.FileExcel;
        SalvarCSVBt.IconColor = System.Drawing.Color.White;
        SalvarCSVBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        SalvarCSVBt.IconSize = 24;
        SalvarCSVBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        SalvarCSVBt.Location = new System.Drawing.Point(234, 467);
        SalvarCSVBt.Name = "SalvarCSVBt";
        SalvarCSVBt.Size = new System.Drawing.Size(105, 50);
        SalvarCSVBt.TabIndex = 81;
        SalvarCSVBt.Text = "Salvar em CSV";
        SalvarCSVBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        SalvarCSVBt.UseVisualStyleBackColor = false;
        // 
        // EnviarFiltroBt
        // 
        EnviarFiltroBt.BackColor = System.Drawing.Color.Transparent;
        EnviarFiltroBt.FlatAppearance.BorderSize = 0;
        EnviarFiltroBt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(139, 232, 222);
        EnviarFiltroBt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(99, 192, 182);
        EnviarFiltroBt.FlatStyle = FlatStyle.Flat;
        EnviarFiltroBt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
        EnviarFiltroBt.ForeColor = System.Drawing.Color.White;
        EnviarFiltroBt.IconChar = FontAwesome.Sharp.IconChar.Filter;
        EnviarFiltroBt.IconColor = System.Drawing.Color.White;
        EnviarFiltroBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        EnviarFiltroBt.IconSize = 24;
        EnviarFiltroBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        EnviarFiltroBt.Location = new System.Drawing.Point(345, 467);
        EnviarFiltroBt.Name = "EnviarFiltroBt";
        EnviarFiltroBt.Size = new System.Drawing.Size(0, 0);
        EnviarFiltroBt.TabIndex = 0;
        EnviarFiltroBt.Text = "Enviar ao Filtro";
        EnviarFiltroBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        EnviarFiltroBt.UseVisualStyleBackColor = false;
        // 
        // EnviarCampanhaBt
        // 
        EnviarCampanhaBt.BackColor = System.Drawing.Color.Transparent;
        EnviarCampanhaBt.FlatAppearance.BorderSize = 0;
        EnviarCampanhaBt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(139, 232, 222);
        EnviarCampanhaBt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(99, 192, 182);
        EnviarCampanhaBt.FlatStyle = FlatStyle.Flat;
        EnviarCampanhaBt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
        EnviarCampanhaBt.ForeColor = System.Drawing.Color.White;
        EnviarCampanhaBt.IconChar = FontAwesome.Sharp.IconChar.Whatsapp;
        EnviarCampanhaBt.IconColor = System.Drawing.Color.White;
        EnviarCampanhaBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        EnviarCampanhaBt.IconSize = 24;
        EnviarCampanhaBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        EnviarCampanhaBt.Location = new System.Drawing.Point(456, 467);
        EnviarCampanhaBt.Name = "EnviarCampanhaBt";
        EnviarCampanhaBt.Size = new System.Drawing.Size(0, 0);
        EnviarCampanhaBt.TabIndex = 0;
        EnviarCampanhaBt.Text = "Enviar a Campanha";
        EnviarCampanhaBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        EnviarCampanhaBt.UseVisualStyleBackColor = false;
        // 
        // Maps
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackgroundImage = TormeZa.My.Resources.Resources.FUNDO_G_LEADS_1;
        ClientSize = new System.Drawing.Size(720, 534);
        Controls.Add(EnviarCampanhaBt);
        Controls.Add(EnviarFiltroBt);
        Controls.Add(SalvarCSVBt);
        Controls.Add(LimiteLb);
        Controls.Add(LimiteBx);
        Controls.Add(IconButton2);
        Controls.Add(TotalTelEncontradosLb);
        Controls.Add(CidadeBx);
        Controls.Add(TotalRegEncontradosLb);
        Controls.Add(iniciarbt);
        Controls.Add(SalvarExcelBt);
        Controls.Add(LimparBt);
        Controls.Add(Categoriabx);
        Controls.Add(CategoriaLb);
        Controls.Add(LocalLb);
        Controls.Add(ListaPrincipalLst);
        Controls.Add(Panel1);
        FormBorderStyle = FormBorderStyle.None;
        Name = "Maps";
        Text = "Maps";
        ((System.ComponentModel.ISupportInitialize)LimiteBx).EndInit();
        ResumeLayout(false);
        PerformLayout();

    }

    internal virtual ColumnHeader NameColumn
    {
        get
        {
            return nameColumn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            nameColumn = value;
        }
    }

    internal virtual ColumnHeader NumberColumn
    {
        get
        {
            return numberColumn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            numberColumn = value;
        }
    }

    internal virtual ColumnHeader NoteColumn
    {
        get
        {
            return noteColumn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            noteColumn = value;
        }
    }

    internal virtual ColumnHeader TypeColumn
    {
        get
        {
            return typeColumn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            typeColumn = value;
        }
    }

    internal virtual ColumnHeader PriceColumn
    {
        get
        {
            return priceColumn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            priceColumn = value;
        }
    }

    internal virtual ColumnHeader AddressColumn
    {
        get
        {
            return addressColumn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            addressColumn = value;
        }
    }

    private FontAwesome.Sharp.IconButton _IconButton2;

    internal virtual FontAwesome.Sharp.IconButton IconButton2
    {
        get
        {
            return _IconButton2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler eventHandler = IconButton2_MouseHover;
            EventHandler eventHandler1 = IconButton2_MouseLeave;
            FontAwesome.Sharp.IconButton withEventsField = _IconButton2;
            if (withEventsField is object)
            {
                withEventsField.MouseHover -= eventHandler;
                withEventsField.MouseLeave -= eventHandler1;
            }

            _IconButton2 = value;
            withEventsField = _IconButton2;
            if (withEventsField is object)
            {
                withEventsField.MouseHover += eventHandler;
                withEventsField.MouseLeave += eventHandler1;
            }
        }
    }

    internal virtual Label TotalTelEncontradosLb
    {
        get
        {
            return _TotalTelEncontradosLb;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _TotalTelEncontradosLb = value;
        }
    }

    private TextBox _CidadeBx;

    internal virtual TextBox CidadeBx
    {
        get
        {
            return _CidadeBx;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            KeyEventHandler eventHandler = CidadeBx_KeyDown;
            TextBox withEventsField = _CidadeBx;
            if (withEventsField is object)
            {
                withEventsField.KeyDown -= eventHandler;
            }

            _CidadeBx = value;
            withEventsField = _CidadeBx;
            if (withEventsField is object)
            {
                withEventsField.KeyDown += eventHandler;
            }
        }
    }

    internal virtual Label TotalRegEncontradosLb
    {
        get
        {
            return _TotalRegEncontradosLb;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _TotalRegEncontradosLb = value;
        }
    }

    private FontAwesome.Sharp.IconButton _iniciarbt;

    internal virtual FontAwesome.Sharp.IconButton iniciarbt
    {
        get
        {
            return _iniciarbt;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler eventHandler = iniciarbt_Click;
            EventHandler eventHandler1 = iniciarbt_MouseHover;
            EventHandler eventHandler2 = iniciarbt_MouseLeave;
            FontAwesome.Sharp.IconButton withEventsField = _iniciarbt;
            if (withEventsField is object)
            {
                withEventsField.Click -= eventHandler;
                withEventsField.MouseHover -= eventHandler1;
                withEventsField.MouseLeave -= eventHandler2;
            }

            _iniciarbt = value;
            withEventsField = _iniciarbt;
            if (withEventsField is object)
            {
                withEventsField.Click += eventHandler;
                withEventsField.MouseHover += eventHandler1;
                withEventsField.MouseLeave += eventHandler2;
            }
        }
    }

    private FontAwesome.Sharp.IconButton _SalvarExcelBt;

    internal virtual FontAwesome.Sharp.IconButton SalvarExcelBt
    {
        get
        {
            return _SalvarExcelBt;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler eventHandler = SalvarExcelBt_Click;
            EventHandler eventHandler1 = SalvarExcelBt_MouseHover;
            EventHandler eventHandler2 = SalvarExcelBt_MouseLeave;
            FontAwesome.Sharp.IconButton withEventsField = _SalvarExcelBt;
            if (withEventsField is object)
            {
                withEventsField.Click -= eventHandler;
                withEventsField.MouseHover -= eventHandler1;
                withEventsField.MouseLeave -= eventHandler2;
            }

            _SalvarExcelBt = value;
            withEventsField = _SalvarExcelBt;
            if (withEventsField is object)
            {
                withEventsField.Click += eventHandler;
                withEventsField.MouseHover += eventHandler1;
                withEventsField.MouseLeave += eventHandler2;
            }
        }
    }

    private FontAwesome.Sharp.IconButton _LimparBt;

    internal virtual FontAwesome.Sharp.IconButton LimparBt
    {
        get
        {
            return _LimparBt;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler eventHandler = LimparBt_Click;
            EventHandler eventHandler1 = LimparBt_MouseHover;
            EventHandler eventHandler2 = LimparBt_MouseLeave;
            FontAwesome.Sharp.IconButton withEventsField = _LimparBt;
            if (withEventsField is object)
            {
                withEventsField.Click -= eventHandler;
                withEventsField.MouseHover -= eventHandler1;
                withEventsField.MouseLeave -= eventHandler2;
            }

            _LimparBt = value;
            withEventsField = _LimparBt;
            if (withEventsField is object)
            {
                withEventsField.Click += eventHandler;
                withEventsField.MouseHover += eventHandler1;
                withEventsField.MouseLeave += eventHandler2;
            }
        }
    }

    private TextBox _Categoriabx;

    internal virtual TextBox Categoriabx
    {
        get
        {
            return _Categoriabx;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            KeyEventHandler eventHandler = CidadeBx_KeyDown;
            TextBox withEventsField = _Categoriabx;
            if (withEventsField is object)
            {
                withEventsField.KeyDown -= eventHandler;
            }

            _Categoriabx = value;
            withEventsField = _Categoriabx;
            if (withEventsField is object)
            {
                withEventsField.KeyDown += eventHandler;
            }
        }
    }

    internal virtual Label CategoriaLb
    {
        get
        {
            return _CategoriaLb;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _CategoriaLb = value;
        }
    }

    internal virtual Label LocalLb
    {
        get
        {
            return _LocalLb;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _LocalLb = value;
        }
    }

    private System.Windows.Forms.Timer scanTimer;

    internal virtual System.Windows.Forms.Timer ScanTimer
    {
        get
        {
            return scanTimer;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler eventHandler = ScanTimer_Tick;
            System.Windows.Forms.Timer withEventsField = scanTimer;
            if (withEventsField is object)
            {
                withEventsField.Tick -= eventHandler;
            }

            scanTimer = value;
            withEventsField = scanTimer;
            if (withEventsField is object)
            {
                withEventsField.Tick += eventHandler;
            }
        }
    }

    private ListView _ListaPrincipalLst;

    public virtual ListView ListaPrincipalLst
    {
        get
        {
            return _ListaPrincipalLst;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _ListaPrincipalLst = value;
        }
    }

    internal virtual NumericUpDown LimiteBx
    {
        get
        {
            return _LimiteBx;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _LimiteBx = value;
        }
    }

    internal virtual Panel Panel1
    {
        get
        {
            return _Panel1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Panel1 = value;
        }
    }

    internal virtual Label LimiteLb
    {
        get
        {
            return _LimiteLb;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _LimiteLb = value;
        }
    }

    private FontAwesome.Sharp.IconButton _SalvarCSVBt;

    internal virtual FontAwesome.Sharp.IconButton SalvarCSVBt
    {
        get
        {
            return _SalvarCSVBt;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler eventHandler = IconButton1_MouseHover;
            EventHandler eventHandler1 = IconButton1_MouseLeave;
            EventHandler eventHandler2 = SalvarCSVBt_Click;
            FontAwesome.Sharp.IconButton withEventsField = _SalvarCSVBt;
            if (withEventsField is object)
            {
                withEventsField.MouseHover -= eventHandler;
                withEventsField.MouseLeave -= eventHandler1;
                withEventsField.Click -= eventHandler2;
            }

            _SalvarCSVBt = value;
            withEventsField = _SalvarCSVBt;
            if (withEventsField is object)
            {
                withEventsField.MouseHover += eventHandler;
                withEventsField.MouseLeave += eventHandler1;
                withEventsField.Click += eventHandler2;
            }
        }
    }

    private FontAwesome.Sharp.IconButton _EnviarCampanhaBt;

    internal virtual FontAwesome.Sharp.IconButton EnviarCampanhaBt
    {
        get
        {
            return _EnviarCampanhaBt;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler eventHandler = IconButton1_MouseHover;
            EventHandler eventHandler1 = IconButton1_MouseLeave;
            EventHandler eventHandler2 = EnviarCampanhaBt_Click;
            FontAwesome.Sharp.IconButton withEventsField = _EnviarCampanhaBt;
            if (withEventsField is object)
            {
                withEventsField.MouseHover -= eventHandler;
                withEventsField.MouseLeave -= eventHandler1;
                withEventsField.Click -= eventHandler2;
            }

            _EnviarCampanhaBt = value;
            withEventsField = _EnviarCampanhaBt;
            if (withEventsField is object)
            {
                withEventsField.MouseHover += eventHandler;
                withEventsField.MouseLeave += eventHandler1;
                withEventsField.Click += eventHandler2;
            }
        }
    }

    private FontAwesome.Sharp.IconButton _EnviarFiltroBt;

    internal virtual FontAwesome.Sharp.IconButton EnviarFiltroBt
    {
        get
        {
            return _EnviarFiltroBt;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler eventHandler = IconButton1_MouseHover;
            EventHandler eventHandler1 = IconButton1_MouseLeave;
            EventHandler eventHandler2 = IconButton2_Click_1;
            FontAwesome.Sharp.IconButton withEventsField = _EnviarFiltroBt;
            if (withEventsField is object)
            {
                withEventsField.MouseHover -= eventHandler;
                withEventsField.MouseLeave -= eventHandler1;
                withEventsField.Click -= eventHandler2;
            }

            _EnviarFiltroBt = value;
            withEventsField = _EnviarFiltroBt;
            if (withEventsField is object)
            {
                withEventsField.MouseHover += eventHandler;
                withEventsField.MouseLeave += eventHandler1;
                withEventsField.Click += eventHandler2;
            }
        }
    }

    private ColumnHeader nameColumn;
    private ColumnHeader numberColumn;
    private ColumnHeader noteColumn;
    private ColumnHeader typeColumn;
    private ColumnHeader priceColumn;
    private ColumnHeader addressColumn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Label _TotalTelEncontradosLb;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Label _TotalRegEncontradosLb;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Label _CategoriaLb;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Label _LocalLb;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private NumericUpDown _LimiteBx;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Panel _Panel1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Label _LimiteLb;
}
