using FontAwesome.Sharp;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public partial class EnvioPrivado : Form
{
	internal virtual Button EnviarBt
	{
		get
		{
			return _EnviarBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = StartSending;
			EventHandler value3 = HoverButton73;
			EventHandler value4 = LeaveButton74;
			Button enviarBt = _EnviarBt;
			if (enviarBt != null)
			{
				enviarBt.Click -= value2;
				enviarBt.MouseHover -= value3;
				enviarBt.MouseLeave -= value4;
			}
			_EnviarBt = value;
			enviarBt = _EnviarBt;
			if (enviarBt != null)
			{
				enviarBt.Click += value2;
				enviarBt.MouseHover += value3;
				enviarBt.MouseLeave += value4;
			}
		}
	}

	internal virtual ProgressBar ProgressoBr
	{
		get
		{
			return _ProgressoBr;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ProgressoBr = value;
		}
	}

	internal virtual Label ProgressoLb
	{
		get
		{
			return _ProgressoLb;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ProgressoLb = value;
		}
	}

	internal virtual Button LimparArqBt
	{
		get
		{
			return _LimparArqBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = RemoveSelectedFile;
			EventHandler value3 = HoverButton75;
			EventHandler value4 = LeaveButton76;
			Button limparArqBt = _LimparArqBt;
			if (limparArqBt != null)
			{
				limparArqBt.Click -= value2;
				limparArqBt.MouseHover -= value3;
				limparArqBt.MouseLeave -= value4;
			}
			_LimparArqBt = value;
			limparArqBt = _LimparArqBt;
			if (limparArqBt != null)
			{
				limparArqBt.Click += value2;
				limparArqBt.MouseHover += value3;
				limparArqBt.MouseLeave += value4;
			}
		}
	}

	internal virtual Button ImportArqBt
	{
		get
		{
			return _ImportArqBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = AddAudioFile;
			EventHandler value3 = HoverButton77;
			EventHandler value4 = LeaveButton78;
			Button importArqBt = _ImportArqBt;
			if (importArqBt != null)
			{
				importArqBt.Click -= value2;
				importArqBt.MouseHover -= value3;
				importArqBt.MouseLeave -= value4;
			}
			_ImportArqBt = value;
			importArqBt = _ImportArqBt;
			if (importArqBt != null)
			{
				importArqBt.Click += value2;
				importArqBt.MouseHover += value3;
				importArqBt.MouseLeave += value4;
			}
		}
	}

	internal virtual TextBox MsgBx
	{
		get
		{
			return _MsgBx;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_MsgBx = value;
		}
	}

	internal virtual Button LimparLstBt
	{
		get
		{
			return _LimparLstBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = ClearSendList;
			EventHandler value3 = HoverButton79;
			EventHandler value4 = LeaveButton80;
			Button limparLstBt = _LimparLstBt;
			if (limparLstBt != null)
			{
				limparLstBt.Click -= value2;
				limparLstBt.MouseHover -= value3;
				limparLstBt.MouseLeave -= value4;
			}
			_LimparLstBt = value;
			limparLstBt = _LimparLstBt;
			if (limparLstBt != null)
			{
				limparLstBt.Click += value2;
				limparLstBt.MouseHover += value3;
				limparLstBt.MouseLeave += value4;
			}
		}
	}

	internal virtual ColumnHeader StatusColumn
	{
		get
		{
			return _StatusColumn;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_StatusColumn = value;
		}
	}

	internal virtual Button ImportBt
	{
		get
		{
			return _ImportBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = ShowImportMenu;
			EventHandler value3 = HoverButton81;
			EventHandler value4 = LeaveButton82;
			Button importBt = _ImportBt;
			if (importBt != null)
			{
				importBt.Click -= value2;
				importBt.MouseHover -= value3;
				importBt.MouseLeave -= value4;
			}
			_ImportBt = value;
			importBt = _ImportBt;
			if (importBt != null)
			{
				importBt.Click += value2;
				importBt.MouseHover += value3;
				importBt.MouseLeave += value4;
			}
		}
	}

	internal virtual ListView AEnviarLst
	{
		get
		{
			return _AEnviarLst;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AEnviarLst = value;
		}
	}

	internal virtual Timer SendTimer
	{
		get
		{
			return _SendTimer;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = RefreshSendStatus;
			Timer sendTimer = _SendTimer;
			if (sendTimer != null)
			{
				sendTimer.Tick -= value2;
			}
			_SendTimer = value;
			sendTimer = _SendTimer;
			if (sendTimer != null)
			{
				sendTimer.Tick += value2;
			}
		}
	}

	internal virtual RadioButton ColarBt
	{
		get
		{
			return _ColarBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ColarBt = value;
		}
	}

	internal virtual RadioButton DigitarBt
	{
		get
		{
			return _DigitarBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_DigitarBt = value;
		}
	}

	internal virtual TextBox LegendaBx
	{
		get
		{
			return _LegendaBx;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = SaveCaption;
			TextBox legendaBx = _LegendaBx;
			if (legendaBx != null)
			{
				legendaBx.TextChanged -= value2;
			}
			_LegendaBx = value;
			legendaBx = _LegendaBx;
			if (legendaBx != null)
			{
				legendaBx.TextChanged += value2;
			}
		}
	}

	internal virtual TabControl MensagensTab
	{
		get
		{
			return _MensagensTab;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_MensagensTab = value;
		}
	}

	internal virtual TabPage TabPage1
	{
		get
		{
			return _TabPage1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_TabPage1 = value;
		}
	}

	internal virtual Button RemBt
	{
		get
		{
			return _RemBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = RemoveMessageTab;
			EventHandler value3 = HoverButton83;
			EventHandler value4 = LeaveButton84;
			Button remBt = _RemBt;
			if (remBt != null)
			{
				remBt.Click -= value2;
				remBt.MouseHover -= value3;
				remBt.MouseLeave -= value4;
			}
			_RemBt = value;
			remBt = _RemBt;
			if (remBt != null)
			{
				remBt.Click += value2;
				remBt.MouseHover += value3;
				remBt.MouseLeave += value4;
			}
		}
	}

	internal virtual Button AdcBt
	{
		get
		{
			return _AdcBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = AddMessageTab;
			EventHandler value3 = HoverButton85;
			EventHandler value4 = LeaveButton86;
			Button adcBt = _AdcBt;
			if (adcBt != null)
			{
				adcBt.Click -= value2;
				adcBt.MouseHover -= value3;
				adcBt.MouseLeave -= value4;
			}
			_AdcBt = value;
			adcBt = _AdcBt;
			if (adcBt != null)
			{
				adcBt.Click += value2;
				adcBt.MouseHover += value3;
				adcBt.MouseLeave += value4;
			}
		}
	}

	internal virtual Button DDIBt
	{
		get
		{
			return _DDIBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton87;
			EventHandler value3 = LeaveButton88;
			EventHandler value4 = PrefixDdiToShortNumbers;
			Button dDIBt = _DDIBt;
			if (dDIBt != null)
			{
				dDIBt.MouseHover -= value2;
				dDIBt.MouseLeave -= value3;
				dDIBt.Click -= value4;
			}
			_DDIBt = value;
			dDIBt = _DDIBt;
			if (dDIBt != null)
			{
				dDIBt.MouseHover += value2;
				dDIBt.MouseLeave += value3;
				dDIBt.Click += value4;
			}
		}
	}

	internal virtual Button SpintaxMsgBt
	{
		get
		{
			return _SpintaxMsgBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertSpintaxIntoAllTabs;
			EventHandler value3 = HoverButton89;
			EventHandler value4 = LeaveButton90;
			Button spintaxMsgBt = _SpintaxMsgBt;
			if (spintaxMsgBt != null)
			{
				spintaxMsgBt.Click -= value2;
				spintaxMsgBt.MouseHover -= value3;
				spintaxMsgBt.MouseLeave -= value4;
			}
			_SpintaxMsgBt = value;
			spintaxMsgBt = _SpintaxMsgBt;
			if (spintaxMsgBt != null)
			{
				spintaxMsgBt.Click += value2;
				spintaxMsgBt.MouseHover += value3;
				spintaxMsgBt.MouseLeave += value4;
			}
		}
	}

	internal virtual ColumnHeader NameColumn
	{
		get
		{
			return _NameColumn;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_NameColumn = value;
		}
	}

	internal virtual ColumnHeader NumberColumn
	{
		get
		{
			return _NumberColumn;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_NumberColumn = value;
		}
	}

	internal virtual Label TotalLb
	{
		get
		{
			return _TotalLb;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_TotalLb = value;
		}
	}

	internal virtual ContextMenuStrip ImportMn
	{
		get
		{
			return _ImportMn;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ImportMn = value;
		}
	}

	internal virtual ToolStripMenuItem APartirDeUmCSVTXTToolStripMenuItem
	{
		get
		{
			return _APartirDeUmCSVTXTToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = StartImportThread;
			ToolStripMenuItem aPartirDeUmCSVTXTToolStripMenuItem = _APartirDeUmCSVTXTToolStripMenuItem;
			if (aPartirDeUmCSVTXTToolStripMenuItem != null)
			{
				aPartirDeUmCSVTXTToolStripMenuItem.Click -= value2;
			}
			_APartirDeUmCSVTXTToolStripMenuItem = value;
			aPartirDeUmCSVTXTToolStripMenuItem = _APartirDeUmCSVTXTToolStripMenuItem;
			if (aPartirDeUmCSVTXTToolStripMenuItem != null)
			{
				aPartirDeUmCSVTXTToolStripMenuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem ManualmenteToolStripMenuItem
	{
		get
		{
			return _ManualmenteToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = ImportFromManualContacts;
			ToolStripMenuItem manualmenteToolStripMenuItem = _ManualmenteToolStripMenuItem;
			if (manualmenteToolStripMenuItem != null)
			{
				manualmenteToolStripMenuItem.Click -= value2;
			}
			_ManualmenteToolStripMenuItem = value;
			manualmenteToolStripMenuItem = _ManualmenteToolStripMenuItem;
			if (manualmenteToolStripMenuItem != null)
			{
				manualmenteToolStripMenuItem.Click += value2;
			}
		}
	}

	internal virtual Button RmvEnvBt
	{
		get
		{
			return _RmvEnvBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = RemoveSuccessfulItems;
			EventHandler value3 = HoverButton91;
			EventHandler value4 = LeaveButton92;
			Button rmvEnvBt = _RmvEnvBt;
			if (rmvEnvBt != null)
			{
				rmvEnvBt.Click -= value2;
				rmvEnvBt.MouseHover -= value3;
				rmvEnvBt.MouseLeave -= value4;
			}
			_RmvEnvBt = value;
			rmvEnvBt = _RmvEnvBt;
			if (rmvEnvBt != null)
			{
				rmvEnvBt.Click += value2;
				rmvEnvBt.MouseHover += value3;
				rmvEnvBt.MouseLeave += value4;
			}
		}
	}

	internal virtual Label LegLb
	{
		get
		{
			return _LegLb;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LegLb = value;
		}
	}

	internal virtual Button RmvFalhasBt
	{
		get
		{
			return _RmvFalhasBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = RemoveFailedItems;
			EventHandler value3 = HoverButton93;
			EventHandler value4 = LeaveButton94;
			Button rmvFalhasBt = _RmvFalhasBt;
			if (rmvFalhasBt != null)
			{
				rmvFalhasBt.Click -= value2;
				rmvFalhasBt.MouseHover -= value3;
				rmvFalhasBt.MouseLeave -= value4;
			}
			_RmvFalhasBt = value;
			rmvFalhasBt = _RmvFalhasBt;
			if (rmvFalhasBt != null)
			{
				rmvFalhasBt.Click += value2;
				rmvFalhasBt.MouseHover += value3;
				rmvFalhasBt.MouseLeave += value4;
			}
		}
	}

	internal virtual Button SalvarEnvBt
	{
		get
		{
			return _SalvarEnvBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = ExportListToCsv;
			EventHandler value3 = HoverButton95;
			EventHandler value4 = LeaveButton96;
			Button salvarEnvBt = _SalvarEnvBt;
			if (salvarEnvBt != null)
			{
				salvarEnvBt.Click -= value2;
				salvarEnvBt.MouseHover -= value3;
				salvarEnvBt.MouseLeave -= value4;
			}
			_SalvarEnvBt = value;
			salvarEnvBt = _SalvarEnvBt;
			if (salvarEnvBt != null)
			{
				salvarEnvBt.Click += value2;
				salvarEnvBt.MouseHover += value3;
				salvarEnvBt.MouseLeave += value4;
			}
		}
	}

	internal virtual Timer StatusTimer
	{
		get
		{
			return _StatusTimer;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_StatusTimer = value;
		}
	}

	internal virtual IconButton AulasBt
	{
		get
		{
			return _AulasBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = OnPlaceholderClick;
			EventHandler value3 = HoverButton97;
			EventHandler value4 = LeaveButton98;
			IconButton aulasBt = _AulasBt;
			if (aulasBt != null)
			{
				aulasBt.Click -= value2;
				aulasBt.MouseHover -= value3;
				aulasBt.MouseLeave -= value4;
			}
			_AulasBt = value;
			aulasBt = _AulasBt;
			if (aulasBt != null)
			{
				aulasBt.Click += value2;
				aulasBt.MouseHover += value3;
				aulasBt.MouseLeave += value4;
			}
		}
	}

	internal virtual ComboBox AttachmentsComboBox
	{
		get
		{
			return _ArqBx;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = ShowSelectedCaption;
			EventHandler value3 = UpdateCaptionEnabled;
			ComboBox arqBx = _ArqBx;
			if (arqBx != null)
			{
				arqBx.SelectedIndexChanged -= value2;
				arqBx.TextChanged -= value3;
			}
			_ArqBx = value;
			arqBx = _ArqBx;
			if (arqBx != null)
			{
				arqBx.SelectedIndexChanged += value2;
				arqBx.TextChanged += value3;
			}
		}
	}

	internal virtual Button SpintaxLegBt
	{
		get
		{
			return _SpintaxLegBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton99;
			EventHandler value3 = LeaveButton100;
			EventHandler value4 = InsertSpintaxIntoLegend;
			Button spintaxLegBt = _SpintaxLegBt;
			if (spintaxLegBt != null)
			{
				spintaxLegBt.MouseHover -= value2;
				spintaxLegBt.MouseLeave -= value3;
				spintaxLegBt.Click -= value4;
			}
			_SpintaxLegBt = value;
			spintaxLegBt = _SpintaxLegBt;
			if (spintaxLegBt != null)
			{
				spintaxLegBt.MouseHover += value2;
				spintaxLegBt.MouseLeave += value3;
				spintaxLegBt.Click += value4;
			}
		}
	}

	internal virtual Button NomeLegBt
	{
		get
		{
			return _NomeLegBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton101;
			EventHandler value3 = LeaveButton102;
			EventHandler value4 = InsertNameTagIntoLegend;
			Button nomeLegBt = _NomeLegBt;
			if (nomeLegBt != null)
			{
				nomeLegBt.MouseHover -= value2;
				nomeLegBt.MouseLeave -= value3;
				nomeLegBt.Click -= value4;
			}
			_NomeLegBt = value;
			nomeLegBt = _NomeLegBt;
			if (nomeLegBt != null)
			{
				nomeLegBt.MouseHover += value2;
				nomeLegBt.MouseLeave += value3;
				nomeLegBt.Click += value4;
			}
		}
	}

	internal virtual Button RmvDigBt
	{
		get
		{
			return _RmvDigBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton103;
			EventHandler value3 = LeaveButton104;
			EventHandler value4 = ApplyDigitCorrection;
			Button rmvDigBt = _RmvDigBt;
			if (rmvDigBt != null)
			{
				rmvDigBt.MouseHover -= value2;
				rmvDigBt.MouseLeave -= value3;
				rmvDigBt.Click -= value4;
			}
			_RmvDigBt = value;
			rmvDigBt = _RmvDigBt;
			if (rmvDigBt != null)
			{
				rmvDigBt.MouseHover += value2;
				rmvDigBt.MouseLeave += value3;
				rmvDigBt.Click += value4;
			}
		}
	}

	internal virtual Button NomeMsgBt
	{
		get
		{
			return _NomeMsgBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertNameTagIntoAllTabs;
			EventHandler value3 = HoverButton105;
			EventHandler value4 = LeaveButton106;
			Button nomeMsgBt = _NomeMsgBt;
			if (nomeMsgBt != null)
			{
				nomeMsgBt.Click -= value2;
				nomeMsgBt.MouseHover -= value3;
				nomeMsgBt.MouseLeave -= value4;
			}
			_NomeMsgBt = value;
			nomeMsgBt = _NomeMsgBt;
			if (nomeMsgBt != null)
			{
				nomeMsgBt.Click += value2;
				nomeMsgBt.MouseHover += value3;
				nomeMsgBt.MouseLeave += value4;
			}
		}
	}

	internal virtual Label PrevLb
	{
		get
		{
			return _PrevLb;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_PrevLb = value;
		}
	}

	internal virtual IconButton PausarBt
	{
		get
		{
			return _PausarBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton107;
			EventHandler value3 = LeaveButton108;
			EventHandler value4 = TogglePause;
			IconButton pausarBt = _PausarBt;
			if (pausarBt != null)
			{
				pausarBt.MouseHover -= value2;
				pausarBt.MouseLeave -= value3;
				pausarBt.Click -= value4;
			}
			_PausarBt = value;
			pausarBt = _PausarBt;
			if (pausarBt != null)
			{
				pausarBt.MouseHover += value2;
				pausarBt.MouseLeave += value3;
				pausarBt.Click += value4;
			}
		}
	}

	internal virtual IconButton PararBt
	{
		get
		{
			return _PararBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton109;
			EventHandler value3 = LeaveButton110;
			EventHandler value4 = RequestStop;
			IconButton pararBt = _PararBt;
			if (pararBt != null)
			{
				pararBt.MouseHover -= value2;
				pararBt.MouseLeave -= value3;
				pararBt.Click -= value4;
			}
			_PararBt = value;
			pararBt = _PararBt;
			if (pararBt != null)
			{
				pararBt.MouseHover += value2;
				pararBt.MouseLeave += value3;
				pararBt.Click += value4;
			}
		}
	}

	internal virtual CheckBox ApagarBx
	{
		get
		{
			return _ApagarBx;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = UpdateSilenceState;
			CheckBox apagarBx = _ApagarBx;
			if (apagarBx != null)
			{
				apagarBx.CheckedChanged -= value2;
			}
			_ApagarBx = value;
			apagarBx = _ApagarBx;
			if (apagarBx != null)
			{
				apagarBx.CheckedChanged += value2;
			}
		}
	}

	internal virtual IconButton FiltroBt
	{
		get
		{
			return _FiltroBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton111;
			EventHandler value3 = LeaveButton112;
			EventHandler value4 = FilterByPrefix;
			IconButton filtroBt = _FiltroBt;
			if (filtroBt != null)
			{
				filtroBt.MouseHover -= value2;
				filtroBt.MouseLeave -= value3;
				filtroBt.Click -= value4;
			}
			_FiltroBt = value;
			filtroBt = _FiltroBt;
			if (filtroBt != null)
			{
				filtroBt.MouseHover += value2;
				filtroBt.MouseLeave += value3;
				filtroBt.Click += value4;
			}
		}
	}

	internal virtual Button GravarReproduzir
	{
		get
		{
			return _GravarReproduzir;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = RecordButtonHover;
			EventHandler value3 = RecordButtonLeave;
			EventHandler value4 = HoverButton113;
			EventHandler value5 = LeaveButton114;
			EventHandler value6 = OnRecordClick;
			Button gravarReproduzir = _GravarReproduzir;
			if (gravarReproduzir != null)
			{
				gravarReproduzir.MouseHover -= value2;
				gravarReproduzir.MouseLeave -= value3;
				gravarReproduzir.MouseHover -= value4;
				gravarReproduzir.MouseLeave -= value5;
				gravarReproduzir.Click -= value6;
			}
			_GravarReproduzir = value;
			gravarReproduzir = _GravarReproduzir;
			if (gravarReproduzir != null)
			{
				gravarReproduzir.MouseHover += value2;
				gravarReproduzir.MouseLeave += value3;
				gravarReproduzir.MouseHover += value4;
				gravarReproduzir.MouseLeave += value5;
				gravarReproduzir.Click += value6;
			}
		}
	}
}
