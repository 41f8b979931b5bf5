/*
 * Runs the update form's startup and its button actions. The constructor attaches the Load and
 * MouseEnter handlers, and InitializeComponent enables a timer that ticks every 1000 ms. That
 * timer waits until AppState.LoginEmail is set, then does its checks once: it fills the labels,
 * reads CPU and memory through WMI, shows one-time warnings kept in saved settings, shows the
 * server notice, checks for an update and restores the browser choice. The update and re-login
 * buttons repeat parts of this on demand. ParseVersion and IsWebLink are shared with the handlers
 * in the designer half.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Media;
using System.Management;
using System.Windows.Forms;

public partial class AtualizarFrm : System.Windows.Forms.Form
{
	public AtualizarFrm()
	{
		this.Load += new EventHandler(AtualizarFrm_Load);
		this.MouseEnter += new EventHandler(AtualizarFrm_MouseEnter);
		InitializeComponent();
	}

	/// <summary>
	/// Nothing inside happens until LoginEmail is non-empty. If an exception is thrown before the
	/// timer is disabled below, the timer stays on and the whole block runs again on the next tick.
	/// The login check at the end runs on every tick.
	/// </summary>
	private void UpdateTimer_Tick(object sender, EventArgs e)
	{
		try
		{
			if (Operators.CompareString(AppState.LoginEmail, "", false) != 0)
			{
				LoginLb.Text = ServiceHelpers.LookupText("Labels", "LOGIN") + "\r\n" + AppState.LoginEmail;
				ValLb.Text = ServiceHelpers.LookupText("Labels", "VALIDADE") + "\r\n" + AppState.ExpirationDate;

				// The OS name and version are only written to debug output.
				var processorApiadsada = string.Format("{0} - v{1}", AppContainer.Computer.Info.OSFullName, AppContainer.Computer.Info.OSVersion);

				int intSpeedProcessor = 0;
				var query = new System.Management.SelectQuery("Win32_Processor");
				var searcher = new System.Management.ManagementObjectSearcher(query);
				var collection = searcher.Get();
				string valuevaluevalue = "";
				foreach (ManagementObject classObjectthings in collection)
				{
					valuevaluevalue = Conversions.ToString(classObjectthings["Name"]);
					try
					{
						// The speed is the integer part of the first "GHz" token. For example,
						// "... CPU @ 1.60GHz" gives the token "1.60ghz", then "1.60", then "1", so
						// the speed is 1. If no token matches, the speed stays 0. A token with no
						// number before "ghz" makes the conversion throw, and the speed becomes
						// 10. With several processors, the last one overwrites the value.
						var valuesvaluesvaluessa = valuevaluevalue.Split(' ');
						foreach (var sa in valuesvaluesvaluessa)
						{
							if (sa.ToLower().Contains("ghz"))
								intSpeedProcessor = Conversions.ToInteger((sa.ToLower().Replace("ghz", "").Split('.')).First());
						}
					}
					catch (Exception ex)
					{
						intSpeedProcessor = 10;
					}

					Debug.WriteLine(string.Format("Processador foi: {0}", intSpeedProcessor));
				}
				collection.Dispose();
				searcher.Dispose();
				var searcher2 = new ManagementObjectSearcher("Select * from Win32_OperatingSystem");
				var collection2 = searcher2.Get();
				string memoryText = "";
				var memoryGb = 0;
				foreach (var valuesaass in collection2)
				{
					// TotalVisibleMemorySize is in kilobytes, so dividing by 1048576 gives
					// gigabytes. For example, 8290304 KB shows as "7.91 Gb" and rounds to 8.
					memoryText = (Conversions.ToInteger(valuesaass["TotalVisibleMemorySize"].ToString()) / 1048576.0).ToString("n2") + " Gb";

					memoryGb = Convert.ToInt32(Math.Round(Conversions.ToInteger(valuesaass["TotalVisibleMemorySize"].ToString()) / 1048576.0));

					Debug.WriteLine("Memória foi");
				}
				collection2.Dispose();
				searcher2.Dispose();


				Debug.WriteLine(processorApiadsada);
				Debug.WriteLine(valuevaluevalue);
				Debug.WriteLine(memoryText);
				Debug.WriteLine(AppState.LoginEmail);

				// Disabling the timer here makes every step below run only once per form.
				UpdateTimer.Enabled = false;

				// ReqMemQnt holds the memory size at the last warning. A different size clears
				// ReqMem, so the low-memory warning can appear again.
				if (Operators.CompareString(Interaction.GetSetting(Application.ProductName, "Avisos", "ReqMemQnt", ""), memoryGb.ToString(), false) != 0)
					Interaction.SaveSetting(Application.ProductName, "Avisos", "ReqMem", Conversions.ToString(false));

				// The warning appears only when rounded memory is under 3 GB and it has not
				// already been shown. Showing it stores the flag and the size.
				if (memoryGb < 3 & Conversions.ToBoolean(Interaction.GetSetting(Application.ProductName, "Avisos", "ReqMem", Conversions.ToString(false))) == false)
				{
					Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "AVISO_MEMORIA_NAO_ATENDE_REQUISITOS"), MsgBoxStyle.Information, null);
					Interaction.SaveSetting(Application.ProductName, "Avisos", "ReqMem", Conversions.ToString(true));
					Interaction.SaveSetting(Application.ProductName, "Avisos", "ReqMemQnt", Conversions.ToString(memoryGb));
				}

				// ReqProc is reset in the same way when the stored ReqProcGHz differs from the
				// parsed integer speed.
				if (Operators.CompareString(Interaction.GetSetting(Application.ProductName, "Avisos", "ReqProcGHz", ""), intSpeedProcessor.ToString(), false) != 0)
					Interaction.SaveSetting(Application.ProductName, "Avisos", "ReqProc", Conversions.ToString(false));

				// A stored Savestate error is shown once and then cleared. Otherwise, a Salvo
				// value of false gives the abrupt-close warning and is set back to true. Salvo
				// defaults to true, so a missing value shows no warning.
				if (Operators.CompareString(Interaction.GetSetting(Application.ProductName, "Savestate", "Erro", "").Trim(), "", false) != 0)
				{
					Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "ERRO_AO_CARREGAR_SAVESTATE") + Interaction.GetSetting(Application.ProductName, "Savestate", "Erro", ""), MsgBoxStyle.Critical, null);
					Interaction.SaveSetting(Application.ProductName, "Savestate", "Erro", "");
				}
				else if (Conversions.ToBoolean(Interaction.GetSetting(Application.ProductName, "Savestate", "Salvo", Conversions.ToString(true))) == false)
				{
					Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "ATENCAO_FOI_PROGRAMA_FECHADO_BRUSCAMENTE"), MsgBoxStyle.Exclamation, null);
					Interaction.SaveSetting(Application.ProductName, "Savestate", "Salvo", Conversions.ToString(true));
				}

				try
				{
					string varValue;
					if (Operators.CompareString(AppState.ResellerName, "Marcelo", false) == 0)
					{
						varValue = new WebClient().DownloadString(TormeZa.My.MySettings.Default.Servidor + "/Avisos/TormeZa23A.txt");
					}
					else
					{
						varValue = new WebClient().DownloadString(TormeZa.My.MySettings.Default.Servidor + "/Avisos/TormeZa23F.txt");
					}
					if (varValue.Trim().Length > 1)
					{
						// The notice is shown only when its text plus the product version differs
						// from the saved Boas-Vindas value. Every branch saves that value, so the
						// same text appears once per program version. MsgInicialBt_Click shows it
						// without this check.
						if (Operators.CompareString(varValue + Application.ProductVersion, Interaction.GetSetting(Application.ProductName, "Configurações", "Boas-Vindas", ""), false) != 0)
						{
							if (varValue.StartsWith("[[BotLink="))
							{
								string str36A = varValue.Split(new char[] { Conversions.ToChar(" ") }).First().Replace("[[BotLink=", "").Replace("]]", "");
								if (Interaction.MsgBox(varValue.Replace(string.Format("[[BotLink={0}]]", str36A), "").TrimStart(), MsgBoxStyle.Question | MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
								{
									if (Operators.CompareString(str36A, "https://support.example/suporte/", false) == 0 & AppState.WhatsAppSupport == true)
										str36A = "https://wa.me/5500000000000";
									if (IsWebLink(str36A))
										ServiceHelpers.OpenUrl(str36A);
								}
								Interaction.SaveSetting(Application.ProductName, "Configurações", "Boas-Vindas", varValue + Application.ProductVersion);
							}
							else if (varValue.StartsWith("[[Update]]"))
							{
								if (Interaction.MsgBox(varValue.Replace("[[Update]]", "").TrimStart(), MsgBoxStyle.Question | MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
								{
									Interaction.Shell(Application.ExecutablePath.Replace(Application.ExecutablePath.Split(new char[] { Conversions.ToChar("\\") }).Last(), "") + @"\updater.exe", AppWinStyle.MinimizedFocus);
									ProjectData.EndApp();
								}
								Interaction.SaveSetting(Application.ProductName, "Configurações", "Boas-Vindas", varValue + Application.ProductVersion);
							}
							else
							{
								Interaction.MsgBox(varValue, MsgBoxStyle.Information, null);
								Interaction.SaveSetting(Application.ProductName, "Configurações", "Boas-Vindas", varValue + Application.ProductVersion);
							}
						}
					}
				}
				catch (Exception ex)
				{
				}

				try
				{
					// The file is split on carriage returns. The first line containing
					// "ProductVersion " is taken, and the text after its last "=" is kept. If no
					// line matches, the empty string makes ParseVersion throw, and the empty catch
					// ignores it.
					var Reqstrg10 = new WebClient().DownloadString(TormeZa.My.MySettings.Default.Servidor + @"/atualizador/glead/updatesFile.txt");
					var textsg10 = Reqstrg10.Split(new char[] { Conversions.ToChar("\r") });
					string stringg10 = "";
					foreach (var textt10 in textsg10)
					{
						if (textt10.Contains("ProductVersion "))
						{
							stringg10 = textt10.Trim().Split(new char[] { Conversions.ToChar("=") }).Last();
							break;
						}
					}

					Version intg10 = ParseVersion(stringg10);
					Version int2g10 = ParseVersion(Application.ProductVersion);

					if (intg10 > int2g10)
					{
						if (Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "ATUALIZACAO_DISPONIVEL_DESEJA_BAIXAR"), MsgBoxStyle.YesNo | MsgBoxStyle.Information) == MsgBoxResult.Yes)
						{
							Interaction.Shell(Application.ExecutablePath.Replace(Application.ExecutablePath.Split(new char[] { Conversions.ToChar("\\") }).Last(), "") + @"\updater.exe", AppWinStyle.MinimizedFocus);
							ProjectData.EndApp();
						}
					}
				}
				catch (Exception ex)
				{
				}

				// If the configured default browser changed since the last run, it overwrites the
				// user's saved choice. The new default is then stored for the next comparison.
				if (Operators.CompareString(ServiceHelpers.GetConfigValue("Navegador"), Interaction.GetSetting(Application.ProductName, "Configurações", "NavegadorPadrão", ServiceHelpers.GetConfigValue("Navegador")), false) != 0)
					Interaction.SaveSetting(Application.ProductName, "Configurações", "Navegador", ServiceHelpers.GetConfigValue("Navegador"));
				Interaction.SaveSetting(Application.ProductName, "Configurações", "NavegadorPadrão", ServiceHelpers.GetConfigValue("Navegador"));

				// Index 0 is Chrome and index 1 is Edge. Setting the index raises
				// SelectedIndexChanged, which updates AppState.BrowserName. A non-numeric setting
				// throws and is logged below.
				ComboBox1.SelectedIndex = Conversions.ToInteger(Interaction.GetSetting(Application.ProductName, "Configurações", "Navegador", ServiceHelpers.GetConfigValue("Navegador")));
			}
		}
		catch (Exception ex)
		{
			Debug.WriteLine(string.Format("Erro no timer de configurações do atualizar: {0}", ex.Message));
		}

		// The `|` binds tighter than `&&`. When login is required and the email is null or empty,
		// the app ends on this tick.
		if (AppState.RequireLogin && (Operators.CompareString(AppState.LoginEmail, null, false) == 0) | (Operators.CompareString(AppState.LoginEmail, "", false) == 0))
			ProjectData.EndApp();
	}

	/// <summary>
	/// This is the same version check as the timer's, but it reports "no update" and download
	/// errors to the user.
	/// </summary>
	private void AtualizarBt_Click(object sender, EventArgs e)
	{
		try
		{
			var Reqstrg11 = new WebClient().DownloadString(TormeZa.My.MySettings.Default.Servidor + @"/atualizador/glead/updatesFile.txt");
			var textsg11 = Reqstrg11.Split(new char[] { Conversions.ToChar("\r") });
			string stringg11 = "";
			foreach (var textt11 in textsg11)
			{
				if (textt11.Contains("ProductVersion "))
				{
					stringg11 = textt11.Trim().Split(new char[] { Conversions.ToChar("=") }).Last();
					break;
				}
			}

			Version intg11 = ParseVersion(stringg11);
			Version int2g11 = ParseVersion(Application.ProductVersion);

			if (intg11 > int2g11)
			{
				if (Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "ATUALIZACAO_DISPONIVEL_DESEJA_BAIXAR"), MsgBoxStyle.YesNo | MsgBoxStyle.Information) == MsgBoxResult.Yes)
				{
					Interaction.Shell(Application.ExecutablePath.Replace(Application.ExecutablePath.Split(new char[] { Conversions.ToChar("\\") }).Last(), "") + @"\updater.exe", AppWinStyle.MinimizedFocus);
					ProjectData.EndApp();
				}
			}
			else
			{
				Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "NENHUMA_ATUALIZACAO_DISPONIVEL"), MsgBoxStyle.Information);
			}
		}
		catch (Exception ex)
		{
			Interaction.MsgBox(string.Format("Erro ao buscar atualização: {0}", ex.Message), MsgBoxStyle.OkOnly, null);
		}
	}

	private void RefLoginBt_Click(object sender, EventArgs e)
	{
		// The flag is set before the modal login dialog opens.
		AppState.ReloginRequested = true;
		AppContainer.Forms.FrmLogin.ShowDialog();
	}

	// Compares part by part, a missing part counting as 0: "1.0.10" is newer than "1.0.9", and
	// "1.2" equals "1.2.0".
	private static Version ParseVersion(string text)
	{
		// Three zeros are added so that any single-part input still gives four values, and parts
		// past the fourth are ignored. For example, "1.0.9" becomes 1.0.9.0. An empty or
		// non-numeric part makes the conversion throw.
		int[] parts = text.Trim().Split('.').Select(part => Conversions.ToInteger(part)).Concat(new int[3]).ToArray();
		return new Version(parts[0], parts[1], parts[2], parts[3]);
	}

	private static bool IsWebLink(string link)
	{
		Uri uri;
		// Only absolute http and https addresses pass. Relative text and other schemes are never
		// opened.
		return Uri.TryCreate(link, UriKind.Absolute, out uri)
			&& (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
	}
}
