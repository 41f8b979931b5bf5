/*
 * Runs the campaign panel's sends and checks the row statuses, the lines in the log of sends, and
 * the HTML report opened at the end. OpenPanel deletes the saved Envio state so a start cannot
 * restore old rows. It then builds a menu, opens the panel, loads pipe-split rows, sets the count
 * to the number of rows and both delays to zero, and deletes the log so Sent sees only this test's
 * lines. Log lines are tab-separated: number, action, then the action's details. Sending is polled
 * through IsSending, and the browser driver is closed in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OpenQA.Selenium;
using Xunit;

public class SendTests
{
    private static string SendLog
    {
        get { return Path.Combine(Harness.Root, "stubs", "StubServer", "bin", "Debug", "net48", "envios.log"); }
    }

    private static EnvioPrivado OpenPanel(params string[] rows)
    {
        File.Delete(Path.Combine(Application.StartupPath, "Savestate", "Envio.xml"));
        MenuPrincipal menu = Harness.NewMenu();
        EnvioPrivado panel = menu.PrivateSendPanel;
        Harness.Ui(() =>
        {
            menu.EnvioBt.PerformClick();
            foreach (string row in rows)
            {
                panel.AEnviarLst.Items.Add(new ListViewItem(row.Split('|')));
            }
            // The count equals the number of rows, so every row is sent unless a test lowers it.
            panel.NumericUpDown1.Value = panel.AEnviarLst.Items.Count;
            panel.Delay1Bx.Value = 0;
            panel.Delay2Bx.Value = 0;
            ((TextBox)panel.MensagensTab.TabPages[0].Controls[0]).Text = "Olá [[nome]]";
        });
        File.Delete(SendLog);
        return panel;
    }

    private static string[] Statuses(EnvioPrivado panel)
    {
        return Harness.Ui(() => panel.AEnviarLst.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray());
    }

    private static string[] Sent()
    {
        // A missing log means nothing was sent, so an empty array comes back instead of an
        // exception.
        return File.Exists(SendLog) ? File.ReadAllLines(SendLog) : new string[0];
    }

    private static bool Sending(EnvioPrivado panel)
    {
        return Harness.Ui(() => Harness.Get<bool>(panel, "IsSending"));
    }

    private static void WaitUntil(Func<bool> condition)
    {
        // Checks the condition before each of at most 900 passes of Harness.Pump(100). On timeout
        // it returns quietly and leaves the failure to the asserts.
        for (int i = 0; i < 900 && !condition(); i++)
        {
            Harness.Pump(100);
        }
    }

    private static void Quit(EnvioPrivado panel)
    {
        ServiceHelpers.CloseDriver(Harness.Get<WebDriver>(panel, "Browser"), null, "");
    }

    [Fact]
    public void E10_SendsEachWaitingRowItsMessageFilesContactAndPollThenShowsTheReport()
    {
        // Four rows, but the count is set to 3 further down, so Duda is never tried. Bia's number
        // is formatted and must reach the log as digits only, 5521912345678.
        EnvioPrivado panel = OpenPanel("Aguardando|Ana|5511987654321|Ouro", "Aguardando|Bia|+55 (21) 91234-5678|Prata", "Aguardando|Caio|5511955554444|Bronze", "Aguardando|Duda|5531988887777|Ferro");
        string photo = Path.Combine(Path.GetTempPath(), "foto.png");
        string voice = Path.Combine(Path.GetTempPath(), "voz.wav");
        // Seven bytes, which the log reports as '7 bytes'.
        File.WriteAllBytes(photo, new byte[] { 137, 80, 78, 71, 1, 2, 3 });
        // Sixteen ASCII bytes, which the log reports as '16 bytes'.
        File.WriteAllBytes(voice, Encoding.ASCII.GetBytes("RIFF0000WAVEfmt "));
        // Answers the poll dialog with a title and two options on separate lines; the log shows
        // the options joined by '|'.
        Harness.OtherForms = form =>
        {
            AdcEnquete poll = (AdcEnquete)form;
            poll.TituloBx.Text = "Qual horário?";
            poll.OptionsBox.Text = "Manhã\r\nTarde";
            poll.OkButton.PerformClick();
            return true;
        };
        int opened = Harness.OpenedCount();
        try
        {
            Harness.Ui(() =>
            {
                ((TextBox)panel.MensagensTab.TabPages[0].Controls[0]).Text = "Olá [[nome]], {{promo|oferta}} [[VAR1]]";
                // Adds a second message tab, so each contact gets one of two texts.
                panel.AdcBt.PerformClick();
                ((TextBox)panel.MensagensTab.TabPages[1].Controls[0]).Text = "Oi [[nome]], {{promo|oferta}} [[VAR1]]";
                Harness.Files.Enqueue(photo);
                panel.ImportArqBt.PerformClick();
                panel.LegendaBx.Text = "Foto para [[nome]]";
                Harness.Files.Enqueue(voice);
                panel.ImportArqBt.PerformClick();
                panel.ContatoBx.Text = "Suporte";
                panel.ContatoNumBx.Text = "+55 11 90000-0000";
                panel.EnqueteBt.PerformClick();
                panel.SilenciarBx.Checked = true;
                panel.DigitarBt.Checked = true;
                panel.NumericUpDown1.Value = 3;
            });
            Harness.Pump(700);
            Harness.Ui(() => panel.EnviarBt.PerformClick());
            WaitUntil(() => !Sending(panel));
        }
        finally
        {
            Harness.OtherForms = form => false;
            Quit(panel);
        }
        // Caio's send fails, and Duda stays Aguardando because the count is 3.
        Assert.Equal(new[] { "SUCESSO", "SUCESSO", "FALHA", "Aguardando" }, Statuses(panel));
        string[] sent = Sent();
        foreach (string[] person in new[] { new[] { "5511987654321", "Ana", "Ouro" }, new[] { "5521912345678", "Bia", "Prata" } })
        {
            string[][] lines = sent.Where(line => line.StartsWith(person[0] + "\t")).Select(line => line.Split('\t')).ToArray();
            // Every successful contact gets these seven actions in this order.
            Assert.Equal(new[] { "digitando", "texto", "imagem", "voz", "contato", "enquete", "silenciar" }, lines.Select(line => line[1]));
            Assert.Matches("^(Olá|Oi) " + person[1] + ", (promo|oferta) " + person[2] + "$", lines[1][2]);
            // The typing value is 20 per character of the text sent: 'Olá Ana, promo Ouro' has 19
            // characters, so the value is 380.
            Assert.Equal(lines[1][2].Length * 20, int.Parse(lines[0][2]));
            Assert.Equal(new[] { "foto.png", "Foto para " + person[1], "7 bytes" }, lines[2].Skip(2));
            Assert.Equal(new[] { "voz.wav", "", "16 bytes" }, lines[3].Skip(2));
            // The contact number is stripped to digits: '+55 11 90000-0000' becomes 5511900000000.
            Assert.Equal(new[] { "Suporte", "5511900000000" }, lines[4].Skip(2).Take(2));
            Assert.Equal(new[] { "Qual horário?", "Manhã|Tarde (1)" }, lines[5].Skip(2).Take(2));
        }
        // Fourteen lines are the seven actions for each of the two successes; the failed row adds
        // none.
        Assert.Equal(14, sent.Length);
        // The report is the last URL opened after the count taken before the send.
        string report = Harness.OpenedUrls(opened + 1).Last();
        Assert.EndsWith(".html", report);
        string html = File.ReadAllText(report);
        Assert.Contains("Total: 3</p>", html);
        Assert.Contains("Sucesso: 2</p>", html);
        Assert.Contains("Falha: 1</p>", html);
        Assert.Contains("5511955554444 Caio: FALHA", html);
        // The [[LOGO]] marker must not remain in the report's HTML.
        Assert.DoesNotContain("[[LOGO]]", html);
        Harness.WaitFor(() => panel.EnviarBt.Text == "Iniciar");
        Harness.Ui(() => Assert.Equal("Iniciar", panel.EnviarBt.Text));
    }

    [Fact]
    public void E10_PauseHoldsTheSendResumeGoesOnAndStopEndsItEarly()
    {
        EnvioPrivado panel = OpenPanel("Aguardando|Ana|5511987654321", "Aguardando|Bia|5521912345678", "Aguardando|Duda|5531988887777");
        int opened = Harness.OpenedCount();
        try
        {
            Harness.Ui(() =>
            {
                // Two-second delays leave room to pause between contacts. With ColarBt and
                // ApagarBx set, each contact gets a texto line followed by an apagar line.
                panel.Delay1Bx.Value = 2;
                panel.Delay2Bx.Value = 2;
                panel.ColarBt.Checked = true;
                panel.ApagarBx.Checked = true;
                panel.EnviarBt.PerformClick();
            });
            WaitUntil(() => Statuses(panel)[0] == "SUCESSO");
            Harness.Ui(() => panel.PausarBt.PerformClick());
            // While paused, the next row stays Aguardando and the start button reads Resumir even
            // after 3500 of pumping.
            Harness.Pump(3500);
            Assert.Equal(new[] { "SUCESSO", "Aguardando", "Aguardando" }, Statuses(panel));
            Harness.Ui(() => Assert.Equal("Resumir", panel.EnviarBt.Text));
            Harness.Ui(() => panel.PausarBt.PerformClick());
            WaitUntil(() => Statuses(panel)[1] == "SUCESSO");
            // Stopping after the second success leaves Duda untried, and the report counts 2.
            Harness.Ui(() => panel.PararBt.PerformClick());
            WaitUntil(() => !Sending(panel));
        }
        finally
        {
            Quit(panel);
        }
        Assert.Equal(new[] { "SUCESSO", "SUCESSO", "Aguardando" }, Statuses(panel));
        // Only the first three fields of each line are compared, so any later fields are ignored.
        Assert.Equal(new[] { "5511987654321\ttexto\tOlá Ana", "5511987654321\tapagar\t", "5521912345678\ttexto\tOlá Bia", "5521912345678\tapagar\t" }, Sent().Select(line => string.Join("\t", line.Split('\t').Take(3))));
        Assert.Contains("Total: 2</p>", File.ReadAllText(Harness.OpenedUrls(opened + 1).Last()));
        Harness.WaitFor(() => panel.EnviarBt.Text == "Iniciar");
        Harness.Ui(() => Assert.Equal("Iniciar", panel.EnviarBt.Text));
    }

    [Fact]
    public void E10_EdgeHasNoDriverSoTheSendEndsWithItsMessageAndNoReport()
    {
        EnvioPrivado panel = OpenPanel("Aguardando|Ana|5511987654321");
        int opened = Harness.OpenedCount();
        // With Edge chosen, the send ends with its message: no row changes, nothing is logged and
        // no URL is opened.
        AppState.BrowserName = "Edge";
        try
        {
            Harness.Ui(() => panel.EnviarBt.PerformClick());
            WaitUntil(() => !Sending(panel));
        }
        finally
        {
            // Restores Chrome for later tests even if the click throws.
            AppState.BrowserName = "Chrome";
        }
        Assert.Contains("O Edge não está disponível neste computador. Escolha o Chrome.", Harness.Messages);
        Assert.Equal(new[] { "Aguardando" }, Statuses(panel));
        Assert.Empty(Sent());
        Assert.Equal(opened, Harness.OpenedCount());
        Harness.WaitFor(() => panel.EnviarBt.Text == "Iniciar");
        Harness.Ui(() => Assert.Equal("Iniciar", panel.EnviarBt.Text));
    }

    [Fact]
    public void E10_ComposeTakesARandomTabResolvesEverySpintaxBlockAndFillsTheRow()
    {
        EnvioPrivado panel = OpenPanel();
        HashSet<string> seen = Harness.Ui(() =>
        {
            ((TextBox)panel.MensagensTab.TabPages[0].Controls[0]).Text = "{{Oi|Olá}} [[nome]], {{a|b}} [[VAR2]][[VAR7]]";
            panel.AdcBt.PerformClick();
            ((TextBox)panel.MensagensTab.TabPages[1].Controls[0]).Text = "Tchau [[nome]]";
            // The row cells are status, name, number, Ouro and Prata. [[VAR2]] becomes Prata, and
            // [[VAR7]], past the last cell, becomes nothing.
            ListViewItem row = new ListViewItem(new[] { "Aguardando", "Ana", "5511987654321", "Ouro", "Prata" });
            // ComposeMessage is private, so it is called by name 60 times. The set of results is
            // expected to hold every outcome: the second tab's text, plus all four choices from
            // the first tab's two spintax blocks.
            return new HashSet<string>(Enumerable.Range(0, 60).Select(i => (string)Harness.Call(panel, "ComposeMessage", row)));
        });
        // Ordinal ordering makes the comparison independent of culture rules for the accented
        // 'Olá'.
        Assert.Equal(new[] { "Oi Ana, a Prata", "Oi Ana, b Prata", "Olá Ana, a Prata", "Olá Ana, b Prata", "Tchau Ana" }, seen.OrderBy(text => text, StringComparer.Ordinal));
    }
}
