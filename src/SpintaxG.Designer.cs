using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[DesignerGenerated]
public class SpintaxG : Form
{
	internal virtual ListView TextosLst
	{
		get
		{
			return this._TextosLst;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			KeyEventHandler value2 = new KeyEventHandler(this.TextosLst_KeyDown);
			ListView textosLst = this._TextosLst;
			if (textosLst != null)
			{
				textosLst.KeyDown -= value2;
			}
			this._TextosLst = value;
			textosLst = this._TextosLst;
			if (textosLst != null)
			{
				textosLst.KeyDown += value2;
			}
		}
	}

	internal virtual ColumnHeader TextColumnHeader
	{
		get
		{
			return this._TextColumnHeader;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._TextColumnHeader = value;
		}
	}

	internal virtual Button AddBt
	{
		get
		{
			return this._AddBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = new EventHandler(this.AddBt_Click);
			EventHandler value2 = new EventHandler(this.AddBt_MouseHover);
			EventHandler value3 = new EventHandler(this.AddBt_MouseLeave);
			Button addBt = this._AddBt;
			if (addBt != null)
			{
				addBt.Click -= eventHandler;
				addBt.MouseHover -= value2;
				addBt.MouseLeave -= value3;
			}
			this._AddBt = value;
			addBt = this._AddBt;
			if (addBt != null)
			{
				addBt.Click += eventHandler;
				addBt.MouseHover += value2;
				addBt.MouseLeave += value3;
			}
		}
	}

	internal virtual TextBox TextoBx
	{
		get
		{
			return this._TextoBx;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			KeyEventHandler value2 = new KeyEventHandler(this.TextoBx_KeyDown);
			TextBox textoBx = this._TextoBx;
			if (textoBx != null)
			{
				textoBx.KeyDown -= value2;
			}
			this._TextoBx = value;
			textoBx = this._TextoBx;
			if (textoBx != null)
			{
				textoBx.KeyDown += value2;
			}
		}
	}

	internal virtual Button OkBt
	{
		get
		{
			return this._OkBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = new EventHandler(this.OkBt_Click);
			EventHandler value2 = new EventHandler(this.OkBt_MouseHover);
			EventHandler value3 = new EventHandler(this.OkBt_MouseLeave);
			Button okBt = this._OkBt;
			if (okBt != null)
			{
				okBt.Click -= eventHandler;
				okBt.MouseHover -= value2;
				okBt.MouseLeave -= value3;
			}
			this._OkBt = value;
			okBt = this._OkBt;
			if (okBt != null)
			{
				okBt.Click += eventHandler;
				okBt.MouseHover += value2;
				okBt.MouseLeave += value3;
			}
		}
	}

	internal virtual Label DigiteLb
	{
		get
		{
			return this._DigiteLb;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._DigiteLb = value;
		}
	}

	public SpintaxG()
	{
		base.Closed += this.SpintaxG_Closed;
		base.Load += this.SpintaxG_Load;
		this.MouseLeave += new System.EventHandler(this.SpintaxG_MouseLeave);
		this.InitializeComponent();
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	private void AddBt_Click(object sender, EventArgs e)
	{
		if (this.TextoBx.Text.Contains("{{") | this.TextoBx.Text.Contains("}}") | this.TextoBx.Text.Contains("|"))
		{
			Interaction.MsgBox(string.Format("{0}({{{{,|,}}}})", Conversions.ToString(ServiceHelpers.LookupText("Mensagens", "CARACTERE_INVALIDO"))), MsgBoxStyle.OkOnly, null);
		}
		else if (Operators.CompareString(this.TextoBx.Text, "", false) != 0)
		{
			this.TextosLst.Items.Add(this.TextoBx.Text.TrimEnd(new char[0]).TrimStart(new char[0]));
			this.TextoBx.Text = "";
		}
		this.TextoBx.Select();
	}

	private void OkBt_Click(object sender, EventArgs e)
	{
		if (this.TextosLst.Items.Count > 0)
		{
			string text = "{{";
			foreach (ListViewItem listViewItem in this.TextosLst.Items)
			{
				text = text + listViewItem.Text + "|";
			}
			text = text.Remove(checked(text.Length - 1));
			text += "}}";
			AppState.SpintaxText = text;
		}
		base.Close();
	}

	private void TextoBx_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			if (Operators.CompareString(this.TextoBx.Text.Trim(), "", false) == 0)
			{
				this.OkBt.PerformClick();
			}
			else
			{
				this.AddBt.PerformClick();
				this.TextoBx.Select();
			}
		}
	}

	private void TextosLst_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Delete)
		{
			try
			{
				this.TextosLst.Items.RemoveAt(this.TextosLst.FocusedItem.Index);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
	}

	private void SpintaxG_Closed(object sender, EventArgs e)
	{
		base.Dispose();
	}

	private void SpintaxG_MouseLeave(object sender, EventArgs e)
	{
		this.ResetButtonHover();
	}

	private void SpintaxG_Load(object sender, EventArgs e)
	{
		this.Text = Conversions.ToString(ServiceHelpers.LookupText("FormName", "CRIADOR_TEXTO_ROTATIVO"));
		this.DigiteLb.Text = Conversions.ToString(ServiceHelpers.LookupText("Labels", "DIGITE_AO_LADO_O_TEXTO"));
		this.AddBt.Text = Conversions.ToString(ServiceHelpers.LookupText("Botoes", "ADICIONAR"));
	}

	private void AddBt_MouseHover(object sender, EventArgs e)
	{
		this.AnimateButtonHover();
	}

	private void AddBt_MouseLeave(object sender, EventArgs e)
	{
		this.ResetButtonHover();
	}

	private void OkBt_MouseHover(object sender, EventArgs e)
	{
		this.AnimateButtonHover();
	}

	private void OkBt_MouseLeave(object sender, EventArgs e)
	{
		this.ResetButtonHover();
	}

#pragma warning disable CS1998
	private async void AnimateButtonHover()
	{
		this.AddBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(9, 35, 19);
		this.OkBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(9, 35, 19);
		ServiceHelpers.WaitWithEvents(30);
		this.AddBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(8, 29, 17);
		this.OkBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(8, 29, 17);
		ServiceHelpers.WaitWithEvents(30);
		this.AddBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 23, 12);
		this.OkBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 23, 12);
		ServiceHelpers.WaitWithEvents(30);
		this.AddBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 17, 8);
		this.OkBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 17, 8);
	}

	private async void ResetButtonHover()
	{
		this.AddBt.FlatAppearance.MouseOverBackColor = Color.Transparent;
		this.OkBt.FlatAppearance.MouseOverBackColor = Color.Transparent;
	}
