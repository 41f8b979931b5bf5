using FontAwesome.Sharp;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Forms;

/// <summary>
/// Dialog that records which of six fields to save into AppState flags. Closing it with the
/// title-bar button leaves the flags as they were.
/// </summary>
[DesignerGenerated()]
public class Seletor : Form
{
	//Form overrides dispose to clean up the component list.
	[DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		// The finally block makes sure base.Dispose runs even if disposing the component list
		// throws.
		try
		{
			// InitializeComponent never assigns components, so it can still be null here.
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

	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;
	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	[DebuggerStepThrough()]
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Seletor));
		this.DesmarcarTodosBt = new Button();
		this.DesmarcarTodosBt.Click += new EventHandler(this.DesmarcarTodosBt_Click);
		this.DesmarcarTodosBt.MouseHover += new EventHandler(this.DesmarcarTodosBt_MouseHover);
		this.DesmarcarTodosBt.MouseLeave += new EventHandler(this.DesmarcarTodosBt_MouseLeave);
		this.MarcarTodosBt = new Button();
		this.MarcarTodosBt.Click += new EventHandler(this.MarcarTodosBt_Click);
		this.MarcarTodosBt.MouseHover += new EventHandler(this.MarcarTodosBt_MouseHover);
		this.MarcarTodosBt.MouseLeave += new EventHandler(this.MarcarTodosBt_MouseLeave);
		this.OKBt = new Button();
		this.OKBt.Click += new EventHandler(this.OKBt_Click);
		this.OKBt.MouseHover += new EventHandler(this.OKBt_MouseHover);
		this.OKBt.MouseLeave += new EventHandler(this.OKBt_MouseLeave);
		this.CheckedListBox1 = new CheckedListBox();
		this.CancelarBt = new Button();
		this.CancelarBt.Click += new EventHandler(this.CancelarBt_Click);
		this.SuspendLayout();
		//
		//DesmarcarTodosBt
		//
		this.DesmarcarTodosBt.BackColor = Color.Transparent;
		this.DesmarcarTodosBt.FlatAppearance.BorderSize = 0;
		this.DesmarcarTodosBt.FlatStyle = FlatStyle.Flat;
		this.DesmarcarTodosBt.ForeColor = Color.White;
		this.DesmarcarTodosBt.Location = new System.Drawing.Point(118, 127);
		this.DesmarcarTodosBt.Name = "DesmarcarTodosBt";
		this.DesmarcarTodosBt.Size = new System.Drawing.Size(100, 23);
		this.DesmarcarTodosBt.TabIndex = 2;
		this.DesmarcarTodosBt.Text = "Desmarcar todos";
		this.DesmarcarTodosBt.UseVisualStyleBackColor = false;
		//
		//MarcarTodosBt
		//
		this.MarcarTodosBt.BackColor = Color.Transparent;
		this.MarcarTodosBt.FlatAppearance.BorderSize = 0;
		this.MarcarTodosBt.FlatStyle = FlatStyle.Flat;
		this.MarcarTodosBt.ForeColor = Color.White;
		this.MarcarTodosBt.Location = new System.Drawing.Point(12, 127);
		this.MarcarTodosBt.Name = "MarcarTodosBt";
		this.MarcarTodosBt.Size = new System.Drawing.Size(100, 23);
		this.MarcarTodosBt.TabIndex = 3;
		this.MarcarTodosBt.Text = "Marcar todos";
		this.MarcarTodosBt.UseVisualStyleBackColor = false;
		//
		//OKBt
		//
		this.OKBt.BackColor = Color.Transparent;
		this.OKBt.FlatAppearance.BorderSize = 0;
		this.OKBt.FlatStyle = FlatStyle.Flat;
		this.OKBt.ForeColor = Color.White;
		this.OKBt.Location = new System.Drawing.Point(294, 127);
		this.OKBt.Name = "OKBt";
		this.OKBt.Size = new System.Drawing.Size(59, 23);
		this.OKBt.TabIndex = 1;
		this.OKBt.Text = "OK";
		this.OKBt.UseVisualStyleBackColor = false;
		//
		//CheckedListBox1
		//
		this.CheckedListBox1.BackColor = SystemColors.Control;
		this.CheckedListBox1.FormattingEnabled = true;
		this.CheckedListBox1.Items.AddRange(new object[] { "Nome", "Número", "Nota", "Tipo", "Preço", "Endereço" });
		this.CheckedListBox1.Location = new System.Drawing.Point(12, 12);
		this.CheckedListBox1.Name = "CheckedListBox1";
		this.CheckedListBox1.Size = new System.Drawing.Size(341, 109);
		this.CheckedListBox1.TabIndex = 0;
		//
		//CancelarBt
		//
		this.CancelarBt.BackColor = Color.Transparent;
		this.CancelarBt.FlatAppearance.BorderSize = 0;
		this.CancelarBt.FlatStyle = FlatStyle.Flat;
		this.CancelarBt.ForeColor = Color.White;
		this.CancelarBt.Location = new System.Drawing.Point(224, 127);
		this.CancelarBt.Name = "CancelarBt";
		this.CancelarBt.Size = new System.Drawing.Size(64, 23);
		this.CancelarBt.TabIndex = 4;
		this.CancelarBt.Text = "Cancelar";
		this.CancelarBt.UseVisualStyleBackColor = false;
		//
		//Seletor
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.White;
		this.BackgroundImage = TormeZa.My.Resources.Resources.FUNDO_G_LEADS_1;
		this.ClientSize = new System.Drawing.Size(365, 160);
		this.Controls.Add(this.CancelarBt);
		this.Controls.Add(this.DesmarcarTodosBt);
		this.Controls.Add(this.MarcarTodosBt);
		this.Controls.Add(this.OKBt);
		this.Controls.Add(this.CheckedListBox1);
		this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		this.Icon = (Icon)resources.GetObject("$this.Icon");
		this.Name = "Seletor";
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "Selecione o que salvar:";
		this.ResumeLayout(false);
	}

	internal virtual Button DesmarcarTodosBt { get; set; }


	internal virtual Button MarcarTodosBt { get; set; }


	internal virtual Button OKBt { get; set; }


	internal virtual CheckedListBox CheckedListBox1 { get; set; }


	internal virtual Button CancelarBt { get; set; }
	public Seletor() : base()
	{
		// Handlers are attached before InitializeComponent. Load fires later, so it still sees the
		// finished controls.
		this.MouseHover += Seletor_MouseHover;
		this.MouseLeave += Seletor_MouseLeave;
		this.Load += this.Seletor_Load;
		//This call is required by the designer.
		InitializeComponent();
	}

	/// <summary>
	/// Reads the flags by item index, so the order of the Items list must match these assignments.
	/// </summary>
	private void OKBt_Click(System.Object sender, System.EventArgs e)
	{
		//Verifica os itens do checked list
		AppState.ExportName = CheckedListBox1.GetItemChecked(0);
		AppState.ExportPhone = CheckedListBox1.GetItemChecked(1);
		AppState.ExportRating = CheckedListBox1.GetItemChecked(2);
		AppState.ExportType = CheckedListBox1.GetItemChecked(3);
		AppState.ExportPrice = CheckedListBox1.GetItemChecked(4);
		AppState.ExportAddress = CheckedListBox1.GetItemChecked(5);
		//Fecha o dialogo
		this.Close();
	}

	/// <summary>
	/// Cancel clears every flag, so the caller sees no field selected at all.
	/// </summary>
	private void CancelarBt_Click(System.Object sender, System.EventArgs e)
	{
		//Desmarca todos os items
		AppState.ExportName = false;
		AppState.ExportPhone = false;
		AppState.ExportRating = false;
		AppState.ExportType = false;
		AppState.ExportPrice = false;
		AppState.ExportAddress = false;
		//Fecha o dialogo
		this.Close();
	}

	private void MarcarTodosBt_Click(System.Object sender, System.EventArgs e)
	{
		// Assumes exactly six items. A shorter list throws ArgumentOutOfRangeException.
		for (int i = 0; i <= 5; i++)
			CheckedListBox1.SetItemChecked(i, true);
	}

	private void DesmarcarTodosBt_Click(System.Object sender, System.EventArgs e)
	{
		for (int i = 0; i <= 5; i++)
			CheckedListBox1.SetItemChecked(i, false);
	}

	private void OKBt_MouseHover(System.Object sender, System.EventArgs e)
	{
		FadeHoverColors();
	}

	private void OKBt_MouseLeave(System.Object sender, System.EventArgs e)
	{
		ResetHoverColors();
	}

	private void MarcarTodosBt_MouseHover(System.Object sender, System.EventArgs e)
	{
		FadeHoverColors();
	}

	private void MarcarTodosBt_MouseLeave(System.Object sender, System.EventArgs e)
	{
		ResetHoverColors();
	}

	private void DesmarcarTodosBt_MouseHover(System.Object sender, System.EventArgs e)
	{
		FadeHoverColors();
	}

	private void DesmarcarTodosBt_MouseLeave(System.Object sender, System.EventArgs e)
	{
		ResetHoverColors();
	}

	/// <summary>
	/// Darkens the hover color in four steps 50 ms apart, about 150 ms in all. Being async void, it
	/// returns to the caller at the first await.
	/// </summary>
	private async void FadeHoverColors()
	{
		SetHoverColor(Color.FromArgb(9, 35, 19));
		await Task.Delay(50);
		SetHoverColor(Color.FromArgb(8, 29, 17));
		await Task.Delay(50);
		SetHoverColor(Color.FromArgb(6, 23, 12));
		await Task.Delay(50);
		SetHoverColor(Color.FromArgb(4, 17, 8));
	}

	private void ResetHoverColors()
	{
		SetHoverColor(Color.Transparent);
	}

	private void SetHoverColor(Color color)
	{
		// CancelarBt is not updated here, so it keeps its default hover color.
		OKBt.FlatAppearance.MouseOverBackColor = color;
		MarcarTodosBt.FlatAppearance.MouseOverBackColor = color;
		DesmarcarTodosBt.FlatAppearance.MouseOverBackColor = color;
	}

	/// <summary>
	/// Replaces the designer captions with looked-up text. The OK button keeps "OK".
	/// </summary>
	private void Seletor_Load(System.Object sender, System.EventArgs e)
	{
		this.Text = ServiceHelpers.LookupText("FormName", "SELECIONE_OQUE_SALVAR");
		MarcarTodosBt.Text = ServiceHelpers.LookupText("Botoes", "MARCAR_TODOS");
		DesmarcarTodosBt.Text = ServiceHelpers.LookupText("Botoes", "DESMARCAR_TODOS");
		CancelarBt.Text = ServiceHelpers.LookupText("Botoes", "CANCELAR");
	}

	/// <summary>
	/// Hovering over the form background also resets the button hover color.
	/// </summary>
	private void Seletor_MouseHover(System.Object sender, System.EventArgs e)
	{
		ResetHoverColors();
	}

	private void Seletor_MouseLeave(System.Object sender, System.EventArgs e)
	{
		ResetHoverColors();
	}
}
