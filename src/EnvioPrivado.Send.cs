using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OpenQA.Selenium;

public partial class EnvioPrivado : Form
{
	// Recording and its attachment.
	private bool IsRecording;
	private bool IsRecordButtonHovered;
	private string WavFileName = "";
	private string VoiceAttachment = "";
	private int VoiceMilliseconds;
	private DateTime RecordingStartedAt;
	private DateTime RecordingDeadline = DateTime.MinValue;

	// Captions, one per attachment, parallel to AttachmentsComboBox.Items.
	private List<string> AttachmentCaptions = new List<string>();

	// The poll: title, options and how many may be chosen.
	private string PollTitle = "";
	private List<string> PollOptions = new List<string>();
	private int PollSelectableCount = 1;

	// The send and its figures.
	private bool IsSending;
	private bool IsPaused;
	private bool IsStopping;
	private bool IsDriverStarting;
	private bool IsLoaded;
	private WebDriver Browser;
	private List<string> WindowHandles = new List<string>();
	private OperationResult DriverState = new OperationResult();
	private DateTime LastSendTime;
	private DateTime EstimatedEnd;
	private string ReportRows = "";
	private int DriverStarts;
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
	private async Task FadeInHoverAsync()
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
	private async Task ResetHoverAsync()
	{
		SetHoverColor(Color.Transparent);
	}

