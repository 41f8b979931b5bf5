/*
 * Checks the main menu form as a user drives it, from the login-first start and the loading of
 * texts, configs and the cached script, through panel switching, plan limits, saved state, tray,
 * links, countdown and hover colours. Each test builds a fresh menu with Harness.NewMenu. A second
 * NewMenu in the same test acts as a restart that reads back the files and Visual Basic settings
 * the first one wrote. AppState fields and Harness.OtherForms outlive a test, so tests that change
 * them restore them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Xunit;

public class MenuTests
{
    private static string StatePath(string name)
    {
        return Path.Combine(Application.StartupPath, "Savestate", name);
    }

    [Fact]
    public void S1_EntryRunsTheApplicationObjectWithTheLoginFirst()
    {
        // The assembly entry point must be declared on TormeZa.My.MyApplication, the Visual Basic
        // application object, and not on a form.
        MethodInfo entry = typeof(MenuPrincipal).Assembly.EntryPoint;
        Assert.Equal(typeof(TormeZa.My.MyApplication), entry.DeclaringType);
        Harness.Ui(() =>
        {
            TormeZa.My.MyApplication application = AppContainer.Application;
            // OnCreateMainForm and MainForm are non-public on WindowsFormsApplicationBase, so
            // reflection is used to call the method and read the property. The form created must
            // be a Form1 and the very instance held in AppContainer.Forms.FrmLogin.
            typeof(WindowsFormsApplicationBase).GetMethod("OnCreateMainForm", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(application, null);
            Form main = (Form)typeof(WindowsFormsApplicationBase).GetProperty("MainForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(application);
            Assert.IsType<Form1>(main);
            Assert.Same(AppContainer.Forms.FrmLogin, main);
        });
    }

    [Fact]
    public void M1_LoadReadsTextsConfigsSelectorsAndScriptThenTheCache()
    {
        MenuPrincipal menu = Harness.NewMenu();
        // WAJS.bin under the startup path holds the script encrypted with
        // ServiceHelpers.EncryptWithPassword.
        string cache = Path.Combine(Application.StartupPath, "WAJS.bin");
        Harness.Ui(() =>
        {
            Assert.Equal("Atualize seu plano", menu.AtualizeBt.Text);
            Assert.Equal("55", ServiceHelpers.GetConfigValue("DDI"));
            Assert.NotEqual("", ElementKeys.MapsSearchBox);
            Assert.Contains("WPP", AppState.WhatsAppScript);
            // The cache must decrypt to exactly the script held in AppState.
            Assert.Equal(AppState.WhatsAppScript, ServiceHelpers.DecryptWithPassword(File.ReadAllText(cache)));
            Assert.True(menu.Visible && !menu.PrivateSendPanel.Visible);
            // The CNAE list must already be in the CNPJ form's autocomplete source once the menu
            // has loaded.
            Assert.Contains("62 - Atividades dos serviços de tecnologia da informação", Harness.Get<CNPJ>(menu, "cnpjForm").CNAEBx.AutoCompleteCustomSource.Cast<string>());
        });

        // A second start with the same script date reads the cached file, not the server.
        File.WriteAllText(cache, ServiceHelpers.EncryptWithPassword("// script em cache"));
        Harness.NewMenu();
        Assert.Equal("// script em cache", AppState.WhatsAppScript);
        // Deletes the cache so later starts do not read this test's text as the script.
        File.Delete(cache);
    }

    [Fact]
    public void M2_PanelButtonsShowTheirPanelSwapCaptionsAndHideOnSecondClick()
    {
        MenuPrincipal menu = Harness.NewMenu();
        Harness.Ui(() =>
        {
            // Each tuple pairs a button, the panel it shows, and the caption the button takes
            // while that panel is shown. AtualizarBt keeps its own caption.
            var buttons = new List<Tuple<Button, Form, string>>
            {
                Tuple.Create((Button)menu.EnvioBt, (Form)menu.PrivateSendPanel, "Sair das Campanhas"),
                Tuple.Create((Button)menu.MapsBt, Harness.Get<Form>(menu, "mapsForm"), "Sair do Maps"),
                Tuple.Create((Button)menu.PesquisaBt, Harness.Get<Form>(menu, "googleSearchForm"), "Sair da Pesquisa"),
                Tuple.Create((Button)menu.PesquisaListaBt, Harness.Get<Form>(menu, "listSearchForm"), "Sair da Pesquisa"),
                Tuple.Create((Button)menu.FiltroBt, (Form)menu.NumberFilter, "Sair do Filtro"),
                Tuple.Create((Button)menu.CnpjButton, Harness.Get<Form>(menu, "cnpjForm"), "Sair do CNPJ"),
                Tuple.Create((Button)menu.AtualizarBt, Harness.Get<Form>(menu, "atualizarForm"), menu.AtualizarBt.Text),
            };
            foreach (var entry in buttons)
            {
                entry.Item1.PerformClick();
                Assert.True(entry.Item2.Visible, entry.Item2.Name);
                Assert.Equal(entry.Item3, entry.Item1.Text);
                // After each click exactly one panel of the list is visible, so showing one hides
                // whichever was shown before.
                Assert.Single(buttons.Where(other => other.Item2.Visible));
            }
            // The first click shows the CNPJ panel and the second hides it again, which restores
            // the button's caption and hides Panel1 as well.
            menu.CnpjButton.PerformClick();
            menu.CnpjButton.PerformClick();
            Assert.Equal("Pesquisar CNPJ", menu.CnpjButton.Text);
            Assert.False(menu.Panel1.Visible);
        });
    }

    [Fact]
    public void M2_M3_LitePlanOpensTheUpgradeDialogAndGreysTheButtons()
    {
        MenuPrincipal menu = Harness.NewMenu();
        var seen = new List<string>();
        // Records the type of every other form opened and closes it at once, so no dialog blocks
        // the test.
        Harness.OtherForms = form =>
        {
            seen.Add(form.GetType().Name);
            form.Close();
            return true;
        };
        // Under the Lite plan each of the three buttons opens SplashCheckout instead of its panel.
        AppState.LitePlan = "Lite";
        try
        {
            Harness.Ui(() =>
            {
                menu.EnvioBt.PerformClick();
                menu.MapsBt.PerformClick();
                menu.FiltroBt.PerformClick();
                Assert.False(menu.PrivateSendPanel.Visible || menu.NumberFilter.Visible);
            });
            Assert.Equal(new[] { "SplashCheckout", "SplashCheckout", "SplashCheckout" }, seen);
            // The Lite title and the grey colours are checked only after pumping, not straight
            // after the clicks.
            Harness.Pump(400);
            Harness.Ui(() =>
            {
                Assert.Equal("TormeZa Lite", menu.Text);
                Assert.Equal(Color.DimGray, menu.EnvioBt.ForeColor);
                Assert.Equal(Color.DimGray, menu.FiltroBt.IconColor);
            });
        }
        finally
        {
            // An empty plan string puts the menu back to the full plan for later tests.
            AppState.LitePlan = "";
            Harness.OtherForms = form => false;
        }
    }

    [Fact]
    public void M3_TimerKeepsTheOtherCaptionsInStep()
    {
        MenuPrincipal menu = Harness.NewMenu();
        Harness.Ui(() =>
        {
            menu.FiltroBt.PerformClick();
            // Filter first, then campaigns: after pumping, only the campaign button keeps its
            // 'Sair' caption. The filter button is expected back at Filtrar Números, although no
            // click touched it after the first.
            menu.EnvioBt.PerformClick();
        });
        Harness.Pump(400);
        Harness.Ui(() =>
        {
            Assert.Equal("Sair das Campanhas", menu.EnvioBt.Text);
            Assert.Equal("Filtrar Números", menu.FiltroBt.Text);
        });
    }

    [Fact]
    public void M4_SaveStateWritesEveryPanelAndTheNextStartReadsItBack()
    {
        MenuPrincipal menu = Harness.NewMenu();
        Harness.Ui(() =>
        {
            menu.PrivateSendPanel.ContatoBx.Text = "Ana Souza";
            menu.PrivateSendPanel.SilenciarBx.Checked = true;
            // One save writes an XML file per panel under Savestate and sets Salvo to True in the
            // product's settings.
            menu.SaveStateBt.PerformClick();
        });
        foreach (string name in new[] { "Envio.xml", "Extração.xml", "Extraçãol.xml", "Filtro.xml", "Maps.xml", "CNPJ.xml" })
        {
            Assert.True(File.Exists(StatePath(name)), name);
        }
        Assert.Equal("True", Interaction.GetSetting(Application.ProductName, "Savestate", "Salvo", ""));

        // A new menu reads the saved Envio state back into the campaign panel's boxes.
        MenuPrincipal restarted = Harness.NewMenu();
        Harness.Ui(() =>
        {
            Assert.Equal("Ana Souza", restarted.PrivateSendPanel.ContatoBx.Text);
            Assert.True(restarted.PrivateSendPanel.SilenciarBx.Checked);
        });
    }

    [Fact]
    public void M4_ResetSaveStateAsksAndTheResetStartSkipsTheSavedState()
    {
        MenuPrincipal menu = Harness.NewMenu();
        // Answering No to the reset question must leave ResetSS at False.
        Harness.Answers.Enqueue(DialogResult.No);
        Harness.Ui(() => menu.ResetarSavestateToolStripMenuItem.PerformClick());
        Assert.Equal("False", Interaction.GetSetting(Application.CompanyName, "Configurações", "ResetSS", "False"));

        Harness.Ui(() =>
        {
            menu.PrivateSendPanel.ContatoBx.Text = "Bruno";
            menu.SaveStateBt.PerformClick();
        });
        // With ResetSS set to True, the next start ignores the saved contact, leaving the box
        // empty, and sets ResetSS back to False so that only one start is skipped.
        Interaction.SaveSetting(Application.CompanyName, "Configurações", "ResetSS", "True");
        MenuPrincipal reset = Harness.NewMenu();
        Harness.Ui(() => Assert.Equal("", reset.PrivateSendPanel.ContatoBx.Text));
        Assert.Equal("False", Interaction.GetSetting(Application.CompanyName, "Configurações", "ResetSS", ""));
    }

    [Fact]
    public void M4_SaveOnCloseTogglesAndIsRemembered()
    {
        MenuPrincipal menu = Harness.NewMenu();
        bool before = Harness.Ui(() => menu.SalvarAoFecharToolStripMenuItem.Checked);
        // One click flips the checked state and a new menu reads the flipped value back. The final
        // click flips it again so the setting ends as it began.
        Harness.Ui(() => menu.SalvarAoFecharToolStripMenuItem.PerformClick());
        MenuPrincipal restarted = Harness.NewMenu();
        Assert.Equal(!before, Harness.Ui(() => restarted.SalvarAoFecharToolStripMenuItem.Checked));
        Harness.Ui(() => restarted.SalvarAoFecharToolStripMenuItem.PerformClick());
    }

    [Fact]
    public void M6_TrayHidesWithOneBalloonAndDoubleClickBringsItBack()
    {
        MenuPrincipal menu = Harness.NewMenu();
        Harness.Ui(() =>
        {
            // Sending the menu to the tray hides the form, shows the icon and sets balloonShown.
            // The private double-click handler is called by name with a left double-click to bring
            // the menu back.
            menu.BandejaBt.PerformClick();
            Assert.False(menu.Visible);
            Assert.True(menu.TrayIcon.Visible);
            Assert.True(Harness.Get<bool>(menu, "balloonShown"));
            Harness.Call(menu, "TrayIcon_MouseDoubleClick", menu.TrayIcon, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(menu.Visible);
            Assert.False(menu.TrayIcon.Visible);
        });
    }

    [Fact]
    public void M7_LinksOpenTheUpgradeAndSupportPagesByReseller()
    {
        MenuPrincipal menu = Harness.NewMenu();
        // The count is taken first so only the URLs opened by this test are compared.
        int start = Harness.OpenedCount();
        try
        {
            Harness.Ui(() =>
            {
                menu.AtualizeBt.PerformClick();
                menu.SupportButton.PerformClick();
                // Four clicks: the default upgrade and support links, then upgrade with one
                // reseller name, then support with another name plus WhatsAppSupport. The test
                // expects four distinct pages.
                AppState.ResellerName = "Bruno";
                menu.AtualizeBt.PerformClick();
                AppState.ResellerName = "Marcos";
                AppState.WhatsAppSupport = true;
                menu.SupportButton.PerformClick();
            });
            // xdg-open runs apart for each link, so the log's order is not the clicks' order.
            Assert.Equal(new[] { "https://pay.kiwify.com.br/CHECKOUT_ID", "https://product.example/", "https://support-b.example/suporte/", "https://wa.me/5500000000000" }, Harness.OpenedUrls(start + 4).Skip(start).OrderBy(url => url));
        }
        finally
        {
            // Clears the reseller and support choice even if the clicks throw.
            AppState.ResellerName = "";
            AppState.WhatsAppSupport = false;
        }
    }

    [Fact]
    public void M8_CountdownShowsThePendingLoginAndTheDaysLeft()
    {
        MenuPrincipal menu = Harness.NewMenu();
        var seen = new List<string>();
        Harness.OtherForms = form =>
        {
            seen.Add(form.GetType().Name);
            form.Close();
            return true;
        };
        // Expiry is set 10 days and 2 hours ahead, so the whole-day count reads 10, not 9, however
        // long the pump takes.
        AppState.ExpirationDate = DateTime.Now.AddDays(10).AddHours(2).ToString("yyyy-MM-dd HH:mm:ss");
        AppState.LoginPending = true;
        try
        {
            // With LoginPending set, pumping 2600 must open Form1, which the handler closes, and
            // must write the days left.
            Harness.Pump(2600);
            Assert.Contains("Form1", seen);
            Assert.Equal("Restam 10 dias", Harness.Ui(() => menu.AgendamentoLb.Text));
        }
        finally
        {
            AppState.LoginPending = false;
            Harness.OtherForms = form => false;
        }
    }

    [Fact]
    public void M9_HoverFadesTheMenuButtonsAndLeaveResetsThem()
    {
        MenuPrincipal menu = Harness.NewMenu();
        Harness.Ui(() =>
        {
            // OnMouseHover is protected, so it is invoked by name. Hovering the campaign button
            // changes the hover colour of a different button, MapsBt, to RGB 3, 17, 4, and leaving
            // sets it back to Transparent.
            Harness.Call(menu.EnvioBt, "OnMouseHover", EventArgs.Empty);
            Assert.Equal(Color.FromArgb(3, 17, 4), menu.MapsBt.FlatAppearance.MouseOverBackColor);
            Harness.Call(menu.EnvioBt, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Color.Transparent, menu.MapsBt.FlatAppearance.MouseOverBackColor);
        });
    }

    [Fact]
    public void O1_NumberFilterTakesNameAndNumberRowsAndOpensItsPanel()
    {
        MenuPrincipal menu = Harness.NewMenu();
        Harness.Ui(() =>
        {
            ListView source = new ListView();
            source.Columns.Add("Nome");
            source.Columns.Add("Número");
            source.Items.Add(new ListViewItem(new[] { "Padaria Sol", "5511987654321", "4,5" }));
            // The third cell has no column of its own. Only the name and the number are checked,
            // and the new row is taken as the last one because the filter list may already hold
            // rows.
            menu.NumberFilter.LoadFromListView(source);
            Assert.True(menu.NumberFilter.Visible);
            ListViewItem row = menu.NumberFilter.NumerosLst.Items.Cast<ListViewItem>().Last();
            Assert.Equal("Padaria Sol", row.Text);
            Assert.Equal("5511987654321", row.SubItems[1].Text);
        });
    }
}
