using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

[DesignerGenerated]
public class AdcEnquete : Form
{
	private IContainer components;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _OkButton;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _NichoLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private TextBox _OptionsBox;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private TextBox _TituloBx;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _OpcoesLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _SelecionarOpcoesLb;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private NumericUpDown _QuantBx;

	public bool Confirmed;

	private bool trimming;

	[NonSerialized]
	internal string savedText;

	public AdcEnquete()
	{
		Load += new System.EventHandler(AdcEnquete_Load);
		Confirmed = false;
		trimming = false;
		InitializeComponent();
	}

	[DebuggerNonUserCode]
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

	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AdcEnquete));
		OkButton = new System.Windows.Forms.Button();
		NichoLb = new System.Windows.Forms.Label();
		OptionsBox = new System.Windows.Forms.TextBox();
		TituloBx = new System.Windows.Forms.TextBox();
		OpcoesLb = new System.Windows.Forms.Label();
		SelecionarOpcoesLb = new System.Windows.Forms.Label();
		QuantBx = new System.Windows.Forms.NumericUpDown();
		((System.ComponentModel.ISupportInitialize)QuantBx).BeginInit();
		SuspendLayout();
		OkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		OkButton.BackColor = System.Drawing.Color.Transparent;
		OkButton.FlatAppearance.BorderSize = 0;
		OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
		OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		OkButton.ForeColor = System.Drawing.Color.White;
		OkButton.Location = new System.Drawing.Point(217, 240);
		OkButton.Name = "OKBt";
		OkButton.Size = new System.Drawing.Size(80, 37);
		OkButton.TabIndex = 3;
		OkButton.Text = "OK";
		OkButton.UseVisualStyleBackColor = false;
		NichoLb.AutoSize = true;
		NichoLb.BackColor = System.Drawing.Color.Transparent;
		NichoLb.ForeColor = System.Drawing.Color.White;
		NichoLb.Location = new System.Drawing.Point(12, 9);
		NichoLb.Name = "NichoLb";
		NichoLb.Size = new System.Drawing.Size(93, 13);
		NichoLb.TabIndex = 12;
		NichoLb.Text = "Titulo da enquete:";
		OptionsBox.Location = new System.Drawing.Point(12, 64);
		OptionsBox.Multiline = true;
		OptionsBox.Name = "OpçõesBx";
		OptionsBox.Size = new System.Drawing.Size(285, 164);
		OptionsBox.TabIndex = 1;
		TituloBx.Location = new System.Drawing.Point(12, 25);
		TituloBx.Name = "TituloBx";
		TituloBx.Size = new System.Drawing.Size(285, 20);
		TituloBx.TabIndex = 0;
		TituloBx.Text = "\r\n";
		OpcoesLb.AutoSize = true;
		OpcoesLb.BackColor = System.Drawing.Color.Transparent;
		OpcoesLb.ForeColor = System.Drawing.Color.White;
		OpcoesLb.Location = new System.Drawing.Point(12, 48);
		OpcoesLb.Name = "OpcoesLb";
		OpcoesLb.Size = new System.Drawing.Size(104, 13);
		OpcoesLb.TabIndex = 15;
		OpcoesLb.Text = "Opções da enquete:";
		SelecionarOpcoesLb.AutoSize = true;
		SelecionarOpcoesLb.BackColor = System.Drawing.Color.Transparent;
		SelecionarOpcoesLb.ForeColor = System.Drawing.Color.White;
		SelecionarOpcoesLb.Location = new System.Drawing.Point(12, 252);
		SelecionarOpcoesLb.Name = "SelecionarOpcoesLb";
		SelecionarOpcoesLb.Size = new System.Drawing.Size(168, 13);
		SelecionarOpcoesLb.TabIndex = 16;
		SelecionarOpcoesLb.Text = "Pode selecionar 10CBMM opções";
		QuantBx.BorderStyle = System.Windows.Forms.BorderStyle.None;
		QuantBx.Location = new System.Drawing.Point(93, 252);
		QuantBx.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
		QuantBx.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		QuantBx.Name = "QuantBx";
		QuantBx.Size = new System.Drawing.Size(46, 16);
		QuantBx.TabIndex = 2;
		QuantBx.Value = new decimal(new int[] { 1, 0, 0, 0 });
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackgroundImage = TormeZa.My.Resources.Resources.FUNDO_G_LEADS_1;
		BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		ClientSize = new System.Drawing.Size(309, 289);
		Controls.Add(QuantBx);
		Controls.Add(SelecionarOpcoesLb);
		Controls.Add(OpcoesLb);
		Controls.Add(TituloBx);
		Controls.Add(OkButton);
		Controls.Add(NichoLb);
		Controls.Add(OptionsBox);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "AdcEnquete";
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "Configurando Enquete";
		((System.ComponentModel.ISupportInitialize)QuantBx).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	internal virtual Button OkButton
	{
		get
		{
			return _OkButton;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = OkButton_Click;
			Button okButton = _OkButton;
			if (okButton != null)
			{
				okButton.Click -= value2;
			}
			_OkButton = value;
			okButton = _OkButton;
			if (okButton != null)
			{
				okButton.Click += value2;
			}
		}
	}

	internal virtual Label NichoLb
	{
		get
		{
			return _NichoLb;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_NichoLb = value;
		}
	}

	internal virtual TextBox OptionsBox
	{
		get
		{
			return _OptionsBox;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = OptionsBox_TextChanged;
			TextBox textBox = _OptionsBox;
			if (textBox != null)
			{
				textBox.TextChanged -= value2;
			}
			_OptionsBox = value;
			textBox = _OptionsBox;
			if (textBox != null)
			{
				textBox.TextChanged += value2;
			}
		}
	}

	internal virtual TextBox TituloBx
	{
		get
		{
			return _TituloBx;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_TituloBx = value;
		}
	}

	internal virtual Label OpcoesLb
	{
		get
		{
			return _OpcoesLb;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_OpcoesLb = value;
		}
	}

	internal virtual Label SelecionarOpcoesLb
	{
		get
		{
			return _SelecionarOpcoesLb;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_SelecionarOpcoesLb = value;
		}
	}

	internal virtual NumericUpDown QuantBx
	{
		get
		{
			return _QuantBx;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_QuantBx = value;
		}
	}

	private void OptionsBox_TextChanged(object sender, System.EventArgs e)
	{
		if (OptionsBox.Lines.Length > 12)
		{
			if (!trimming)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "O_MAXIMO_DE_OPCOES_E_12"), Microsoft.VisualBasic.MsgBoxStyle.Information);
			}
			trimming = true;
			while (OptionsBox.Lines.Length > 12)
			{
				OptionsBox.Text = OptionsBox.Text.Remove(checked(OptionsBox.Text.Length - System.Linq.Enumerable.Last(OptionsBox.Lines).Length - 1));
			}
			trimming = false;
		}
		// At least 1, so an emptied box does not pull Minimum down to 0.
		QuantBx.Maximum = new decimal(Math.Max(1, OptionsBox.Lines.Length));
	}

	private void OkButton_Click(object sender, System.EventArgs e)
	{
		Confirmed = true;
		Close();
	}

	private void AdcEnquete_Load(object sender, System.EventArgs e)
	{
		Text = ServiceHelpers.LookupText("Labels", "CONFIGURANDO_ENQUETE");
		NichoLb.Text = ServiceHelpers.LookupText("Labels", "TITULO_DA_ENQUETE");
		OpcoesLb.Text = ServiceHelpers.LookupText("Labels", "OPCOES_DA_ENQUETE");
		SelecionarOpcoesLb.Text = ServiceHelpers.LookupText("Labels", "PODE_SELECIONAR_OPCOES");
	}
}
