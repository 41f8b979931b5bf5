/*
 * Drives the user-facing side of a send campaign. Property setters move event handlers between
 * controls as the controls are replaced. Load localizes the texts and restores the saved delays.
 * Attachments are tracked in a combo box with a parallel caption list, and the send worker is
 * launched on its own thread. RefreshSendStatus is built to be called repeatedly: it reads the
 * shared flags IsSending, IsPaused, IsStopping and IsRecording, which the worker and other
 * handlers set, then redraws buttons and progress and recomputes an estimated finish time.
 * AttachmentCaptions must stay index-aligned with AttachmentsComboBox.Items, and several handlers
 * rebuild it with empty captions when indexing fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using FontAwesome.Sharp;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using NAudio.Wave;
using OpenQA.Selenium;
using Conversions = Microsoft.VisualBasic.CompilerServices.Conversions;
using DateAndTime = Microsoft.VisualBasic.DateAndTime;
using Interaction = Microsoft.VisualBasic.Interaction;
using ProjectData = Microsoft.VisualBasic.CompilerServices.ProjectData;

public partial class EnvioPrivado : Form
{
    /// <summary>
    /// Replacing the button first detaches OpenWebsite from the old instance and then attaches it
    /// to the new one. A discarded button keeps no handler, and assigning the same button again
    /// still leaves exactly one subscription.
    /// </summary>
    internal virtual IconButton SmsIconButton
    {
        get => _SMSIcBt;
        // Synchronized on an instance member locks the form instance, so concurrent setters cannot
        // interleave the detach and attach steps.
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = OpenWebsite;
            IconButton sMSIcBt = _SMSIcBt;
            if (sMSIcBt != null)
            {
                sMSIcBt.Click -= value2;
            }
            _SMSIcBt = value;
            sMSIcBt = _SMSIcBt;
            if (sMSIcBt != null)
            {
                sMSIcBt.Click += value2;
            }
        }
    }

    /// <summary>
    /// Same detach-then-attach pattern as SmsIconButton, so both buttons route their Click to
    /// OpenWebsite.
    /// </summary>
    internal virtual IconButton SmsButton
    {
        get => _SMSBt;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = OpenWebsite;
            IconButton sMSBt = _SMSBt;
            if (sMSBt != null)
            {
                sMSBt.Click -= value2;
            }
            _SMSBt = value;
            sMSBt = _SMSBt;
            if (sMSBt != null)
            {
                sMSBt.Click += value2;
            }
        }
    }

    internal virtual Label DelaySegLb
    {
        get => _DelaySegLb;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _DelaySegLb = value;
    }

    /// <summary>
    /// Every change of this box's value is routed to SaveDelay2. Load assigns Value before IsLoaded
    /// is set, so the handler raised by that assignment runs while IsLoaded is still false.
    /// </summary>
    internal virtual NumericUpDown Delay2Bx
    {
        get => _Delay2Bx;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = SaveDelay2;
            NumericUpDown delay2Bx = _Delay2Bx;
            if (delay2Bx != null)
            {
                delay2Bx.ValueChanged -= value2;
            }
            _Delay2Bx = value;
            delay2Bx = _Delay2Bx;
            if (delay2Bx != null)
            {
                delay2Bx.ValueChanged += value2;
            }
        }
    }

    /// <summary>
    /// Mirrors Delay2Bx, routing ValueChanged to SaveDelay1.
    /// </summary>
    internal virtual NumericUpDown Delay1Bx
    {
        get => _Delay1Bx;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = SaveDelay1;
            NumericUpDown delay1Bx = _Delay1Bx;
            if (delay1Bx != null)
            {
                delay1Bx.ValueChanged -= value2;
            }
            _Delay1Bx = value;
            delay1Bx = _Delay1Bx;
            if (delay1Bx != null)
            {
                delay1Bx.ValueChanged += value2;
            }
        }
    }

    internal virtual Label DelayTracoLb
    {
        get => _DelayTracoLb;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _DelayTracoLb = value;
    }

    /// <summary>
    /// Prepares the form on first show: ensures the per-user data folder, localizes every caption,
    /// restores both delays and only then marks the form loaded.
    /// </summary>
    private void EnvioPrivado_Load(object sender, EventArgs e)
    {
        // The folder is ApplicationData plus the trimmed product name. StartBrowser later hands
        // this same path to ServiceHelpers.StartDriver.
        if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Application.ProductName.Trim()))
        {
            try
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Application.ProductName.Trim());
            }
            catch (Exception projectError)
            {
                // A failure to create the folder is swallowed, so the form still finishes loading.
                ProjectData.SetProjectError(projectError);
                ProjectData.ClearProjectError();
            }
        }
        BackgroundImage = null;
        SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
        BackColor = Color.Transparent;
        // Each caption comes from ServiceHelpers.LookupText by section and key. Several controls
        // share a key, for example three buttons all read "NOME".
        NomeBt.Text = ServiceHelpers.LookupText("Botoes", "NOME");
        RemBt.Text = ServiceHelpers.LookupText("Botoes", "REMOVER");
        NomeLegBt.Text = ServiceHelpers.LookupText("Botoes", "NOME");
        NomeMsgBt.Text = ServiceHelpers.LookupText("Botoes", "NOME");
        FiltroBt.Text = ServiceHelpers.LookupText("Botoes", "NUMERO");
        AdcBt.Text = ServiceHelpers.LookupText("Botoes", "ADICIONAR");
        ImportBt.Text = ServiceHelpers.LookupText("Botoes", "IMPORTAR");
        LimparArqBt.Text = ServiceHelpers.LookupText("Botoes", "LIMPAR");
        SalvarEnvBt.Text = ServiceHelpers.LookupText("Botoes", "SALVAR");
        LimparLstBt.Text = ServiceHelpers.LookupText("Botoes", "LIMPAR");
        RmvDigBt.Text = ServiceHelpers.LookupText("Botoes", "REM_DIGITO");
        NoveExtraBt.Text = ServiceHelpers.LookupText("Botoes", "9_EXTRA");
        VariavelBt.Text = ServiceHelpers.LookupText("Botoes", "VARIAVEL");
        ImportArqBt.Text = ServiceHelpers.LookupText("Botoes", "IMPORTAR");
        ProgressoLb.Text = ServiceHelpers.LookupText("Labels", "PROGRESSO");
        DigitarBt.Text = ServiceHelpers.LookupText("RadioButton", "DIGITAR");
        GravarReproduzir.Text = ServiceHelpers.LookupText("Botoes", "GRAVAR");
        ContatoLb.Text = ServiceHelpers.LookupText("Labels", "ENVIAR_CONTATO");
        ColarBt.Text = ServiceHelpers.LookupText("RadioButton", "COLAR_TEXTO");
        LegLb.Text = ServiceHelpers.LookupText("Labels", "TEXTO_LEGENDA_MIDIA");
        PrevLb.Text = ServiceHelpers.LookupText("Labels", "PREVISAO_TERMINO_P");
        RmvEnvBt.Text = ServiceHelpers.LookupText("Botoes", "REMOVER_ENVIADOS");
        ApagarBx.Text = ServiceHelpers.LookupText("CheckBox", "APAGAR_CONVERSA");
        RmvFalhasBt.Text = ServiceHelpers.LookupText("Botoes", "REMOVER_FALHAS");
        SilenciarBx.Text = ServiceHelpers.LookupText("Botoes", "SILENCIAR_CONVERSA");
        LimiteEnviosLb.Text = ServiceHelpers.LookupText("Labels", "LIMITE_DE_ENVIOS");
        RmvSNumBt.Text = ServiceHelpers.LookupText("Botoes", "REMOVER_ESPACOS_EM_BRANCO");
        SalvarTudoToolStripMenuItem.Text = ServiceHelpers.LookupText("ToolStrip", "SALVAR_TUDO");
        ManualmenteToolStripMenuItem.Text = ServiceHelpers.LookupText("ToolStrip", "MANUALMENTE");
        SalvarComFalhaToolStripMenuItem.Text = ServiceHelpers.LookupText("ToolStrip", "SALVAR_COM_FALHA");
        APartirDeUmCSVTXTToolStripMenuItem.Text = ServiceHelpers.LookupText("ToolStrip", "A_PARTIR_DE_CSV");
        SalvarTentativasToolStripMenuItem.Text = ServiceHelpers.LookupText("ToolStrip", "SALVAR_TENTATIVAS");
        SalvarComSucessoToolStripMenuItem.Text = ServiceHelpers.LookupText("ToolStrip", "SALVAR_COM_SUCESSO");
        SalvarNaoEnviadosToolStripMenuItem.Text = ServiceHelpers.LookupText("ToolStrip", "SALVAR_NAO_ENVIADOS");
        // Interaction.GetSetting reads the per-user Visual Basic settings store and falls back to
        // GetConfigValue when nothing is saved. A non-numeric value makes ToDecimal throw, and a
        // value outside the box's Minimum and Maximum makes the assignment throw.
        Delay1Bx.Value = Conversions.ToDecimal(Interaction.GetSetting(Application.ProductName, "Configurações", "Delay1", ServiceHelpers.GetConfigValue("Delay1")));
        Delay2Bx.Value = Conversions.ToDecimal(Interaction.GetSetting(Application.ProductName, "Configurações", "Delay2", ServiceHelpers.GetConfigValue("Delay2")));
        IsLoaded = true;
        // The status timer reads the configs, so it starts once they are loaded.
        SendTimer.Enabled = true;
    }

    private void ShowImportMenu(object sender, EventArgs e)
    {
        // The menu is opened and then placed 23 pixels below the button's location mapped to
        // screen coordinates. checked makes an overflow of that addition throw instead of
        // wrapping.
        ImportMn.Show();
        Point point = PointToScreen(ImportBt.Location);
        ImportMn.Left = point.X;
        ImportMn.Top = checked(point.Y + 23);
    }

    private void ClearSendList(object sender, EventArgs e)
    {
        AEnviarLst.Items.Clear();
    }

    /// <summary>
    /// Starts a run only when the send list has entries; an empty list just shows a warning.
    /// </summary>
    private void StartSending(object sender, EventArgs e)
    {
        if (AEnviarLst.Items.Count > 0)
        {
            if (IsRecording)
            {
                // An active recording is stopped first by simulating a click on the record button.
                GravarReproduzir.PerformClick();
            }
            // Formatting without seconds and parsing back truncates the time to the minute; for
            // example, 14:05:47 becomes 14:05. The text is both written and parsed with the
            // current culture.
            LastSendTime = Conversions.ToDate(DateAndTime.Now.ToString("dd MMMM yyyy HH:mm"));
            FailedCount2 = 0;
            FailedCount = 0;
            SentCount = 0;
            ReportRows = "";
            DriverStarts = 0;
            ProgressoLb.Text = string.Format("{0} 0%", ServiceHelpers.LookupText("LABELS", "PROGRESSO"));
            SuccessCount = 0;
            AttemptCount = 0;
            TotalItems = 1;
            ProgressoBr.Value = 0;
            ProgressoBr.Visible = true;
            ProgressoLb.Visible = true;
            // IsSending and IsPaused are set before the thread starts, so the next
            // RefreshSendStatus already shows the stop and pause controls.
            IsSending = true;
            IsPaused = false;
            // SendCampaign runs off the UI thread as an MTA thread at raised priority. Controls
            // belong to the form's thread, so any UI work it does has to be marshalled back.
            Thread thread = new Thread(SendCampaign);
            thread.SetApartmentState(ApartmentState.MTA);
            thread.Priority = ThreadPriority.AboveNormal;
            thread.Start();
        }
        else
        {
            Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "LISTA_VAZIA"), MsgBoxStyle.Exclamation);
        }
    }

    private void AddAudioFile(object sender, EventArgs e)
    {
        OpenFileDialog openFileDialog = new OpenFileDialog();
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
            // The limit is 83886080 bytes, which is 80 × 1024 × 1024, matching the 80 MB message
            // key.
            if (FileSystem.FileLen(openFileDialog.FileName) > 83886080L)
            {
                Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "TAMANHO_ARQUIVO_NAO_PODE_SER_MAIOR_80MB"), MsgBoxStyle.Exclamation);
                return;
            }
            string file = openFileDialog.FileName;
            // MP3 files are converted to WAV only when the MP3Convert setting is true. The
            // non-short-circuit & reads that setting for every file, and a value that is not
            // boolean-like makes ToBoolean throw.
            if (openFileDialog.FileName.ToLower().EndsWith(".mp3") & Conversions.ToBoolean(Interaction.GetSetting(Application.ProductName, "Configurações", "MP3Convert", ServiceHelpers.GetConfigValue("MP3Convert"))))
            {
                try
                {
                    // The temp name is stamped to the second, so two conversions within the same
                    // second target the same path.
                    string wavFile = AppContainer.Computer.FileSystem.SpecialDirectories.Temp + string.Format("\\{0}.wav", DateAndTime.Now.ToString("ddMMyyyyHHmmss"));
                    using (Mp3FileReader waveProvider = new Mp3FileReader(file))
                    {
                        WaveFileWriter.CreateWaveFile(wavFile, waveProvider);
                    }
                    // The path is swapped only after the conversion succeeds. On any failure the
                    // original MP3 path is what gets added.
                    file = wavFile;
                }
                catch (Exception projectError)
                {
                    ProjectData.SetProjectError(projectError);
                    ProjectData.ClearProjectError();
                }
            }
            AttachmentsComboBox.Items.Add(file);
            // An empty caption is appended together with the item so that index i in both lists
            // refers to the same attachment.
            AttachmentCaptions.Add("");
            AttachmentsComboBox.SelectedIndex = checked(AttachmentsComboBox.Items.Count - 1);
        }
    }

    private void RemoveSelectedFile(object sender, EventArgs e)
    {
        try
        {
            // When the last remaining attachment is removed, the caption box is disabled and
            // cleared.
            if (AttachmentsComboBox.Items.Count == 1)
            {
                LegendaBx.Enabled = false;
                LegendaBx.Text = "";
            }
            // Removing the voice attachment zeroes its cached duration so that the estimate drops
            // the audio time.
            if (Operators.CompareString(AttachmentsComboBox.Text, VoiceAttachment, TextCompare: false) == 0)
            {
                VoiceMilliseconds = 0;
            }
            // The caption goes first and the item second, both at the same selected index. For
            // example, with [a.wav, b.png] and b selected, index 1 is removed from both, index 0
            // becomes selected and its caption is shown.
            AttachmentCaptions.RemoveAt(AttachmentsComboBox.SelectedIndex);
            AttachmentsComboBox.Items.RemoveAt(AttachmentsComboBox.SelectedIndex);
            // When the list becomes empty, SelectedIndex is -1 and the caption lookup throws into
            // the catch. With nothing selected, RemoveAt(-1) throws before anything is removed.
            AttachmentsComboBox.SelectedIndex = checked(AttachmentsComboBox.Items.Count - 1);
            LegendaBx.Text = AttachmentCaptions[AttachmentsComboBox.SelectedIndex];
        }
        catch (Exception projectError)
        {
            ProjectData.SetProjectError(projectError);
            ProjectData.ClearProjectError();
        }
    }

    private void ShowSelectedCaption(object sender, EventArgs e)
    {
        // The caption box is shown only when ServiceHelpers.ReplaceMediaPlaceholders returns a
        // non-empty string for the selected path.
        if (Operators.CompareString(ServiceHelpers.ReplaceMediaPlaceholders("a", AttachmentsComboBox.Text, "", "", "", "", "", "", "", ""), "", TextCompare: false) == 0)
        {
            LegendaBx.Visible = false;
        }
        else
        {
            LegendaBx.Visible = true;
        }
        // Mono raises this with no selection while an attachment is removed; the captions stay.
        if (AttachmentsComboBox.SelectedIndex == -1)
        {
            return;
        }
        try
        {
            LegendaBx.Text = AttachmentCaptions[AttachmentsComboBox.SelectedIndex];
        }
        catch (Exception projectError)
        {
            ProjectData.SetProjectError(projectError);
            // If the caption index is out of range, the list is rebuilt as one empty caption per
            // item. This restores alignment but drops every stored caption.
            AttachmentCaptions = new List<string>();
            foreach (object item in AttachmentsComboBox.Items)
            {
                AttachmentCaptions.Add("");
            }
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Writes the caption box text into the slot of the selected attachment.
    /// </summary>
    private void SaveCaption(object sender, EventArgs e)
    {
        try
        {
            AttachmentCaptions[AttachmentsComboBox.SelectedIndex] = LegendaBx.Text;
        }
        catch (Exception projectError)
        {
            ProjectData.SetProjectError(projectError);
            // Uses the same recovery as ShowSelectedCaption. The text being typed is not stored by
            // the call that triggered the rebuild.
            AttachmentCaptions = new List<string>();
            foreach (object item in AttachmentsComboBox.Items)
            {
                AttachmentCaptions.Add("");
            }
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Caption editing is allowed only while an attachment is shown in the combo box.
    /// </summary>
    private void UpdateCaptionEnabled(object sender, EventArgs e)
    {
        if (Operators.CompareString(AttachmentsComboBox.Text, "", TextCompare: false) != 0)
        {
            LegendaBx.Enabled = true;
        }
        else
        {
            LegendaBx.Enabled = false;
        }
    }

    /// <summary>
    /// Restarts the browser session. Any previous driver is always closed first, and Browser and
    /// WindowHandles are passed by ref so that StartDriver can replace them.
    /// </summary>
    private void StartBrowser()
    {
        checked
        {
            // Counts every start within a run; StartSending resets this to zero. Inside checked,
            // an overflow throws instead of wrapping.
            DriverStarts++;
            ServiceHelpers.CloseDriver(Browser, WindowHandles, "");
            IsDriverStarting = true;
            // Success is cleared before the call, so a start attempt that throws leaves it false
            // and IsDriverStarting still true.
            DriverState.Succeeded = false;
            DriverState = ServiceHelpers.StartDriver(ref Browser, ref WindowHandles, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Application.ProductName.Trim(), null, true, VoiceAttachment);
            IsDriverStarting = false;
            try
            {
                if (!DriverState.Succeeded)
                {
                    // A failed start raises IsStopping, which RefreshSendStatus shows as the
                    // disabled, animated stopping state.
                    IsStopping = true;
                }
            }
            catch (Exception projectError)
            {
                ProjectData.SetProjectError(projectError);
                Exception ex = projectError;
                Debug.WriteLine("Erro ao continuar: " + ex.Message);
                ProjectData.ClearProjectError();
            }
        }
    }

    private void RecordButtonHover(object sender, EventArgs e)
    {
        if (IsRecording)
        {
            // While the button is hovered during a recording it reads "stop", and the flag keeps
            // RefreshSendStatus from replacing that text with the countdown.
            IsRecordButtonHovered = true;
            GravarReproduzir.Text = ServiceHelpers.LookupText("Botoes", "PARAR");
        }
    }

    private void RecordButtonLeave(object sender, EventArgs e)
    {
        // Clearing the flag lets the next refresh put the countdown back.
        IsRecordButtonHovered = false;
    }

    /// <summary>
    /// Plays one pulse of about 900 ms: ten steps of 90 ms each, ramping from a dark tone up to
    /// (255, 0, 42) and back.
    /// </summary>
    private void BlinkRecordButton(object sender, EventArgs e)
    {
        if (IsRecording)
        {
            // The timer is off for the whole sequence so no new tick can start another pulse
            // midway, and it is switched back on at the end.
            BlinkTimer.Enabled = false;
            GravarReproduzir.BackColor = Color.FromArgb(9, 35, 19);
            // MouseOverBackColor follows each step so that hovering does not show a different
            // color during the pulse.
            GravarReproduzir.FlatAppearance.MouseOverBackColor = Color.FromArgb(9, 35, 19);
            ServiceHelpers.WaitWithEvents(90);
            GravarReproduzir.BackColor = Color.FromArgb(89, 27, 25);
            GravarReproduzir.FlatAppearance.MouseOverBackColor = Color.FromArgb(89, 27, 25);
            ServiceHelpers.WaitWithEvents(90);
            GravarReproduzir.BackColor = Color.FromArgb(169, 18, 32);
            GravarReproduzir.FlatAppearance.MouseOverBackColor = Color.FromArgb(169, 18, 32);
            ServiceHelpers.WaitWithEvents(90);
            GravarReproduzir.BackColor = Color.FromArgb(249, 9, 37);
            GravarReproduzir.FlatAppearance.MouseOverBackColor = Color.FromArgb(249, 9, 37);
            ServiceHelpers.WaitWithEvents(90);
            GravarReproduzir.BackColor = Color.FromArgb(255, 0, 42);
            GravarReproduzir.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 0, 42);
            ServiceHelpers.WaitWithEvents(90);
            GravarReproduzir.BackColor = Color.FromArgb(255, 0, 42);
            GravarReproduzir.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 0, 42);
            ServiceHelpers.WaitWithEvents(90);
            GravarReproduzir.BackColor = Color.FromArgb(249, 9, 37);
            GravarReproduzir.FlatAppearance.MouseOverBackColor = Color.FromArgb(249, 9, 37);
            ServiceHelpers.WaitWithEvents(90);
            GravarReproduzir.BackColor = Color.FromArgb(169, 18, 32);
            GravarReproduzir.FlatAppearance.MouseOverBackColor = Color.FromArgb(169, 18, 32);
            ServiceHelpers.WaitWithEvents(90);
            GravarReproduzir.BackColor = Color.FromArgb(89, 27, 25);
            GravarReproduzir.FlatAppearance.MouseOverBackColor = Color.FromArgb(89, 27, 25);
            ServiceHelpers.WaitWithEvents(90);
            GravarReproduzir.BackColor = Color.FromArgb(9, 35, 19);
            GravarReproduzir.FlatAppearance.MouseOverBackColor = Color.FromArgb(9, 35, 19);
            ServiceHelpers.WaitWithEvents(90);
            BlinkTimer.Enabled = true;
        }
        else
        {
            // Outside a recording, the button returns to a transparent background.
            GravarReproduzir.BackColor = Color.Transparent;
        }
    }

    private void RefreshSendStatus(object sender, EventArgs e)
    {
        // Once the deadline passes during a recording, the button is clicked to stop it, and the
        // deadline is reset to DateTime.MinValue.
        if (!Information.IsNothing(RecordingDeadline) && DateTime.Compare(RecordingDeadline, DateAndTime.Now) <= 0 & IsRecording)
        {
            GravarReproduzir.PerformClick();
            RecordingDeadline = DateTime.MinValue;
        }
        if (IsRecording & !IsRecordButtonHovered)
        {
            // Shows the remaining time as minutes and seconds; for example, 95 s left shows
            // "1:35".
            GravarReproduzir.Text = string.Format("{0}", RecordingDeadline.Subtract(DateAndTime.Now).ToString("m\\:ss"));
        }
        if (Operators.CompareString(AttachmentsComboBox.Text, "", TextCompare: false) == 0)
        {
            LegendaBx.Text = "";
        }
        if (AEnviarLst.Items.Count > 0)
        {
            PrevLb.Visible = true;
        }
        else
        {
            PrevLb.Visible = false;
        }
        checked
        {
            // The finish estimate is recomputed only while idle, so EstimatedEnd keeps the value
            // calculated just before a run starts.
            if (!IsSending)
            {
                DateTime endTime = DateAndTime.Now;
                if (Operators.CompareString(VoiceAttachment, "", TextCompare: false) == 0)
                {
                    // Each item is tried in turn, and non-WAV items reset the value to empty. The
                    // loop ends holding the first .wav path, or empty if there is none.
                    foreach (object item in AttachmentsComboBox.Items)
                    {
                        VoiceAttachment = Conversions.ToString(item);
                        if (!VoiceAttachment.ToString().ToLower().EndsWith(".wav"))
                        {
                            VoiceAttachment = "";
                            continue;
                        }
                        break;
                    }
                    if (Operators.CompareString(VoiceAttachment, "", TextCompare: false) != 0 & VoiceMilliseconds == 0)
                    {
                        try
                        {
                            // The duration is read from the file at WavFileName and is measured
                            // only while VoiceMilliseconds is still 0.
                            using (WaveStream waveStream = new MediaFoundationReader(WavFileName))
                            {
                                VoiceMilliseconds = (int)Math.Round(waveStream.TotalTime.TotalMilliseconds);
                            }
                        }
                        catch (Exception projectError)
                        {
                            // A read failure leaves the duration at 0, so the estimate adds no
                            // audio time.
                            ProjectData.SetProjectError(projectError);
                            ProjectData.ClearProjectError();
                        }
                    }
                }
                // The estimate starts from now plus 30 s, then adds per contact the mean of Delay1
                // and Delay2, 7 s, and the voice length. For example, 10 contacts with delays of
                // 10 and 20 s add 150 s + 70 s.
                endTime = endTime.AddSeconds(30.0);
                endTime = endTime.AddSeconds((Conversions.ToDouble(Interaction.GetSetting(Application.ProductName, "Configurações", "Delay1", ServiceHelpers.GetConfigValue("Delay1"))) + Conversions.ToDouble(Interaction.GetSetting(Application.ProductName, "Configurações", "Delay2", ServiceHelpers.GetConfigValue("Delay2")))) / 2.0 * (double)AEnviarLst.Items.Count);
                endTime = endTime.AddSeconds(7 * AEnviarLst.Items.Count);
                endTime = endTime.AddMilliseconds(VoiceMilliseconds * AEnviarLst.Items.Count);
                // Each attachment other than the voice file adds 12 s per contact, but only while
                // the combo box shows some text. For example, two images plus a WAV add 24 s per
                // contact.
                foreach (object item2 in AttachmentsComboBox.Items)
                {
                    object objectValue = RuntimeHelpers.GetObjectValue(item2);
                    if (Operators.CompareString(AttachmentsComboBox.Text, "", TextCompare: false) != 0 & Operators.CompareString(objectValue.ToString(), VoiceAttachment, TextCompare: false) != 0)
                    {
                        endTime = endTime.AddSeconds(12 * AEnviarLst.Items.Count);
                    }
                }
                int averageLength = 0;
                if (Operators.CompareString(ContatoBx.Text, "", TextCompare: false) != 0)
                {
                    // Sending a contact card adds 5 s per contact, and deleting the chat adds 4 s
                    // per contact.
                    endTime = endTime.AddSeconds(5 * AEnviarLst.Items.Count);
                }
                if (ApagarBx.Checked)
                {
                    endTime = endTime.AddSeconds(4 * AEnviarLst.Items.Count);
                }
                try
                {
                    foreach (object tabPage in MensagensTab.TabPages)
                    {
                        object objectValue2 = RuntimeHelpers.GetObjectValue(tabPage);
                        // Each tab's Controls are cast to TextBox. If a tab holds any other
                        // control, the cast throws into the outer catch and averageLength keeps
                        // the undivided running sum.
                        foreach (TextBox textBox in (IEnumerable)NewLateBinding.LateGet(objectValue2, null, "Controls", new object[0], null, null, null))
                        {
                            try
                            {
                                averageLength += textBox.Text.Length;
                            }
                            catch (Exception projectError2)
                            {
                                ProjectData.SetProjectError(projectError2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                    // This is the mean message length across tabs. With zero tabs the division
                    // gives NaN, and the checked conversion throws into the catch.
                    averageLength = (int)Math.Round((double)averageLength / (double)MensagensTab.TabPages.Count);
                }
                catch (Exception projectError3)
                {
                    ProjectData.SetProjectError(projectError3);
                    ProjectData.ClearProjectError();
                }
                // Typing time is the Digitação setting × 5 × mean length × contacts, in
                // milliseconds. For example, 50 × 5 × 40 × 10 = 100000 ms, which with a final 5 s
                // gives a total of 355 s for the example above.
                endTime = endTime.AddMilliseconds(Conversions.ToDouble(Interaction.GetSetting(Application.ProductName, "Configurações", "Digitação", ServiceHelpers.GetConfigValue("Digitação"))) * 5.0 * (double)averageLength * (double)AEnviarLst.Items.Count);
                endTime = endTime.AddSeconds(5.0);
                EstimatedEnd = endTime;
                PrevLb.Text = string.Format("{0}{1}", ServiceHelpers.LookupText("Labels", "PREVISAO_TERMINO_P"), endTime.ToString("HH:mm:ss"));
            }
        }
        if (IsStopping)
        {
            // While stopping, the pause and stop icons turn black; otherwise both are re-enabled
            // and shown white.
            PausarBt.IconColor = Color.FromArgb(0, 0, 0);
            PararBt.IconColor = Color.FromArgb(0, 0, 0);
        }
        else
        {
            PausarBt.Enabled = true;
            PararBt.Enabled = true;
            PausarBt.IconColor = Color.FromArgb(255, 255, 255);
            PararBt.IconColor = Color.FromArgb(255, 255, 255);
        }
        if (IsSending)
        {
            EnviarBt.Visible = false;
            PararBt.Visible = true;
            PausarBt.Visible = true;
            if (IsStopping)
            {
                EnviarBt.Enabled = false;
                PararBt.Enabled = false;
                PausarBt.Enabled = false;
                // Each call moves the label one step along PARAR or PARANDO → PARANDO. → PARANDO..
                // → PARANDO... → PARANDO, which animates the ellipsis at the refresh rate.
                if (Operators.CompareString(EnviarBt.Text, ServiceHelpers.LookupText("Botoes", "PARANDO") + "...", TextCompare: false) == 0)
                {
                    EnviarBt.Text = ServiceHelpers.LookupText("Botoes", "PARANDO");
                }
                else if (Operators.CompareString(EnviarBt.Text, ServiceHelpers.LookupText("Botoes", "PARANDO") + "..", TextCompare: false) == 0)
                {
                    EnviarBt.Text = ServiceHelpers.LookupText("Botoes", "PARANDO") + "...";
                }
                else if (Operators.CompareString(EnviarBt.Text, ServiceHelpers.LookupText("Botoes", "PARANDO") + ".", TextCompare: false) == 0)
                {
                    EnviarBt.Text = ServiceHelpers.LookupText("Botoes", "PARANDO") + "..";
                }
                else if (Operators.CompareString(EnviarBt.Text, ServiceHelpers.LookupText("Botoes", "PARANDO"), TextCompare: false) == 0 | Operators.CompareString(EnviarBt.Text, ServiceHelpers.LookupText("Botoes", "PARAR"), TextCompare: false) == 0)
                {
                    EnviarBt.Text = ServiceHelpers.LookupText("Botoes", "PARANDO") + ".";
                }
            }
            else
            {
                // Paused runs show a play icon and the resume text; running ones show pause and
                // the stop text.
                if (IsPaused)
                {
                    PausarBt.IconChar = IconChar.Play;
                    EnviarBt.Text = ServiceHelpers.LookupText("Botoes", "RESUMIR");
                }
                else
                {
                    PausarBt.IconChar = IconChar.Pause;
                    EnviarBt.Text = ServiceHelpers.LookupText("Botoes", "PARAR");
                }
                ProgressoBr.Visible = true;
                ProgressoLb.Visible = true;
            }
        }
        else
        {
            // When idle, the driver flags are reset and the layout returns to a single start
            // button with progress hidden.
            IsDriverStarting = false;
            DriverState.Succeeded = false;
            EnviarBt.Visible = true;
            PararBt.Visible = false;
            PausarBt.Visible = false;
            EnviarBt.Enabled = true;
            EnviarBt.Text = ServiceHelpers.LookupText("Botoes", "INICIAR");
            ProgressoBr.Visible = false;
            ProgressoLb.Visible = false;
        }
    }

    private void AddMessageTab(object sender, EventArgs e)
    {
        // The title number is the current count plus one; for example, two tabs give "Mensagem 3".
        MensagensTab.TabPages.Add("Mensagem " + Conversions.ToString(checked(MensagensTab.TabPages.Count + 1)));
        TextBox textBox = new TextBox();
        // Each page holds a single filling TextBox, and the finish estimate averages message
        // length over these boxes.
        textBox.Name = "MsgBx";
        textBox.Multiline = true;
        textBox.ScrollBars = ScrollBars.Vertical;
        textBox.BorderStyle = BorderStyle.FixedSingle;
        textBox.Dock = DockStyle.Fill;
        textBox.Margin = new Padding(3, 4, 3, 4);
        textBox.Font = MensagensTab.Font;
        MensagensTab.TabPages[checked(MensagensTab.TabPages.Count - 1)].Controls.Add(textBox);
        MensagensTab.SelectedTab = MensagensTab.TabPages[checked(MensagensTab.TabPages.Count - 1)];
    }

    private void RemoveMessageTab(object sender, EventArgs e)
    {
        // At least one tab always remains, which keeps a message box available and the estimate's
        // tab count above zero.
        if (MensagensTab.TabPages.Count > 1)
        {
            MensagensTab.TabPages.Remove(MensagensTab.SelectedTab);
        }
    }
}
