/*
 * Runs a Selenium browser through a maps search for a category, optionally narrowed to a place,
 * and reads each result card into ListaPrincipalLst as a row of name, phone, rating with review
 * count, type, price and address. iniciarbt toggles the run: the first click starts ScrapeAsync,
 * and a click during a run only sets stopRequested, which the run checks at many points before
 * calling StopScraping. ScanTimer_Tick polls isRunning and stopRequested to lock the inputs,
 * animate the button text and refresh the counters, so the UI follows those two flags. The export
 * buttons build a column-filtered copy of the list from AppState flags, and the send buttons hand
 * the list to other panels.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using OpenQA.Selenium;

public partial class Maps
{
    /// <summary>
    /// Filled in by ServiceHelpers.StartDriver through its ref parameter at the start of each run,
    /// and then used by every browser step in ScrapeAsync.
    /// </summary>
    private WebDriver driver;
    public bool IsReady;
    /// <summary>
    /// True from the start of ScrapeAsync until StopScraping or the common ending clears it. The
    /// click handler and the timer branch on it.
    /// </summary>
    private bool isRunning;
    /// <summary>
    /// Set by a second click on iniciarbt or by the idle limit in ScrapeAsync. Cleared again
    /// whenever a run ends, so a stale request never cancels the next run.
    /// </summary>
    private bool stopRequested;
    private OperationResult lastResult;

    /// <summary>
    /// Drops the designer background for a transparent one and replaces the designer captions with
    /// looked-up texts. TotalRegEncontradosLb is assigned twice, and the second text, ending in 0,
    /// is what shows until the first timer tick rewrites it.
    /// </summary>
    private void Maps_Load(object sender, EventArgs e)
    {
        BackgroundImage = null;
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        BackColor = Color.Transparent;
        LimiteLb.Text = ServiceHelpers.LookupText("Labels", "LIMITE");
        LimparBt.Text = ServiceHelpers.LookupText("Botoes", "LIMPAR_A_TABELA");
        SalvarCSVBt.Text = ServiceHelpers.LookupText("Botoes", "SALVAR_EM_CSV");
        iniciarbt.Text = ServiceHelpers.LookupText("Botoes", "INICIAR_A_PESQUISA");
        SalvarExcelBt.Text = ServiceHelpers.LookupText("Botoes", "SALVAR_EM_EXCEL");
        LocalLb.Text = ServiceHelpers.LookupText("Labels", "LOCAL_CIDADE_BAIRRO_RUA");
        EnviarFiltroBt.Text = ServiceHelpers.LookupText("Botoes", "ENVIAR_AO_FILTRO");
        EnviarCampanhaBt.Text = ServiceHelpers.LookupText("Botoes", "ENVIAR_A_CAMPANHA");
        CategoriaLb.Text = ServiceHelpers.LookupText("Labels", "SERVICOS_ATIVIDADES_OUTROS");
        TotalRegEncontradosLb.Text = ServiceHelpers.LookupText("Labels", "TOTAL_ENCONTRADOS") + ListaPrincipalLst.Items.Count.ToString();
        TotalTelEncontradosLb.Text = ServiceHelpers.LookupText("Labels", "TOTAL_DE_TELEFONES_ENCONTRADOS") + "0";
        TotalRegEncontradosLb.Text = ServiceHelpers.LookupText("Labels", "TOTAL_DE_REGISTROS_ENCONTRADOS") + "0";
    }

    /// <summary>
    /// The run starts only when none is active. Otherwise the click just raises the flag, and the
    /// running ScrapeAsync notices it at its next check and closes the browser itself.
    /// </summary>
    private async void iniciarbt_Click(object sender, EventArgs e)
    {
        if (!isRunning)
        {
            await ScrapeAsync();
        }
        else
        {
            stopRequested = true;
        }
    }

    /// <summary>
    /// An empty list shows a message and never opens the selector. Otherwise the selector dialog is
    /// modal and must set the AppState export flags before AnyColumnSelected reads them. If no flag
    /// is set, nothing is saved and no message appears.
    /// </summary>
    private void SalvarExcelBt_Click(object sender, EventArgs e)
    {
        if (ListaPrincipalLst.Items.Count > 0)
        {
            AppContainer.Forms.Seletor.ShowDialog();
            if (AnyColumnSelected())
            {
                ListView exportList = BuildExportList();
                // A false return from SalvarEx is the only failure signal here, and it shows the
                // message about Excel being needed.
                if (!HighbornBD.Miscelaneas.SalvarEx(exportList, false, ""))
                {
                    Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "FALHA_AO_SALVAR_TEM_EXCEL_INSTALADO"), MsgBoxStyle.OkOnly);
                }
            }
        }
        else
        {
            Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "LISTA_VAZIA"), MsgBoxStyle.OkOnly);
        }
    }

    /// <summary>
    /// Same flow as the Excel export, with the empty-list test written the other way round and
    /// SalvarCSV doing the write.
    /// </summary>
    private void SalvarCSVBt_Click(object sender, EventArgs e)
    {
        if (ListaPrincipalLst.Items.Count == 0)
        {
            Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "LISTA_VAZIA"), MsgBoxStyle.OkOnly);
        }
        else
        {
            AppContainer.Forms.Seletor.ShowDialog();
            if (AnyColumnSelected())
            {
                ListView exportList = BuildExportList();
                if (!HighbornBD.Miscelaneas.SalvarCSV(exportList, false, false, ""))
                {
                    Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "FALHA_AO_SALVAR_O_CAMINHO_E_VALIDO"), MsgBoxStyle.OkOnly);
                }
            }
        }
    }

    private static bool AnyColumnSelected()
    {
        // Non-short-circuit OR over the six export flags. It is false only when every column is
        // unticked, which turns the export into a no-op.
        return AppState.ExportAddress | AppState.ExportPrice | AppState.ExportType | AppState.ExportRating | AppState.ExportPhone | AppState.ExportName;
    }

    private ListView BuildExportList()
    {
        // The result is a new, unparented ListView holding only the chosen cells. The column order
        // is always name, phone, rating, type, price, address, however the flags were ticked.
        var exportList = new ListView();
        foreach (ListViewItem sourceItem in ListaPrincipalLst.Items)
        {
            var exportItem = new ListViewItem();
            if (AppState.ExportName) AddCell(exportItem, sourceItem.Text);
            // The indices 1 to 5 rely on each row having six cells, which holds for every row
            // ScrapeAsync adds. With only phone and address ticked, a row becomes Text = phone and
            // one subitem = address.
            if (AppState.ExportPhone) AddCell(exportItem, sourceItem.SubItems[1].Text);
            if (AppState.ExportRating) AddCell(exportItem, sourceItem.SubItems[2].Text);
            if (AppState.ExportType) AddCell(exportItem, sourceItem.SubItems[3].Text);
            if (AppState.ExportPrice) AddCell(exportItem, sourceItem.SubItems[4].Text);
            if (AppState.ExportAddress) AddCell(exportItem, sourceItem.SubItems[5].Text);
            exportList.Items.Add(exportItem);
        }

        return exportList;
    }

    /// <summary>
    /// The first call fills Text and marks the item in its Tag. Later calls append cells, so an
    /// empty first cell keeps its column.
    /// </summary>
    private static void AddCell(ListViewItem item, string text)
    {
        if (item.Tag == null)
        {
            item.Text = text;
            item.Tag = true;
        }
        else
        {
            item.SubItems.Add(text);
        }
    }

    private void LimparBt_Click(object sender, EventArgs e)
    {
        // The phone counter is not reset here. The next timer tick recounts it as 0 from the now
        // empty list.
        ListaPrincipalLst.Items.Clear();
        // Uses the TOTAL_ENCONTRADOS key, while the timer writes TOTAL_DE_REGISTROS_ENCONTRADOS.
        // The next tick replaces this text.
        TotalRegEncontradosLb.Text = ServiceHelpers.LookupText("Labels", "TOTAL_ENCONTRADOS") + "0";
    }

    /// <summary>
    /// The designer wires both Categoriabx and CidadeBx to this handler. Enter therefore acts as a
    /// click on iniciarbt, so it starts a run when idle and requests a stop while one is running.
    /// </summary>
    private void CidadeBx_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            iniciarbt.PerformClick();
        }
    }

    private void ScanTimer_Tick(object sender, EventArgs e)
    {
        // While a run is active, each tick hides the search form, shows the list and locks the
        // three search inputs, so a second run cannot be configured mid-run.
        if (isRunning)
        {
            AppContainer.Forms.GoogleSearchForm.Visible = false;
            ListaPrincipalLst.Visible = true;
            Categoriabx.Enabled = false;
            CidadeBx.Enabled = false;
            LimiteBx.Enabled = false;
            // The Contains test keeps the dotted stopping texts from being reset to PARAR while
            // the stop is pending.
            if (iniciarbt.Text != ServiceHelpers.LookupText("Botoes", "PARAR") & !iniciarbt.Text.Contains(ServiceHelpers.LookupText("Botoes", "PARANDO")))
            {
                iniciarbt.Text = ServiceHelpers.LookupText("Botoes", "PARAR");
            }

            // Cycles the caption PARAR → PARANDO. → PARANDO.. → PARANDO... → PARANDO., one step
            // per tick. Each step returns early, so the counters below are not refreshed while a
            // stop is pending.
            if (stopRequested)
            {
                string stoppingText = ServiceHelpers.LookupText("Botoes", "PARANDO");
                if (iniciarbt.Text == ServiceHelpers.LookupText("Botoes", "PARAR") || iniciarbt.Text == stoppingText + "...")
                {
                    iniciarbt.Text = stoppingText + ".";
                    return;
                }

                if (iniciarbt.Text == stoppingText + "..")
                {
                    iniciarbt.Text = stoppingText + "...";
                    return;
                }

                if (iniciarbt.Text == stoppingText + ".")
                {
                    iniciarbt.Text = stoppingText + "..";
                    return;
                }
            }
        }
        else
        {
            // Once no run is active, every tick re-enables the inputs and rewrites the caption.
            // This is how the UI recovers after StopScraping or the common ending clears
            // isRunning.
            Categoriabx.Enabled = true;
            CidadeBx.Enabled = true;
            LimiteBx.Enabled = true;
            iniciarbt.Text = ServiceHelpers.LookupText("Botoes", "INICIAR");
        }

        TotalRegEncontradosLb.Text = ServiceHelpers.LookupText("Labels", "TOTAL_DE_REGISTROS_ENCONTRADOS") + ListaPrincipalLst.Items.Count.ToString();
        try
        {
            // Counts rows whose second cell (the phone) is non-empty. Any row that throws during
            // the count is swallowed by the catch, which leaves the previous label text in place.
            int phoneCount = 0;
            foreach (ListViewItem item in ListaPrincipalLst.Items)
            {
                if (item.SubItems[1].Text != "")
                {
                    phoneCount++;
                }
            }

            TotalTelEncontradosLb.Text = ServiceHelpers.LookupText("Labels", "TOTAL_DE_TELEFONES_ENCONTRADOS") + phoneCount.ToString();
        }
        catch (Exception)
        {
        }
    }

    private int CountElements(string xpath)
    {
        // Selenium's FindElements returns an empty collection instead of throwing when nothing
        // matches. Callers therefore use this as a presence test that cannot fail on a missing
        // element.
        return driver.FindElements(By.XPath(xpath)).Count;
    }

    private void StopScraping(List<string> windowHandles)
    {
        // The flags are cleared before the browser is closed, so the timer unlocks the UI even if
        // CloseDriver throws. Callers return right after this call, which skips the beep and end
        // message of ScrapeAsync.
        stopRequested = false;
        isRunning = false;
        try
        {
            ServiceHelpers.CloseDriver(driver, windowHandles, "");
        }
        catch (Exception)
        {
        }
    }

    private void RemoveSponsoredBlocks()
    {
        // For each element with this class, a script empties the inner HTML of the element's
        // grandparent. A failure on one element is logged, and the loop moves on to the rest.
        foreach (IWebElement scriptElement in driver.FindElements(By.XPath("//*[@class='doJOZc']")))
        {
            try
            {
                driver.ExecuteScript("arguments[0].parentNode.parentNode.innerHTML = \"\"", scriptElement);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("Erro ao excluir elemento: {0}", ex));
            }
        }
    }

    private async Task ScrapeAsync()
    {
        // Filled by StartDriver and passed back to CloseDriver on every exit path.
        var windowHandles = new List<string>();
        try
        {
            isRunning = true;
            int lastCount = 0;
            int idleCycles = 0;
            // Starts true, so the first card whose details are opened triggers the reload at 1523.
            // It is also set back to true after each timeout reload.
            bool retryPending = true;
            // Grows by the browser URL each time a non-duplicate card is handled at 1613. The
            // timeout reload returns to its last entry.
            var pageUrls = new List<string>();
            if (Categoriabx.Text != "")
            {
                lastResult.Succeeded = false;
                // Succeeded is forced false first, and then the result of StartDriver replaces
                // lastResult. A failed start stops the run at once.
                lastResult = ServiceHelpers.StartDriver(ref driver, ref windowHandles, "", null, false, "");
                if (!lastResult.Succeeded)
                {
                    StopScraping(windowHandles);
                    return;
                }

                driver.Navigate().GoToUrl(TormeZa.My.MySettings.Default.GoogleMaps);
                driver.Manage().Window.Position = new Point(0, 0);
                // This is the one await in the method. Everything after it blocks inside
                // ServiceHelpers.WaitWithEvents calls rather than awaiting.
                await Task.Delay(10000);
                if (stopRequested)
                {
                    StopScraping(windowHandles);
                    return;
                }

                try
                {
                    // The consent click is optional. If the button is missing, the exception is
                    // ignored.
                    driver.FindElement(By.XPath(ElementKeys.MapsAcceptAllButton)).Click();
                    ServiceHelpers.WaitWithEvents(5000);
                }
                catch (Exception)
                {
                }

                driver.Manage().Window.Size = new Size(1300, 3000);
                if (CidadeBx.Text != "")
                {
                    // Only runs when a place is given. It searches the place, optionally picks a
                    // city, waits for the loading spinner to clear, then dismisses a panel and
                    // advances.
                    driver.FindElement(By.Id(ElementKeys.MapsSearchBox)).SendKeys(CidadeBx.Text + OpenQA.Selenium.Keys.Enter);
                    Debug.WriteLine("Inseriu o endereço e pesquisou");
                    ServiceHelpers.WaitWithEvents(4000);
                    try
                    {
                        driver.FindElement(By.XPath(ElementKeys.SelectCity)).Click();
                        Debug.WriteLine("Selecionou a cidade");
                        ServiceHelpers.WaitWithEvents(1500);
                        while (CountElements(ElementKeys.MapsLoadingSpinner1) > 0)
                        {
                            ServiceHelpers.WaitWithEvents(250);
                        }

                        ServiceHelpers.WaitWithEvents(1500);
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        driver.FindElement(By.XPath(ElementKeys.MapsDismissButton)).Click();
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex);
                    }

                    ServiceHelpers.WaitWithEvents(500);
                    try
                    {
                        driver.FindElement(By.XPath(ElementKeys.MapsNext)).Click();
                    }
                    catch (Exception)
                    {
                        // This fallback is outside any inner try. If neither XPath matches, the
                        // exception reaches the outer catch and the run goes to its common ending.
                        driver.FindElement(By.XPath(ElementKeys.MapsNextPortuguese)).Click();
                    }

                    ServiceHelpers.WaitWithEvents(1000);
                    while (CountElements(ElementKeys.MapsLoadingSpinner1) > 0)
                    {
                        ServiceHelpers.WaitWithEvents(250);
                    }

                    Debug.WriteLine("Foi para o proximo passo");
                }

                if (stopRequested)
                {
                    StopScraping(windowHandles);
                    return;
                }

                ServiceHelpers.WaitWithEvents(3000);
                // The category search goes into the same search box after the optional place step.
                driver.FindElement(By.Id(ElementKeys.MapsSearchBox)).SendKeys(Categoriabx.Text + OpenQA.Selenium.Keys.Enter);
                Debug.WriteLine("Achou a caixa e colocou a pesquisa");
                ServiceHelpers.WaitWithEvents(5000);
                if (stopRequested)
                {
                    StopScraping(windowHandles);
                    return;
                }

                try
                {
                    driver.FindElement(By.XPath(ElementKeys.MapsNotice)).Click();
                    Debug.WriteLine("Fechou Aviso");
                }
                catch (Exception)
                {
                    Debug.WriteLine("Nao foi possivel fechar o Aviso");
                }

                ServiceHelpers.WaitWithEvents(1000);
                // Baseline result count. The wait loop below treats the page as stalled until the
                // count grows past this number.
                int initialCount = CountElements(ElementKeys.MapsResults);
                Debug.WriteLine(initialCount);
                int stalledTicks = 0;
                int resultIndex = 0;

                // Each pass scrolls the results, waits for more to load or for a timeout or the
                // end of the list, then reads the new cards. The pass ends on the end marker, the
                // row limit, a stop or the idle limit.
                while (true)
                {
                    try
                    {
                        driver.FindElement(By.XPath(ElementKeys.BackButton)).Click();
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        driver.ExecuteScript(ElementKeys.MapsResultsScrollScript);
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        driver.ExecuteScript(ElementKeys.MapsResultsScrollBackScript);
                    }
                    catch (Exception)
                    {
                    }

                    bool reloaded = false;
                    // Loops while no new results have loaded. Each iteration scrolls, closes the
                    // last open box and waits 100 ms. A catch at the bottom logs any error and
                    // keeps the loop going.
                    while (initialCount >= CountElements(ElementKeys.MapsResults))
                    {
                        try
                        {
                            Debug.WriteLine("Tentando extrair mais resultados!");
                            // Each pass adds the list size divided by 5, rounded up. For example,
                            // with 20 rows it adds 4 per pass, so the 3 * 20 = 60 threshold below is
                            // passed after 16 passes, and with 1 row it adds 1. With 0 rows it adds
                            // 0 and the threshold is 0, so this timeout never fires on an empty list.
                            stalledTicks = checked((int)Math.Ceiling(stalledTicks + ListaPrincipalLst.Items.Count / 5d));
                            // The end-of-list marker ends the wait even if no new results
                            // appeared.
                            if (CountElements(ElementKeys.EndOfListReached) > 0)
                            {
                                break;
                            }

                            if (stopRequested)
                            {
                                StopScraping(windowHandles);
                                return;
                            }

                            try
                            {
                                driver.ExecuteScript(ElementKeys.MapsResultsScrollScript);
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                driver.FindElements(By.XPath(ElementKeys.MapsCloseBox)).Last().Click();
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                driver.ExecuteScript(ElementKeys.MapsResultsScrollBackScript);
                            }
                            catch (Exception)
                            {
                            }

                            ServiceHelpers.WaitWithEvents(100);
                            // This test is the same as the one below it, so once the threshold is
                            // passed the reload always runs in the same iteration. Example: with
                            // 10 rows, the reload happens once stalledTicks exceeds 30.
                            if (stalledTicks > 3 * ListaPrincipalLst.Items.Count)
                            {
                                retryPending = false;
                            }

                            if (!retryPending && stalledTicks > 3 * ListaPrincipalLst.Items.Count)
                            {
                                Debug.Write("Timeout: Tentando pegar novamente!");
                                driver.Navigate().Refresh();
                                ServiceHelpers.WaitWithEvents(3000);
                                // If pageUrls is still empty, Last() throws. The catch below logs
                                // it, and the wait simply continues.
                                driver.Navigate().GoToUrl(pageUrls.Last());
                                ServiceHelpers.WaitWithEvents(3000);
                                stalledTicks = 0;
                                retryPending = true;
                                // Marks the reload, so initialCount is kept and the next pass
                                // waits for the reloaded page to exceed the old count.
                                reloaded = true;
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.WriteLine(string.Format("Erro no loop de espera: {0}", ex));
                        }
                    }

                    if (!reloaded)
                    {
                        // Without a reload, the new count becomes the baseline for the next pass.
                        initialCount = CountElements(ElementKeys.MapsResults);
                    }

                    // Snapshot of the row count before this pass and the restarts it makes. It
                    // is compared after them to count idle passes.
                    lastCount = ListaPrincipalLst.Items.Count;
                    while (true)
                    {
                        if (stopRequested)
                        {
                            StopScraping(windowHandles);
                            return;
                        }

                        // With no results container, this continues at once without a wait. It
                        // spins until the container appears or a stop is requested.
                        if (CountElements(ElementKeys.MapsAllResultsDiv) == 0)
                        {
                            continue;
                        }

                        IWebElement resultsContainer = driver.FindElement(By.XPath(ElementKeys.MapsAllResultsDiv));
                        var resultCards = resultsContainer.FindElements(By.XPath(ElementKeys.MapsSingleResultDiv));
                        bool restartScan = false;
                        // Starts at resultIndex, which persists across passes, so cards already
                        // read are skipped. The card that caused a restart is read again, and that
                        // second read normally finds it as a duplicate and moves on.
                        for (int cardIndex = resultIndex; cardIndex <= resultCards.Count - 1; cardIndex++)
                        {
                            resultIndex = cardIndex;
                            IWebElement currentCard = resultCards[cardIndex];
                            if (stopRequested)
                            {
                                StopScraping(windowHandles);
                                return;
                            }

                            var currentItem = new ListViewItem();
                            bool isDuplicate = false;
                            try
                            {
                                RemoveSponsoredBlocks();
                                ServiceHelpers.WaitWithEvents(500);
                                // The name comes from the aria-label, trimmed and stripped of a
                                // fixed suffix. If this lookup throws, the outer catch leaves Text
                                // empty and the card is not added.
                                currentItem.Text = currentCard.FindElement(By.XPath(ElementKeys.MapsResultName)).GetAttribute("aria-label").Trim().Replace("·Link acessado", "");
                                try
                                {
                                    // Every cell read falls back to an empty string. This keeps
                                    // each row at exactly six cells, which BuildExportList and the
                                    // duplicate check rely on.
                                    currentItem.SubItems.Add(currentCard.FindElement(By.XPath(ElementKeys.MapsNumberElement)).Text);
                                }
                                catch (Exception)
                                {
                                    currentItem.SubItems.Add("");
                                }

                                try
                                {
                                    currentItem.SubItems.Add(currentCard.FindElement(By.XPath(ElementKeys.MapsRatingElement)).Text);
                                }
                                catch (Exception)
                                {
                                    currentItem.SubItems.Add("");
                                }

                                try
                                {
                                    // Despite the variable name, SubItems[2] is the rating cell.
                                    // The review count is appended to it, so a rating of 4,5 with
                                    // a count of (12) becomes 4,5(12).
                                    ListViewItem.ListViewSubItem addressSubItem = currentItem.SubItems[2];
                                    addressSubItem.Text = addressSubItem.Text + currentCard.FindElement(By.XPath(ElementKeys.MapsReviewCountElement)).Text;
                                }
                                catch (Exception)
                                {
                                }

                                try
                                {
                                    currentItem.SubItems.Add(currentCard.FindElement(By.XPath(ElementKeys.MapsTypeElement)).Text);
                                }
                                catch (Exception)
                                {
                                    currentItem.SubItems.Add("");
                                }

                                try
                                {
                                    // Takes the second price match and keeps it only if it
                                    // contains "$". Fewer than two matches throw, and the cell
                                    // becomes empty.
                                    string priceText = currentCard.FindElements(By.XPath(ElementKeys.MapsPriceElement))[1].Text;
                                    currentItem.SubItems.Add(priceText.Contains("$") ? priceText : "");
                                }
                                catch (Exception)
                                {
                                    currentItem.SubItems.Add("");
                                }

                                try
                                {
                                    currentItem.SubItems.Add(currentCard.FindElement(By.XPath(ElementKeys.MapsAddressElement)).Text);
                                }
                                catch (Exception)
                                {
                                    currentItem.SubItems.Add("");
                                }

                                // Phone text containing "abre" or "open" in any case is not kept
                                // as a number and is cleared, so the details path below tries to
                                // fill it.
                                if (currentItem.SubItems[1].Text.ToLower().Contains("abre") | currentItem.SubItems[1].Text.ToLower().Contains("open"))
                                {
                                    currentItem.SubItems[1].Text = "";
                                }

                                // Always 5, the address cell. Two rows count as duplicates when
                                // both the name and the address match, and the check is a linear
                                // scan of all rows for each card.
                                int lastSubIndex = currentItem.SubItems.Count - 1;
                                foreach (ListViewItem existingItem in ListaPrincipalLst.Items)
                                {
                                    if (existingItem.Text == currentItem.Text & currentItem.SubItems[lastSubIndex].Text == existingItem.SubItems[lastSubIndex].Text)
                                    {
                                        isDuplicate = true;
                                        break;
                                    }
                                }

                                // Only new cards without a phone are opened. The click can change
                                // or reload the page, so this branch always sets restartScan, and
                                // the card list is then looked up again.
                                if (!isDuplicate && currentItem.SubItems[1].Text == "")
                                {
                                    bool detailsRead = false;
                                    try
                                    {
                                        Debug.WriteLine("Entrou no try");
                                        try
                                        {
                                            currentCard.Click();
                                        }
                                        catch (Exception)
                                        {
                                            // When a normal click fails, the card is clicked
                                            // through a script instead.
                                            driver.ExecuteScript(ElementKeys.ArgumentsScript, currentCard);
                                            Debug.WriteLine("Passou pelo js");
                                        }

                                        ServiceHelpers.WaitWithEvents(500);
                                        // Navigates to the current URL and refreshes, with 3 s
                                        // waits, only while retryPending is set, meaning the first
                                        // opening after the start or after a timeout reload.
                                        if (retryPending)
                                        {
                                            string savedUrl = driver.Url;
                                            driver.Navigate().GoToUrl(savedUrl);
                                            ServiceHelpers.WaitWithEvents(3000);
                                            driver.Navigate().Refresh();
                                            ServiceHelpers.WaitWithEvents(3000);
                                        }

                                        retryPending = false;
                                        if (stopRequested)
                                        {
                                            StopScraping(windowHandles);
                                            return;
                                        }

                                        var detailLinks = driver.FindElements(By.XPath(ElementKeys.MapsResultPhone));
                                        if (detailLinks.Count > 0)
                                        {
                                            // Keeps the text after the last colon of the first
                                            // match's aria-label, trimmed, so a label of the form
                                            // "X: Y" gives "Y". With no match, the phone stays
                                            // empty.
                                            currentItem.SubItems[1].Text = detailLinks.First().GetAttribute("aria-label").Split(':').Last().Trim();
                                        }

                                        if (currentItem.Text.Trim().Length > 0)
                                        {
                                            // A copy is added here, not currentItem itself, made from
                                            // its cells: Mono draws no subitems of a Clone().
                                            ListaPrincipalLst.Items.Add(new ListViewItem(currentItem.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()));
                                        }

                                        try
                                        {
                                            driver.FindElements(By.XPath(ElementKeys.MapsCloseBox)).Last().Click();
                                        }
                                        catch (Exception)
                                        {
                                        }

                                        ServiceHelpers.WaitWithEvents(1000);
                                        stalledTicks = 0;
                                        detailsRead = true;
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    // Reached only when the details path threw. The row is then
                                    // kept with whatever cells it has.
                                    if (!detailsRead)
                                    {
                                        try
                                        {
                                            // A phone equal to the previous row's phone is
                                            // dropped, so a value read before the failure is not
                                            // copied onto this card.
                                            if (ListaPrincipalLst.Items.Count > 0 && currentItem.SubItems[1].Text == ListaPrincipalLst.Items[ListaPrincipalLst.Items.Count - 1].SubItems[1].Text)
                                            {
                                                currentItem.SubItems[1].Text = "";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }

                                        if (currentItem.Text.Trim().Length > 0)
                                        {
                                            ListaPrincipalLst.Items.Add(currentItem);
                                        }

                                        stalledTicks = 0;
                                        if (stopRequested)
                                        {
                                            StopScraping(windowHandles);
                                            return;
                                        }
                                    }

                                    // Both outcomes restart the scan, so stale card elements are
                                    // not used after the details panel was opened.
                                    restartScan = true;
                                }
                            }
                            catch (Exception)
                            {
                            }

                            if (restartScan)
                            {
                                break;
                            }

                            // Only cards that already had a phone, or failed to read, reach this
                            // point. Cards that failed to read have empty text and are not added,
                            // but they still record the URL and reset stalledTicks.
                            if (!isDuplicate)
                            {
                                if (currentItem.Text.Trim().Length > 0)
                                {
                                    ListaPrincipalLst.Items.Add(currentItem);
                                }

                                pageUrls.Add(driver.Url);
                                stalledTicks = 0;
                            }

                            if (stopRequested)
                            {
                                StopScraping(windowHandles);
                                return;
                            }
                        }

                        // The inner loop ends only after the whole card list has been scanned
                        // without a restart.
                        if (!restartScan)
                        {
                            break;
                        }
                    }

                    // The end-of-list marker ends the run once no card beyond the last one read
                    // remains; opening a card can load more while a pass reads.
                    if (CountElements(ElementKeys.EndOfListReached) > 0 && CountElements(ElementKeys.MapsResults) <= resultIndex + 1)
                    {
                        break;
                    }

                    // Counts passes that added no rows, across the whole run, without resetting
                    // when rows appear. Once 50 idle passes have accumulated, the next idle pass
                    // requests a stop, which ends the run through StopScraping without the end
                    // message.
                    if (lastCount == ListaPrincipalLst.Items.Count)
                    {
                        if (idleCycles < 50)
                        {
                            idleCycles++;
                        }
                        else
                        {
                            stopRequested = true;
                        }
                    }

                    if (stopRequested)
                    {
                        StopScraping(windowHandles);
                        return;
                    }

                    // The row count includes rows left from earlier runs, since the list is not
                    // cleared at the start. The limit is a decimal from 1 to 10000, 500 by
                    // default, and reaching it goes to the common ending.
                    if (ListaPrincipalLst.Items.Count >= LimiteBx.Value)
                    {
                        break;
                    }
                }
            }
            else
            {
                // After this message, execution still reaches the common ending, so the beep and
                // end message follow.
                Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "CATEGORIA_VAZIA"), MsgBoxStyle.OkOnly);
            }
        }
        catch (Exception ex)
        {
            // Any uncaught failure, such as a missing search box, is logged here, and the run
            // falls through to the common ending below.
            Debug.WriteLine(ex.Message);
        }

        // The flags are cleared before the modal end message, so the timer can unlock the inputs
        // while it is shown. CloseDriver failures are ignored.
        stopRequested = false;
        isRunning = false;
        Interaction.Beep();
        Interaction.MsgBox(ServiceHelpers.LookupText("Mensagens", "FIM!"), MsgBoxStyle.OkOnly);
        try
        {
            ServiceHelpers.CloseDriver(driver, windowHandles, "");
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// All seven buttons share one hover color, so hovering any one of them recolors the hover
    /// state of every button.
    /// </summary>
    private void SetHoverColor(Color color)
    {
        IconButton2.FlatAppearance.MouseOverBackColor = color;
        iniciarbt.FlatAppearance.MouseOverBackColor = color;
        SalvarExcelBt.FlatAppearance.MouseOverBackColor = color;
        LimparBt.FlatAppearance.MouseOverBackColor = color;
        SalvarCSVBt.FlatAppearance.MouseOverBackColor = color;
        EnviarCampanhaBt.FlatAppearance.MouseOverBackColor = color;
        EnviarFiltroBt.FlatAppearance.MouseOverBackColor = color;
    }

    private void FadeInButtons()
    {
        // Steps through four colors with 30 ms waits between them, about 90 ms in total, and the
        // last color stays set.
        SetHoverColor(Color.FromArgb(9, 35, 19));
        ServiceHelpers.WaitWithEvents(30);
        SetHoverColor(Color.FromArgb(7, 29, 4));
        ServiceHelpers.WaitWithEvents(30);
        SetHoverColor(Color.FromArgb(5, 23, 0));
        ServiceHelpers.WaitWithEvents(30);
        SetHoverColor(Color.FromArgb(3, 17, 4));
    }

    private void FadeOutButtons()
    {
        // Resets every button's hover color to transparent, replacing the per-button colors set in
        // the designer.
        SetHoverColor(Color.Transparent);
    }

    /// <summary>
    /// The designer wires this to EnviarFiltroBt's Click. It hands the ListView control to the
    /// number filter panel.
    /// </summary>
    private void IconButton2_Click_1(object sender, EventArgs e)
    {
        AppState.MainMenu.NumberFilter.LoadFromListView(ListaPrincipalLst);
    }

    /// <summary>
    /// Hands the ListView control to the send panel reached through AppState.MainMenu.
    /// </summary>
    private void EnviarCampanhaBt_Click(object sender, EventArgs e)
    {
        AppState.MainMenu.PrivateSendPanel.LoadFromListView(ListaPrincipalLst);
    }

    private void IconButton2_MouseHover(object sender, EventArgs e) => FadeInButtons();

    private void IconButton2_MouseLeave(object sender, EventArgs e) => FadeOutButtons();

    private void iniciarbt_MouseHover(object sender, EventArgs e) => FadeInButtons();

    private void iniciarbt_MouseLeave(object sender, EventArgs e) => FadeOutButtons();

    private void SalvarExcelBt_MouseHover(object sender, EventArgs e) => FadeInButtons();

    private void SalvarExcelBt_MouseLeave(object sender, EventArgs e) => FadeOutButtons();

    private void LimparBt_MouseHover(object sender, EventArgs e) => FadeInButtons();

    private void LimparBt_MouseLeave(object sender, EventArgs e) => FadeOutButtons();

    /// <summary>
    /// The designer wires this pair to SalvarCSVBt, EnviarCampanhaBt and EnviarFiltroBt.
    /// </summary>
    private void IconButton1_MouseHover(object sender, EventArgs e) => FadeInButtons();

    private void IconButton1_MouseLeave(object sender, EventArgs e) => FadeOutButtons();
}
