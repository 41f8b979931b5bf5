using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;
using Microsoft.VisualBasic.CompilerServices;
using OpenQA.Selenium;

[DesignerGenerated()]
public partial class EnvioPrivado : Form
{
	public EnvioPrivado()
	{
		Load += EnvioPrivado_Load;
		Leave += EnvioPrivado_Leave;
		InitializeComponent();
	}

	[DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	private IContainer components;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _AdcBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ContextMenuStrip _AEnviarContxMn;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ListView _AEnviarLst;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private CheckBox _ApagarBx;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _APartirDeUmCSVTXTToolStripMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ComboBox _ArqBx;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private IconButton _AulasBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private RadioButton _ColarBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private TextBox _ContatoBx;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _ContatoLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private TextBox _ContatoNumBx;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _DDIBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private NumericUpDown _Delay1Bx;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private NumericUpDown _Delay2Bx;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _DelaySegLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _DelayTracoLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private RadioButton _DigitarBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _EnqueteBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _EnviarBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private IconButton _FiltroBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _GravarReproduzir;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _ImportArqBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ProgressBar _ImportBr;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _ImportBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ContextMenuStrip _ImportMn;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _ItensNumLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _Label2;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private TextBox _LegendaBx;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _LegLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _LimiteEnviosLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _LimparArqBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _LimparLstBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _ManualmenteToolStripMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private TabControl _MensagensTab;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private TextBox _MsgBx;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private IconButton _NomeBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _NomeLegBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _NomeMsgBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _NoveExtraBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private NumericUpDown _NumericUpDown1;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _NumeroLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private IconButton _PararBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private IconButton _PausarBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private PictureBox _PictureBox1;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _PrevLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ProgressBar _ProgressoBr;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _ProgressoLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _RemBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _RemoverItemToolStripMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _RmvDigBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _RmvEnvBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _RmvFalhasBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _RmvSNumBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _SalvarComFalhaToolStripMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _SalvarComSucessoToolStripMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _SalvarEnvBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ContextMenuStrip _SalvarMn;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _SalvarTentativasToolStripMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _SalvarTudoToolStripMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private CheckBox _SilenciarBx;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private IconButton _SMSBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private IconButton _SMSIcBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _SpintaxLegBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _SpintaxMsgBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private TabPage _TabPage1;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _ToolStripMenuItem1;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _ToolStripMenuItem2;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _ToolStripMenuItem3;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _ToolStripMenuItem4;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _ToolStripMenuItem5;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _ToolStripMenuItem6;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _ToolStripMenuItem7;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _ToolStripMenuItem8;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _TotalLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private IconButton _VariavelBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _VarsBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _VarsMdBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ContextMenuStrip _VarsMn;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ContextMenuStrip _VarsMn_1;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Timer _StatusTimer;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ColumnHeader _Var5Column;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem _SalvarNaoEnviadosToolStripMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ColumnHeader _Var2Column;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ColumnHeader _StatusColumn;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ColumnHeader _Var1Column;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Timer _ItemCountTimer;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ColumnHeader _Var6Column;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Timer _BlinkTimer;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ColumnHeader _NameColumn;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Timer _SendTimer;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ColumnHeader _Var4Column;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ColumnHeader _Var3Column;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ColumnHeader _Var7Column;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ColumnHeader _NumberColumn;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem VarsFifthMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem VarsFirstMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem VarsFourthMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem VarsSecondMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem VarsSixthMenuItem;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ToolStripMenuItem VarsThirdMenuItem;

	[DebuggerStepThrough()]
	private void InitializeComponent()
	{
		components = new Container();
		ImportBt = new Button();
		SalvarEnvBt = new Button();
		LimparLstBt = new Button();
		RmvEnvBt = new Button();
		AEnviarLst = new ListView();
		ImportBr = new ProgressBar();
		TotalLb = new Label();
		ItensNumLb = new Label();
		Label2 = new Label();
		FiltroBt = new IconButton();
		NomeBt = new IconButton();
		VariavelBt = new IconButton();
		RmvFalhasBt = new Button();
		DDIBt = new Button();
		RmvDigBt = new Button();
		NoveExtraBt = new Button();
		RmvSNumBt = new Button();
		ContatoLb = new Label();
		ContatoBx = new TextBox();
		NumeroLb = new Label();
		ContatoNumBx = new TextBox();
		LimiteEnviosLb = new Label();
		NumericUpDown1 = new NumericUpDown();
		Delay1Bx = new NumericUpDown();
		DelayTracoLb = new Label();
		Delay2Bx = new NumericUpDown();
		DelaySegLb = new Label();
		SilenciarBx = new CheckBox();
		ApagarBx = new CheckBox();
		EnqueteBt = new Button();
		ProgressoLb = new Label();
		ProgressoBr = new ProgressBar();
		PrevLb = new Label();
		MensagensTab = new TabControl();
		AdcBt = new Button();
		RemBt = new Button();
		NomeMsgBt = new Button();
		VarsBt = new Button();
		SpintaxMsgBt = new Button();
		DigitarBt = new RadioButton();
		ColarBt = new RadioButton();
		AttachmentsComboBox = new ComboBox();
		ImportArqBt = new Button();
		LimparArqBt = new Button();
		GravarReproduzir = new Button();
		LegLb = new Label();
		PictureBox1 = new PictureBox();
		LegendaBx = new TextBox();
		NomeLegBt = new Button();
		VarsMdBt = new Button();
		SpintaxLegBt = new Button();
		EnviarBt = new Button();
		PausarBt = new IconButton();
		PararBt = new IconButton();
		SmsIconButton = new IconButton();
		SmsButton = new IconButton();
		AulasBt = new IconButton();
		TabPage1 = new TabPage();
		MsgBx = new TextBox();
		StatusColumn = new ColumnHeader();
		NameColumn = new ColumnHeader();
		NumberColumn = new ColumnHeader();
		Var1Column = new ColumnHeader();
		Var2Column = new ColumnHeader();
		Var3Column = new ColumnHeader();
		Var4Column = new ColumnHeader();
		Var5Column = new ColumnHeader();
		Var6Column = new ColumnHeader();
		Var7Column = new ColumnHeader();
		ImportMn = new ContextMenuStrip(components);
		SalvarMn = new ContextMenuStrip(components);
		VarsMn = new ContextMenuStrip(components);
		VarsMn1 = new ContextMenuStrip(components);
		AEnviarContxMn = new ContextMenuStrip(components);
		APartirDeUmCSVTXTToolStripMenuItem = new ToolStripMenuItem();
		ManualmenteToolStripMenuItem = new ToolStripMenuItem();
		SalvarTudoToolStripMenuItem = new ToolStripMenuItem();
		SalvarComSucessoToolStripMenuItem = new ToolStripMenuItem();
		SalvarComFalhaToolStripMenuItem = new ToolStripMenuItem();
		SalvarTentativasToolStripMenuItem = new ToolStripMenuItem();
		SalvarNaoEnviadosToolStripMenuItem = new ToolStripMenuItem();
		VarsMenuItemOne = new ToolStripMenuItem();
		VarsMenuItemTwo = new ToolStripMenuItem();
		ToolStripMenuItem2 = new ToolStripMenuItem();
		VarsMenuItemThree = new ToolStripMenuItem();
		VarsMenuItemFour = new ToolStripMenuItem();
		VarsMenuItemFive = new ToolStripMenuItem();
		VarsMenuItemSix = new ToolStripMenuItem();
		ToolStripMenuItem1 = new ToolStripMenuItem();
		ToolStripMenuItem3 = new ToolStripMenuItem();
		ToolStripMenuItem4 = new ToolStripMenuItem();
		ToolStripMenuItem5 = new ToolStripMenuItem();
		ToolStripMenuItem6 = new ToolStripMenuItem();
		ToolStripMenuItem7 = new ToolStripMenuItem();
		ToolStripMenuItem8 = new ToolStripMenuItem();
		RemoverItemToolStripMenuItem = new ToolStripMenuItem();
		SendTimer = new Timer(components);
		ItemCountTimer = new Timer(components);
		BlinkTimer = new Timer(components);
		StatusTimer = new Timer(components);
		ImportMn.SuspendLayout();
		SalvarMn.SuspendLayout();
		VarsMn.SuspendLayout();
		VarsMn1.SuspendLayout();
		AEnviarContxMn.SuspendLayout();
		((ISupportInitialize)NumericUpDown1).BeginInit();
		((ISupportInitialize)Delay1Bx).BeginInit();
		((ISupportInitialize)Delay2Bx).BeginInit();
		((ISupportInitialize)PictureBox1).BeginInit();
		MensagensTab.SuspendLayout();
		TabPage1.SuspendLayout();
		SuspendLayout();
		// 
		// ImportBt
		// 
		ImportBt.BackColor = Color.Transparent;
		ImportBt.FlatAppearance.BorderSize = 0;
		ImportBt.FlatStyle = FlatStyle.Flat;
		ImportBt.ForeColor = Color.White;
		ImportBt.Location = new Point(8, 8);
		ImportBt.Name = "ImportBt";
		ImportBt.Size = new Size(100, 28);
		ImportBt.TabIndex = 0;
		ImportBt.Text = "Importar";
		ImportBt.UseVisualStyleBackColor = false;
		// 
		// SalvarEnvBt
		// 
		SalvarEnvBt.BackColor = Color.Transparent;
		SalvarEnvBt.FlatAppearance.BorderSize = 0;
		SalvarEnvBt.FlatStyle = FlatStyle.Flat;
		SalvarEnvBt.ForeColor = Color.White;
		SalvarEnvBt.ContextMenuStrip = SalvarMn;
		SalvarEnvBt.Location = new Point(112, 8);
		SalvarEnvBt.Name = "SalvarEnvBt";
		SalvarEnvBt.Size = new Size(100, 28);
		SalvarEnvBt.TabIndex = 1;
		SalvarEnvBt.Text = "Salvar";
		SalvarEnvBt.UseVisualStyleBackColor = false;
		// 
		// LimparLstBt
		// 
		LimparLstBt.BackColor = Color.Transparent;
		LimparLstBt.FlatAppearance.BorderSize = 0;
		LimparLstBt.FlatStyle = FlatStyle.Flat;
		LimparLstBt.ForeColor = Color.White;
		LimparLstBt.Location = new Point(216, 8);
		LimparLstBt.Name = "LimparLstBt";
		LimparLstBt.Size = new Size(90, 28);
		LimparLstBt.TabIndex = 2;
		LimparLstBt.Text = "Limpar";
		LimparLstBt.UseVisualStyleBackColor = false;
		// 
		// RmvEnvBt
		// 
		RmvEnvBt.BackColor = Color.Transparent;
		RmvEnvBt.FlatAppearance.BorderSize = 0;
		RmvEnvBt.FlatStyle = FlatStyle.Flat;
		RmvEnvBt.ForeColor = Color.White;
		RmvEnvBt.Location = new Point(310, 8);
		RmvEnvBt.Name = "RmvEnvBt";
		RmvEnvBt.Size = new Size(130, 28);
		RmvEnvBt.TabIndex = 3;
		RmvEnvBt.Text = "Remover enviados";
		RmvEnvBt.UseVisualStyleBackColor = false;
		// 
		// AEnviarLst
		// 
		AEnviarLst.Columns.AddRange(new ColumnHeader[] { StatusColumn, NameColumn, NumberColumn, Var1Column, Var2Column, Var3Column, Var4Column, Var5Column, Var6Column, Var7Column });
		AEnviarLst.ContextMenuStrip = AEnviarContxMn;
		AEnviarLst.FullRowSelect = true;
		AEnviarLst.GridLines = true;
		AEnviarLst.HideSelection = false;
		AEnviarLst.UseCompatibleStateImageBehavior = false;
		AEnviarLst.View = View.Details;
		AEnviarLst.Location = new Point(8, 40);
		AEnviarLst.Name = "AEnviarLst";
		AEnviarLst.Size = new Size(432, 244);
		AEnviarLst.TabIndex = 4;
		// 
		// ImportBr
		// 
		ImportBr.Visible = false;
		ImportBr.Location = new Point(8, 286);
		ImportBr.Name = "ImportBr";
		ImportBr.Size = new Size(432, 8);
		ImportBr.TabIndex = 5;
		// 
		// TotalLb
		// 
		TotalLb.AutoSize = true;
		TotalLb.BackColor = Color.Transparent;
		TotalLb.ForeColor = Color.White;
		TotalLb.Location = new Point(8, 298);
		TotalLb.Name = "TotalLb";
		TotalLb.Size = new Size(40, 15);
		TotalLb.TabIndex = 6;
		TotalLb.Text = "Total:";
		// 
		// ItensNumLb
		// 
		ItensNumLb.AutoSize = true;
		ItensNumLb.BackColor = Color.Transparent;
		ItensNumLb.ForeColor = Color.White;
		ItensNumLb.Location = new Point(48, 298);
		ItensNumLb.Name = "ItensNumLb";
		ItensNumLb.Size = new Size(150, 15);
		ItensNumLb.TabIndex = 7;
		ItensNumLb.Text = "0 Itens";
		// 
		// Label2
		// 
		Label2.AutoSize = true;
		Label2.BackColor = Color.Transparent;
		Label2.ForeColor = Color.White;
		Label2.Location = new Point(8, 322);
		Label2.Name = "Label2";
		Label2.Size = new Size(50, 15);
		Label2.TabIndex = 8;
		Label2.Text = "Filtrar:";
		// 
		// FiltroBt
		// 
		FiltroBt.BackColor = Color.Transparent;
		FiltroBt.FlatAppearance.BorderSize = 0;
		FiltroBt.FlatStyle = FlatStyle.Flat;
		FiltroBt.ForeColor = Color.White;
		FiltroBt.IconChar = IconChar.Filter;
		FiltroBt.IconColor = Color.White;
		FiltroBt.IconFont = IconFont.Auto;
		FiltroBt.IconSize = 20;
		FiltroBt.ImageAlign = ContentAlignment.MiddleLeft;
		FiltroBt.Location = new Point(60, 316);
		FiltroBt.Name = "FiltroBt";
		FiltroBt.Size = new Size(90, 28);
		FiltroBt.TabIndex = 9;
		FiltroBt.Text = "Número";
		FiltroBt.TextImageRelation = TextImageRelation.ImageBeforeText;
		FiltroBt.UseVisualStyleBackColor = false;
		// 
		// NomeBt
		// 
		NomeBt.BackColor = Color.Transparent;
		NomeBt.FlatAppearance.BorderSize = 0;
		NomeBt.FlatStyle = FlatStyle.Flat;
		NomeBt.ForeColor = Color.White;
		NomeBt.IconChar = IconChar.Filter;
		NomeBt.IconColor = Color.White;
		NomeBt.IconFont = IconFont.Auto;
		NomeBt.IconSize = 20;
		NomeBt.ImageAlign = ContentAlignment.MiddleLeft;
		NomeBt.Location = new Point(154, 316);
		NomeBt.Name = "NomeBt";
		NomeBt.Size = new Size(90, 28);
		NomeBt.TabIndex = 10;
		NomeBt.Text = "Nome";
		NomeBt.TextImageRelation = TextImageRelation.ImageBeforeText;
		NomeBt.UseVisualStyleBackColor = false;
		// 
		// VariavelBt
		// 
		VariavelBt.BackColor = Color.Transparent;
		VariavelBt.FlatAppearance.BorderSize = 0;
		VariavelBt.FlatStyle = FlatStyle.Flat;
		VariavelBt.ForeColor = Color.White;
		VariavelBt.IconChar = IconChar.Filter;
		VariavelBt.IconColor = Color.White;
		VariavelBt.IconFont = IconFont.Auto;
		VariavelBt.IconSize = 20;
		VariavelBt.ImageAlign = ContentAlignment.MiddleLeft;
		VariavelBt.Location = new Point(248, 316);
		VariavelBt.Name = "VariavelBt";
		VariavelBt.Size = new Size(90, 28);
		VariavelBt.TabIndex = 11;
		VariavelBt.Text = "Variável";
		VariavelBt.TextImageRelation = TextImageRelation.ImageBeforeText;
		VariavelBt.UseVisualStyleBackColor = false;
		// 
		// RmvFalhasBt
		// 
		RmvFalhasBt.BackColor = Color.Transparent;
		RmvFalhasBt.FlatAppearance.BorderSize = 0;
		RmvFalhasBt.FlatStyle = FlatStyle.Flat;
		RmvFalhasBt.ForeColor = Color.White;
		RmvFalhasBt.Location = new Point(342, 316);
		RmvFalhasBt.Name = "RmvFalhasBt";
		RmvFalhasBt.Size = new Size(98, 28);
		RmvFalhasBt.TabIndex = 12;
		RmvFalhasBt.Text = "Remover falhas";
		RmvFalhasBt.UseVisualStyleBackColor = false;
		// 
		// DDIBt
		// 
		DDIBt.BackColor = Color.Transparent;
		DDIBt.FlatAppearance.BorderSize = 0;
		DDIBt.FlatStyle = FlatStyle.Flat;
		DDIBt.ForeColor = Color.White;
		DDIBt.Location = new Point(8, 348);
		DDIBt.Name = "DDIBt";
		DDIBt.Size = new Size(70, 28);
		DDIBt.TabIndex = 13;
		DDIBt.Text = "DDI";
		DDIBt.UseVisualStyleBackColor = false;
		// 
		// RmvDigBt
		// 
		RmvDigBt.BackColor = Color.Transparent;
		RmvDigBt.FlatAppearance.BorderSize = 0;
		RmvDigBt.FlatStyle = FlatStyle.Flat;
		RmvDigBt.ForeColor = Color.White;
		RmvDigBt.Location = new Point(82, 348);
		RmvDigBt.Name = "RmvDigBt";
		RmvDigBt.Size = new Size(100, 28);
		RmvDigBt.TabIndex = 14;
		RmvDigBt.Text = "Rem. dígito";
		RmvDigBt.UseVisualStyleBackColor = false;
		// 
		// NoveExtraBt
		// 
		NoveExtraBt.BackColor = Color.Transparent;
		NoveExtraBt.FlatAppearance.BorderSize = 0;
		NoveExtraBt.FlatStyle = FlatStyle.Flat;
		NoveExtraBt.ForeColor = Color.White;
		NoveExtraBt.Location = new Point(186, 348);
		NoveExtraBt.Name = "NoveExtraBt";
		NoveExtraBt.Size = new Size(80, 28);
		NoveExtraBt.TabIndex = 15;
		NoveExtraBt.Text = "9 extra";
		NoveExtraBt.UseVisualStyleBackColor = false;
		// 
		// RmvSNumBt
		// 
		RmvSNumBt.BackColor = Color.Transparent;
		RmvSNumBt.FlatAppearance.BorderSize = 0;
		RmvSNumBt.FlatStyle = FlatStyle.Flat;
		RmvSNumBt.ForeColor = Color.White;
		RmvSNumBt.Location = new Point(270, 348);
		RmvSNumBt.Name = "RmvSNumBt";
		RmvSNumBt.Size = new Size(170, 28);
		RmvSNumBt.TabIndex = 16;
		RmvSNumBt.Text = "Remover espaços em branco";
		RmvSNumBt.UseVisualStyleBackColor = false;
		// 
		// ContatoLb
		// 
		ContatoLb.AutoSize = true;
		ContatoLb.BackColor = Color.Transparent;
		ContatoLb.ForeColor = Color.White;
		ContatoLb.Location = new Point(8, 386);
		ContatoLb.Name = "ContatoLb";
		ContatoLb.Size = new Size(96, 15);
		ContatoLb.TabIndex = 17;
		ContatoLb.Text = "Enviar contato:";
		// 
		// ContatoBx
		// 
		ContatoBx.Location = new Point(104, 382);
		ContatoBx.Name = "ContatoBx";
		ContatoBx.Size = new Size(160, 20);
		ContatoBx.TabIndex = 18;
		// 
		// NumeroLb
		// 
		NumeroLb.AutoSize = true;
		NumeroLb.BackColor = Color.Transparent;
		NumeroLb.ForeColor = Color.White;
		NumeroLb.Location = new Point(270, 386);
		NumeroLb.Name = "NumeroLb";
		NumeroLb.Size = new Size(54, 15);
		NumeroLb.TabIndex = 19;
		NumeroLb.Text = "Número:";
		// 
		// ContatoNumBx
		// 
		ContatoNumBx.Location = new Point(326, 382);
		ContatoNumBx.Name = "ContatoNumBx";
		ContatoNumBx.Size = new Size(114, 20);
		ContatoNumBx.TabIndex = 20;
		// 
		// LimiteEnviosLb
		// 
		LimiteEnviosLb.AutoSize = true;
		LimiteEnviosLb.BackColor = Color.Transparent;
		LimiteEnviosLb.ForeColor = Color.White;
		LimiteEnviosLb.Location = new Point(8, 414);
		LimiteEnviosLb.Name = "LimiteEnviosLb";
		LimiteEnviosLb.Size = new Size(110, 15);
		LimiteEnviosLb.TabIndex = 21;
		LimiteEnviosLb.Text = "Limite de envios:";
		// 
		// NumericUpDown1
		// 
		NumericUpDown1.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
		NumericUpDown1.Location = new Point(120, 410);
		NumericUpDown1.Name = "NumericUpDown1";
		NumericUpDown1.Size = new Size(80, 20);
		NumericUpDown1.TabIndex = 22;
		// 
		// Delay1Bx
		// 
		Delay1Bx.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
		Delay1Bx.Value = new decimal(new int[] { 10, 0, 0, 0 });
		Delay1Bx.Location = new Point(220, 410);
		Delay1Bx.Name = "Delay1Bx";
		Delay1Bx.Size = new Size(50, 20);
		Delay1Bx.TabIndex = 23;
		// 
		// DelayTracoLb
		// 
		DelayTracoLb.AutoSize = true;
		DelayTracoLb.BackColor = Color.Transparent;
		DelayTracoLb.ForeColor = Color.White;
		DelayTracoLb.Location = new Point(272, 414);
		DelayTracoLb.Name = "DelayTracoLb";
		DelayTracoLb.Size = new Size(10, 15);
		DelayTracoLb.TabIndex = 24;
		DelayTracoLb.Text = "-";
		// 
		// Delay2Bx
		// 
		Delay2Bx.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
		Delay2Bx.Value = new decimal(new int[] { 20, 0, 0, 0 });
		Delay2Bx.Location = new Point(284, 410);
		Delay2Bx.Name = "Delay2Bx";
		Delay2Bx.Size = new Size(50, 20);
		Delay2Bx.TabIndex = 25;
		// 
		// DelaySegLb
		// 
		DelaySegLb.AutoSize = true;
		DelaySegLb.BackColor = Color.Transparent;
		DelaySegLb.ForeColor = Color.White;
		DelaySegLb.Location = new Point(338, 414);
		DelaySegLb.Name = "DelaySegLb";
		DelaySegLb.Size = new Size(40, 15);
		DelaySegLb.TabIndex = 26;
		DelaySegLb.Text = "seg.";
		// 
		// SilenciarBx
		// 
		SilenciarBx.BackColor = Color.Transparent;
		SilenciarBx.ForeColor = Color.White;
		SilenciarBx.Location = new Point(8, 438);
		SilenciarBx.Name = "SilenciarBx";
		SilenciarBx.Size = new Size(150, 20);
		SilenciarBx.TabIndex = 27;
		SilenciarBx.Text = "Silenciar conversa";
		// 
		// ApagarBx
		// 
		ApagarBx.BackColor = Color.Transparent;
		ApagarBx.ForeColor = Color.White;
		ApagarBx.Location = new Point(160, 438);
		ApagarBx.Name = "ApagarBx";
		ApagarBx.Size = new Size(150, 20);
		ApagarBx.TabIndex = 28;
		ApagarBx.Text = "Apagar conversa";
		// 
		// EnqueteBt
		// 
		EnqueteBt.BackColor = Color.Transparent;
		EnqueteBt.FlatAppearance.BorderSize = 0;
		EnqueteBt.FlatStyle = FlatStyle.Flat;
		EnqueteBt.ForeColor = Color.White;
		EnqueteBt.Location = new Point(330, 436);
		EnqueteBt.Name = "EnqueteBt";
		EnqueteBt.Size = new Size(110, 26);
		EnqueteBt.TabIndex = 29;
		EnqueteBt.Text = "Enquete";
		EnqueteBt.UseVisualStyleBackColor = false;
		// 
		// ProgressoLb
		// 
		ProgressoLb.AutoSize = true;
		ProgressoLb.BackColor = Color.Transparent;
		ProgressoLb.ForeColor = Color.White;
		ProgressoLb.Location = new Point(8, 466);
		ProgressoLb.Name = "ProgressoLb";
		ProgressoLb.Size = new Size(200, 15);
		ProgressoLb.TabIndex = 30;
		ProgressoLb.Text = "Progresso:";
		ProgressoLb.Visible = false;
		// 
		// ProgressoBr
		// 
		ProgressoBr.Location = new Point(8, 484);
		ProgressoBr.Name = "ProgressoBr";
		ProgressoBr.Size = new Size(432, 14);
		ProgressoBr.TabIndex = 31;
		ProgressoBr.Visible = false;
		// 
		// PrevLb
		// 
		PrevLb.AutoSize = true;
		PrevLb.BackColor = Color.Transparent;
		PrevLb.ForeColor = Color.White;
		PrevLb.Location = new Point(8, 504);
		PrevLb.Name = "PrevLb";
		PrevLb.Size = new Size(300, 15);
		PrevLb.TabIndex = 32;
		PrevLb.Text = "Previsão de término: ";
		PrevLb.Visible = false;
		// 
		// MensagensTab
		// 
		MensagensTab.Controls.Add(TabPage1);
		MensagensTab.SelectedIndex = 0;
		MensagensTab.Location = new Point(448, 8);
		MensagensTab.Name = "MensagensTab";
		MensagensTab.Size = new Size(266, 150);
		MensagensTab.TabIndex = 33;
		// 
		// AdcBt
		// 
		AdcBt.BackColor = Color.Transparent;
		AdcBt.FlatAppearance.BorderSize = 0;
		AdcBt.FlatStyle = FlatStyle.Flat;
		AdcBt.ForeColor = Color.White;
		AdcBt.Location = new Point(448, 162);
		AdcBt.Name = "AdcBt";
		AdcBt.Size = new Size(62, 26);
		AdcBt.TabIndex = 34;
		AdcBt.Text = "Adicionar";
		AdcBt.UseVisualStyleBackColor = false;
		// 
		// RemBt
		// 
		RemBt.BackColor = Color.Transparent;
		RemBt.FlatAppearance.BorderSize = 0;
		RemBt.FlatStyle = FlatStyle.Flat;
		RemBt.ForeColor = Color.White;
		RemBt.Location = new Point(512, 162);
		RemBt.Name = "RemBt";
		RemBt.Size = new Size(62, 26);
		RemBt.TabIndex = 35;
		RemBt.Text = "Remover";
		RemBt.UseVisualStyleBackColor = false;
		// 
		// NomeMsgBt
		// 
		NomeMsgBt.BackColor = Color.Transparent;
		NomeMsgBt.FlatAppearance.BorderSize = 0;
		NomeMsgBt.FlatStyle = FlatStyle.Flat;
		NomeMsgBt.ForeColor = Color.White;
		NomeMsgBt.Location = new Point(576, 162);
		NomeMsgBt.Name = "NomeMsgBt";
		NomeMsgBt.Size = new Size(44, 26);
		NomeMsgBt.TabIndex = 36;
		NomeMsgBt.Text = "Nome";
		NomeMsgBt.UseVisualStyleBackColor = false;
		// 
		// VarsBt
		// 
		VarsBt.BackColor = Color.Transparent;
		VarsBt.FlatAppearance.BorderSize = 0;
		VarsBt.FlatStyle = FlatStyle.Flat;
		VarsBt.ForeColor = Color.White;
		VarsBt.Location = new Point(622, 162);
		VarsBt.Name = "VarsBt";
		VarsBt.Size = new Size(44, 26);
		VarsBt.TabIndex = 37;
		VarsBt.Text = "VARs";
		VarsBt.UseVisualStyleBackColor = false;
		// 
		// SpintaxMsgBt
		// 
		SpintaxMsgBt.BackColor = Color.Transparent;
		SpintaxMsgBt.FlatAppearance.BorderSize = 0;
		SpintaxMsgBt.FlatStyle = FlatStyle.Flat;
		SpintaxMsgBt.ForeColor = Color.White;
		SpintaxMsgBt.Location = new Point(668, 162);
		SpintaxMsgBt.Name = "SpintaxMsgBt";
		SpintaxMsgBt.Size = new Size(46, 26);
		SpintaxMsgBt.TabIndex = 38;
		SpintaxMsgBt.Text = "Spintax";
		SpintaxMsgBt.UseVisualStyleBackColor = false;
		// 
		// DigitarBt
		// 
		DigitarBt.BackColor = Color.Transparent;
		DigitarBt.ForeColor = Color.White;
		DigitarBt.Location = new Point(448, 192);
		DigitarBt.Name = "DigitarBt";
		DigitarBt.Size = new Size(110, 20);
		DigitarBt.TabIndex = 39;
		DigitarBt.Text = "Digitar";
		// 
		// ColarBt
		// 
		ColarBt.BackColor = Color.Transparent;
		ColarBt.ForeColor = Color.White;
		ColarBt.Checked = true;
		ColarBt.Location = new Point(560, 192);
		ColarBt.Name = "ColarBt";
		ColarBt.Size = new Size(150, 20);
		ColarBt.TabIndex = 40;
		ColarBt.Text = "Colar texto";
		// 
		// AttachmentsComboBox
		// 
		AttachmentsComboBox.FormattingEnabled = true;
		AttachmentsComboBox.Location = new Point(448, 218);
		AttachmentsComboBox.Name = "AttachmentsComboBox";
		AttachmentsComboBox.Size = new Size(266, 21);
		AttachmentsComboBox.TabIndex = 41;
		// 
		// ImportArqBt
		// 
		ImportArqBt.BackColor = Color.Transparent;
		ImportArqBt.FlatAppearance.BorderSize = 0;
		ImportArqBt.FlatStyle = FlatStyle.Flat;
		ImportArqBt.ForeColor = Color.White;
		ImportArqBt.Location = new Point(448, 246);
		ImportArqBt.Name = "ImportArqBt";
		ImportArqBt.Size = new Size(86, 26);
		ImportArqBt.TabIndex = 42;
		ImportArqBt.Text = "Importar";
		ImportArqBt.UseVisualStyleBackColor = false;
		// 
		// LimparArqBt
		// 
		LimparArqBt.BackColor = Color.Transparent;
		LimparArqBt.FlatAppearance.BorderSize = 0;
		LimparArqBt.FlatStyle = FlatStyle.Flat;
		LimparArqBt.ForeColor = Color.White;
		LimparArqBt.Location = new Point(538, 246);
		LimparArqBt.Name = "LimparArqBt";
		LimparArqBt.Size = new Size(86, 26);
		LimparArqBt.TabIndex = 43;
		LimparArqBt.Text = "Limpar";
		LimparArqBt.UseVisualStyleBackColor = false;
		// 
		// GravarReproduzir
		// 
		GravarReproduzir.BackColor = Color.Transparent;
		GravarReproduzir.FlatAppearance.BorderSize = 0;
		GravarReproduzir.FlatStyle = FlatStyle.Flat;
		GravarReproduzir.ForeColor = Color.White;
		GravarReproduzir.Location = new Point(628, 246);
		GravarReproduzir.Name = "GravarReproduzir";
		GravarReproduzir.Size = new Size(86, 26);
		GravarReproduzir.TabIndex = 44;
		GravarReproduzir.Text = "Gravar";
		GravarReproduzir.UseVisualStyleBackColor = false;
		// 
		// LegLb
		// 
		LegLb.AutoSize = true;
		LegLb.BackColor = Color.Transparent;
		LegLb.ForeColor = Color.White;
		LegLb.Location = new Point(448, 278);
		LegLb.Name = "LegLb";
		LegLb.Size = new Size(240, 15);
		LegLb.TabIndex = 45;
		LegLb.Text = "Texto/legenda da mídia:";
		// 
		// PictureBox1
		// 
		PictureBox1.Location = new Point(690, 276);
		PictureBox1.Name = "PictureBox1";
		PictureBox1.Size = new Size(24, 20);
		PictureBox1.TabIndex = 46;
		// 
		// LegendaBx
		// 
		LegendaBx.Enabled = false;
		LegendaBx.Multiline = true;
		LegendaBx.ScrollBars = ScrollBars.Vertical;
		LegendaBx.Location = new Point(448, 296);
		LegendaBx.Name = "LegendaBx";
		LegendaBx.Size = new Size(266, 90);
		LegendaBx.TabIndex = 47;
		// 
		// NomeLegBt
		// 
		NomeLegBt.BackColor = Color.Transparent;
		NomeLegBt.FlatAppearance.BorderSize = 0;
		NomeLegBt.FlatStyle = FlatStyle.Flat;
		NomeLegBt.ForeColor = Color.White;
		NomeLegBt.Location = new Point(448, 390);
		NomeLegBt.Name = "NomeLegBt";
		NomeLegBt.Size = new Size(62, 26);
		NomeLegBt.TabIndex = 48;
		NomeLegBt.Text = "Nome";
		NomeLegBt.UseVisualStyleBackColor = false;
		// 
		// VarsMdBt
		// 
		VarsMdBt.BackColor = Color.Transparent;
		VarsMdBt.FlatAppearance.BorderSize = 0;
		VarsMdBt.FlatStyle = FlatStyle.Flat;
		VarsMdBt.ForeColor = Color.White;
		VarsMdBt.Location = new Point(512, 390);
		VarsMdBt.Name = "VarsMdBt";
		VarsMdBt.Size = new Size(62, 26);
		VarsMdBt.TabIndex = 49;
		VarsMdBt.Text = "VARs";
		VarsMdBt.UseVisualStyleBackColor = false;
		// 
		// SpintaxLegBt
		// 
		SpintaxLegBt.BackColor = Color.Transparent;
		SpintaxLegBt.FlatAppearance.BorderSize = 0;
		SpintaxLegBt.FlatStyle = FlatStyle.Flat;
		SpintaxLegBt.ForeColor = Color.White;
		SpintaxLegBt.Location = new Point(576, 390);
		SpintaxLegBt.Name = "SpintaxLegBt";
		SpintaxLegBt.Size = new Size(70, 26);
		SpintaxLegBt.TabIndex = 50;
		SpintaxLegBt.Text = "Spintax";
		SpintaxLegBt.UseVisualStyleBackColor = false;
		// 
		// EnviarBt
		// 
		EnviarBt.BackColor = Color.Transparent;
		EnviarBt.FlatAppearance.BorderSize = 0;
		EnviarBt.FlatStyle = FlatStyle.Flat;
		EnviarBt.ForeColor = Color.White;
		EnviarBt.Location = new Point(448, 426);
		EnviarBt.Name = "EnviarBt";
		EnviarBt.Size = new Size(266, 50);
		EnviarBt.TabIndex = 51;
		EnviarBt.Text = "Iniciar";
		EnviarBt.UseVisualStyleBackColor = false;
		// 
		// PausarBt
		// 
		PausarBt.BackColor = Color.Transparent;
		PausarBt.FlatAppearance.BorderSize = 0;
		PausarBt.FlatStyle = FlatStyle.Flat;
		PausarBt.ForeColor = Color.White;
		PausarBt.IconChar = IconChar.Pause;
		PausarBt.IconColor = Color.White;
		PausarBt.IconFont = IconFont.Auto;
		PausarBt.IconSize = 20;
		PausarBt.Location = new Point(448, 426);
		PausarBt.Name = "PausarBt";
		PausarBt.Size = new Size(130, 50);
		PausarBt.TabIndex = 52;
		PausarBt.Text = "";
		PausarBt.UseVisualStyleBackColor = false;
		PausarBt.Visible = false;
		// 
		// PararBt
		// 
		PararBt.BackColor = Color.Transparent;
		PararBt.FlatAppearance.BorderSize = 0;
		PararBt.FlatStyle = FlatStyle.Flat;
		PararBt.ForeColor = Color.White;
		PararBt.IconChar = IconChar.TimesCircle;
		PararBt.IconColor = Color.White;
		PararBt.IconFont = IconFont.Auto;
		PararBt.IconSize = 20;
		PararBt.Location = new Point(584, 426);
		PararBt.Name = "PararBt";
		PararBt.Size = new Size(130, 50);
		PararBt.TabIndex = 53;
		PararBt.Text = "";
		PararBt.UseVisualStyleBackColor = false;
		PararBt.Visible = false;
		// 
		// SmsIconButton
		// 
		SmsIconButton.BackColor = Color.Transparent;
		SmsIconButton.FlatAppearance.BorderSize = 0;
		SmsIconButton.FlatStyle = FlatStyle.Flat;
		SmsIconButton.ForeColor = Color.White;
		SmsIconButton.IconChar = IconChar.MobileAlt;
		SmsIconButton.IconColor = Color.White;
		SmsIconButton.IconFont = IconFont.Auto;
		SmsIconButton.IconSize = 20;
		SmsIconButton.Location = new Point(448, 486);
		SmsIconButton.Name = "SmsIconButton";
		SmsIconButton.Size = new Size(40, 36);
		SmsIconButton.TabIndex = 54;
		SmsIconButton.Text = "";
		SmsIconButton.UseVisualStyleBackColor = false;
		// 
		// SmsButton
		// 
		SmsButton.BackColor = Color.Transparent;
		SmsButton.FlatAppearance.BorderSize = 0;
		SmsButton.FlatStyle = FlatStyle.Flat;
		SmsButton.ForeColor = Color.White;
		SmsButton.IconChar = IconChar.None;
		SmsButton.IconColor = Color.White;
		SmsButton.IconFont = IconFont.Auto;
		SmsButton.IconSize = 20;
		SmsButton.Location = new Point(490, 486);
		SmsButton.Name = "SmsButton";
		SmsButton.Size = new Size(80, 36);
		SmsButton.TabIndex = 55;
		SmsButton.Text = "SMS";
		SmsButton.UseVisualStyleBackColor = false;
		// 
		// AulasBt
		// 
		AulasBt.BackColor = Color.Transparent;
		AulasBt.FlatAppearance.BorderSize = 0;
		AulasBt.FlatStyle = FlatStyle.Flat;
		AulasBt.ForeColor = Color.White;
		AulasBt.IconChar = IconChar.QuestionCircle;
		AulasBt.IconColor = Color.White;
		AulasBt.IconFont = IconFont.Auto;
		AulasBt.IconSize = 20;
		AulasBt.ImageAlign = ContentAlignment.MiddleLeft;
		AulasBt.Location = new Point(574, 486);
		AulasBt.Name = "AulasBt";
		AulasBt.Size = new Size(140, 36);
		AulasBt.TabIndex = 56;
		AulasBt.Text = "Aulas";
		AulasBt.TextImageRelation = TextImageRelation.ImageBeforeText;
		AulasBt.UseVisualStyleBackColor = false;
		// 
		// TabPage1
		// 
		TabPage1.Controls.Add(MsgBx);
		TabPage1.Location = new Point(4, 22);
		TabPage1.Name = "TabPage1";
		TabPage1.Size = new Size(258, 124);
		TabPage1.TabIndex = 0;
		TabPage1.Text = "Mensagem 1";
		TabPage1.UseVisualStyleBackColor = true;
		// 
		// MsgBx
		// 
		MsgBx.BorderStyle = BorderStyle.FixedSingle;
		MsgBx.Dock = DockStyle.Fill;
		MsgBx.Multiline = true;
		MsgBx.Name = "MsgBx";
		MsgBx.ScrollBars = ScrollBars.Vertical;
		MsgBx.TabIndex = 0;
		// 
		// StatusColumn
		// 
		StatusColumn.Text = "Status";
		StatusColumn.Width = 80;
		// 
		// NameColumn
		// 
		NameColumn.Text = "Nome";
		NameColumn.Width = 120;
		// 
		// NumberColumn
		// 
		NumberColumn.Text = "Número";
		NumberColumn.Width = 110;
		// 
		// Var1Column
		// 
		Var1Column.Text = "VAR1";
		Var1Column.Width = 70;
		// 
		// Var2Column
		// 
		Var2Column.Text = "VAR2";
		Var2Column.Width = 70;
		// 
		// Var3Column
		// 
		Var3Column.Text = "VAR3";
		Var3Column.Width = 70;
		// 
		// Var4Column
		// 
		Var4Column.Text = "VAR4";
		Var4Column.Width = 70;
		// 
		// Var5Column
		// 
		Var5Column.Text = "VAR5";
		Var5Column.Width = 70;
		// 
		// Var6Column
		// 
		Var6Column.Text = "VAR6";
		Var6Column.Width = 70;
		// 
		// Var7Column
		// 
		Var7Column.Text = "VAR7";
		Var7Column.Width = 70;
		// 
		// ImportMn
		// 
		ImportMn.Items.AddRange(new ToolStripItem[] { APartirDeUmCSVTXTToolStripMenuItem, ManualmenteToolStripMenuItem });
		ImportMn.Name = "ImportMn";
		// 
		// APartirDeUmCSVTXTToolStripMenuItem
		// 
		APartirDeUmCSVTXTToolStripMenuItem.Name = "APartirDeUmCSVTXTToolStripMenuItem";
		APartirDeUmCSVTXTToolStripMenuItem.Text = "A partir de CSV";
		// 
		// ManualmenteToolStripMenuItem
		// 
		ManualmenteToolStripMenuItem.Name = "ManualmenteToolStripMenuItem";
		ManualmenteToolStripMenuItem.Text = "Manualmente";
		// 
		// SalvarMn
		// 
		SalvarMn.Items.AddRange(new ToolStripItem[] { SalvarTudoToolStripMenuItem, SalvarComSucessoToolStripMenuItem, SalvarComFalhaToolStripMenuItem, SalvarTentativasToolStripMenuItem, SalvarNaoEnviadosToolStripMenuItem });
		SalvarMn.Name = "SalvarMn";
		// 
		// SalvarTudoToolStripMenuItem
		// 
		SalvarTudoToolStripMenuItem.Name = "SalvarTudoToolStripMenuItem";
		SalvarTudoToolStripMenuItem.Text = "Salvar tudo";
		// 
		// SalvarComSucessoToolStripMenuItem
		// 
		SalvarComSucessoToolStripMenuItem.Name = "SalvarComSucessoToolStripMenuItem";
		SalvarComSucessoToolStripMenuItem.Text = "Salvar com sucesso";
		// 
		// SalvarComFalhaToolStripMenuItem
		// 
		SalvarComFalhaToolStripMenuItem.Name = "SalvarComFalhaToolStripMenuItem";
		SalvarComFalhaToolStripMenuItem.Text = "Salvar com falha";
		// 
		// SalvarTentativasToolStripMenuItem
		// 
		SalvarTentativasToolStripMenuItem.Name = "SalvarTentativasToolStripMenuItem";
		SalvarTentativasToolStripMenuItem.Text = "Salvar tentativas";
		// 
		// SalvarNaoEnviadosToolStripMenuItem
		// 
		SalvarNaoEnviadosToolStripMenuItem.Name = "SalvarNaoEnviadosToolStripMenuItem";
		SalvarNaoEnviadosToolStripMenuItem.Text = "Salvar não enviados";
		// 
		// VarsMn
		// 
		VarsMn.Items.AddRange(new ToolStripItem[] { VarsMenuItemOne, VarsMenuItemTwo, ToolStripMenuItem2, VarsMenuItemThree, VarsMenuItemFour, VarsMenuItemFive, VarsMenuItemSix });
		VarsMn.Name = "VarsMn";
		// 
		// VarsMenuItemOne
		// 
		VarsMenuItemOne.Name = "VarsMenuItemOne";
		VarsMenuItemOne.Text = "VAR1";
		// 
		// VarsMenuItemTwo
		// 
		VarsMenuItemTwo.Name = "VarsMenuItemTwo";
		VarsMenuItemTwo.Text = "VAR2";
		// 
		// ToolStripMenuItem2
		// 
		ToolStripMenuItem2.Name = "ToolStripMenuItem2";
		ToolStripMenuItem2.Text = "VAR3";
		// 
		// VarsMenuItemThree
		// 
		VarsMenuItemThree.Name = "VarsMenuItemThree";
		VarsMenuItemThree.Text = "VAR4";
		// 
		// VarsMenuItemFour
		// 
		VarsMenuItemFour.Name = "VarsMenuItemFour";
		VarsMenuItemFour.Text = "VAR5";
		// 
		// VarsMenuItemFive
		// 
		VarsMenuItemFive.Name = "VarsMenuItemFive";
		VarsMenuItemFive.Text = "VAR6";
		// 
		// VarsMenuItemSix
		// 
		VarsMenuItemSix.Name = "VarsMenuItemSix";
		VarsMenuItemSix.Text = "VAR7";
		// 
		// VarsMn1
		// 
		VarsMn1.Items.AddRange(new ToolStripItem[] { ToolStripMenuItem1, ToolStripMenuItem3, ToolStripMenuItem4, ToolStripMenuItem5, ToolStripMenuItem6, ToolStripMenuItem7, ToolStripMenuItem8 });
		VarsMn1.Name = "VarsMn1";
		// 
		// ToolStripMenuItem1
		// 
		ToolStripMenuItem1.Name = "ToolStripMenuItem1";
		ToolStripMenuItem1.Text = "VAR1";
		// 
		// ToolStripMenuItem3
		// 
		ToolStripMenuItem3.Name = "ToolStripMenuItem3";
		ToolStripMenuItem3.Text = "VAR2";
		// 
		// ToolStripMenuItem4
		// 
		ToolStripMenuItem4.Name = "ToolStripMenuItem4";
		ToolStripMenuItem4.Text = "VAR3";
		// 
		// ToolStripMenuItem5
		// 
		ToolStripMenuItem5.Name = "ToolStripMenuItem5";
		ToolStripMenuItem5.Text = "VAR4";
		// 
		// ToolStripMenuItem6
		// 
		ToolStripMenuItem6.Name = "ToolStripMenuItem6";
		ToolStripMenuItem6.Text = "VAR5";
		// 
		// ToolStripMenuItem7
		// 
		ToolStripMenuItem7.Name = "ToolStripMenuItem7";
		ToolStripMenuItem7.Text = "VAR6";
		// 
		// ToolStripMenuItem8
		// 
		ToolStripMenuItem8.Name = "ToolStripMenuItem8";
		ToolStripMenuItem8.Text = "VAR7";
		// 
		// AEnviarContxMn
		// 
		AEnviarContxMn.Items.AddRange(new ToolStripItem[] { RemoverItemToolStripMenuItem });
		AEnviarContxMn.Name = "AEnviarContxMn";
		// 
		// RemoverItemToolStripMenuItem
		// 
		RemoverItemToolStripMenuItem.Name = "RemoverItemToolStripMenuItem";
		RemoverItemToolStripMenuItem.Text = "Remover item";
		// 
		// SendTimer
		// 
		SendTimer.Interval = 500;
		// 
		// ItemCountTimer
		// 
		ItemCountTimer.Enabled = true;
		ItemCountTimer.Interval = 1000;
		// 
		// BlinkTimer
		// 
		BlinkTimer.Enabled = true;
		BlinkTimer.Interval = 100;
		// 
		// StatusTimer
		// 
		StatusTimer.Interval = 1000;
		// 
		// EnvioPrivado
		// 
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.FromArgb(3, 17, 4);
		ClientSize = new Size(722, 531);
		Controls.Add(AulasBt);
		Controls.Add(SmsButton);
		Controls.Add(SmsIconButton);
		Controls.Add(PararBt);
		Controls.Add(PausarBt);
		Controls.Add(EnviarBt);
		Controls.Add(SpintaxLegBt);
		Controls.Add(VarsMdBt);
		Controls.Add(NomeLegBt);
		Controls.Add(LegendaBx);
		Controls.Add(PictureBox1);
		Controls.Add(LegLb);
		Controls.Add(GravarReproduzir);
		Controls.Add(LimparArqBt);
		Controls.Add(ImportArqBt);
		Controls.Add(AttachmentsComboBox);
		Controls.Add(ColarBt);
		Controls.Add(DigitarBt);
		Controls.Add(SpintaxMsgBt);
		Controls.Add(VarsBt);
		Controls.Add(NomeMsgBt);
		Controls.Add(RemBt);
		Controls.Add(AdcBt);
		Controls.Add(MensagensTab);
		Controls.Add(PrevLb);
		Controls.Add(ProgressoBr);
		Controls.Add(ProgressoLb);
		Controls.Add(EnqueteBt);
		Controls.Add(ApagarBx);
		Controls.Add(SilenciarBx);
		Controls.Add(DelaySegLb);
		Controls.Add(Delay2Bx);
		Controls.Add(DelayTracoLb);
		Controls.Add(Delay1Bx);
		Controls.Add(NumericUpDown1);
		Controls.Add(LimiteEnviosLb);
		Controls.Add(ContatoNumBx);
		Controls.Add(NumeroLb);
		Controls.Add(ContatoBx);
		Controls.Add(ContatoLb);
		Controls.Add(RmvSNumBt);
		Controls.Add(NoveExtraBt);
		Controls.Add(RmvDigBt);
		Controls.Add(DDIBt);
		Controls.Add(RmvFalhasBt);
		Controls.Add(VariavelBt);
		Controls.Add(NomeBt);
		Controls.Add(FiltroBt);
		Controls.Add(Label2);
		Controls.Add(ItensNumLb);
		Controls.Add(TotalLb);
		Controls.Add(ImportBr);
		Controls.Add(AEnviarLst);
		Controls.Add(RmvEnvBt);
		Controls.Add(LimparLstBt);
		Controls.Add(SalvarEnvBt);
		Controls.Add(ImportBt);
		FormBorderStyle = FormBorderStyle.None;
		Name = "EnvioPrivado";
		Text = "Criar Campanhas";
		ImportMn.ResumeLayout(false);
		SalvarMn.ResumeLayout(false);
		VarsMn.ResumeLayout(false);
		VarsMn1.ResumeLayout(false);
		AEnviarContxMn.ResumeLayout(false);
		((ISupportInitialize)NumericUpDown1).EndInit();
		((ISupportInitialize)Delay1Bx).EndInit();
		((ISupportInitialize)Delay2Bx).EndInit();
		((ISupportInitialize)PictureBox1).EndInit();
		TabPage1.ResumeLayout(false);
		TabPage1.PerformLayout();
		MensagensTab.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}
