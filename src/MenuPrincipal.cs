/*
 * Builds and runs the application's main window, which hosts several feature forms inside one
 * panel and switches between them from a sidebar of icon buttons. When the form loads, it
 * downloads three XML data sets into AppState. It also downloads a script and caches it encrypted
 * in WAJS.bin, fetching it again only when the server's modification stamp changes. It then embeds
 * the feature forms hidden in Panel1 and restores each one's saved state from its own file under
 * Savestate. After that, two timers keep running: one opens the login dialog whenever
 * AppState.LoginPending is set, and one keeps sidebar captions and plan-dependent colours in step
 * with whichever form is visible. Settings such as save-on-close, the one-shot state reset, the
 * driver folder and the script stamp go through the Interaction registry helpers. They are read
 * during load and written by the menu handlers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// Main window form. Each control lives in an underscore field behind a property whose setter
/// detaches the event handlers from the old control and attaches them to the new one, so the
/// assignments in InitializeComponent are what wire every Click, hover and Tick handler.
/// </summary>
[DesignerGenerated]
public class MenuPrincipal : Form
{
    /// <summary>
    /// The seven feature forms are created once in the constructor and live as long as this form.
    /// Load embeds them all in Panel1, and the sidebar handlers switch between them only by
    /// toggling Visible, keeping at most one showing.
    /// </summary>
    public EnvioPrivado PrivateSendPanel;
    private ListSearchForm listSearchForm;
    private GoogleSearchForm googleSearchForm;
    public FiltroNumeros NumberFilter;
    private Maps mapsForm;
    private AtualizarFrm atualizarForm;
    private CNPJ cnpjForm;
    /// <summary>
    /// Set after the first tray balloon is shown. It is kept only in memory, so the balloon appears
    /// once per run.
    /// </summary>
    private bool balloonShown;
    public string BrandName;

    /// <summary>
    /// Holds the timers, context menu and tray icon created in InitializeComponent, and is disposed
    /// in Dispose.
    /// </summary>
    private IContainer components;
    private DataGridViewTextBoxColumn _ResultColumn;
    private Timer _RefreshTimer;
    private Timer _LabelRefreshTimer;
    private Panel _Panel1;
    private Panel _Panel2;
    private FontAwesome.Sharp.IconButton _PesquisaBt;
    private FontAwesome.Sharp.IconButton _FiltroBt;
    private FontAwesome.Sharp.IconButton _EnvioBt;
    private Timer _CountdownTimer;
    private FontAwesome.Sharp.IconButton _MapsBt;
    private FontAwesome.Sharp.IconButton _AtualizarBt;
    private FontAwesome.Sharp.IconButton _AtualizeBt;
    private Label _AgendamentoLb;
    private FontAwesome.Sharp.IconButton _SaveStateBt;
    private ContextMenuStrip _SaveStateMn;
    private ToolStripMenuItem _ResetarSavestateToolStripMenuItem;
    private FontAwesome.Sharp.IconButton _InstanciaBt;
    private ToolStripMenuItem _SalvarAoFecharToolStripMenuItem;
    private FontAwesome.Sharp.IconButton _CnpjButton;
    private FontAwesome.Sharp.IconButton _BandejaBt;
    private NotifyIcon _TrayIcon;
    private FontAwesome.Sharp.IconButton _ReiniciarBt;
    private FontAwesome.Sharp.IconButton _PesquisaListaBt;
    private FontAwesome.Sharp.IconButton _SupportButton;

    public MenuPrincipal()
    {
        // These handlers are attached before InitializeComponent runs. Load fires only when the
        // form is first shown, and by then every control it touches exists.
        Load += MenuPrincipal_Load;
        Closing += MenuPrincipal_Closing;
        PrivateSendPanel = new EnvioPrivado();
        // Unlike the other feature forms, this one is taken from AppContainer rather than created
        // here, so it is the same object that other code obtains from there.
        googleSearchForm = AppContainer.Forms.GoogleSearchForm;
        listSearchForm = new ListSearchForm();
        NumberFilter = new FiltroNumeros();
        mapsForm = new Maps();
        atualizarForm = new AtualizarFrm();
        cnpjForm = new CNPJ();
        balloonShown = false;
        BrandName = "TormeZa";
        // Runs last, after the feature forms exist. Each control assigned inside it gets its
        // handlers at that moment through its property setter.
        InitializeComponent();
    }

    /// <summary>
    /// Reads the XML at url into dataSet. XmlReader.Create opens the URL itself, and
    /// DtdProcessing.Ignore with a null XmlResolver stop any DTD or external resource from being
    /// loaded while parsing. Network or parse errors propagate to the caller.
    /// </summary>
    private static void ReadRemoteXml(System.Data.DataSet dataSet, string url)
    {
        XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
        using (XmlReader reader = XmlReader.Create(url, settings))
        {
            dataSet.ReadXml(reader);
        }
    }

    [MethodImpl(MethodImplOptions.NoOptimization)]
    private void MenuPrincipal_Load(object sender, EventArgs e)
    {
        if (DebuggerDetector.IsDebuggerAttached())
        {
            Environment.Exit(0);
        }

        // Publishes this instance through AppState so code elsewhere can reach the main window.
        AppState.MainMenu = this;
        // Turns off the WinForms cross-thread access check for the whole process, so control
        // access from other threads raises no exception.
        Control.CheckForIllegalCrossThreadCalls = false;
        try
        {
            // Each of the three documents comes from MySettings.Default.Servidor. Any failure
            // shows a message and ends the application, so the steps below only run once all three
            // data sets are loaded.
            ReadRemoteXml(AppState.TranslationsData, TormeZa.My.MySettings.Default.Servidor + "/Traducoes/Tormeza/Português.xml");
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(string.Format("Erro ao baixar traduções: {0}", ex.Message), MsgBoxStyle.OkOnly, null);
            Application.Exit();
            Application.ExitThread();
            ProjectData.EndApp();
        }

        try
        {
            ReadRemoteXml(AppState.ConfigData, TormeZa.My.MySettings.Default.Servidor + "/Traducoes/Tormeza/Configs.xml");
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(string.Format("Erro ao baixar configurações: {0}", ex.Message), MsgBoxStyle.OkOnly, null);
            Application.Exit();
            Application.ExitThread();
            ProjectData.EndApp();
        }

        try
        {
            ReadRemoteXml(AppState.SelectorsData, TormeZa.My.MySettings.Default.Servidor + "/Traducoes/Tormeza/Seletores.xml");
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(string.Format("Erro ao baixar Seletores: {0}", ex.Message), MsgBoxStyle.OkOnly, null);
            Application.Exit();
            Application.ExitThread();
            ProjectData.EndApp();
        }

        try
        {
            // The server returns a modification stamp for the script. It is compared as an exact,
            // case-sensitive string with WAJSDate stored under the product's settings.
            string lastModification = new System.Net.WebClient().DownloadString(TormeZa.My.MySettings.Default.Servidor + "/WhatsappAPI/getLastModification.php");
            // The non-short-circuit | evaluates both sides, and the script is downloaded if the
            // stamps differ or the cache file is missing. On a first run the stored value defaults
            // to "", which never equals a non-empty stamp, so the script is downloaded. With the
            // same stamp and the file present, the cache is read instead.
            if (Operators.CompareString(Interaction.GetSetting(Application.ProductName, "Configurações", "WAJSDate", ""), lastModification, false) != 0 | !System.IO.File.Exists(Application.StartupPath + "\\WAJS.bin"))
            {
                AppState.WhatsAppScript = new System.Net.WebClient().DownloadString(TormeZa.My.MySettings.Default.Servidor + "/WhatsappAPI/wppconnect-wa.js");
                if (System.IO.File.Exists(Application.StartupPath + "\\WAJS.bin"))
                {
                    System.IO.File.Delete(Application.StartupPath + "\\WAJS.bin");
                }

                // The old file is deleted and a fresh empty one created before the encrypted text
                // is appended, so the file holds exactly one copy. The stamp is saved only after
                // the write succeeds, so a failed write keeps the old stamp and forces a new
                // download on the next start.
                System.IO.FileStream fileStream = System.IO.File.Create(Application.StartupPath + "\\WAJS.bin");
                fileStream.Close();
                System.IO.File.AppendAllText(Application.StartupPath + "\\WAJS.bin", ServiceHelpers.EncryptWithPassword(AppState.WhatsAppScript));
                Interaction.SaveSetting(Application.ProductName, "Configurações", "WAJSDate", lastModification);
            }
            else
            {
                // Cache hit: the file is decrypted with DecryptWithPassword, the counterpart of
                // the EncryptWithPassword used when it was written.
                AppState.WhatsAppScript = ServiceHelpers.DecryptWithPassword(System.IO.File.ReadAllText(Application.StartupPath + "\\WAJS.bin"));
            }
        }
        catch (Exception ex)
        {
            // Any failure in download, write or decryption removes the cache file. With no file,
            // the download condition above always forces a fresh download next time instead of
            // reusing a partial file.
            if (System.IO.File.Exists(Application.StartupPath + "\\WAJS.bin"))
            {
                System.IO.File.Delete(Application.StartupPath + "\\WAJS.bin");
            }

            Interaction.MsgBox(string.Format("Erro ao baixar API do WhatsApp: {0}", ex.Message), MsgBoxStyle.OkOnly, null);
            Application.Exit();
            Application.ExitThread();
            ProjectData.EndApp();
        }

        // Hidden while the feature forms are built and their state is restored; shown again at the
        // end of this handler.
        Hide();
        // SalvarAoFechar and ResetSS are stored under Application.CompanyName, while WAJSDate and
        // CaminhoNovo use Application.ProductName. Each key must be read and written under the
        // same name. If SalvarAoFechar was never saved, it defaults to true.
        SalvarAoFecharToolStripMenuItem.Checked = Conversions.ToBoolean(Interaction.GetSetting(Application.CompanyName, "Configurações", "SalvarAoFechar", Conversions.ToString(true)));
        AppState.DriverFolder = Interaction.GetSetting(Application.ProductName, "Configurações", "CaminhoNovo", "");
        // The stored driver folder is kept only if it contains either driver executable. Otherwise
        // it is cleared and the empty value written back, so other code sees "" rather than a
        // folder without a driver.
        if (!System.IO.File.Exists(string.Format(AppState.DriverFolder) + "\\msedgedriver.exe") & !System.IO.File.Exists(string.Format(AppState.DriverFolder) + "\\chromedriver.exe"))
        {
            AppState.DriverFolder = "";
            Interaction.SaveSetting(Application.ProductName, "Configurações", "CaminhoNovo", AppState.DriverFolder);
        }

        // Same steps for every feature form. TopLevel must be false before a Form can be added to
        // another control's Controls. Show followed by Visible = false leaves the form created at
        // the panel's top-left but hidden until its sidebar button reveals it.
        PrivateSendPanel.TopLevel = false;
        Panel1.Controls.Add(PrivateSendPanel);
        PrivateSendPanel.Show();
        PrivateSendPanel.Location = new System.Drawing.Point(0, 0);
        PrivateSendPanel.Visible = false;
        googleSearchForm.TopLevel = false;
        Panel1.Controls.Add(googleSearchForm);
        googleSearchForm.Show();
        googleSearchForm.Location = new System.Drawing.Point(0, 0);
        googleSearchForm.Visible = false;
        listSearchForm.TopLevel = false;
        Panel1.Controls.Add(listSearchForm);
        listSearchForm.Show();
        listSearchForm.Location = new System.Drawing.Point(0, 0);
        listSearchForm.Visible = false;
        NumberFilter.TopLevel = false;
        Panel1.Controls.Add(NumberFilter);
        NumberFilter.Show();
        NumberFilter.Location = new System.Drawing.Point(0, 0);
        NumberFilter.Visible = false;
        atualizarForm.TopLevel = false;
        Panel1.Controls.Add(atualizarForm);
        atualizarForm.Show();
        atualizarForm.Location = new System.Drawing.Point(0, 0);
        atualizarForm.Visible = false;
        cnpjForm.TopLevel = false;
        Panel1.Controls.Add(cnpjForm);
        cnpjForm.Show();
        cnpjForm.Location = new System.Drawing.Point(0, 0);
        cnpjForm.Visible = false;
        // Fills the CNAE box's autocomplete list from CnaeActivityLines. Trimming with an empty
        // char array removes whitespace from both ends, so an entry with leading spaces is offered
        // without them.
        cnpjForm.CNAEBx.AutoCompleteCustomSource.AddRange(CnaeActivityCatalog.CnaeActivityLines.Select(line => line.TrimStart(new char[0]).TrimEnd(new char[0])).ToArray());
        mapsForm.TopLevel = false;
        Panel1.Controls.Add(mapsForm);
        mapsForm.Show();
        mapsForm.Location = new System.Drawing.Point(0, 0);
        mapsForm.Visible = false;
        Panel1.Visible = true;
        // Fires every 2000 ms and opens the login dialog whenever a login is pending.
        CountdownTimer.Enabled = true;
        AtualizeBt.Text = ServiceHelpers.LookupText("Botoes", "ATUALIZE_SEU_PLANO");
        // Errors creating the folder are ignored. If it cannot be created, LoadFormState below
        // fails, and the surrounding catch skips restoring state.
        if (!System.IO.Directory.Exists(Application.StartupPath + "\\Savestate"))
        {
            try
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Savestate");
            }
            catch (Exception)
            {
            }
        }

        try
        {
            // Reset path: ResetSS is set by the reset menu item just before it restarts the
            // program. Clicking SaveStateBt here writes the freshly built, unrestored forms over
            // all six state files. Clearing the flag afterwards limits the reset to this one
            // start.
            if (Conversions.ToBoolean(Interaction.GetSetting(Application.CompanyName, "Configurações", "ResetSS", Conversions.ToString(false))))
            {
                SaveStateBt.PerformClick();
                Interaction.SaveSetting(Application.CompanyName, "Configurações", "ResetSS", Conversions.ToString(false));
            }
            else
            {
                // Normal path: each form is restored from its own file. All six calls share one
                // try, so an exception on one skips the rest.
                ServiceHelpers.LoadFormState(PrivateSendPanel, Application.StartupPath + "\\Savestate\\Envio.xml");
                ServiceHelpers.LoadFormState(googleSearchForm, Application.StartupPath + "\\Savestate\\Extração.xml");
                ServiceHelpers.LoadFormState(listSearchForm, Application.StartupPath + "\\Savestate\\ExtraçãoL.xml");
                ServiceHelpers.LoadFormState(NumberFilter, Application.StartupPath + "\\Savestate\\Filtro.xml");
                ServiceHelpers.LoadFormState(mapsForm, Application.StartupPath + "\\Savestate\\Maps.xml");
                ServiceHelpers.LoadFormState(cnpjForm, Application.StartupPath + "\\Savestate\\CNPJ.xml");
            }
        }
        catch (Exception)
        {
        }

        // Undoes the Hide at the start of the handler and restores the window to normal size.
        Visible = true;
        WindowState = FormWindowState.Normal;
    }

    /// <summary>
    /// Toggles the campaign form. A non-empty LitePlan blocks this feature and shows the checkout
    /// dialog instead. Otherwise the first click shows PrivateSendPanel, hides every other form and
    /// switches the caption to its exit text; the next click hides Panel1 and all forms and
    /// restores the caption.
    /// </summary>
    private void EnvioBt_Click(object sender, EventArgs e)
    {
        if (Operators.CompareString(AppState.LitePlan, "", false) != 0)
        {
            AppContainer.Forms.SplashCheckout.ShowDialog();
        }
        else if (!PrivateSendPanel.Visible)
        {
            Panel1.Visible = true;
            PrivateSendPanel.Visible = true;
            NumberFilter.Visible = false;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = false;
            mapsForm.Visible = false;
            atualizarForm.Visible = false;
            cnpjForm.Visible = false;
            EnvioBt.Text = ServiceHelpers.LookupText("Botoes", "SAIR_DAS_CAMPANHAS");
        }
        else
        {
            EnvioBt.Text = ServiceHelpers.LookupText("Botoes", "CRIAR_CAMPANHAS");
            Panel1.Visible = false;
            PrivateSendPanel.Visible = false;
            NumberFilter.Visible = false;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = false;
            mapsForm.Visible = false;
            atualizarForm.Visible = false;
            cnpjForm.Visible = false;
        }
    }

    /// <summary>
    /// Same toggle for the maps form, also blocked on a lite plan. The closing branch hides Panel1,
    /// which hides every embedded form with it whatever their own Visible flags.
    /// </summary>
    private void MapsBt_Click(object sender, EventArgs e)
    {
        if (Operators.CompareString(AppState.LitePlan, "", false) != 0)
        {
            AppContainer.Forms.SplashCheckout.ShowDialog();
        }
        else if (!mapsForm.Visible)
        {
            Panel1.Visible = true;
            PrivateSendPanel.Visible = false;
            NumberFilter.Visible = false;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = false;
            mapsForm.Visible = true;
            atualizarForm.Visible = false;
            cnpjForm.Visible = false;
            MapsBt.Text = ServiceHelpers.LookupText("Botoes", "SAIR_DO_MAPS");
        }
        else
        {
            MapsBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_MAPS");
            Panel1.Visible = false;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = false;
            mapsForm.Visible = false;
            cnpjForm.Visible = false;
        }
    }

    /// <summary>
    /// Same toggle for the list-search form. It has no LitePlan check, so it works on every plan.
    /// </summary>
    private void PesquisaListaBt_Click(object sender, EventArgs e)
    {
        if (!listSearchForm.Visible)
        {
            Panel1.Visible = true;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = true;
            PrivateSendPanel.Visible = false;
            NumberFilter.Visible = false;
            mapsForm.Visible = false;
            atualizarForm.Visible = false;
            cnpjForm.Visible = false;
            PesquisaListaBt.Text = ServiceHelpers.LookupText("Botoes", "SAIR_DA_PESQUISA");
        }
        else
        {
            PesquisaListaBt.Text = ServiceHelpers.LookupText("Botoes", "PROCURAR_POR_URL");
            Panel1.Visible = false;
            PrivateSendPanel.Visible = false;
            NumberFilter.Visible = false;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = false;
            mapsForm.Visible = false;
            atualizarForm.Visible = false;
            cnpjForm.Visible = false;
        }
    }

    /// <summary>
    /// Same toggle for the Google search form, likewise open on every plan.
    /// </summary>
    private void PesquisaBt_Click(object sender, EventArgs e)
    {
        if (!googleSearchForm.Visible)
        {
            Panel1.Visible = true;
            googleSearchForm.Visible = true;
            listSearchForm.Visible = false;
            PrivateSendPanel.Visible = false;
            NumberFilter.Visible = false;
            mapsForm.Visible = false;
            atualizarForm.Visible = false;
            cnpjForm.Visible = false;
            PesquisaBt.Text = ServiceHelpers.LookupText("Botoes", "SAIR_DA_PESQUISA");
        }
        else
        {
            PesquisaBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_GOOGLE");
            Panel1.Visible = false;
            PrivateSendPanel.Visible = false;
            NumberFilter.Visible = false;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = false;
            mapsForm.Visible = false;
            atualizarForm.Visible = false;
            cnpjForm.Visible = false;
        }
    }

    /// <summary>
    /// Same toggle for the number filter, blocked on a lite plan.
    /// </summary>
    private void FiltroBt_Click(object sender, EventArgs e)
    {
        if (Operators.CompareString(AppState.LitePlan, "", false) != 0)
        {
            AppContainer.Forms.SplashCheckout.ShowDialog();
        }
        else if (!NumberFilter.Visible)
        {
            Panel1.Visible = true;
            NumberFilter.Visible = true;
            PrivateSendPanel.Visible = false;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = false;
            mapsForm.Visible = false;
            atualizarForm.Visible = false;
            cnpjForm.Visible = false;
            FiltroBt.Text = ServiceHelpers.LookupText("Botoes", "SAIR_DO_FILTRO");
        }
        else
        {
            FiltroBt.Text = ServiceHelpers.LookupText("Botoes", "FILTRAR_NUMEROS");
            Panel1.Visible = false;
            NumberFilter.Visible = false;
            mapsForm.Visible = false;
            PrivateSendPanel.Visible = false;
            NumberFilter.Visible = false;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = false;
            mapsForm.Visible = false;
            atualizarForm.Visible = false;
            cnpjForm.Visible = false;
        }
    }

    /// <summary>
    /// Same toggle for the atualizar form, but AtualizarBt's caption is never changed.
    /// </summary>
    private void AtualizarBt_Click(object sender, EventArgs e)
    {
        if (!atualizarForm.Visible)
        {
            Panel1.Visible = true;
            atualizarForm.Visible = true;
            mapsForm.Visible = false;
            PrivateSendPanel.Visible = false;
            NumberFilter.Visible = false;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = false;
            mapsForm.Visible = false;
            cnpjForm.Visible = false;
        }
        else
        {
            Panel1.Visible = false;
            PrivateSendPanel.Visible = false;
            NumberFilter.Visible = false;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = false;
            mapsForm.Visible = false;
            atualizarForm.Visible = false;
            cnpjForm.Visible = false;
        }
    }

    /// <summary>
    /// Buttons that share the hover animation. SupportButton is not in the list and keeps its
    /// designer hover colour.
    /// </summary>
    private FontAwesome.Sharp.IconButton[] HoverButtons()
    {
        return new FontAwesome.Sharp.IconButton[] { PesquisaBt, PesquisaListaBt, FiltroBt, EnvioBt, MapsBt, AtualizarBt, AtualizeBt, SaveStateBt, InstanciaBt, CnpjButton, BandejaBt, ReiniciarBt };
    }

    /// <summary>
    /// Sets MouseOverBackColor on every listed button, so hovering one button changes the hover
    /// colour of all of them.
    /// </summary>
    private void SetHoverColor(Color color)
    {
        foreach (FontAwesome.Sharp.IconButton button in HoverButtons())
        {
            button.FlatAppearance.MouseOverBackColor = color;
        }
    }

    /// <summary>
    /// Hooked to MouseHover of each listed button. It has no await and runs synchronously on the UI
    /// thread. WaitWithEvents(30) between steps keeps the UI processing messages, so the four
    /// colours follow each other about 30 ms apart, roughly 90 ms in total.
    /// </summary>
    private async void FadeHoverColors(object sender, EventArgs e)
    {
        SetHoverColor(Color.FromArgb(9, 35, 19));
        ServiceHelpers.WaitWithEvents(30);
        SetHoverColor(Color.FromArgb(7, 29, 4));
        ServiceHelpers.WaitWithEvents(30);
        SetHoverColor(Color.FromArgb(5, 23, 0));
        ServiceHelpers.WaitWithEvents(30);
        SetHoverColor(Color.FromArgb(3, 17, 4));
    }

    /// <summary>
    /// Hooked to MouseLeave. It sets every listed button's hover colour back to Transparent.
    /// </summary>
    private async void ResetHoverColors(object sender, EventArgs e)
    {
        SetHoverColor(Color.Transparent);
    }

    /// <summary>
    /// Runs every 2000 ms and does nothing unless AppState.LoginPending is set.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    private void CountdownTimer_Tick(object sender, EventArgs e)
    {
        if (DebuggerDetector.IsDebuggerAttached())
        {
            Environment.Exit(0);
        }

        if (AppState.LoginPending)
        {
            // The timer is stopped while the modal login dialog is open. A WinForms timer keeps
            // ticking inside the dialog's message loop and would otherwise re-enter this handler.
            CountdownTimer.Enabled = false;
            try
            {
                AppContainer.Forms.FrmLogin.ShowDialog();
                AppState.LoginPending = true;
                // Days left = ExpirationDate parsed by Conversions.ToDate minus now, whole days
                // only. For an expiry 5 days and 20 hours ahead, the label shows 5; a date already
                // past gives 0 or a negative number.
                AgendamentoLb.Text = string.Concat(ServiceHelpers.LookupText("Labels", "RESTAM"), Conversions.ToDate(AppState.ExpirationDate).Subtract(DateAndTime.Now).Days, ServiceHelpers.LookupText("Labels", "DIAS"));
            }
            catch (Exception ex)
            {
                // Any exception from the dialog or the date parsing shows the message and ends the
                // application.
                Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "OCORREU_UM_ERRO_TELA_DE_LOGIN") + "\r\n" + "\r\n" + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.EndApp();
            }

            CountdownTimer.Enabled = true;
        }
    }

    [MethodImpl(MethodImplOptions.NoOptimization)]
    private void MenuPrincipal_Closing(object sender, CancelEventArgs e)
    {
        // Hides the window first, then, if save-on-close is checked, writes all six form states.
        // Finally it ends the whole application, not just this form.
        Hide();
        if (SalvarAoFecharToolStripMenuItem.Checked)
        {
            ServiceHelpers.SaveFormState(PrivateSendPanel, Application.StartupPath + "\\Savestate\\Envio.xml");
            ServiceHelpers.SaveFormState(googleSearchForm, Application.StartupPath + "\\Savestate\\Extração.xml");
            ServiceHelpers.SaveFormState(listSearchForm, Application.StartupPath + "\\Savestate\\Extraçãol.xml");
            ServiceHelpers.SaveFormState(NumberFilter, Application.StartupPath + "\\Savestate\\Filtro.xml");
            ServiceHelpers.SaveFormState(mapsForm, Application.StartupPath + "\\Savestate\\Maps.xml");
            ServiceHelpers.SaveFormState(cnpjForm, Application.StartupPath + "\\Savestate\\CNPJ.xml");
        }

        try
        {
            ProjectData.EndApp();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// LabelRefreshTimer is enabled in InitializeComponent with no Interval set, so it fires at the
    /// WinForms default of 100 ms. On a lite plan it greys the three blocked buttons and changes
    /// the title on every tick.
    /// </summary>
    private void LabelRefreshTimer_Tick(object sender, EventArgs e)
    {
        if (Operators.CompareString(AppState.LitePlan, "", false) != 0)
        {
            MapsBt.IconColor = Color.DimGray;
            EnvioBt.IconColor = Color.DimGray;
            FiltroBt.IconColor = Color.DimGray;
            MapsBt.ForeColor = Color.DimGray;
            EnvioBt.ForeColor = Color.DimGray;
            FiltroBt.ForeColor = Color.DimGray;
            Text = "TormeZa Lite";
        }

        // Restores the captions of buttons whose form is not showing, because the toggle handlers
        // only change their own caption. For example, after opening Maps and then clicking
        // EnvioBt, MapsBt still shows its exit text until this branch resets it. Only the first
        // visible form in this chain counts, and when no form is visible no caption is touched.
        if (PrivateSendPanel.Visible)
        {
            FiltroBt.Text = ServiceHelpers.LookupText("Botoes", "FILTRAR_NUMEROS");
            PesquisaBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_GOOGLE");
            MapsBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_MAPS");
            CnpjButton.Text = ServiceHelpers.LookupText("Botoes", "PESQUISAR_CNPJ");
            PesquisaListaBt.Text = ServiceHelpers.LookupText("Botoes", "PROCURAR_POR_URL");
        }
        else if (listSearchForm.Visible)
        {
            EnvioBt.Text = ServiceHelpers.LookupText("Botoes", "CRIAR_CAMPANHAS");
            FiltroBt.Text = ServiceHelpers.LookupText("Botoes", "FILTRAR_NUMEROS");
            PesquisaBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_GOOGLE");
            MapsBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_MAPS");
            CnpjButton.Text = ServiceHelpers.LookupText("Botoes", "PESQUISAR_CNPJ");
            PesquisaListaBt.Text = ServiceHelpers.LookupText("Botoes", "SAIR_DA_PESQUISA");
        }
        else if (googleSearchForm.Visible)
        {
            EnvioBt.Text = ServiceHelpers.LookupText("Botoes", "CRIAR_CAMPANHAS");
            FiltroBt.Text = ServiceHelpers.LookupText("Botoes", "FILTRAR_NUMEROS");
            MapsBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_MAPS");
            CnpjButton.Text = ServiceHelpers.LookupText("Botoes", "PESQUISAR_CNPJ");
            PesquisaBt.Text = ServiceHelpers.LookupText("Botoes", "SAIR_DA_PESQUISA");
            PesquisaListaBt.Text = ServiceHelpers.LookupText("Botoes", "PROCURAR_POR_URL");
        }
        else if (NumberFilter.Visible)
        {
            EnvioBt.Text = ServiceHelpers.LookupText("Botoes", "CRIAR_CAMPANHAS");
            PesquisaBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_GOOGLE");
            MapsBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_MAPS");
            CnpjButton.Text = ServiceHelpers.LookupText("Botoes", "PESQUISAR_CNPJ");
            PesquisaListaBt.Text = ServiceHelpers.LookupText("Botoes", "PROCURAR_POR_URL");
        }
        else if (atualizarForm.Visible)
        {
            FiltroBt.Text = ServiceHelpers.LookupText("Botoes", "FILTRAR_NUMEROS");
            EnvioBt.Text = ServiceHelpers.LookupText("Botoes", "CRIAR_CAMPANHAS");
            PesquisaBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_GOOGLE");
            MapsBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_MAPS");
            CnpjButton.Text = ServiceHelpers.LookupText("Botoes", "PESQUISAR_CNPJ");
            PesquisaListaBt.Text = ServiceHelpers.LookupText("Botoes", "PROCURAR_POR_URL");
        }
        else if (mapsForm.Visible)
        {
            EnvioBt.Text = ServiceHelpers.LookupText("Botoes", "CRIAR_CAMPANHAS");
            PesquisaBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_GOOGLE");
            FiltroBt.Text = ServiceHelpers.LookupText("Botoes", "FILTRAR_NUMEROS");
            CnpjButton.Text = ServiceHelpers.LookupText("Botoes", "PESQUISAR_CNPJ");
            PesquisaListaBt.Text = ServiceHelpers.LookupText("Botoes", "PROCURAR_POR_URL");
        }
        else if (cnpjForm.Visible)
        {
            FiltroBt.Text = ServiceHelpers.LookupText("Botoes", "FILTRAR_NUMEROS");
            EnvioBt.Text = ServiceHelpers.LookupText("Botoes", "CRIAR_CAMPANHAS");
            PesquisaBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_GOOGLE");
            MapsBt.Text = ServiceHelpers.LookupText("Botoes", "PESQUISA_MAPS");
            PesquisaListaBt.Text = ServiceHelpers.LookupText("Botoes", "PROCURAR_POR_URL");
        }
    }

    /// <summary>
    /// Chooses one of two checkout pages by an exact, case-sensitive match on the reseller name. It
    /// then minimises the window so the browser is in front.
    /// </summary>
    private void AtualizeBt_Click(object sender, EventArgs e)
    {
        if (Operators.CompareString(AppState.ResellerName, "Bruno", false) == 0)
        {
            ServiceHelpers.OpenUrl("https://product.example/");
        }
        else
        {
            ServiceHelpers.OpenUrl("https://pay.kiwify.com.br/CHECKOUT_ID");
        }

        WindowState = FormWindowState.Minimized;
    }

    /// <summary>
    /// Writes the current state of all six feature forms. Load also calls it programmatically to
    /// overwrite the files during a reset.
    /// </summary>
    private void SaveStateBt_Click(object sender, EventArgs e)
    {
        ServiceHelpers.SaveFormState(PrivateSendPanel, Application.StartupPath + "\\Savestate\\Envio.xml");
        ServiceHelpers.SaveFormState(googleSearchForm, Application.StartupPath + "\\Savestate\\Extração.xml");
        ServiceHelpers.SaveFormState(listSearchForm, Application.StartupPath + "\\Savestate\\Extraçãol.xml");
        ServiceHelpers.SaveFormState(NumberFilter, Application.StartupPath + "\\Savestate\\Filtro.xml");
        ServiceHelpers.SaveFormState(mapsForm, Application.StartupPath + "\\Savestate\\Maps.xml");
        ServiceHelpers.SaveFormState(cnpjForm, Application.StartupPath + "\\Savestate\\CNPJ.xml");
    }

    [MethodImpl(MethodImplOptions.NoOptimization)]
    private void ResetarSavestateToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The reset needs a restart. The flag is saved, a new instance is launched minimised
        // without waiting, and this process ends. The reset itself happens in the new instance's
        // Load.
        if (Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "AVISO_NECESSARIO_REINICIAR_PARA_RESETAR_SAVESTATE"), MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
        {
            Interaction.SaveSetting(Application.CompanyName, "Configurações", "ResetSS", Conversions.ToString(true));
            Interaction.Shell(Application.ExecutablePath, AppWinStyle.MinimizedFocus, false, -1);
            try
            {
                ProjectData.EndApp();
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Starts another independent copy of the executable and returns at once, since Wait is false.
    /// This instance keeps running.
    /// </summary>
    private void InstanciaBt_Click(object sender, EventArgs e)
    {
        Interaction.Shell(Application.ExecutablePath, AppWinStyle.MinimizedFocus, false, -1);
    }

    /// <summary>
    /// Flips the check by hand and stores it as the string Conversions.ToString produces, which
    /// Load reads back with Conversions.ToBoolean.
    /// </summary>
    private void SalvarAoFecharToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (SalvarAoFecharToolStripMenuItem.Checked)
        {
            SalvarAoFecharToolStripMenuItem.Checked = false;
        }
        else
        {
            SalvarAoFecharToolStripMenuItem.Checked = true;
        }

        Interaction.SaveSetting(Application.CompanyName, "Configurações", "SalvarAoFechar", Conversions.ToString(SalvarAoFecharToolStripMenuItem.Checked));
    }

    /// <summary>
    /// Same toggle for the CNPJ form, open on every plan.
    /// </summary>
    private void CnpjButton_Click(object sender, EventArgs e)
    {
        if (!cnpjForm.Visible)
        {
            Panel1.Visible = true;
            PrivateSendPanel.Visible = false;
            NumberFilter.Visible = false;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = false;
            mapsForm.Visible = false;
            atualizarForm.Visible = false;
            cnpjForm.Visible = true;
            CnpjButton.Text = ServiceHelpers.LookupText("Botoes", "SAIR_DO_CNPJ");
        }
        else
        {
            CnpjButton.Text = ServiceHelpers.LookupText("Botoes", "PESQUISAR_CNPJ");
            Panel1.Visible = false;
            googleSearchForm.Visible = false;
            listSearchForm.Visible = false;
            mapsForm.Visible = false;
            PrivateSendPanel.Visible = false;
            atualizarForm.Visible = false;
            cnpjForm.Visible = false;
        }
    }

    /// <summary>
    /// Hides the window to the notification area. The 10000 ms balloon shows only on the first hide
    /// of the run.
    /// </summary>
    private void BandejaBt_Click(object sender, EventArgs e)
    {
        Hide();
        TrayIcon.Visible = true;
        if (!balloonShown)
        {
            TrayIcon.ShowBalloonTip(10000, "Hello There", ServiceHelpers.LookupText("BalloonTip", "VAMOS_FICAR_AQUI_POR_ENQUANTO"), ToolTipIcon.Info);
            balloonShown = true;
        }
    }

    /// <summary>
    /// Reverses BandejaBt_Click: shows the window and removes the tray icon. balloonShown stays
    /// set, so no balloon appears on the next hide.
    /// </summary>
    private void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        Visible = true;
        TrayIcon.Visible = false;
    }

    [MethodImpl(MethodImplOptions.NoOptimization)]
    private void ReiniciarBt_Click(object sender, EventArgs e)
    {
        // Launches the new copy before ending this one, which makes the button a restart.
        Interaction.Shell(Application.ExecutablePath, AppWinStyle.MinimizedFocus, false, -1);
        ProjectData.EndApp();
    }

    private void SupportButton_Click(object sender, EventArgs e)
    {
        // The reseller name is lower-cased before comparing, so this check ignores case, unlike
        // the one in AtualizeBt_Click. For that reseller, the WhatsAppSupport flag chooses the
        // chat link or the web page; every other reseller gets the second page.
        if (Operators.CompareString(AppState.ResellerName.ToLower(), "marcos", false) == 0)
        {
            if (AppState.WhatsAppSupport)
            {
                ServiceHelpers.OpenUrl("https://wa.me/5500000000000");
            }
            else
            {
                ServiceHelpers.OpenUrl("https://support-a.example/suporte/");
            }
        }
        else
        {
            ServiceHelpers.OpenUrl("https://support-b.example/suporte/");
        }
    }

    /// <summary>
    /// Disposes the component container only on an explicit dispose. The finally block makes sure
    /// base.Dispose runs even if that throws.
    /// </summary>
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

    /// <summary>
    /// Creates every control and assigns each through its property so the setters attach handlers.
    /// Timers, context menu and tray icon are registered in the components container.
    /// CountdownTimer is set to 2000 ms and LabelRefreshTimer is enabled. SaveStateMn, the reset
    /// and save-on-close menu, is attached to SaveStateBt as its context menu. The save-on-close
    /// item starts checked, but Load overwrites it from the stored setting.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        if (DebuggerDetector.IsDebuggerAttached())
        {
            Environment.Exit(0);
        }

        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuPrincipal));
        RefreshTimer = new Timer(components);
        LabelRefreshTimer = new Timer(components);
        EnvioBt = new FontAwesome.Sharp.IconButton();
        Panel1 = new Panel();
        Panel2 = new Panel();
        AgendamentoLb = new Label();
        SupportButton = new FontAwesome.Sharp.IconButton();
        PesquisaListaBt = new FontAwesome.Sharp.IconButton();
        ReiniciarBt = new FontAwesome.Sharp.IconButton();
        BandejaBt = new FontAwesome.Sharp.IconButton();
        CnpjButton = new FontAwesome.Sharp.IconButton();
        InstanciaBt = new FontAwesome.Sharp.IconButton();
        SaveStateBt = new FontAwesome.Sharp.IconButton();
        SaveStateMn = new ContextMenuStrip(components);
        ResetarSavestateToolStripMenuItem = new ToolStripMenuItem();
        SalvarAoFecharToolStripMenuItem = new ToolStripMenuItem();
        AtualizeBt = new FontAwesome.Sharp.IconButton();
        AtualizarBt = new FontAwesome.Sharp.IconButton();
        MapsBt = new FontAwesome.Sharp.IconButton();
        FiltroBt = new FontAwesome.Sharp.IconButton();
        PesquisaBt = new FontAwesome.Sharp.IconButton();
        CountdownTimer = new Timer(components);
        TrayIcon = new NotifyIcon(components);
        Panel2.SuspendLayout();
        SaveStateMn.SuspendLayout();
        SuspendLayout();
        RefreshTimer.Interval = 1800000;
        LabelRefreshTimer.Enabled = true;
        EnvioBt.BackColor = Color.Transparent;
        EnvioBt.FlatAppearance.BorderSize = 0;
        EnvioBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(134, 241, 187);
        EnvioBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(94, 201, 147);
        EnvioBt.FlatStyle = FlatStyle.Flat;
        EnvioBt.Font = new Font("Calibri Light", 13f);
        EnvioBt.ForeColor = Color.White;
        EnvioBt.IconChar = FontAwesome.Sharp.IconChar.Whatsapp;
        EnvioBt.IconColor = Color.White;
        EnvioBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        EnvioBt.IconSize = 32;
        EnvioBt.ImageAlign = ContentAlignment.MiddleLeft;
        EnvioBt.Location = new Point(15, 424);
        EnvioBt.Name = "EnvioBt";
        EnvioBt.Size = new Size(0, 0);
        EnvioBt.TabIndex = 0;
        EnvioBt.Text = "Criar Campanhas";
        EnvioBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        EnvioBt.UseVisualStyleBackColor = false;
        Panel1.BackColor = Color.Transparent;
        Panel1.Location = new Point(231, 11);
        Panel1.Name = "Panel1";
        Panel1.Size = new Size(722, 531);
        Panel1.TabIndex = 26;
        Panel2.BackgroundImage = TormeZa.My.Resources.Resources.FUNDO_G_LEADS_SS10;
        Panel2.BackgroundImageLayout = ImageLayout.Stretch;
        Panel2.Controls.Add(AgendamentoLb);
        Panel2.Controls.Add(SupportButton);
        Panel2.Controls.Add(PesquisaListaBt);
        Panel2.Controls.Add(ReiniciarBt);
        Panel2.Controls.Add(BandejaBt);
        Panel2.Controls.Add(CnpjButton);
        Panel2.Controls.Add(InstanciaBt);
        Panel2.Controls.Add(SaveStateBt);
        Panel2.Controls.Add(AtualizeBt);
        Panel2.Controls.Add(AtualizarBt);
        Panel2.Controls.Add(MapsBt);
        Panel2.Controls.Add(FiltroBt);
        Panel2.Controls.Add(PesquisaBt);
        Panel2.Controls.Add(Panel1);
        Panel2.Controls.Add(EnvioBt);
        Panel2.Location = new Point(0, -7);
        Panel2.Name = "Panel2";
        Panel2.Size = new Size(995, 628);
        Panel2.TabIndex = 28;
        AgendamentoLb.AutoSize = true;
        AgendamentoLb.BackColor = Color.FromArgb(150, 135, 234);
        AgendamentoLb.ForeColor = Color.White;
        AgendamentoLb.Location = new Point(24, 220);
        AgendamentoLb.Name = "AgendamentoLb";
        AgendamentoLb.Size = new Size(0, 13);
        AgendamentoLb.TabIndex = 79;
        AgendamentoLb.UseMnemonic = false;
        SupportButton.BackColor = Color.Transparent;
        SupportButton.Cursor = Cursors.Help;
        SupportButton.FlatAppearance.BorderSize = 0;
        SupportButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(47, 186, 95);
        SupportButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 17, 8);
        SupportButton.FlatStyle = FlatStyle.Flat;
        SupportButton.Font = new Font("Calibri Light", 13f);
        SupportButton.ForeColor = Color.White;
        SupportButton.IconChar = FontAwesome.Sharp.IconChar.QuestionCircle;
        SupportButton.IconColor = Color.White;
        SupportButton.IconFont = FontAwesome.Sharp.IconFont.Auto;
        SupportButton.IconSize = 32;
        SupportButton.ImageAlign = ContentAlignment.MiddleLeft;
        SupportButton.Location = new Point(15, 136);
        SupportButton.Name = "SupportButton";
        SupportButton.Size = new Size(0, 0);
        SupportButton.TabIndex = 0;
        SupportButton.Text = "Suporte";
        SupportButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        SupportButton.UseVisualStyleBackColor = false;
        PesquisaListaBt.BackColor = Color.Transparent;
        PesquisaListaBt.FlatAppearance.BorderSize = 0;
        PesquisaListaBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(138, 240, 197);
        PesquisaListaBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(98, 200, 157);
        PesquisaListaBt.FlatStyle = FlatStyle.Flat;
        PesquisaListaBt.Font = new Font("Calibri Light", 13f);
        PesquisaListaBt.ForeColor = Color.White;
        PesquisaListaBt.IconChar = FontAwesome.Sharp.IconChar.Searchengin;
        PesquisaListaBt.IconColor = Color.White;
        PesquisaListaBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        PesquisaListaBt.IconSize = 34;
        PesquisaListaBt.ImageAlign = ContentAlignment.MiddleLeft;
        PesquisaListaBt.Location = new Point(15, 328);
        PesquisaListaBt.Name = "PesquisaListaBt";
        PesquisaListaBt.Size = new Size(0, 0);
        PesquisaListaBt.TabIndex = 0;
        PesquisaListaBt.Text = "Pesquisar por lista";
        PesquisaListaBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        PesquisaListaBt.UseVisualStyleBackColor = false;
        ReiniciarBt.BackColor = Color.Transparent;
        ReiniciarBt.FlatAppearance.BorderSize = 0;
        ReiniciarBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(136, 243, 185);
        ReiniciarBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(96, 203, 145);
        ReiniciarBt.FlatStyle = FlatStyle.Flat;
        ReiniciarBt.Font = new Font("Calibri Light", 13f);
        ReiniciarBt.ForeColor = Color.White;
        ReiniciarBt.IconChar = FontAwesome.Sharp.IconChar.Redo;
        ReiniciarBt.IconColor = Color.White;
        ReiniciarBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        ReiniciarBt.IconSize = 32;
        ReiniciarBt.Location = new Point(17, 525);
        ReiniciarBt.Name = "ReiniciarBt";
        ReiniciarBt.Size = new Size(0, 0);
        ReiniciarBt.TabIndex = 0;
        ReiniciarBt.UseVisualStyleBackColor = false;
        BandejaBt.BackColor = Color.Transparent;
        BandejaBt.FlatAppearance.BorderSize = 0;
        BandejaBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(138, 240, 197);
        BandejaBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(98, 200, 157);
        BandejaBt.FlatStyle = FlatStyle.Flat;
        BandejaBt.Font = new Font("Calibri Light", 13f);
        BandejaBt.ForeColor = Color.White;
        BandejaBt.IconChar = FontAwesome.Sharp.IconChar.Home;
        BandejaBt.IconColor = Color.White;
        BandejaBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        BandejaBt.IconSize = 32;
        BandejaBt.ImageAlign = ContentAlignment.MiddleLeft;
        BandejaBt.Location = new Point(56, 524);
        BandejaBt.Name = "BandejaBt";
        BandejaBt.Size = new Size(0, 0);
        BandejaBt.TabIndex = 0;
        BandejaBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        BandejaBt.UseVisualStyleBackColor = false;
        CnpjButton.BackColor = Color.Transparent;
        CnpjButton.FlatAppearance.BorderSize = 0;
        CnpjButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(138, 240, 197);
        CnpjButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(98, 200, 157);
        CnpjButton.FlatStyle = FlatStyle.Flat;
        CnpjButton.Font = new Font("Calibri Light", 13f);
        CnpjButton.ForeColor = Color.White;
        CnpjButton.IconChar = FontAwesome.Sharp.IconChar.Store;
        CnpjButton.IconColor = Color.White;
        CnpjButton.IconFont = FontAwesome.Sharp.IconFont.Auto;
        CnpjButton.IconSize = 32;
        CnpjButton.ImageAlign = ContentAlignment.MiddleLeft;
        CnpjButton.Location = new Point(15, 232);
        CnpjButton.Name = "CnpjButton";
        CnpjButton.Size = new Size(0, 0);
        CnpjButton.TabIndex = 0;
        CnpjButton.Text = "Pesquisar CNPJ";
        CnpjButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        CnpjButton.UseVisualStyleBackColor = false;
        InstanciaBt.BackColor = Color.Transparent;
        InstanciaBt.FlatAppearance.BorderSize = 0;
        InstanciaBt.FlatAppearance.MouseDownBackColor = Color.Transparent;
        InstanciaBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(98, 200, 157);
        InstanciaBt.FlatStyle = FlatStyle.Flat;
        InstanciaBt.Font = new Font("Calibri Light", 13f);
        InstanciaBt.ForeColor = Color.White;
        InstanciaBt.IconChar = FontAwesome.Sharp.IconChar.PlusCircle;
        InstanciaBt.IconColor = Color.White;
        InstanciaBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        InstanciaBt.IconSize = 32;
        InstanciaBt.ImageAlign = ContentAlignment.MiddleLeft;
        InstanciaBt.Location = new Point(135, 525);
        InstanciaBt.Name = "InstanciaBt";
        InstanciaBt.Size = new Size(0, 0);
        InstanciaBt.TabIndex = 0;
        InstanciaBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        InstanciaBt.UseVisualStyleBackColor = false;
        SaveStateBt.BackColor = Color.Transparent;
        SaveStateBt.ContextMenuStrip = SaveStateMn;
        SaveStateBt.FlatAppearance.BorderSize = 0;
        SaveStateBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(136, 243, 185);
        SaveStateBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(96, 203, 145);
        SaveStateBt.FlatStyle = FlatStyle.Flat;
        SaveStateBt.Font = new Font("Calibri Light", 13f);
        SaveStateBt.ForeColor = Color.White;
        SaveStateBt.IconChar = FontAwesome.Sharp.IconChar.Save;
        SaveStateBt.IconColor = Color.White;
        SaveStateBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        SaveStateBt.IconSize = 32;
        SaveStateBt.ImageAlign = ContentAlignment.MiddleLeft;
        SaveStateBt.Location = new Point(173, 525);
        SaveStateBt.Name = "SaveStateBt";
        SaveStateBt.Size = new Size(0, 0);
        SaveStateBt.TabIndex = 0;
        SaveStateBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        SaveStateBt.UseVisualStyleBackColor = false;
        SaveStateMn.Items.AddRange(new ToolStripItem[] { ResetarSavestateToolStripMenuItem, SalvarAoFecharToolStripMenuItem });
        SaveStateMn.Name = "SaveStateMn";
        SaveStateMn.Size = new Size(165, 48);
        ResetarSavestateToolStripMenuItem.Name = "ResetarSavestateToolStripMenuItem";
        ResetarSavestateToolStripMenuItem.Size = new Size(164, 22);
        ResetarSavestateToolStripMenuItem.Text = "Resetar Savestate";
        SalvarAoFecharToolStripMenuItem.Checked = true;
        SalvarAoFecharToolStripMenuItem.CheckState = CheckState.Checked;
        SalvarAoFecharToolStripMenuItem.Name = "SalvarAoFecharToolStripMenuItem";
        SalvarAoFecharToolStripMenuItem.Size = new Size(164, 22);
        SalvarAoFecharToolStripMenuItem.Text = "Salvar ao fechar";
        AtualizeBt.BackColor = Color.Transparent;
        AtualizeBt.FlatAppearance.BorderSize = 0;
        AtualizeBt.FlatAppearance.MouseDownBackColor = Color.Transparent;
        AtualizeBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(98, 200, 157);
        AtualizeBt.FlatStyle = FlatStyle.Flat;
        AtualizeBt.Font = new Font("Calibri Light", 13f);
        AtualizeBt.ForeColor = Color.White;
        AtualizeBt.IconChar = FontAwesome.Sharp.IconChar.ArrowAltCircleUp;
        AtualizeBt.IconColor = Color.White;
        AtualizeBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        AtualizeBt.IconSize = 32;
        AtualizeBt.ImageAlign = ContentAlignment.MiddleLeft;
        AtualizeBt.Location = new Point(15, 184);
        AtualizeBt.Name = "AtualizeBt";
        AtualizeBt.Size = new Size(0, 0);
        AtualizeBt.TabIndex = 0;
        AtualizeBt.Text = "Atualize seu plano";
        AtualizeBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        AtualizeBt.UseVisualStyleBackColor = false;
        AtualizarBt.BackColor = Color.Transparent;
        AtualizarBt.FlatAppearance.BorderSize = 0;
        AtualizarBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(138, 240, 197);
        AtualizarBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(98, 200, 157);
        AtualizarBt.FlatStyle = FlatStyle.Flat;
        AtualizarBt.Font = new Font("Calibri Light", 13f);
        AtualizarBt.ForeColor = Color.White;
        AtualizarBt.IconChar = FontAwesome.Sharp.IconChar.InfoCircle;
        AtualizarBt.IconColor = Color.White;
        AtualizarBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        AtualizarBt.IconSize = 32;
        AtualizarBt.ImageAlign = ContentAlignment.MiddleLeft;
        AtualizarBt.Location = new Point(96, 525);
        AtualizarBt.Name = "AtualizarBt";
        AtualizarBt.Size = new Size(0, 0);
        AtualizarBt.TabIndex = 0;
        AtualizarBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        AtualizarBt.UseVisualStyleBackColor = false;
        MapsBt.BackColor = Color.Transparent;
        MapsBt.FlatAppearance.BorderSize = 0;
        MapsBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(138, 240, 197);
        MapsBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(98, 200, 157);
        MapsBt.FlatStyle = FlatStyle.Popup;
        MapsBt.Font = new Font("Calibri Light", 13f);
        MapsBt.ForeColor = Color.White;
        MapsBt.IconChar = FontAwesome.Sharp.IconChar.MapMarkerAlt;
        MapsBt.IconColor = Color.White;
        MapsBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        MapsBt.IconSize = 32;
        MapsBt.ImageAlign = ContentAlignment.MiddleLeft;
        MapsBt.Location = new Point(15, 180);
        MapsBt.Name = "MapsBt";
        MapsBt.Size = new Size(202, 48);
        MapsBt.TabIndex = 34;
        MapsBt.Text = "Pesquisa Maps";
        MapsBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        MapsBt.UseVisualStyleBackColor = false;
        FiltroBt.BackColor = Color.Transparent;
        FiltroBt.FlatAppearance.BorderSize = 0;
        FiltroBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(136, 243, 185);
        FiltroBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(96, 203, 145);
        FiltroBt.FlatStyle = FlatStyle.Flat;
        FiltroBt.Font = new Font("Calibri Light", 13f);
        FiltroBt.ForeColor = Color.White;
        FiltroBt.IconChar = FontAwesome.Sharp.IconChar.Filter;
        FiltroBt.IconColor = Color.White;
        FiltroBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        FiltroBt.IconSize = 32;
        FiltroBt.ImageAlign = ContentAlignment.MiddleLeft;
        FiltroBt.Location = new Point(15, 472);
        FiltroBt.Name = "FiltroBt";
        FiltroBt.Size = new Size(0, 0);
        FiltroBt.TabIndex = 0;
        FiltroBt.Text = "Filtrar Números";
        FiltroBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        FiltroBt.UseVisualStyleBackColor = false;
        PesquisaBt.BackColor = Color.Transparent;
        PesquisaBt.FlatAppearance.BorderSize = 0;
        PesquisaBt.FlatAppearance.MouseDownBackColor = Color.FromArgb(138, 240, 197);
        PesquisaBt.FlatAppearance.MouseOverBackColor = Color.FromArgb(98, 200, 157);
        PesquisaBt.FlatStyle = FlatStyle.Popup;
        PesquisaBt.Font = new Font("Calibri Light", 13f);
        PesquisaBt.ForeColor = Color.White;
        PesquisaBt.IconChar = FontAwesome.Sharp.IconChar.Search;
        PesquisaBt.IconColor = Color.White;
        PesquisaBt.IconFont = FontAwesome.Sharp.IconFont.Auto;
        PesquisaBt.IconSize = 32;
        PesquisaBt.ImageAlign = ContentAlignment.MiddleLeft;
        PesquisaBt.Location = new Point(15, 120);
        PesquisaBt.Name = "PesquisaBt";
        PesquisaBt.Size = new Size(202, 48);
        PesquisaBt.TabIndex = 6;
        PesquisaBt.Text = "Pesquisa Google";
        PesquisaBt.TextImageRelation = TextImageRelation.ImageBeforeText;
        PesquisaBt.UseVisualStyleBackColor = false;
        CountdownTimer.Enabled = true;
        CountdownTimer.Interval = 2000;
        TrayIcon.Icon = (Icon)resources.GetObject("IconeBarra.Icon");
        TrayIcon.Text = "TormeZa";
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        BackgroundImage = TormeZa.My.Resources.Resources.FUNDO_G_LEADS;
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new Size(963, 557);
        Controls.Add(Panel2);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (Icon)resources.GetObject("$this.Icon");
        IsMdiContainer = true;
        MaximizeBox = false;
        Name = "MenuPrincipal";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "LEADS EXTRACTOR";
        Panel2.ResumeLayout(false);
        Panel2.PerformLayout();
        SaveStateMn.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    /// Plain accessor pair. Unlike the button properties, assigning it attaches no handlers.
    /// </summary>
    internal virtual DataGridViewTextBoxColumn ResultColumn
    {
        get => _ResultColumn;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _ResultColumn = value;
    }

    internal virtual Timer RefreshTimer
    {
        get => _RefreshTimer;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _RefreshTimer = value;
    }

    /// <summary>
    /// Moves the Tick handler from the old timer to the new one, so replacing the timer never
    /// leaves two timers driving the label refresh.
    /// </summary>
    internal virtual Timer LabelRefreshTimer
    {
        get => _LabelRefreshTimer;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = LabelRefreshTimer_Tick;
            Timer timer = _LabelRefreshTimer;
            if (timer != null)
            {
                timer.Tick -= value2;
            }

            _LabelRefreshTimer = value;
            timer = _LabelRefreshTimer;
            if (timer != null)
            {
                timer.Tick += value2;
            }
        }
    }

    internal virtual Panel Panel1
    {
        get => _Panel1;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Panel1 = value;
    }

    internal virtual Panel Panel2
    {
        get => _Panel2;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Panel2 = value;
    }

    /// <summary>
    /// Sidebar button pattern: Click goes to the button's own handler, and MouseHover and
    /// MouseLeave go to the shared fade and reset handlers. Handlers are removed from the previous
    /// control before the new one is stored.
    /// </summary>
    internal virtual FontAwesome.Sharp.IconButton PesquisaBt
    {
        get => _PesquisaBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = PesquisaBt_Click;
            EventHandler value3 = FadeHoverColors;
            EventHandler value4 = ResetHoverColors;
            if (_PesquisaBt != null)
            {
                _PesquisaBt.Click -= value2;
                _PesquisaBt.MouseHover -= value3;
                _PesquisaBt.MouseLeave -= value4;
            }

            _PesquisaBt = value;
            if (_PesquisaBt != null)
            {
                _PesquisaBt.Click += value2;
                _PesquisaBt.MouseHover += value3;
                _PesquisaBt.MouseLeave += value4;
            }
        }
    }

    /// <summary>
    /// Same Click, hover and leave wiring as PesquisaBt, with FiltroBt_Click as the click handler.
    /// </summary>
    internal virtual FontAwesome.Sharp.IconButton FiltroBt
    {
        get => _FiltroBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = FiltroBt_Click;
            EventHandler value3 = FadeHoverColors;
            EventHandler value4 = ResetHoverColors;
            if (_FiltroBt != null)
            {
                _FiltroBt.Click -= value2;
                _FiltroBt.MouseHover -= value3;
                _FiltroBt.MouseLeave -= value4;
            }

            _FiltroBt = value;
            if (_FiltroBt != null)
            {
                _FiltroBt.Click += value2;
                _FiltroBt.MouseHover += value3;
                _FiltroBt.MouseLeave += value4;
            }
        }
    }

    /// <summary>
    /// Same wiring, with EnvioBt_Click as the click handler.
    /// </summary>
    internal virtual FontAwesome.Sharp.IconButton EnvioBt
    {
        get => _EnvioBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = EnvioBt_Click;
            EventHandler value3 = FadeHoverColors;
            EventHandler value4 = ResetHoverColors;
            if (_EnvioBt != null)
            {
                _EnvioBt.Click -= value2;
                _EnvioBt.MouseHover -= value3;
                _EnvioBt.MouseLeave -= value4;
            }

            _EnvioBt = value;
            if (_EnvioBt != null)
            {
                _EnvioBt.Click += value2;
                _EnvioBt.MouseHover += value3;
                _EnvioBt.MouseLeave += value4;
            }
        }
    }

    /// <summary>
    /// Moves the Tick handler to the new timer. CountdownTimer_Tick relies on the same instance
    /// being stopped and restarted around the login dialog.
    /// </summary>
    internal virtual Timer CountdownTimer
    {
        get => _CountdownTimer;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = CountdownTimer_Tick;
            Timer timer = _CountdownTimer;
            if (timer != null)
            {
                timer.Tick -= value2;
            }

            _CountdownTimer = value;
            timer = _CountdownTimer;
            if (timer != null)
            {
                timer.Tick += value2;
            }
        }
    }

    /// <summary>
    /// Same wiring, with MapsBt_Click as the click handler.
    /// </summary>
    internal virtual FontAwesome.Sharp.IconButton MapsBt
    {
        get => _MapsBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = MapsBt_Click;
            EventHandler value3 = FadeHoverColors;
            EventHandler value4 = ResetHoverColors;
            if (_MapsBt != null)
            {
                _MapsBt.Click -= value2;
                _MapsBt.MouseHover -= value3;
                _MapsBt.MouseLeave -= value4;
            }

            _MapsBt = value;
            if (_MapsBt != null)
            {
                _MapsBt.Click += value2;
                _MapsBt.MouseHover += value3;
                _MapsBt.MouseLeave += value4;
            }
        }
    }

    internal virtual FontAwesome.Sharp.IconButton AtualizarBt
    {
        get => _AtualizarBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = AtualizarBt_Click;
            EventHandler value3 = FadeHoverColors;
            EventHandler value4 = ResetHoverColors;
            if (_AtualizarBt != null)
            {
                _AtualizarBt.Click -= value2;
                _AtualizarBt.MouseHover -= value3;
                _AtualizarBt.MouseLeave -= value4;
            }

            _AtualizarBt = value;
            if (_AtualizarBt != null)
            {
                _AtualizarBt.Click += value2;
                _AtualizarBt.MouseHover += value3;
                _AtualizarBt.MouseLeave += value4;
            }
        }
    }

    /// <summary>
    /// The same three handlers, attached in a different order. They hook different events, so the
    /// order has no effect.
    /// </summary>
    internal virtual FontAwesome.Sharp.IconButton AtualizeBt
    {
        get => _AtualizeBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = FadeHoverColors;
            EventHandler value3 = ResetHoverColors;
            EventHandler value4 = AtualizeBt_Click;
            if (_AtualizeBt != null)
            {
                _AtualizeBt.MouseHover -= value2;
                _AtualizeBt.MouseLeave -= value3;
                _AtualizeBt.Click -= value4;
            }

            _AtualizeBt = value;
            if (_AtualizeBt != null)
            {
                _AtualizeBt.MouseHover += value2;
                _AtualizeBt.MouseLeave += value3;
                _AtualizeBt.Click += value4;
            }
        }
    }

    internal virtual Label AgendamentoLb
    {
        get => _AgendamentoLb;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _AgendamentoLb = value;
    }

    /// <summary>
    /// Same trio of handlers. The SaveStateMn context menu is set on the control itself in
    /// InitializeComponent, not here.
    /// </summary>
    internal virtual FontAwesome.Sharp.IconButton SaveStateBt
    {
        get => _SaveStateBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = FadeHoverColors;
            EventHandler value3 = ResetHoverColors;
            EventHandler value4 = SaveStateBt_Click;
            if (_SaveStateBt != null)
            {
                _SaveStateBt.MouseHover -= value2;
                _SaveStateBt.MouseLeave -= value3;
                _SaveStateBt.Click -= value4;
            }

            _SaveStateBt = value;
            if (_SaveStateBt != null)
            {
                _SaveStateBt.MouseHover += value2;
                _SaveStateBt.MouseLeave += value3;
                _SaveStateBt.Click += value4;
            }
        }
    }

    internal virtual ContextMenuStrip SaveStateMn
    {
        get => _SaveStateMn;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _SaveStateMn = value;
    }

    /// <summary>
    /// Hooks the menu item's Click, which asks for confirmation and restarts with the reset flag
    /// set.
    /// </summary>
    internal virtual ToolStripMenuItem ResetarSavestateToolStripMenuItem
    {
        get => _ResetarSavestateToolStripMenuItem;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = ResetarSavestateToolStripMenuItem_Click;
            ToolStripMenuItem resetarSavestateToolStripMenuItem = _ResetarSavestateToolStripMenuItem;
            if (resetarSavestateToolStripMenuItem != null)
            {
                resetarSavestateToolStripMenuItem.Click -= value2;
            }

            _ResetarSavestateToolStripMenuItem = value;
            resetarSavestateToolStripMenuItem = _ResetarSavestateToolStripMenuItem;
            if (resetarSavestateToolStripMenuItem != null)
            {
                resetarSavestateToolStripMenuItem.Click += value2;
            }
        }
    }

    internal virtual FontAwesome.Sharp.IconButton InstanciaBt
    {
        get => _InstanciaBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = FadeHoverColors;
            EventHandler value3 = ResetHoverColors;
            EventHandler value4 = InstanciaBt_Click;
            if (_InstanciaBt != null)
            {
                _InstanciaBt.MouseHover -= value2;
                _InstanciaBt.MouseLeave -= value3;
                _InstanciaBt.Click -= value4;
            }

            _InstanciaBt = value;
            if (_InstanciaBt != null)
            {
                _InstanciaBt.MouseHover += value2;
                _InstanciaBt.MouseLeave += value3;
                _InstanciaBt.Click += value4;
            }
        }
    }

    /// <summary>
    /// Hooks the save-on-close toggle. Its Checked value is what MenuPrincipal_Closing tests.
    /// </summary>
    internal virtual ToolStripMenuItem SalvarAoFecharToolStripMenuItem
    {
        get => _SalvarAoFecharToolStripMenuItem;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = SalvarAoFecharToolStripMenuItem_Click;
            ToolStripMenuItem salvarAoFecharToolStripMenuItem = _SalvarAoFecharToolStripMenuItem;
            if (salvarAoFecharToolStripMenuItem != null)
            {
                salvarAoFecharToolStripMenuItem.Click -= value2;
            }

            _SalvarAoFecharToolStripMenuItem = value;
            salvarAoFecharToolStripMenuItem = _SalvarAoFecharToolStripMenuItem;
            if (salvarAoFecharToolStripMenuItem != null)
            {
                salvarAoFecharToolStripMenuItem.Click += value2;
            }
        }
    }

    internal virtual FontAwesome.Sharp.IconButton CnpjButton
    {
        get => _CnpjButton;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = FadeHoverColors;
            EventHandler value3 = ResetHoverColors;
            EventHandler value4 = CnpjButton_Click;
            if (_CnpjButton != null)
            {
                _CnpjButton.MouseHover -= value2;
                _CnpjButton.MouseLeave -= value3;
                _CnpjButton.Click -= value4;
            }

            _CnpjButton = value;
            if (_CnpjButton != null)
            {
                _CnpjButton.MouseHover += value2;
                _CnpjButton.MouseLeave += value3;
                _CnpjButton.Click += value4;
            }
        }
    }

    internal virtual FontAwesome.Sharp.IconButton BandejaBt
    {
        get => _BandejaBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = FadeHoverColors;
            EventHandler value3 = ResetHoverColors;
            EventHandler value4 = BandejaBt_Click;
            if (_BandejaBt != null)
            {
                _BandejaBt.MouseHover -= value2;
                _BandejaBt.MouseLeave -= value3;
                _BandejaBt.Click -= value4;
            }

            _BandejaBt = value;
            if (_BandejaBt != null)
            {
                _BandejaBt.MouseHover += value2;
                _BandejaBt.MouseLeave += value3;
                _BandejaBt.Click += value4;
            }
        }
    }

    /// <summary>
    /// Public, unlike the other control properties. Its setter moves the MouseDoubleClick handler
    /// that restores the window.
    /// </summary>
    public virtual NotifyIcon TrayIcon
    {
        get => _TrayIcon;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            MouseEventHandler value2 = TrayIcon_MouseDoubleClick;
            NotifyIcon notifyIcon = _TrayIcon;
            if (notifyIcon != null)
            {
                notifyIcon.MouseDoubleClick -= value2;
            }

            _TrayIcon = value;
            notifyIcon = _TrayIcon;
            if (notifyIcon != null)
            {
                notifyIcon.MouseDoubleClick += value2;
            }
        }
    }

    /// <summary>
    /// Same hover trio, with the restart handler on Click.
    /// </summary>
    internal virtual FontAwesome.Sharp.IconButton ReiniciarBt
    {
        get => _ReiniciarBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = FadeHoverColors;
            EventHandler value3 = ResetHoverColors;
            EventHandler value4 = ReiniciarBt_Click;
            if (_ReiniciarBt != null)
            {
                _ReiniciarBt.MouseHover -= value2;
                _ReiniciarBt.MouseLeave -= value3;
                _ReiniciarBt.Click -= value4;
            }

            _ReiniciarBt = value;
            if (_ReiniciarBt != null)
            {
                _ReiniciarBt.MouseHover += value2;
                _ReiniciarBt.MouseLeave += value3;
                _ReiniciarBt.Click += value4;
            }
        }
    }

    internal virtual FontAwesome.Sharp.IconButton PesquisaListaBt
    {
        get => _PesquisaListaBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = PesquisaListaBt_Click;
            EventHandler value3 = FadeHoverColors;
            EventHandler value4 = ResetHoverColors;
            if (_PesquisaListaBt != null)
            {
                _PesquisaListaBt.Click -= value2;
                _PesquisaListaBt.MouseHover -= value3;
                _PesquisaListaBt.MouseLeave -= value4;
            }

            _PesquisaListaBt = value;
            if (_PesquisaListaBt != null)
            {
                _PesquisaListaBt.Click += value2;
                _PesquisaListaBt.MouseHover += value3;
                _PesquisaListaBt.MouseLeave += value4;
            }
        }
    }

    /// <summary>
    /// Only Click is hooked here, with no hover handlers, matching SupportButton's absence from
    /// HoverButtons.
    /// </summary>
    internal virtual FontAwesome.Sharp.IconButton SupportButton
    {
        get => _SupportButton;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = SupportButton_Click;
            if (_SupportButton != null)
            {
                _SupportButton.Click -= value2;
            }

            _SupportButton = value;
            if (_SupportButton != null)
            {
                _SupportButton.Click += value2;
            }
        }
    }
}
