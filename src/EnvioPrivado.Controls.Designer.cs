using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public partial class EnvioPrivado : Form
{
	internal virtual Button RmvSNumBt
	{
		get
		{
			return _RmvSNumBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton115;
			EventHandler value3 = LeaveButton116;
			EventHandler value4 = RemoveBlankNumberRows;
			Button recmvSNumBt = _RmvSNumBt;
			if (recmvSNumBt != null)
			{
                recmvSNumBt.MouseHover -= value2;
                recmvSNumBt.MouseLeave -= value3;
                recmvSNumBt.Click -= value4;
			}
			_RmvSNumBt = value;
			recmvSNumBt = _RmvSNumBt;
			if (recmvSNumBt != null)
			{
                recmvSNumBt.MouseHover += value2;
                recmvSNumBt.MouseLeave += value3;
                recmvSNumBt.Click += value4;
			}
		}
	}

	internal virtual ContextMenuStrip AEnviarContxMn
	{
		get
		{
			return _AEnviarContxMn;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AEnviarContxMn = value;
		}
	}

	internal virtual ToolStripMenuItem RemoverItemToolStripMenuItem
	{
		get
		{
			return _RemoverItemToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = RemoveSelectedItems;
			ToolStripMenuItem recmemoverItemToolStripMenuItem = _RemoverItemToolStripMenuItem;
			if (recmemoverItemToolStripMenuItem != null)
			{
                recmemoverItemToolStripMenuItem.Click -= value2;
			}
			_RemoverItemToolStripMenuItem = value;
			recmemoverItemToolStripMenuItem = _RemoverItemToolStripMenuItem;
			if (recmemoverItemToolStripMenuItem != null)
			{
                recmemoverItemToolStripMenuItem.Click += value2;
			}
		}
	}

	internal virtual Timer BlinkTimer
	{
		get
		{
			return _BlinkTimer;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = BlinkRecordButton;
			Timer timer = _BlinkTimer;
			if (timer != null)
			{
                timer.Tick -= value2;
			}
			_BlinkTimer = value;
			timer = _BlinkTimer;
			if (timer != null)
			{
                timer.Tick += value2;
			}
		}
	}

	internal virtual TextBox ContatoBx
	{
		get
		{
			return _ContatoBx;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ContatoBx = value;
		}
	}

	internal virtual Label ContatoLb
	{
		get
		{
			return _ContatoLb;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ContatoLb = value;
		}
	}

	internal virtual FontAwesome.Sharp.IconButton NomeBt
	{
		get
		{
			return _NomeBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton117;
			EventHandler value3 = LeaveButton118;
			EventHandler value4 = FilterByNameContains;
			FontAwesome.Sharp.IconButton recnomeBt = _NomeBt;
			if (recnomeBt != null)
			{
                ((Control)recnomeBt).MouseHover -= value2;
                ((Control)recnomeBt).MouseLeave -= value3;
                ((Control)recnomeBt).Click -= value4;
			}
			_NomeBt = value;
			recnomeBt = _NomeBt;
			if (recnomeBt != null)
			{
                ((Control)recnomeBt).MouseHover += value2;
                ((Control)recnomeBt).MouseLeave += value3;
                ((Control)recnomeBt).Click += value4;
			}
		}
	}

	internal virtual ContextMenuStrip SalvarMn
	{
		get
		{
			return _SalvarMn;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_SalvarMn = value;
		}
	}

	internal virtual ToolStripMenuItem SalvarComFalhaToolStripMenuItem
	{
		get
		{
			return _SalvarComFalhaToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = ExportFailedCsv;
			ToolStripMenuItem recmempSalvarComFalhaToolStripMenuItem = _SalvarComFalhaToolStripMenuItem;
			if (recmempSalvarComFalhaToolStripMenuItem != null)
			{
                recmempSalvarComFalhaToolStripMenuItem.Click -= value2;
			}
			_SalvarComFalhaToolStripMenuItem = value;
			recmempSalvarComFalhaToolStripMenuItem = _SalvarComFalhaToolStripMenuItem;
			if (recmempSalvarComFalhaToolStripMenuItem != null)
			{
                recmempSalvarComFalhaToolStripMenuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem SalvarComSucessoToolStripMenuItem
	{
		get
		{
			return _SalvarComSucessoToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = ExportSuccessCsv;
			ToolStripMenuItem recmemPSalvarComSucessoToolStripMenuItem = _SalvarComSucessoToolStripMenuItem;
			if (recmemPSalvarComSucessoToolStripMenuItem != null)
			{
                recmemPSalvarComSucessoToolStripMenuItem.Click -= value2;
			}
			_SalvarComSucessoToolStripMenuItem = value;
			recmemPSalvarComSucessoToolStripMenuItem = _SalvarComSucessoToolStripMenuItem;
			if (recmemPSalvarComSucessoToolStripMenuItem != null)
			{
                recmemPSalvarComSucessoToolStripMenuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem SalvarTentativasToolStripMenuItem
	{
		get
		{
			return _SalvarTentativasToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = ExportFinishedCsv;
			ToolStripMenuItem recmempSalvarTentativasToolStripMenuItem = _SalvarTentativasToolStripMenuItem;
			if (recmempSalvarTentativasToolStripMenuItem != null)
			{
                recmempSalvarTentativasToolStripMenuItem.Click -= value2;
			}
			_SalvarTentativasToolStripMenuItem = value;
			recmempSalvarTentativasToolStripMenuItem = _SalvarTentativasToolStripMenuItem;
			if (recmempSalvarTentativasToolStripMenuItem != null)
			{
                recmempSalvarTentativasToolStripMenuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem SalvarNaoEnviadosToolStripMenuItem
	{
		get
		{
			return _SalvarNaoEnviadosToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = ExportPendingCsv;
			ToolStripMenuItem menuItem = _SalvarNaoEnviadosToolStripMenuItem;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			_SalvarNaoEnviadosToolStripMenuItem = value;
			menuItem = _SalvarNaoEnviadosToolStripMenuItem;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem SalvarTudoToolStripMenuItem
	{
		get
		{
			return _SalvarTudoToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = TriggerSaveClick;
			ToolStripMenuItem recmempSalvarTudoToolStripMenuItem = _SalvarTudoToolStripMenuItem;
			if (recmempSalvarTudoToolStripMenuItem != null)
			{
                recmempSalvarTudoToolStripMenuItem.Click -= value2;
			}
			_SalvarTudoToolStripMenuItem = value;
			recmempSalvarTudoToolStripMenuItem = _SalvarTudoToolStripMenuItem;
			if (recmempSalvarTudoToolStripMenuItem != null)
			{
                recmempSalvarTudoToolStripMenuItem.Click += value2;
			}
		}
	}

	internal virtual Label LimiteEnviosLb
	{
		get
		{
			return _LimiteEnviosLb;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LimiteEnviosLb = value;
		}
	}

	internal virtual NumericUpDown NumericUpDown1
	{
		get
		{
			return _NumericUpDown1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_NumericUpDown1 = value;
		}
	}

	internal virtual Button NoveExtraBt
	{
		get
		{
			return _NoveExtraBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton119;
			EventHandler value3 = LeaveButton120;
			EventHandler value4 = InsertNinthDigit;
			Button recnoveExtraBt = _NoveExtraBt;
			if (recnoveExtraBt != null)
			{
                recnoveExtraBt.MouseHover -= value2;
                recnoveExtraBt.MouseLeave -= value3;
                recnoveExtraBt.Click -= value4;
			}
			_NoveExtraBt = value;
			recnoveExtraBt = _NoveExtraBt;
			if (recnoveExtraBt != null)
			{
                recnoveExtraBt.MouseHover += value2;
                recnoveExtraBt.MouseLeave += value3;
                recnoveExtraBt.Click += value4;
			}
		}
	}

	internal virtual Timer ItemCountTimer
	{
		get
		{
			return _ItemCountTimer;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = UpdateItemCount;
			Timer timer = _ItemCountTimer;
			if (timer != null)
			{
                timer.Tick -= value2;
			}
			_ItemCountTimer = value;
			timer = _ItemCountTimer;
			if (timer != null)
			{
                timer.Tick += value2;
			}
		}
	}

	internal virtual Label ItensNumLb
	{
		get
		{
			return _ItensNumLb;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ItensNumLb = value;
		}
	}

	internal virtual Label Label2
	{
		get
		{
			return _Label2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label2 = value;
		}
	}

	internal virtual ColumnHeader Var1Column
	{
		get
		{
			return _Var1Column;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Var1Column = value;
		}
	}

	internal virtual ColumnHeader Var2Column
	{
		get
		{
			return _Var2Column;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Var2Column = value;
		}
	}

	internal virtual ColumnHeader Var3Column
	{
		get
		{
			return _Var3Column;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Var3Column = value;
		}
	}

	internal virtual ColumnHeader Var4Column
	{
		get
		{
			return _Var4Column;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Var4Column = value;
		}
	}

	internal virtual ColumnHeader Var5Column
	{
		get
		{
			return _Var5Column;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Var5Column = value;
		}
	}

	internal virtual ColumnHeader Var6Column
	{
		get
		{
			return _Var6Column;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Var6Column = value;
		}
	}

	internal virtual ColumnHeader Var7Column
	{
		get
		{
			return _Var7Column;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Var7Column = value;
		}
	}

	internal virtual Button VarsBt
	{
		get
		{
			return _VarsBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton121;
			EventHandler value3 = LeaveButton122;
			EventHandler value4 = ShowVarsMenu;
			Button recvarsBt = _VarsBt;
			if (recvarsBt != null)
			{
                recvarsBt.MouseHover -= value2;
                recvarsBt.MouseLeave -= value3;
                recvarsBt.Click -= value4;
			}
			_VarsBt = value;
			recvarsBt = _VarsBt;
			if (recvarsBt != null)
			{
                recvarsBt.MouseHover += value2;
                recvarsBt.MouseLeave += value3;
                recvarsBt.Click += value4;
			}
		}
	}

	internal virtual Button VarsMdBt
	{
		get
		{
			return _VarsMdBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton123;
			EventHandler value3 = LeaveButton124;
			EventHandler value4 = ShowVarsMdMenu;
			Button recvarsMdBt = _VarsMdBt;
			if (recvarsMdBt != null)
			{
                recvarsMdBt.MouseHover -= value2;
                recvarsMdBt.MouseLeave -= value3;
                recvarsMdBt.Click -= value4;
			}
			_VarsMdBt = value;
			recvarsMdBt = _VarsMdBt;
			if (recvarsMdBt != null)
			{
                recvarsMdBt.MouseHover += value2;
                recvarsMdBt.MouseLeave += value3;
                recvarsMdBt.Click += value4;
			}
		}
	}

	internal virtual ContextMenuStrip VarsMn
	{
		get
		{
			return _VarsMn;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_VarsMn = value;
		}
	}

	internal virtual ToolStripMenuItem VarsMenuItemOne
	{
		get
		{
			return VarsFirstMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertVariable1;
			ToolStripMenuItem menuItem = VarsFirstMenuItem;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			VarsFirstMenuItem = value;
			menuItem = VarsFirstMenuItem;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem VarsMenuItemTwo
	{
		get
		{
			return VarsSecondMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertVariable2;
			ToolStripMenuItem menuItem = VarsSecondMenuItem;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			VarsSecondMenuItem = value;
			menuItem = VarsSecondMenuItem;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem ToolStripMenuItem2
	{
		get
		{
			return _ToolStripMenuItem2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertVariable3;
			ToolStripMenuItem menuItem = _ToolStripMenuItem2;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			_ToolStripMenuItem2 = value;
			menuItem = _ToolStripMenuItem2;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem VarsMenuItemThree
	{
		get
		{
			return VarsThirdMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertVariable4;
			ToolStripMenuItem menuItem = VarsThirdMenuItem;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			VarsThirdMenuItem = value;
			menuItem = VarsThirdMenuItem;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem VarsMenuItemFour
	{
		get
		{
			return VarsFourthMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertVariable5;
			ToolStripMenuItem menuItem = VarsFourthMenuItem;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			VarsFourthMenuItem = value;
			menuItem = VarsFourthMenuItem;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem VarsMenuItemFive
	{
		get
		{
			return VarsFifthMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertVariable6;
			ToolStripMenuItem menuItem = VarsFifthMenuItem;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			VarsFifthMenuItem = value;
			menuItem = VarsFifthMenuItem;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem VarsMenuItemSix
	{
		get
		{
			return VarsSixthMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertVariable7;
			ToolStripMenuItem menuItem = VarsSixthMenuItem;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			VarsSixthMenuItem = value;
			menuItem = VarsSixthMenuItem;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ContextMenuStrip VarsMn1
	{
		get
		{
			return _VarsMn_1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_VarsMn_1 = value;
		}
	}

	internal virtual ToolStripMenuItem ToolStripMenuItem1
	{
		get
		{
			return _ToolStripMenuItem1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertLegendVariable1;
			ToolStripMenuItem menuItem = _ToolStripMenuItem1;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			_ToolStripMenuItem1 = value;
			menuItem = _ToolStripMenuItem1;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem ToolStripMenuItem3
	{
		get
		{
			return _ToolStripMenuItem3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertLegendVariable2;
			ToolStripMenuItem menuItem = _ToolStripMenuItem3;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			_ToolStripMenuItem3 = value;
			menuItem = _ToolStripMenuItem3;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem ToolStripMenuItem4
	{
		get
		{
			return _ToolStripMenuItem4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertVar3;
			ToolStripMenuItem menuItem = _ToolStripMenuItem4;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			_ToolStripMenuItem4 = value;
			menuItem = _ToolStripMenuItem4;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem ToolStripMenuItem5
	{
		get
		{
			return _ToolStripMenuItem5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertVar4;
			ToolStripMenuItem menuItem = _ToolStripMenuItem5;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			_ToolStripMenuItem5 = value;
			menuItem = _ToolStripMenuItem5;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem ToolStripMenuItem6
	{
		get
		{
			return _ToolStripMenuItem6;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertVar5;
			ToolStripMenuItem menuItem = _ToolStripMenuItem6;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			_ToolStripMenuItem6 = value;
			menuItem = _ToolStripMenuItem6;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem ToolStripMenuItem7
	{
		get
		{
			return _ToolStripMenuItem7;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertVar6;
			ToolStripMenuItem menuItem = _ToolStripMenuItem7;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			_ToolStripMenuItem7 = value;
			menuItem = _ToolStripMenuItem7;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual ToolStripMenuItem ToolStripMenuItem8
	{
		get
		{
			return _ToolStripMenuItem8;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = InsertVar7;
			ToolStripMenuItem menuItem = _ToolStripMenuItem8;
			if (menuItem != null)
			{
                menuItem.Click -= value2;
			}
			_ToolStripMenuItem8 = value;
			menuItem = _ToolStripMenuItem8;
			if (menuItem != null)
			{
                menuItem.Click += value2;
			}
		}
	}

	internal virtual PictureBox PictureBox1
	{
		get
		{
			return _PictureBox1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_PictureBox1 = value;
		}
	}

	internal virtual ProgressBar ImportBr
	{
		get
		{
			return _ImportBr;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ImportBr = value;
		}
	}

	internal virtual FontAwesome.Sharp.IconButton VariavelBt
	{
		get
		{
			return _VariavelBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = HoverButton125;
			EventHandler value3 = LeaveButton126;
			EventHandler value4 = FilterByVariable;
			FontAwesome.Sharp.IconButton recvariavelBt = _VariavelBt;
			if (recvariavelBt != null)
			{
                ((Control)recvariavelBt).MouseHover -= value2;
                ((Control)recvariavelBt).MouseLeave -= value3;
                ((Control)recvariavelBt).Click -= value4;
			}
			_VariavelBt = value;
			recvariavelBt = _VariavelBt;
			if (recvariavelBt != null)
			{
                ((Control)recvariavelBt).MouseHover += value2;
                ((Control)recvariavelBt).MouseLeave += value3;
                ((Control)recvariavelBt).Click += value4;
			}
		}
	}

	internal virtual Label NumeroLb
	{
		get
		{
			return _NumeroLb;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_NumeroLb = value;
		}
	}

	internal virtual TextBox ContatoNumBx
	{
		get
		{
			return _ContatoNumBx;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ContatoNumBx = value;
		}
	}

	internal virtual CheckBox SilenciarBx
	{
		get
		{
			return _SilenciarBx;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_SilenciarBx = value;
		}
	}

	internal virtual Button EnqueteBt
	{
		get
		{
			return _EnqueteBt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = EditPoll;
			Button recenqueteBt = _EnqueteBt;
			if (recenqueteBt != null)
			{
                recenqueteBt.Click -= value2;
			}
			_EnqueteBt = value;
			recenqueteBt = _EnqueteBt;
			if (recenqueteBt != null)
			{
                recenqueteBt.Click += value2;
			}
		}
	}
}
