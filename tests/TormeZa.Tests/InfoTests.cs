/*
 * Exercises the information panel owned by the main menu, mostly by clicking its buttons and
 * reading the messages, answers and opened URLs that Harness records. Files served from StubWww
 * are swapped for a single test and then restored. Settings and AppState fields are set before
 * each test and reset after it, so tests don't leak into each other. Message checks only compare
 * what was shown after a saved count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

public class InfoTests
{
    /// <summary>
    /// Fetches the menu's existing panel from its field and clicks the menu button only when the
    /// panel is hidden, so repeated calls reuse one panel and never click on a panel already shown.
    /// </summary>
    private static AtualizarFrm Panel(MenuPrincipal menu)
    {
        AtualizarFrm panel = Harness.Get<AtualizarFrm>(menu, "atualizarForm");
        if (!panel.Visible)
        {
            menu.AtualizarBt.PerformClick();
        }
        return panel;
    }

    /// <summary>
    /// Skips the messages already logged when the test read the count, leaving only those the test
    /// caused.
    /// </summary>
    private static List<string> NewMessages(int start)
    {
        return Harness.Messages.Skip(start).ToList();
    }

    /// <summary>
    /// Replaces a served file's text while the action runs; the finally restores the old text even
    /// when an assertion inside throws, so later tests see the usual file.
    /// </summary>
    private static void WithServedFile(string relative, string text, Action action)
    {
        string path = Path.Combine(Harness.StubWww, relative);
        string before = File.ReadAllText(path);
        File.WriteAllText(path, text);
        try
        {
            action();
        }
        finally
        {
            File.WriteAllText(path, before);
        }
    }

    [Fact]
    public void I1_TimerShowsLoginChecksMemoryWarnsOnceAndSetsTheBrowser()
    {
        MenuPrincipal menu = Harness.NewMenu();
        AtualizarFrm panel = Harness.Ui(() => Panel(menu));
        string meminfo = Path.Combine(Path.GetTempPath(), "meminfo");
        // The file reports 100000 kB free of 2000000 kB, which is enough to trigger the memory
        // warning; WMI_MEMINFO points the panel's memory check at this file.
        File.WriteAllText(meminfo, "MemTotal:        2000000 kB\nMemFree:          100000 kB\n");
        // Empty welcome and warning settings make both the welcome and the memory warning due, and
        // the stored savestate error must be shown exactly once.
        Interaction.SaveSetting(Application.ProductName, "Configurações", "Boas-Vindas", "");
        Interaction.SaveSetting(Application.ProductName, "Avisos", "ReqMemQnt", "");
        Interaction.SaveSetting(Application.ProductName, "Savestate", "Erro", "Envio.xml: falhou");
        Environment.SetEnvironmentVariable("WMI_MEMINFO", meminfo);
        int start = Harness.Messages.Count;
        try
        {
            AppState.LoginEmail = "ana@example.com";
            AppState.ExpirationDate = "31/12/2027";
            // Pumping lets the panel's timer tick; its handler fills the labels, picks Chrome and
            // turns the timer off.
            Harness.Pump(1500);
            Harness.Ui(() =>
            {
                Assert.Equal("Login:\r\nana@example.com", panel.LoginLb.Text);
                Assert.Equal("Validade:\r\n31/12/2027", panel.ValLb.Text);
                Assert.False(panel.UpdateTimer.Enabled);
                Assert.Equal(0, panel.ComboBox1.SelectedIndex);
            });
            // A part of two digits is still one part: 0.10.1 is older than 1.0.0.
            WithServedFile("atualizador/glead/updatesFile.txt", "ProductVersion = 0.10.1\r\n", () =>
            {
                // Re-enabling the timer runs the handler a second time, and the Single asserts
                // below show that the warning, the error and the welcome are not repeated.
                Harness.Ui(() => panel.UpdateTimer.Enabled = true);
                Harness.Pump(1500);
            });
            List<string> shown = NewMessages(start);
            Assert.Single(shown, text => text.StartsWith("A memória deste computador"));
            Assert.Single(shown, text => text == "Erro ao carregar o savestate: Envio.xml: falhou");
            Assert.Single(shown, text => text.StartsWith("Bem-vindo!"));
            Assert.DoesNotContain(shown, text => text.StartsWith("Há uma atualização"));
        }
        finally
        {
            // The environment variable is cleared so later panels no longer read the written
            // meminfo file.
            AppState.LoginEmail = "";
            Environment.SetEnvironmentVariable("WMI_MEMINFO", null);
        }
    }

    [Fact]
    public void I2_UpdateButtonComparesTheServersVersion()
    {
        MenuPrincipal menu = Harness.NewMenu();
        int start = Harness.Messages.Count;
        // The first click uses the usual served file and yields the first "Nenhuma atualização
        // disponível.".
        Harness.Ui(() => Panel(menu).AtualizarBt.PerformClick());
        WithServedFile("atualizador/glead/updatesFile.txt", "ProductVersion = 1.0.1\r\nNova versão.\r\n", () =>
        {
            // No answers the prompt raised for 1.0.1, which is newer than the running version.
            Harness.Answers.Enqueue(DialogResult.No);
            Harness.Ui(() => Panel(menu).AtualizarBt.PerformClick());
        });
        // 0.10.1 compares as older, part by part, so no update is offered again.
        WithServedFile("atualizador/glead/updatesFile.txt", "ProductVersion = 0.10.1\r\n", () => Harness.Ui(() => Panel(menu).AtualizarBt.PerformClick()));
        Assert.Equal(new[] { "Nenhuma atualização disponível.", "Há uma atualização disponível. Deseja baixar agora?", "Nenhuma atualização disponível." }, NewMessages(start));
    }

    [Fact]
    public void I3_RefreshLoginSetsTheFlagAndShowsTheLogin()
    {
        MenuPrincipal menu = Harness.NewMenu();
        var seen = new List<string>();
        // Records the type name of each other form the panel opens and closes that form at once.
        Harness.OtherForms = form =>
        {
            seen.Add(form.GetType().Name);
            form.Close();
            return true;
        };
        try
        {
            Harness.Ui(() => Panel(menu).RefLoginBt.PerformClick());
            Assert.True(AppState.ReloginRequested);
            Assert.Equal(new[] { "Form1" }, seen);
        }
        finally
        {
            // Restored so neither the flag nor the interceptor affects later tests.
            AppState.ReloginRequested = false;
            Harness.OtherForms = form => false;
        }
    }

    [Fact]
    public void I4_NewsFadesInTheUpdateNotesAndClosesOnMouseEnter()
    {
        MenuPrincipal menu = Harness.NewMenu();
        Harness.Ui(() =>
        {
            AtualizarFrm panel = Panel(menu);
            // Mono raises MouseEnter when the popup's window maps, which would close it at once, so
            // the panel's handler is held back until the popup has been looked at.
            EventHandler closeOnEnter = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), panel, "AtualizarFrm_MouseEnter");
            panel.MouseEnter -= closeOnEnter;
            panel.NovidadesBt.PerformClick();
            // The popup is read from the panel's newsInfoFrm field.
            AttInfo news = Harness.Get<AttInfo>(panel, "newsInfoFrm");
            Assert.True(news.Visible);
            // Opacity above 0.8 shows the fade-in has already run by the time PerformClick
            // returns.
            Assert.True(news.Opacity > 0.8);
            // Each note line in the served update file becomes one label, in order.
            Assert.Equal(new[] { "Corrigida a importação de planilhas.", "Novo filtro por variável." }, news.FlowLayoutPanel1.Controls.Cast<Control>().Select(label => label.Text));
            panel.MouseEnter += closeOnEnter;
            // Raising OnMouseEnter by reflection runs the re-attached handler, which disposes the
            // popup.
            Harness.Call(panel, "OnMouseEnter", EventArgs.Empty);
            Assert.True(news.IsDisposed);
        });
    }

    [Fact]
    public void I5_AnnouncementPlainBotLinkAndUpdateForms()
    {
        MenuPrincipal menu = Harness.NewMenu();
        int start = Harness.Messages.Count;
        int opened = Harness.OpenedCount();
        // With no reseller name, the click shows the plain announcement text.
        Harness.Ui(() => Panel(menu).MsgInicialBt.PerformClick());
        // With a reseller name set, the announcement becomes a support prompt, and the queued Yes
        // opens the support link.
        AppState.ResellerName = "Marcelo";
        try
        {
            Harness.Answers.Enqueue(DialogResult.Yes);
            Harness.Ui(() => Panel(menu).MsgInicialBt.PerformClick());
        }
        finally
        {
            AppState.ResellerName = "";
        }
        // The [[Update]] tag is stripped from the shown text, and the queued No answers the
        // question it raises.
        WithServedFile("Avisos/TormeZa23F.txt", "[[Update]] Nova versão no ar.", () =>
        {
            Harness.Answers.Enqueue(DialogResult.No);
            Harness.Ui(() => Panel(menu).MsgInicialBt.PerformClick());
        });
        Assert.Equal(new[] { "Bem-vindo! Esta é a mensagem inicial do servidor de avisos.\n", "Precisa de ajuda? Fale com o suporte.\n", "Nova versão no ar." }, NewMessages(start));
        Assert.Equal("https://support.example/suporte/", Harness.OpenedUrls(opened + 1).Last());
        // The setting stores the raw announcement, tag included, followed by the version string
        // 1.0.0.
        Assert.Equal("[[Update]] Nova versão no ar.1.0.0", Interaction.GetSetting(Application.ProductName, "Configurações", "Boas-Vindas", ""));
    }

    [Fact]
    public void I6_BrowserComboChoosesChromeOrEdge()
    {
        MenuPrincipal menu = Harness.NewMenu();
        Harness.Ui(() =>
        {
            // Setting the index raises the selection change, which writes the browser name at
            // once.
            Panel(menu).ComboBox1.SelectedIndex = 1;
            Assert.Equal("Edge", AppState.BrowserName);
            Panel(menu).ComboBox1.SelectedIndex = 0;
            Assert.Equal("Chrome", AppState.BrowserName);
        });
    }

    [Fact]
    public void I7_MachineChangeAsksAndShowsTheLicensingRefusal()
    {
        MenuPrincipal menu = Harness.NewMenu();
        int start = Harness.Messages.Count;
        // Yes confirms closing the program; the licensing refusal then follows as a second
        // message.
        Harness.Answers.Enqueue(DialogResult.Yes);
        Harness.Ui(() => Panel(menu).TrocarBt.PerformClick());
        Assert.Equal(new[] { "Isso irá fechar o programa, tem certeza que deseja prosseguir?", "Troca de máquina recusada: licença não encontrada." }, NewMessages(start));
    }
}