#pragma warning restore CS1998

	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SpintaxG));
		this.TextosLst = new ListView();
		this.TextColumnHeader = new ColumnHeader();
		this.AddBt = new Button();
		this.TextoBx = new TextBox();
		this.OkBt = new Button();
		this.DigiteLb = new Label();
		this.SuspendLayout();
		this.TextosLst.Columns.AddRange(new ColumnHeader[]
		{
			this.TextColumnHeader
		});
		this.TextosLst.FullRowSelect = true;
		this.TextosLst.GridLines = true;
		this.TextosLst.HideSelection = false;
		this.TextosLst.Location = new Point(9, 36);
		this.TextosLst.MultiSelect = false;
		this.TextosLst.Name = "TextosLst";
		this.TextosLst.Size = new Size(386, 320);
		this.TextosLst.TabIndex = 3;
		this.TextosLst.UseCompatibleStateImageBehavior = false;
		this.TextosLst.View = View.Details;
		this.TextColumnHeader.Text = "Textos";
		this.TextColumnHeader.Width = 361;
		this.AddBt.BackColor = Color.Transparent;
		this.AddBt.FlatAppearance.BorderSize = 0;
		this.AddBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(47, 186, 95);
		this.AddBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 17, 8);
		this.AddBt.FlatStyle = FlatStyle.Flat;
		this.AddBt.ForeColor = Color.White;
		this.AddBt.Location = new Point(320, 8);
		this.AddBt.Name = "AddBt";
		this.AddBt.Size = new Size(75, 23);
		this.AddBt.TabIndex = 1;
		this.AddBt.Text = "Adicionar";
		this.AddBt.UseVisualStyleBackColor = false;
		this.TextoBx.Location = new Point(137, 10);
		this.TextoBx.Multiline = true;
		this.TextoBx.Name = "TextoBx";
		this.TextoBx.Size = new Size(177, 20);
		this.TextoBx.TabIndex = 0;
		this.OkBt.BackColor = Color.Transparent;
		this.OkBt.FlatAppearance.BorderSize = 0;
		this.OkBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(47, 186, 95);
		this.OkBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 17, 8);
		this.OkBt.FlatStyle = FlatStyle.Flat;
		this.OkBt.ForeColor = Color.White;
		this.OkBt.Location = new Point(320, 362);
		this.OkBt.Name = "OkBt";
		this.OkBt.Size = new Size(75, 23);
		this.OkBt.TabIndex = 2;
		this.OkBt.Text = "OK";
		this.OkBt.UseVisualStyleBackColor = false;
		this.DigiteLb.AutoSize = true;
		this.DigiteLb.BackColor = Color.Transparent;
		this.DigiteLb.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.DigiteLb.ForeColor = Color.White;
		this.DigiteLb.Location = new Point(6, 11);
		this.DigiteLb.Name = "DigiteLb";
		this.DigiteLb.Size = new Size(125, 15);
		this.DigiteLb.TabIndex = 6;
		this.DigiteLb.Text = "Digite ao lado o texto:";
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackgroundImage = TormeZa.My.Resources.Resources.FUNDO_G_LEADS_1;
		base.ClientSize = new Size(405, 392);
		base.Controls.Add(this.DigiteLb);
		base.Controls.Add(this.TextosLst);
		base.Controls.Add(this.AddBt);
		base.Controls.Add(this.TextoBx);
		base.Controls.Add(this.OkBt);
		base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "SpintaxG";
		base.ShowIcon = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = "Criador de Texto Rotativo";
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private IContainer components;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ListView _TextosLst;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ColumnHeader _TextColumnHeader;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _AddBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private TextBox _TextoBx;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Button _OkBt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Label _DigiteLb;

	[NonSerialized]
	internal string cachedText;
}