	/// <summary>
	/// The send thread's body: opens WhatsApp Web in the driven browser, waits for its logged-in
	/// pane, injects the WhatsApp script and sends to the waiting rows; then puts the flags back,
	/// so the panel shows Iniciar again, and shows the report.
	/// </summary>
	private void SendCampaign()
	{
		StartBrowser();
		bool started = DriverState.Succeeded;
		try
		{
			if (started)
			{
				VBMath.Randomize();
				Browser.Navigate().GoToUrl(TormeZa.My.MySettings.Default.WhatsAppWeb);
				while (!IsStopping && Browser.FindElements(By.XPath(ElementKeys.WhatsAppLoggedPane)).Count == 0)
				{
					Thread.Sleep(500);
				}
				Browser.ExecuteScript(AppState.WhatsAppScript);
				while (!IsStopping && !Conversions.ToBoolean(Browser.ExecuteScript("return typeof WPP !== 'undefined' && WPP.isReady === true;")))
				{
					Thread.Sleep(500);
				}
				SendToWaitingRows();
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Debug.WriteLine("Erro no envio: " + ex.Message);
			ProjectData.ClearProjectError();
		}
		IsSending = false;
		IsStopping = false;
		AppState.StopRequested = false;
		if (started)
		{
			string report = BuildHtmlReport();
			if (Operators.CompareString(report, "", false) != 0)
			{
				ServiceHelpers.OpenUrl(report);
			}
		}
	}

	/// <summary>
	/// Sends to each waiting row in list order, up to the send limit, holding while paused and
	/// ending on a stop; each row ends SUCESSO or FALHA, followed by a random wait between the two
	/// delays.
	/// </summary>
	private void SendToWaitingRows()
	{
		List<ListViewItem> rows = new List<ListViewItem>();
		foreach (ListViewItem item in AEnviarLst.Items)
		{
			if (Operators.CompareString(item.Text, ServiceHelpers.LookupText("Botoes", "AGUARDANDO"), false) == 0 && decimal.Compare(rows.Count, NumericUpDown1.Value) < 0)
			{
				rows.Add(item);
			}
		}
		checked
		{
			TotalItems = Math.Max(rows.Count, 1);
			foreach (ListViewItem row in rows)
			{
				while (IsPaused && !IsStopping)
				{
					Thread.Sleep(100);
				}
				if (IsStopping)
				{
					break;
				}
				string number = ServiceHelpers.CleanPhoneNumber(Cell(row, 2));
				bool sent = SendToRow(row, number + "@c.us");
				SentCount++;
				if (sent)
				{
					SuccessCount++;
				}
				else
				{
					FailedCount++;
				}
				string status = ServiceHelpers.LookupText("Tabela", sent ? "SUCESSO" : "FALHA");
				ReportRows += string.Format("<tr><td style='width: 207px'><span _locid='OverviewSolutionSpan'>{0} {1}: {2}</span></td></tr>", number, Cell(row, 1), status);
				// The list and the progress are drawn by the UI thread; Mono hangs when another
				// thread changes them.
				Invoke((MethodInvoker)delegate
				{
					row.Text = status;
					ProgressoBr.Value = SentCount * 100 / TotalItems;
					ProgressoLb.Text = string.Format("{0} {1}%", ServiceHelpers.LookupText("LABELS", "PROGRESSO"), ProgressoBr.Value);
				});
				if (SentCount < rows.Count)
				{
					DateTime until = DateAndTime.Now.AddSeconds(Convert.ToDouble(Delay1Bx.Value) + VBMath.Rnd() * Convert.ToDouble(decimal.Subtract(Delay2Bx.Value, Delay1Bx.Value)));
					while (DateTime.Compare(DateAndTime.Now, until) < 0 && !IsStopping)
					{
						Thread.Sleep(100);
					}
				}
			}
		}
	}

	/// <summary>
	/// Sends the row its message (typed or pasted), the attachments with their captions (audio as
	/// a voice note), the contact card and the poll, then mutes or deletes the chat; false when the
	/// number is not on WhatsApp or a send fails.
	/// </summary>
	private bool SendToRow(ListViewItem row, string chatId)
	{
		try
		{
			if (!RunWpp("WPP.contact.queryExists(arguments[0])", chatId))
			{
				return false;
			}
			string message = ComposeMessage(row);
			if (Operators.CompareString(message, "", false) != 0)
			{
				if (DigitarBt.Checked)
				{
					int duration = checked(message.Length * Conversions.ToInteger(Interaction.GetSetting(Application.ProductName, "Configurações", "Digitação", ServiceHelpers.GetConfigValue("Digitação"))));
					RunWpp("WPP.chat.markIsComposing(arguments[0], arguments[1])", chatId, duration);
					Thread.Sleep(duration);
				}
				RunWpp("WPP.chat.sendTextMessage(arguments[0], arguments[1])", chatId, message);
			}
			for (int i = 0; i < AttachmentsComboBox.Items.Count; i = checked(i + 1))
			{
				string file = Conversions.ToString(AttachmentsComboBox.Items[i]);
				string dataUri = ConvertFileToDataUri(file, Path.GetExtension(file).TrimStart('.').ToLower());
				// The data URI's media type ("data:image/png;…") gives the kind of message.
				string type = dataUri.StartsWith("data:audio/") ? "audio" : (dataUri.StartsWith("data:image/") ? "image" : (dataUri.StartsWith("data:video/") ? "video" : "document"));
				string caption = ServiceHelpers.ReplaceMediaPlaceholders(AttachmentCaptions[i], file, Cell(row, 1), Cell(row, 3), Cell(row, 4), Cell(row, 5), Cell(row, 6), Cell(row, 7), Cell(row, 8), Cell(row, 9));
				RunWpp("WPP.chat.sendFileMessage(arguments[0], arguments[1], { type: arguments[2], isPtt: arguments[2] === 'audio', caption: arguments[3], filename: arguments[4] })", chatId, dataUri, type, caption, Path.GetFileName(file));
			}
			if (Operators.CompareString(ContatoBx.Text, "", false) != 0)
			{
				RunWpp("WPP.chat.sendVCardContactMessage(arguments[0], { id: arguments[1], name: arguments[2] })", chatId, ServiceHelpers.CleanPhoneNumber(ContatoNumBx.Text) + "@c.us", ContatoBx.Text);
			}
			if (Operators.CompareString(PollTitle, "", false) != 0 && PollOptions.Count > 0)
			{
				RunWpp("WPP.chat.sendCreatePollMessage(arguments[0], arguments[1], arguments[2], { selectableCount: arguments[3] })", chatId, PollTitle, PollOptions, PollSelectableCount);
			}
			if (SilenciarBx.Checked)
			{
				RunWpp("WPP.chat.mute(arguments[0], { expiration: -1 })", chatId);
			}
			if (ApagarBx.Checked)
			{
				RunWpp("WPP.chat.delete(arguments[0])", chatId);
			}
			return true;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Debug.WriteLine("Erro ao enviar: " + ex.Message);
			ProjectData.ClearProjectError();
			return false;
		}
	}

	/// <summary>
	/// A random tab's message for the row: each spintax block {{a|b|c}} gives one of its texts, then
	/// [[nome]] and [[VAR1]]…[[VAR7]] take the row's name and variables.
	/// </summary>
	private string ComposeMessage(ListViewItem row)
	{
		string text = "";
		foreach (Control control in MensagensTab.TabPages[checked((int)Math.Floor(VBMath.Rnd() * MensagensTab.TabPages.Count))].Controls)
		{
			if (control is TextBox)
			{
				text = control.Text;
				break;
			}
		}
		text = Regex.Replace(text, "\\{\\{([^{}]*)\\}\\}", match =>
		{
			string[] options = match.Groups[1].Value.Split('|');
			return options[checked((int)Math.Floor(VBMath.Rnd() * options.Length))];
		});
		return ServiceHelpers.ReplaceMediaPlaceholders(text, "", Cell(row, 1), Cell(row, 3), Cell(row, 4), Cell(row, 5), Cell(row, 6), Cell(row, 7), Cell(row, 8), Cell(row, 9));
	}

	/// <summary>
	/// Runs one WPP call in the page and waits for its promise: true when it gives a value, false
	/// when it gives none; a rejected call throws.
	/// </summary>
	private bool RunWpp(string call, params object[] args)
	{
		object result = Browser.ExecuteAsyncScript("var done = arguments[arguments.length - 1]; Promise.resolve(" + call + ").then(function (value) { done(value != null); }, function (error) { done('ERRO: ' + error); });", args);
		if (result is string)
		{
			throw new Exception(Conversions.ToString(result));
		}
		return Conversions.ToBoolean(result);
	}

	private static string Cell(ListViewItem row, int index)
	{
		return row.SubItems.Count > index ? row.SubItems[index].Text : "";
	}

	/// <summary>Runs the variable filter on the thread that FilterByVariable starts.</summary>
	private sealed class VariableFilterHandler
	{
		public EnvioPrivado Owner;

		public string Filter;

		public void Invoke()
		{
			Owner.FilterSendList(Filter);
		}
	}
}
