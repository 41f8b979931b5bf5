/*
 * Drives the Maps form from the main menu. Each test opens the form through the menu's Maps
 * button, fills the category, city and limit boxes, and clicks start. It then polls the form's
 * isRunning member until it goes false and compares the result list, flattened to pipe-joined cell
 * texts, with expected rows and labels. Messages are checked by recording Harness.Messages.Count
 * first and skipping that many. Column picks and file paths are answered through
 * Harness.OtherForms and the Harness.Files queue. Hand-added rows let the export, clear, totals
 * and hand-off tests run without a search.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MapsTests
{
    /// <summary>
    /// Clicks the menu's Maps button before reading the private mapsForm member, so the form
    /// returned is the one the menu itself shows. The menu is handed back for tests that check its
    /// other panels.
    /// </summary>
    private static Maps OpenMaps(out MenuPrincipal menu)
    {
        MenuPrincipal created = Harness.NewMenu();
        Harness.Ui(() => created.MapsBt.PerformClick());
        menu = created;
        return Harness.Get<Maps>(created, "mapsForm");
    }

    private static string[] Rows(Maps maps)
    {
        // SubItems starts with the item's own text, so each row reads as all its cells joined by
        // '|', the same shape as FirstPass. An empty cell shows as two bars side by side, as in
        // 'Casa do Pão||3,9(40)'.
        return Harness.Ui(() => maps.ListaPrincipalLst.Items.Cast<ListViewItem>().Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text))).ToArray());
    }

    /// <summary>
    /// Sets all three inputs and clicks start in a single Harness.Ui call, so the search starts
    /// with every box already filled.
    /// </summary>
    private static void Search(Maps maps, string category, string city, int limit)
    {
        Harness.Ui(() =>
        {
            maps.Categoriabx.Text = category;
            maps.CidadeBx.Text = city;
            maps.LimiteBx.Value = limit;
            maps.iniciarbt.PerformClick();
        });
        // isRunning is read before each pass, and the loop ends as soon as it is false or after
        // 1800 passes of Harness.Pump(100). A search that never ends makes the row assertions fail
        // instead of hanging the run.
        for (int i = 0; i < 1800 && Harness.Ui(() => Harness.Get<bool>(maps, "isRunning")); i++)
        {
            Harness.Pump(100);
        }
    }

    // The São Paulo bakeries that the stand-in's first pass of cards holds, de-duplicated.
    private static readonly string[] FirstPass =
    {
        "Padaria Sol|(11) 3333-1001|4,6(210)|Padaria|R$ 10–20|Rua Augusta, 100",
        "Padaria Lua|(11) 3333-1002|4,2(85)|Padaria||Av. Paulista, 900",
        "Pão Quente|(11) 3333-1003|4,8(1.204)|Padaria|$$|Rua Oscar Freire, 12",
        "Padaria Estrela|(11) 3333-1005|4,0(12)|Padaria||Rua da Consolação, 45",
        "Padaria Sol|(11) 3333-1006|4,3(97)|Padaria|R$ 10–20|Rua Vergueiro, 300",
        "Casa do Pão||3,9(40)|Confeitaria|R$ 1–10|Rua Teodoro Sampaio, 77",
        "Padaria Aurora|(11) 3333-1008|4,4(66)|Padaria|$|Rua Bela Cintra, 210",
        "Padaria Nova Era|(11) 3333-1009|4,1(30)|Padaria||Rua Haddock Lobo, 5",
        "Padaria Bom Dia|(11) 3333-1015|4,2(19)|Padaria|R$ 5–15|Rua Pamplona, 80",
        "Padaria Real|(11) 3333-1016|4,6(402)|Padaria|$$|Alameda Santos, 1500",
        "Panificadora Vila|(11) 3333-1017|3,8(27)|Padaria||Rua Harmonia, 33",
    };

    [Fact]
    public void P1_SearchReadsTheCityCategoryCardsWithPhonesFromDetailsNoDuplicatesUpToTheLimit()
    {
        MenuPrincipal menu;
        Maps maps = OpenMaps(out menu);
        int messages = Harness.Messages.Count;
        // The limit is 5, yet the test expects all eleven FirstPass rows. Two rows share the name
        // Padaria Sol but differ in phone and address, and both are expected.
        Search(maps, "padaria", "São Paulo", 5);
        Assert.Equal(FirstPass, Rows(maps));
        // Exactly one message, FIM!, must follow the search. Skipping the earlier count ignores
        // messages left by other tests.
        Assert.Equal(new[] { "FIM!" }, Harness.Messages.Skip(messages));
        // Pumps once more after isRunning has gone false, before the totals and the button caption
        // are read.
        Harness.Pump(300);
        Harness.Ui(() =>
        {
            // Eleven rows give ten phones because Casa do Pão's phone cell is empty, so the phone
            // total counts only rows with a non-empty phone.
            Assert.Equal("Total de registros encontrados: 11", maps.TotalRegEncontradosLb.Text);
            Assert.Equal("Total de telefones encontrados: 10", maps.TotalTelEncontradosLb.Text);
            Assert.Equal("Iniciar", maps.iniciarbt.Text);
        });
    }

    [Fact]
    public void P1_WithoutACityEveryMatchIsReadToTheEndOfTheListAndEachRowDrawsItsCells()
    {
        MenuPrincipal menu;
        Maps maps = OpenMaps(out menu);
        // An empty city with a limit of 500 expects FirstPass followed by four more rows, two of
        // them with a (19) phone prefix. The category is capitalised here but lower case in the
        // first test, and both find the same first rows.
        Search(maps, "Padaria", "", 500);
        Assert.Equal(FirstPass.Concat(new[]
        {
            "Padaria Jardim|(11) 3333-1018|4,9(58)|Padaria|$|Rua Oscar Freire, 900",
            "Padaria do Largo|(11) 3333-1019|4,0(14)|Padaria||Largo do Arouche, 20",
            "Padaria Central|(19) 3222-2001|4,5(150)|Padaria|$$|Rua Barão de Jaguara, 1000",
            "Padaria Cambuí|(19) 3222-2002|4,7(88)|Padaria||Rua Coronel Quirino, 50",
        }), Rows(maps));
        // A cell is drawn in its own row only when it belongs to that row.
        Harness.Ui(() =>
        {
            foreach (ListViewItem item in maps.ListaPrincipalLst.Items)
            {
                // SubItems[5] is the last, address, cell. A Top equal to its item's Top means the
                // cell is drawn on its own row's line.
                Assert.Equal(item.Bounds.Top, item.SubItems[5].Bounds.Top);
            }
        });
    }

    [Fact]
    public void P1_ASecondClickStopsTheSearchWithTheStoppingAnimation()
    {
        MenuPrincipal menu;
        Maps maps = OpenMaps(out menu);
        int messages = Harness.Messages.Count;
        Harness.Ui(() =>
        {
            maps.Categoriabx.Text = "padaria";
            maps.CidadeBx.Text = "";
            // Two clicks back to back: the first starts a search and the second must turn it into
            // a stop instead of starting another.
            maps.iniciarbt.PerformClick();
            maps.iniciarbt.PerformClick();
        });
        // The caption animates through dotted forms of Parando. Waiting for the two-dot form and
        // then checking only the 'Parando.' prefix tolerates the animation having moved on by the
        // time of the check.
        Harness.WaitFor(() => maps.iniciarbt.Text == "Parando..");
        Harness.Ui(() => Assert.StartsWith("Parando.", maps.iniciarbt.Text));
        // Allows at most 300 passes of Harness.Pump(100) for isRunning to fall.
        for (int i = 0; i < 300 && Harness.Ui(() => Harness.Get<bool>(maps, "isRunning")); i++)
        {
            Harness.Pump(100);
        }
        Harness.WaitFor(() => maps.iniciarbt.Text == "Iniciar");
        // A stopped search leaves no rows and shows no message, not even FIM!, and the category
        // box is enabled again.
        Assert.Empty(Rows(maps));
        Assert.Empty(Harness.Messages.Skip(messages));
        Harness.Ui(() => Assert.True(maps.Categoriabx.Enabled));
    }

    [Fact]
    public void P1_AnEmptyCategoryShowsItsMessageThenTheEnd()
    {
        MenuPrincipal menu;
        Maps maps = OpenMaps(out menu);
        int messages = Harness.Messages.Count;
        Harness.Ui(() =>
        {
            maps.Categoriabx.Text = "";
            maps.iniciarbt.PerformClick();
        });
        // An empty category shows its prompt and then FIM!, in that order, without starting a
        // search.
        Assert.Equal(new[] { "Digite uma categoria para pesquisar.", "FIM!" }, Harness.Messages.Skip(messages));
    }

    /// <summary>
    /// Adds two fixed rows straight to the list. The first has a phone and a price; the second,
    /// Casa do Pão, has both empty, which the export, totals and hand-off tests rely on.
    /// </summary>
    private static void AddRows(Maps maps)
    {
        Harness.Ui(() =>
        {
            maps.ListaPrincipalLst.Items.Add(new ListViewItem(new[] { "Padaria Sol", "(11) 3333-1001", "4,6(210)", "Padaria", "R$ 10–20", "Rua Augusta, 100" }));
            maps.ListaPrincipalLst.Items.Add(new ListViewItem(new[] { "Casa do Pão", "", "3,9(40)", "Confeitaria", "", "Rua Teodoro Sampaio, 77" }));
        });
    }

    [Fact]
    public void P2_CsvAndExcelHoldOnlyTheTickedColumnsAndAnEmptyListIsRefused()
    {
        MenuPrincipal menu;
        Maps maps = OpenMaps(out menu);
        int messages = Harness.Messages.Count;
        Harness.Ui(() => maps.SalvarCSVBt.PerformClick());
        // Saving an empty list only shows the refusal message, before any file path has been
        // queued.
        Assert.Equal(new[] { "A lista está vazia." }, Harness.Messages.Skip(messages));
        AddRows(maps);
        // The OtherForms lambda captures the columns variable itself. Reassigning it later changes
        // what the next Seletor dialog ticks.
        int[] columns = { 0, 1, 5 };
        Harness.OtherForms = form =>
        {
            Seletor seletor = (Seletor)form;
            // Unticks everything first so only the listed indexes end up checked, whatever the
            // dialog starts with.
            seletor.DesmarcarTodosBt.PerformClick();
            foreach (int column in columns)
            {
                seletor.CheckedListBox1.SetItemChecked(column, true);
            }
            seletor.OKBt.PerformClick();
            return true;
        };
        // GUID "N" format gives 32 hex digits with no hyphens, so each run writes to fresh temp
        // files.
        string csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
        string xlsx = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
        // Without the name, an empty phone keeps its column.
        string phonesCsv = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
        try
        {
            // Each path is queued right before its click, so the queue order csv, xlsx, phonesCsv
            // must match the click order.
            Harness.Files.Enqueue(csv);
            Harness.Ui(() => maps.SalvarCSVBt.PerformClick());
            Harness.Files.Enqueue(xlsx);
            Harness.Ui(() => maps.SalvarExcelBt.PerformClick());
            columns = new[] { 1, 5 };
            Harness.Files.Enqueue(phonesCsv);
            Harness.Ui(() => maps.SalvarCSVBt.PerformClick());
        }
        finally
        {
            // Resets the handler even when a click throws, so this Seletor handler does not answer
            // dialogs in later tests.
            Harness.OtherForms = form => false;
        }
        // Columns 0, 1 and 5 give name, phone and address, joined by ';' with no header line. Casa
        // do Pão's empty phone leaves ';;'.
        Assert.Equal(new[] { "Padaria Sol;(11) 3333-1001;Rua Augusta, 100", "Casa do Pão;;Rua Teodoro Sampaio, 77" }, File.ReadAllLines(csv));
        Assert.Equal(new[] { "(11) 3333-1001;Rua Augusta, 100", ";Rua Teodoro Sampaio, 77" }, File.ReadAllLines(phonesCsv));
        using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook(xlsx))
        {
            // The workbook holds the same three columns from row 1 with no header. Cell (2,4) lies
            // past the last ticked column and reads empty.
            var sheet = book.Worksheets.First();
            Assert.Equal("Padaria Sol", sheet.Cell(1, 1).GetString());
            Assert.Equal("Casa do Pão", sheet.Cell(2, 1).GetString());
            Assert.Equal("Rua Teodoro Sampaio, 77", sheet.Cell(2, 3).GetString());
            Assert.Equal("", sheet.Cell(2, 4).GetString());
        }
    }

    [Fact]
    public void P3_ClearEmptiesTheTableAndTheTotalsFollowTheRows()
    {
        MenuPrincipal menu;
        Maps maps = OpenMaps(out menu);
        AddRows(maps);
        // The totals follow hand-added rows too: two rows but one phone, because Casa do Pão's
        // phone is empty. The label is awaited rather than read at once.
        Harness.WaitFor(() => maps.TotalTelEncontradosLb.Text == "Total de telefones encontrados: 1");
        Harness.Ui(() =>
        {
            Assert.Equal("Total de registros encontrados: 2", maps.TotalRegEncontradosLb.Text);
            maps.LimparBt.PerformClick();
            Assert.Empty(maps.ListaPrincipalLst.Items);
        });
        // After clearing, both totals must drop to 0, again awaited.
        Harness.WaitFor(() => maps.TotalTelEncontradosLb.Text == "Total de telefones encontrados: 0");
        Harness.Ui(() => Assert.Equal("Total de registros encontrados: 0", maps.TotalRegEncontradosLb.Text));
    }

    [Fact]
    public void P4_FilterAndCampaignButtonsHandTheRowsOnAndOpenTheirPanels()
    {
        MenuPrincipal menu;
        Maps maps = OpenMaps(out menu);
        AddRows(maps);
        Harness.Ui(() =>
        {
            maps.EnviarCampanhaBt.PerformClick();
            Assert.True(menu.PrivateSendPanel.Visible);
            // The campaign list gets the status Aguardando, the name, and the phone stripped to
            // digits: '(11) 3333-1001' becomes '1133331001'. An empty phone stays empty.
            Assert.Equal(new[] { "Aguardando|Padaria Sol|1133331001", "Aguardando|Casa do Pão|" }, menu.PrivateSendPanel.AEnviarLst.Items.Cast<ListViewItem>().Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text))));
            // Brings the Maps panel back, since the campaign button left the send panel showing.
            menu.MapsBt.PerformClick();
            maps.EnviarFiltroBt.PerformClick();
            Assert.True(menu.NumberFilter.Visible);
            // The filter list takes the name and the phone exactly as shown, formatting kept.
            Assert.Equal(new[] { "Padaria Sol|(11) 3333-1001", "Casa do Pão|" }, menu.NumberFilter.NumerosLst.Items.Cast<ListViewItem>().Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text))));
        });
    }
}
