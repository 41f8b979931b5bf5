using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OpenQA.Selenium;

public partial class EnvioPrivado : Form
{
	// Recording and its attachment.
	private bool IsConverting;
	private bool IsImporting;
	private string WavFileName = "";
	private string CurrentNumber = "";
	private int PageIndex;
	private DateTime StartedAt;
	private DateTime LastAttemptTime = DateTime.MinValue;

	// Captions, one per attachment, parallel to AttachmentsComboBox.Items.
	private List<string> AttachmentPaths = new List<string>();

	// The poll: title, options and how many may be chosen.
	private string StatusText = "";
	private List<string> NameList = new List<string>();
	private int Repetitions = 1;

	// The send and its figures.
	private bool IsStopped;
	private bool IsOptionEnabled;
	private bool IsClosing;
	private bool IsSendRunning;
	private bool IsFiltered;
	private WebDriver Browser;
	private List<string> PendingItems = new List<string>();
	private OperationResult DriverState = new OperationResult();
	private DateTime LastSendTime;
	private DateTime DelayStart;
	private string CurrentMessage = "";
	private int DelaySeconds;
	private int SentCount;
	private int SuccessCount;
	private int FailedCount;
	private int FailedCount2;
	private int AttemptCount;
	private int TotalItems;

	[DllImport("winmm.dll", EntryPoint = "mciSendStringA", CharSet = CharSet.Ansi)]
	private static extern int mciSendString(string command, string returnString, int returnLength, IntPtr callback);

	private Button[] HoverButtons()
	{
		return new Button[] { EnviarBt, LimparArqBt, ImportArqBt, LimparLstBt, ImportBt, RemBt, AdcBt, DDIBt, SpintaxMsgBt, RmvEnvBt, RmvFalhasBt, SalvarEnvBt, AulasBt, SpintaxLegBt, NomeLegBt, RmvDigBt, NomeMsgBt, PausarBt, PararBt, FiltroBt, GravarReproduzir, RmvSNumBt, NomeBt, NoveExtraBt, VarsBt, VarsMdBt, VariavelBt };
	}

	private void SetHoverColor(Color color)
	{
		foreach (Button button in HoverButtons())
		{
			button.FlatAppearance.MouseOverBackColor = color;
		}
	}

	/// <summary>Fades the panel buttons' hover colour in.</summary>
	private async Task StartSendAsync()
	{
		SetHoverColor(Color.FromArgb(9, 35, 19));
		ServiceHelpers.WaitWithEvents(30);
		SetHoverColor(Color.FromArgb(8, 29, 17));
		ServiceHelpers.WaitWithEvents(30);
		SetHoverColor(Color.FromArgb(6, 23, 12));
		ServiceHelpers.WaitWithEvents(30);
		SetHoverColor(Color.FromArgb(4, 17, 8));
	}

	/// <summary>Resets the panel buttons' hover colour.</summary>
	private async Task StartSaveReportAsync()
	{
		SetHoverColor(Color.Transparent);
	}

	/// <summary>The send thread's body.</summary>
	private void method_8()
	{
		SendMessagesWorker();
		IsStopped = false;
		IsClosing = false;
		AppState.bool_27 = false;
	}

	/// <summary>Runs the variable filter on the thread that FilterByVariable starts.</summary>
	private sealed class SendHandler
	{
		public EnvioPrivado Owner;

		public string Payload;

		public void Invoke()
		{
			Owner.FilterSendList(Payload);
		}
	}
}
