using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

[DesignerGenerated]
public partial class AtualizarFrm : Form
{

	// Descartar substituições de formulários para limpar a lista de componentes.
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

	// Exigido pelo Criador de Formulários do Windows
	private System.ComponentModel.IContainer components;

	// OBSERVAÇÃO: o procedimento a seguir é exigido pelo Criador de Formulários do Windows
	// Pode ser modificado usando o Criador de Formulários do Windows.  
	// Não o modifique usando o editor de códigos.
	[DebuggerStepThrough()]
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.LoginLb = new System.Windows.Forms.Label();
		this.ValLb = new System.Windows.Forms.Label();
		this.AtualizarBt = new FontAwesome.Sharp.IconButton();
		this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
		this.RefLoginBt = new FontAwesome.Sharp.IconButton();
		this.VersionLb = new System.Windows.Forms.Label();
		this.MsgInicialBt = new FontAwesome.Sharp.IconButton();
		this.NovidadesBt = new FontAwesome.Sharp.IconButton();
		this.Label1 = new System.Windows.Forms.Label();
		this.ComboBox1 = new System.Windows.Forms.ComboBox();
		this.TrocarBt = new FontAwesome.Sharp.IconButton();
		this.SuspendLayout();
		// 
		// LoginLb
		// 
		this.LoginLb.AutoSize = true;
		this.LoginLb.BackColor = System.Drawing.Color.Transparent;
		this.LoginLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold);
		this.LoginLb.ForeColor = System.Drawing.Color.White;
		this.LoginLb.Location = new System.Drawing.Point(168, 227);
		this.LoginLb.Name = "LoginLb";
		this.LoginLb.Size = new System.Drawing.Size(49, 16);
		this.LoginLb.TabIndex = 1;
		this.LoginLb.Text = "Login:";
		// 
		// ValLb
		// 
		this.ValLb.AutoSize = true;
		this.ValLb.BackColor = System.Drawing.Color.Transparent;
		this.ValLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold);
		this.ValLb.ForeColor = System.Drawing.Color.White;
		this.ValLb.Location = new System.Drawing.Point(168, 270);
		this.ValLb.Name = "ValLb";
		this.ValLb.Size = new System.Drawing.Size(74, 16);
		this.ValLb.TabIndex = 2;
		this.ValLb.Text = "Validade:";
		// 
		// AtualizarBt
		// 
		this.AtualizarBt.BackColor = System.Drawing.Color.Transparent;
		this.AtualizarBt.FlatAppearance.BorderSize = 0;
		this.AtualizarBt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(47, 186, 95);
		this.AtualizarBt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 17, 8);
		this.AtualizarBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.AtualizarBt.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold);
		this.AtualizarBt.ForeColor = System.Drawing.Color.White;
		this.AtualizarBt.IconChar = FontAwesome.Sharp.IconChar.Download;
		this.AtualizarBt.IconColor = System.Drawing.Color.White;
		this.AtualizarBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
		this.AtualizarBt.IconSize = 56;
		this.AtualizarBt.Location = new System.Drawing.Point(538, 170);
		this.AtualizarBt.Name = "AtualizarBt";
		this.AtualizarBt.Size = new System.Drawing.Size(91, 87);
		this.AtualizarBt.TabIndex = 27;
		this.AtualizarBt.Text = "Atualizar";
		this.AtualizarBt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.AtualizarBt.UseVisualStyleBackColor = false;
		// 
		// UpdateTimer
		// 
		this.UpdateTimer.Enabled = true;
		this.UpdateTimer.Interval = 1000;
		// 
		// RefLoginBt
		// 
		this.RefLoginBt.BackColor = System.Drawing.Color.Transparent;
		this.RefLoginBt.FlatAppearance.BorderSize = 0;
		this.RefLoginBt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(47, 186, 95);
		this.RefLoginBt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 17, 8);
		this.RefLoginBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.RefLoginBt.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold);
		this.RefLoginBt.ForeColor = System.Drawing.Color.White;
		this.RefLoginBt.IconChar = FontAwesome.Sharp.IconChar.ShareSquare;
		this.RefLoginBt.IconColor = System.Drawing.Color.White;
		this.RefLoginBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
		this.RefLoginBt.IconSize = 56;
		this.RefLoginBt.Location = new System.Drawing.Point(431, 170);
		this.RefLoginBt.Name = "RefLoginBt";
		this.RefLoginBt.Size = new System.Drawing.Size(91, 87);
		this.RefLoginBt.TabIndex = 28;
		this.RefLoginBt.Text = "Refazer Login";
		this.RefLoginBt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.RefLoginBt.UseVisualStyleBackColor = false;
		// 
		// VersãoLb
		// 
		this.VersionLb.AutoSize = true;
		this.VersionLb.BackColor = System.Drawing.Color.Transparent;
		this.VersionLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold);
		this.VersionLb.ForeColor = System.Drawing.Color.White;
		this.VersionLb.Location = new System.Drawing.Point(12, 509);
		this.VersionLb.Name = "VersãoLb";
		this.VersionLb.Size = new System.Drawing.Size(61, 16);
		this.VersionLb.TabIndex = 29;
		this.VersionLb.Text = "Versão:";
		// 
		// MsgInicialBt
		// 
		this.MsgInicialBt.BackColor = System.Drawing.Color.Transparent;
		this.MsgInicialBt.Cursor = System.Windows.Forms.Cursors.Default;
		this.MsgInicialBt.FlatAppearance.BorderSize = 0;
		this.MsgInicialBt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(47, 186, 95);
		this.MsgInicialBt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 17, 8);
		this.MsgInicialBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.MsgInicialBt.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold);
		this.MsgInicialBt.ForeColor = System.Drawing.Color.White;
		this.MsgInicialBt.IconChar = FontAwesome.Sharp.IconChar.Bell;
		this.MsgInicialBt.IconColor = System.Drawing.Color.White;
		this.MsgInicialBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
		this.MsgInicialBt.IconSize = 56;
		this.MsgInicialBt.Location = new System.Drawing.Point(538, 263);
		this.MsgInicialBt.Name = "MsgInicialBt";
		this.MsgInicialBt.Size = new System.Drawing.Size(91, 87);
		this.MsgInicialBt.TabIndex = 31;
		this.MsgInicialBt.Text = "Mensagem Inicial";
		this.MsgInicialBt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.MsgInicialBt.UseVisualStyleBackColor = false;
		// 
		// NovidadesBt
		// 
		this.NovidadesBt.BackColor = System.Drawing.Color.Transparent;
		this.NovidadesBt.Cursor = System.Windows.Forms.Cursors.Default;
		this.NovidadesBt.FlatAppearance.BorderSize = 0;
		this.NovidadesBt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(47, 186, 95);
		this.NovidadesBt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 17, 8);
		this.NovidadesBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.NovidadesBt.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold);
		this.NovidadesBt.ForeColor = System.Drawing.Color.White;
		this.NovidadesBt.IconChar = FontAwesome.Sharp.IconChar.InfoCircle;
		this.NovidadesBt.IconColor = System.Drawing.Color.White;
		this.NovidadesBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
		this.NovidadesBt.IconSize = 56;
		this.NovidadesBt.Location = new System.Drawing.Point(431, 263);
		this.NovidadesBt.Name = "NovidadesBt";
		this.NovidadesBt.Size = new System.Drawing.Size(91, 87);
		this.NovidadesBt.TabIndex = 30;
		this.NovidadesBt.Text = "Novidades";
		this.NovidadesBt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.NovidadesBt.UseVisualStyleBackColor = false;
		// 
		// Label1
		// 
		this.Label1.AutoSize = true;
		this.Label1.BackColor = System.Drawing.Color.Transparent;
		this.Label1.ForeColor = System.Drawing.Color.White;
		this.Label1.Location = new System.Drawing.Point(428, 372);
		this.Label1.Name = "Label1";
		this.Label1.Size = new System.Drawing.Size(63, 13);
		this.Label1.TabIndex = 32;
		this.Label1.Text = "Navegador:";
		// 
		// ComboBox1
		// 
		this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.ComboBox1.FormattingEnabled = true;
		this.ComboBox1.Items.AddRange(new object[] {
			"Google Chrome",
			"Microsoft Edge"
		});
		this.ComboBox1.Location = new System.Drawing.Point(431, 388);
		this.ComboBox1.Name = "ComboBox1";
		this.ComboBox1.Size = new System.Drawing.Size(198, 21);
		this.ComboBox1.TabIndex = 33;
		// 
		// TrocarBt
		// 
		this.TrocarBt.BackColor = System.Drawing.Color.Transparent;
		this.TrocarBt.FlatAppearance.BorderSize = 0;
		this.TrocarBt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(47, 186, 95);
		this.TrocarBt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 17, 8);
		this.TrocarBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.TrocarBt.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold);
		this.TrocarBt.ForeColor = System.Drawing.Color.White;
		this.TrocarBt.IconChar = FontAwesome.Sharp.IconChar.Laptop;
		this.TrocarBt.IconColor = System.Drawing.Color.White;
		this.TrocarBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
		this.TrocarBt.IconSize = 56;
		this.TrocarBt.Location = new System.Drawing.Point(477, 77);
		this.TrocarBt.Name = "TrocarBt";
		this.TrocarBt.Size = new System.Drawing.Size(110, 87);
		this.TrocarBt.TabIndex = 34;
		this.TrocarBt.Text = "Trocar máquina";
		this.TrocarBt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.TrocarBt.UseVisualStyleBackColor = false;
		// 
		// AtualizarFrm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
		this.BackgroundImage = TormeZa.My.Resources.Resources.FUNDO_G_LEADS_1;
		this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.ClientSize = new System.Drawing.Size(720, 534);
		this.Controls.Add(this.TrocarBt);
		this.Controls.Add(this.ComboBox1);
		this.Controls.Add(this.Label1);
		this.Controls.Add(this.MsgInicialBt);
		this.Controls.Add(this.NovidadesBt);
		this.Controls.Add(this.VersionLb);
		this.Controls.Add(this.RefLoginBt);
		this.Controls.Add(this.AtualizarBt);
		this.Controls.Add(this.ValLb);
		this.Controls.Add(this.LoginLb);
		this.DoubleBuffered = true;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "AtualizarFrm";
		this.Text = "Atualizar";
		ResumeLayout(false);
		PerformLayout();
	}

	private System.Windows.Forms.Label _LoginLb;
	private System.Windows.Forms.Label _ValLb;
	private FontAwesome.Sharp.IconButton _AtualizarBt;
	private System.Windows.Forms.Timer _UpdateTimer;
	private FontAwesome.Sharp.IconButton _RefLoginBt;
	private System.Windows.Forms.Label _VersionLb;
	private FontAwesome.Sharp.IconButton _MsgInicialBt;
	private FontAwesome.Sharp.IconButton _NovidadesBt;
	private System.Windows.Forms.Label _Label1;
	private System.Windows.Forms.ComboBox _ComboBox1;
	private FontAwesome.Sharp.IconButton _TrocarBt;

	internal virtual System.Windows.Forms.Label LoginLb
	{
		get
		{
			return _LoginLb;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LoginLb = value;
		}
	}

	internal virtual System.Windows.Forms.Label ValLb
	{
		get
		{
			return _ValLb;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ValLb = value;
		}
	}

	internal virtual FontAwesome.Sharp.IconButton AtualizarBt
	{
		get
		{
			return _AtualizarBt;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value1 = AtualizarBt_Click;
			EventHandler value2 = AtualizarBt_MouseHover;
			EventHandler value3 = AtualizarBt_MouseLeave;
			if (_AtualizarBt != null)
			{
				_AtualizarBt.Click -= value1;
				_AtualizarBt.MouseHover -= value2;
				_AtualizarBt.MouseLeave -= value3;
			}
			_AtualizarBt = value;
			if (_AtualizarBt != null)
			{
				_AtualizarBt.Click += value1;
				_AtualizarBt.MouseHover += value2;
				_AtualizarBt.MouseLeave += value3;
			}
		}
	}

	internal virtual System.Windows.Forms.Timer UpdateTimer
	{
		get
		{
			return _UpdateTimer;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value1 = UpdateTimer_Tick;
			if (_UpdateTimer != null)
			{
				_UpdateTimer.Tick -= value1;
			}
			_UpdateTimer = value;
			if (_UpdateTimer != null)
			{
				_UpdateTimer.Tick += value1;
			}
		}
	}

	internal virtual FontAwesome.Sharp.IconButton RefLoginBt
	{
		get
		{
			return _RefLoginBt;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value1 = RefLoginBt_Click;
			EventHandler value2 = RefLoginBt_MouseHover;
			EventHandler value3 = RefLoginBt_MouseLeave;
			if (_RefLoginBt != null)
			{
				_RefLoginBt.Click -= value1;
				_RefLoginBt.MouseHover -= value2;
				_RefLoginBt.MouseLeave -= value3;
			}
			_RefLoginBt = value;
			if (_RefLoginBt != null)
			{
				_RefLoginBt.Click += value1;
				_RefLoginBt.MouseHover += value2;
				_RefLoginBt.MouseLeave += value3;
			}
		}
	}

	internal virtual System.Windows.Forms.Label VersionLb
	{
		get
		{
			return _VersionLb;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_VersionLb = value;
		}
	}

	internal virtual FontAwesome.Sharp.IconButton MsgInicialBt
	{
		get
		{
			return _MsgInicialBt;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value1 = MsgInicialBt_MouseHover;
			EventHandler value2 = MsgInicialBt_MouseLeave;
			EventHandler value3 = MsgInicialBt_Click;
			if (_MsgInicialBt != null)
			{
				_MsgInicialBt.MouseHover -= value1;
				_MsgInicialBt.MouseLeave -= value2;
				_MsgInicialBt.Click -= value3;
			}
			_MsgInicialBt = value;
			if (_MsgInicialBt != null)
			{
				_MsgInicialBt.MouseHover += value1;
				_MsgInicialBt.MouseLeave += value2;
				_MsgInicialBt.Click += value3;
			}
		}
	}

	internal virtual FontAwesome.Sharp.IconButton NovidadesBt
	{
		get
		{
			return _NovidadesBt;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value1 = NovidadesBt_MouseHover;
			EventHandler value2 = NovidadesBt_MouseLeave;
			EventHandler value3 = NovidadesBt_Click;
			if (_NovidadesBt != null)
			{
				_NovidadesBt.MouseHover -= value1;
				_NovidadesBt.MouseLeave -= value2;
				_NovidadesBt.Click -= value3;
			}
			_NovidadesBt = value;
			if (_NovidadesBt != null)
			{
				_NovidadesBt.MouseHover += value1;
				_NovidadesBt.MouseLeave += value2;
				_NovidadesBt.Click += value3;
			}
		}
	}

	internal virtual System.Windows.Forms.Label Label1
	{
		get
		{
			return _Label1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label1 = value;
		}
	}

	internal virtual System.Windows.Forms.ComboBox ComboBox1
	{
		get
		{
			return _ComboBox1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value1 = ComboBox1_SelectedIndexChanged;
			if (_ComboBox1 != null)
			{
				_ComboBox1.SelectedIndexChanged -= value1;
			}
			_ComboBox1 = value;
			if (_ComboBox1 != null)
			{
				_ComboBox1.SelectedIndexChanged += value1;
			}
		}
	}

	internal virtual FontAwesome.Sharp.IconButton TrocarBt
	{
		get
		{
			return _TrocarBt;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value1 = TrocarBt_Click;
			if (_TrocarBt != null)
			{
				_TrocarBt.Click -= value1;
			}
			_TrocarBt = value;
			if (_TrocarBt != null)
			{
				_TrocarBt.Click += value1;
			}
		}
	}

	private void AtualizarFrm_Load(object sender, EventArgs e)
	{
		this.BackgroundImage = null;

		SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		BackColor = Color.Transparent;

		VersionLb.Text = ServiceHelpers.LookupText("Labels", "VERSAO") + " " + Application.ProductVersion;
		RefLoginBt.Text = ServiceHelpers.LookupText("Botoes", "REFAZER_LOGIN");
		AtualizarBt.Text = ServiceHelpers.LookupText("Botoes", "ATUALIZAR");
		NovidadesBt.Text = ServiceHelpers.LookupText("Botoes", "NOVIDADES");
		MsgInicialBt.Text = ServiceHelpers.LookupText("Botoes", "MENSAGEM_INICIAL");
	}

	private void AtualizarFrm_MouseEnter(object sender, EventArgs e)
	{
		try
		{
			newsInfoFrm.Close();
		}
		catch (Exception ex)
		{
		}
	}
	AttInfo newsInfoFrm = new AttInfo();
	private void NovidadesBt_Click(object sender, EventArgs e)
	{
		newsInfoFrm = new AttInfo();
		newsInfoFrm.Visible = false;
		newsInfoFrm.Show();
		newsInfoFrm.Location = PointToScreen(new Point(Conversions.ToInteger(Math.Round(NovidadesBt.Location.X + NovidadesBt.Size.Width / 2d - newsInfoFrm.Width / 2d)), Conversions.ToInteger(Math.Round(NovidadesBt.Location.Y + NovidadesBt.Size.Height / 2d - newsInfoFrm.Height / 2d))));

		int i = 0;
		do
		{
			newsInfoFrm.Opacity = (i / 100d);
			ServiceHelpers.WaitWithEvents(2);
			newsInfoFrm.FlowLayoutPanel1.Refresh();
			i += 4;
			i += 1;
		}
		while (i <= 90);
	}
	private void MsgInicialBt_Click(object sender, EventArgs e)
	{
		try
		{
			string stringBV;
			if (Operators.CompareString(AppState.ResellerName, "Marcelo", false) == 0)
			{
				stringBV = new WebClient().DownloadString(TormeZa.My.MySettings.Default.Servidor + "/Avisos/TormeZa23A.txt");
			}
			else
			{
				stringBV = new WebClient().DownloadString(TormeZa.My.MySettings.Default.Servidor + "/Avisos/TormeZa23F.txt");
			}
			if (stringBV.Trim().Length > 1)
			{
				if (stringBV.StartsWith("[[BotLink="))
				{
					string str36A = stringBV.Split(new char[] { Conversions.ToChar(" ") }).First().Replace("[[BotLink=", "").Replace("]]", "");
					if (Interaction.MsgBox(stringBV.Replace(string.Format("[[BotLink={0}]]", str36A), "").TrimStart(), MsgBoxStyle.Question | MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
					{
						if (Operators.CompareString(str36A, "https://support.example/suporte/", false) == 0 & AppState.WhatsAppSupport == true)
							str36A = "https://wa.me/5500000000000";
						if (IsWebLink(str36A))
							ServiceHelpers.OpenUrl(str36A);
					}
					Interaction.SaveSetting(Application.ProductName, "Configurações", "Boas-Vindas", stringBV + Application.ProductVersion);
				}
				else if (stringBV.StartsWith("[[Update]]"))
				{
					if (Interaction.MsgBox(stringBV.Replace("[[Update]]", "").TrimStart(), MsgBoxStyle.Question | MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
					{
						Interaction.Shell(Application.ExecutablePath.Replace(Application.ExecutablePath.Split(new char[] { Conversions.ToChar("\\") }).Last(), "") + @"\updater.exe", AppWinStyle.MinimizedFocus);
						ProjectData.EndApp();
					}
					Interaction.SaveSetting(Application.ProductName, "Configurações", "Boas-Vindas", stringBV + Application.ProductVersion);
				}
				else
				{
					Interaction.MsgBox(stringBV, MsgBoxStyle.Information, null);
					Interaction.SaveSetting(Application.ProductName, "Configurações", "Boas-Vindas", stringBV + Application.ProductVersion);
				}
			}
		}
		catch (Exception ex)
		{
			Interaction.MsgBox(string.Format("Erro ao baixar aviso: {0}", ex.Message), MsgBoxStyle.OkOnly, null);
		}
	}
	private void MsgInicialBt_MouseLeave(object sender, EventArgs e)
	{
		HoverReset();
	}
	private void MsgInicialBt_MouseHover(object sender, EventArgs e)
	{
		HoverFade();
	}
	private void AtualizarBt_MouseLeave(object sender, EventArgs e)
	{
		HoverReset();
	}
	private void AtualizarBt_MouseHover(object sender, EventArgs e)
	{
		HoverFade();
	}
	private void RefLoginBt_MouseLeave(object sender, EventArgs e)
	{
		HoverReset();
	}
	private void RefLoginBt_MouseHover(object sender, EventArgs e)
	{
		HoverFade();
	}
	private void NovidadesBt_MouseLeave(object sender, EventArgs e)
	{
		HoverReset();
	}
	private void NovidadesBt_MouseHover(object sender, EventArgs e)
	{
		HoverFade();
	}
	private async void HoverFade()
	{
		AtualizarBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "09"), Conversions.ToInteger("&H" + "23"), Conversions.ToInteger("&H" + "13"));
		RefLoginBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "09"), Conversions.ToInteger("&H" + "23"), Conversions.ToInteger("&H" + "13"));
		MsgInicialBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "09"), Conversions.ToInteger("&H" + "23"), Conversions.ToInteger("&H" + "13"));
		NovidadesBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "09"), Conversions.ToInteger("&H" + "23"), Conversions.ToInteger("&H" + "13"));
		ServiceHelpers.WaitWithEvents(30);
		AtualizarBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "07"), Conversions.ToInteger("&H" + "1D"), Conversions.ToInteger("&H" + "04"));
		RefLoginBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "07"), Conversions.ToInteger("&H" + "1D"), Conversions.ToInteger("&H" + "04"));
		MsgInicialBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "07"), Conversions.ToInteger("&H" + "1D"), Conversions.ToInteger("&H" + "04"));
		NovidadesBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "07"), Conversions.ToInteger("&H" + "1D"), Conversions.ToInteger("&H" + "04"));
		ServiceHelpers.WaitWithEvents(30);
		AtualizarBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "05"), Conversions.ToInteger("&H" + "17"), Conversions.ToInteger("&H" + "00"));
		RefLoginBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "05"), Conversions.ToInteger("&H" + "17"), Conversions.ToInteger("&H" + "00"));
		MsgInicialBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "05"), Conversions.ToInteger("&H" + "17"), Conversions.ToInteger("&H" + "00"));
		NovidadesBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "05"), Conversions.ToInteger("&H" + "17"), Conversions.ToInteger("&H" + "00"));
		ServiceHelpers.WaitWithEvents(30);
		AtualizarBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "03"), Conversions.ToInteger("&H" + "11"), Conversions.ToInteger("&H" + "04"));
		RefLoginBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "03"), Conversions.ToInteger("&H" + "11"), Conversions.ToInteger("&H" + "04"));
		MsgInicialBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "03"), Conversions.ToInteger("&H" + "11"), Conversions.ToInteger("&H" + "04"));
		NovidadesBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(Conversions.ToInteger("&H" + "03"), Conversions.ToInteger("&H" + "11"), Conversions.ToInteger("&H" + "04"));
	}
	private async void HoverReset()
	{
		AtualizarBt.FlatAppearance.MouseOverBackColor = Color.Transparent;
		RefLoginBt.FlatAppearance.MouseOverBackColor = Color.Transparent;
		MsgInicialBt.FlatAppearance.MouseOverBackColor = Color.Transparent;
		NovidadesBt.FlatAppearance.MouseOverBackColor = Color.Transparent;
	}
	private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			switch (ComboBox1.SelectedIndex)
			{
				case 1:
					{
						AppState.BrowserName = "Edge";
						break;
					}
				case 0:
					{
						AppState.BrowserName = "Chrome";
						break;
					}
			}
		}
		catch (Exception ex)
		{
			Debug.WriteLine(ex);
		}
		AppState.string_25 = "";
	}

	private void TrocarBt_Click(object sender, EventArgs e)
	{
		if (Interaction.MsgBox("Isso irá fechar o programa, tem certeza que deseja prosseguir?", MsgBoxStyle.Question | MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
		{
			try
			{
				WebRequest httpWebRequest = WebRequest.Create(TormeZa.My.MySettings.Default.ServidorTroca + "/api/resethw.php");
				httpWebRequest.Method = "POST";

				var requestBodyAsString = $"{{\r\n  \"email\": \"{AppState.LoginEmail}\",\r\n  \"software\": \"TormeZa\"\r\n}}";

				byte[] requestBodyAsByte = Encoding.UTF8.GetBytes(requestBodyAsString);

				httpWebRequest.ContentType = "text/plain";
				httpWebRequest.ContentLength = requestBodyAsByte.Length;
				var streamRequest = httpWebRequest.GetRequestStream();
				streamRequest.Write(requestBodyAsByte, 0, requestBodyAsByte.Length);
				streamRequest.Close();
				var responseAsWebResponse = httpWebRequest.GetResponse();
				Console.WriteLine(((HttpWebResponse)responseAsWebResponse).StatusDescription);
				using (var streamResponse = responseAsWebResponse.GetResponseStream())
				{
					var streamReaderResponse = new System.IO.StreamReader(streamResponse);
					string responseAsString = streamReaderResponse.ReadToEnd();
					Console.WriteLine(responseAsString);
					responseAsString = System.Text.RegularExpressions.Regex.Unescape(responseAsString);
					responseAsWebResponse.Close();

					if (responseAsString.Contains("HWID resetado com sucesso"))
					{
						Interaction.MsgBox("Maquina trocada com sucesso! Abra o programa em seu outro computador. Sua proxima troca estará disponível amanhã.", MsgBoxStyle.Information, null);
						Interaction.Shell("Taskkill /f /im TormeZa.exe", Microsoft.VisualBasic.AppWinStyle.MinimizedFocus);
					}
					else
					{
						Interaction.MsgBox(Strings.Split(Strings.Split(responseAsString, "\"mensagem\":\"", -1, Microsoft.VisualBasic.CompareMethod.Binary).Last(), "\"}}}", -1, Microsoft.VisualBasic.CompareMethod.Binary).First(), MsgBoxStyle.Critical, null);
					}
				}
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, null);
			}

		}
	}
}
