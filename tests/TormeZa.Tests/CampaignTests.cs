/*
 * Drives the private send panel of a fresh MenuPrincipal through its own buttons and menu items,
 * using Harness.Ui to run each step on the forms' thread. Files, Inputs and Answers queue the
 * replies that the panel's file dialogs, input boxes and yes/no questions will get, and OtherForms
 * handles any other modal form that opens. Rows are read back as "status|name|phone|extras"
 * strings. Every test that sets OtherForms resets it in finally, so a failing assertion cannot
 * leave its handler active for the next test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using Microsoft.VisualBasic;
using Xunit;

public class CampaignTests
{
    private static EnvioPrivado OpenPanel(out MenuPrincipal menu)
    {
        MenuPrincipal created = Harness.NewMenu();
        // Clicking EnvioBt is what shows the private send panel; the out overload also hands back
        // the menu so its state can be checked.
        Harness.Ui(() => created.EnvioBt.PerformClick());
        menu = created;
        return created.PrivateSendPanel;
    }

    private static EnvioPrivado OpenPanel()
    {
        MenuPrincipal menu;
        return OpenPanel(out menu);
    }

    private static string[][] Rows(EnvioPrivado panel)
    {
        // Each row is the text of every subitem, with column 0 holding the status.
        return Harness.Ui(() => panel.AEnviarLst.Items.Cast<ListViewItem>().Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()).ToArray());
    }

    private static void AddRows(EnvioPrivado panel, params string[] rows)
    {
        Harness.Ui(() =>
        {
            foreach (string row in rows)
            {
                // Splitting on '|' gives one subitem per field, so "Aguardando|Ana|5511987654321"
                // fills status, name and phone.
                panel.AEnviarLst.Items.Add(new ListViewItem(row.Split('|')));
            }
        });
    }

    private static string TempFile(string name, string text)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "-" + name);
        if (text != null)
        {
            File.WriteAllText(path, text, Encoding.UTF8);
        }
        return path;
    }

    private static string[] Import(EnvioPrivado panel, string file)
    {
        int before = Harness.Ui(() => panel.AEnviarLst.Items.Count);
        Harness.Files.Enqueue(file);
        Harness.Ui(() => panel.APartirDeUmCSVTXTToolStripMenuItem.PerformClick());
        // The import finishes off the UI thread, so the wait needs the list visible, new rows past
        // the old count and the queued file taken.
        Harness.WaitFor(() => panel.AEnviarLst.Visible && panel.AEnviarLst.Items.Count > before && Harness.Files.Count == 0);
        Harness.Pump(300);
        // Only the rows this import added are returned, joined back with '|'.
        return Rows(panel).Skip(before).Select(row => string.Join("|", row)).ToArray();
    }

    [Fact]
    public void E1_ImportSplitsNamePhoneAndExtrasDropsDuplicatesAndGroupLinks()
    {
        EnvioPrivado panel = OpenPanel();
        string csv = TempFile("contatos.csv", "Ana Souza;(11) 98765-4321;São Paulo;Ouro\n" +
            "Padaria 24h,5521912345678,Rio,Prata,e1,e2,e3,e4,e5,e6\n" +
            "Ana Souza;(11) 98765-4321;Campinas\n" +
            "https://chat.whatsapp.com/ABC,Grupo\n" +
            "5511999990000\n" +
            "Carla\n");
        // Traced from the six lines: both ';' and ',' separate fields, and the phone is cleaned to
        // digits without a country code. Only seven extras are kept, so e6 is cut. The second Ana
        // line repeats a phone and is dropped, and so is the group link. A bare number gets an
        // empty name, and a bare name an empty phone.
        Assert.Equal(new[]
        {
            "Aguardando|Ana Souza|11987654321|São Paulo|Ouro",
            "Aguardando|Padaria 24h|5521912345678|Rio|Prata|e1|e2|e3|e4|e5",
            "Aguardando||5511999990000",
            "Aguardando|Carla|",
        }, Import(panel, csv));

        string xlsx = TempFile("contatos.xlsx", null);
        using (XLWorkbook workbook = new XLWorkbook())
        {
            IXLWorksheet sheet = workbook.Worksheets.Add("Plan1");
            sheet.Cell(1, 1).Value = "Dora";
            sheet.Cell(1, 2).SetValue("5531988887777");
            sheet.Cell(1, 3).Value = "BH";
            workbook.SaveAs(xlsx);
        }
        Assert.Equal(new[] { "Aguardando|Dora|5531988887777|BH" }, Import(panel, xlsx));
        // The send limit becomes 5, the four CSV rows plus the one sheet row, i.e. the list's
        // total after each import.
        Assert.Equal(5, Harness.Ui(() => (int)panel.NumericUpDown1.Value));
        Harness.Pump(1200);
        // The count label updates later than the rows, hence the 1200 ms pump before it is read.
        Assert.Equal("5 Itens", Harness.Ui(() => panel.ItensNumLb.Text));
    }

    [Fact]
    public void E1_ACancelledDialogImportsNothing()
    {
        EnvioPrivado panel = OpenPanel();
        AddRows(panel, "Aguardando|Ana|5511987654321");
        // The counter is set to 0 so that the import's reset to 1 can be seen; with no file queued
        // the dialog counts as cancelled.
        Harness.Ui(() => panel.NumericUpDown1.Value = 0);
        Harness.Ui(() => panel.APartirDeUmCSVTXTToolStripMenuItem.PerformClick());
        // The import's last step resets the counter; the test waits for it, so no import thread
        // outlives the panel.
        Harness.WaitFor(() => panel.NumericUpDown1.Value == 1);
        Assert.Single(Rows(panel));
    }

    [Fact]
    public void E2_ManualEntryAsksTheDddAddsTheDdiAndCopiesTheRows()
    {
        MenuPrincipal menu;
        EnvioPrivado panel = OpenPanel(out menu);
        // The 9-digit number gets the queued DDD "11" and then 55, giving 5511987654321, and a
        // 13-digit number keeps its own digits. Up in the name box leaves the text unchanged. The
        // focused fourth entry, "apagar", is deleted with Delete, and the last entry "(11)
        // 98765-4321" is cleaned and also prefixed with 55.
        Harness.OtherForms = form =>
        {
            AdcManual manual = form as AdcManual;
            if (manual == null)
            {
                return false;
            }
            Harness.Inputs.Enqueue("11");
            manual.NomeBx.Text = "Loja 2";
            manual.PhoneBox.Text = "987654321";
            manual.AddBt.PerformClick();
            manual.PhoneBox.Text = "5521912345678";
            manual.AddBt.PerformClick();
            manual.NomeBx.Text = "Carla";
            manual.AddBt.PerformClick();
            manual.NomeBx.Text = "apagar";
            manual.AddBt.PerformClick();
            Harness.Call(manual, "NomeBx_KeyDown", manual.NomeBx, new KeyEventArgs(Keys.Up));
            Assert.Equal("apagar", manual.NomeBx.Text);
            manual.ContatosLst.FocusedItem = manual.ContatosLst.Items[3];
            Harness.Call(manual, "ContatosLst_KeyDown", manual.ContatosLst, new KeyEventArgs(Keys.Delete));
            manual.NomeBx.Text = "";
            manual.PhoneBox.Text = "(11) 98765-4321";
            manual.AddBt.PerformClick();
            manual.OkButton.PerformClick();
            return true;
        };
        try
        {
            Harness.Ui(() => panel.ManualmenteToolStripMenuItem.PerformClick());
        }
        finally
        {
            Harness.OtherForms = form => false;
        }
        Assert.Equal(new[] { "Aguardando|Loja 2|5511987654321", "Aguardando||5521912345678", "Aguardando|Carla|", "Aguardando||5511987654321" }, Rows(panel).Select(row => string.Join("|", row)));
        // The send limit follows the four copied rows, and the menu is enabled again once the
        // dialog has closed.
        Assert.Equal(4, Harness.Ui(() => (int)panel.NumericUpDown1.Value));
        Assert.True(Harness.Ui(() => menu.Enabled));
    }

    [Fact]
    public void E3_RemoveSentFailedSelectedBlankAndClear()
    {
        EnvioPrivado panel = OpenPanel();
        AddRows(panel, "SUCESSO|Ana|5511987654321", "FALHA|Bia|5511911112222", "Aguardando|Caio|", "Aguardando||5511933334444", "Aguardando|Davi|5511955556666");
        Harness.OtherForms = form =>
        {
            // The blank-removal dialog is answered "Número", so only Caio's row, which has no
            // phone, goes, while the nameless row stays. Ana goes as sent, Bia as failed, and the
            // selected Davi is removed last, leaving one phone.
            form.Controls.OfType<Button>().Single(button => button.Text == "Número").PerformClick();
            return true;
        };
        try
        {
            Harness.Ui(() =>
            {
                panel.RmvEnvBt.PerformClick();
                panel.RmvFalhasBt.PerformClick();
                panel.RmvSNumBt.PerformClick();
                panel.AEnviarLst.Items[1].Selected = true;
                panel.RemoverItemToolStripMenuItem.PerformClick();
            });
        }
        finally
        {
            Harness.OtherForms = form => false;
        }
        Assert.Equal(new[] { "5511933334444" }, Rows(panel).Select(row => row[2]));
        Harness.Ui(() => panel.LimparLstBt.PerformClick());
        Assert.Empty(Rows(panel));
    }

    [Fact]
    public void E3_FiltersByPrefixNameAndVariable()
    {
        EnvioPrivado panel = OpenPanel();
        AddRows(panel, "Aguardando|Ana Souza|5511987654321|SP|Ouro", "Aguardando|Bruno|4411987654321|SP|Prata", "Aguardando|ana lima|5521912345678|RJ|ouro", "Aguardando|Sem número|", "Aguardando||5531900001111|MG|Ouro");
        // "55" keeps the phones starting with 55 and also the row without a phone; only Bruno's 44
        // number is removed.
        Harness.Inputs.Enqueue("55");
        Harness.Ui(() => panel.FiltroBt.PerformClick());
        Assert.Equal(new[] { "Ana Souza", "ana lima", "Sem número", "" }, Rows(panel).Select(row => row[1]));

        // The name filter ignores case, so "ANA" keeps "Ana Souza" and "ana lima" and drops the
        // nameless row and "Sem número".
        Harness.Inputs.Enqueue("ANA");
        Harness.Ui(() => panel.NomeBt.PerformClick());
        Assert.Equal(new[] { "Ana Souza", "ana lima" }, Rows(panel).Select(row => row[1]));

        AddRows(panel, "Aguardando|Caio|5511900000000|SP|Bronze");
        Harness.Inputs.Enqueue("OURO");
        // "OURO" matches Ouro and ouro in the extras and drops Caio's Bronze; this filter finishes
        // off the UI thread, hence the wait for two rows.
        Harness.Ui(() => panel.VariavelBt.PerformClick());
        Harness.WaitFor(() => panel.AEnviarLst.Visible && panel.AEnviarLst.Items.Count == 2);
        Assert.Equal(new[] { "Ana Souza", "ana lima" }, Rows(panel).Select(row => row[1]));
    }

    [Fact]
    public void E3_DdiNinthDigitAndDigitRemoval()
    {
        EnvioPrivado panel = OpenPanel();
        AddRows(panel, "Aguardando|Ana|11987654321", "Aguardando|Bia|551187654321", "Aguardando|Caio|5511987654321", "Aguardando|Davi|");
        // Only the 11-digit number gets 55; the 12- and 13-digit numbers and the empty one stay as
        // they were.
        Harness.Ui(() => panel.DDIBt.PerformClick());
        Assert.Equal(new[] { "5511987654321", "551187654321", "5511987654321", "" }, Rows(panel).Select(row => row[2]));

        // The 12-digit number gets a 9 after its DDD: 551187654321 becomes 5511987654321.
        Harness.Ui(() => panel.NoveExtraBt.PerformClick());
        Assert.Equal(new[] { "5511987654321", "5511987654321", "5511987654321", "" }, Rows(panel).Select(row => row[2]));

        // Yes drops the fifth digit, the added 9, from every number, taking 5511987654321 to
        // 551187654321.
        Harness.Answers.Enqueue(DialogResult.Yes);
        Harness.Ui(() => panel.RmvDigBt.PerformClick());
        Assert.Equal(new[] { "551187654321", "551187654321", "551187654321", "" }, Rows(panel).Select(row => row[2]));

        // No opens SeletorDeDigito; position 1 removes the leading 5, and the empty phone stays
        // empty.
        Harness.Answers.Enqueue(DialogResult.No);
        Harness.OtherForms = form =>
        {
            SeletorDeDigito digit = form as SeletorDeDigito;
            digit.DigitoBx.Value = 1;
            digit.OKBt.PerformClick();
            return true;
        };
        try
        {
            Harness.Ui(() => panel.RmvDigBt.PerformClick());
        }
        finally
        {
            Harness.OtherForms = form => false;
        }
        Assert.Equal(new[] { "51187654321", "51187654321", "51187654321", "" }, Rows(panel).Select(row => row[2]));
    }

    [Fact]
    public void E4_ExportsChooseTheirRows()
    {
        EnvioPrivado panel = OpenPanel();
        AddRows(panel, "SUCESSO|Ana|5511987654321|SP", "FALHA|Bia|5511911112222|RJ", "Aguardando|Caio|5511933334444|MG");
        var exports = new Dictionary<string, ToolStripItem>
        {
            { "tudo", panel.SalvarTudoToolStripMenuItem },
            { "falha", panel.SalvarComFalhaToolStripMenuItem },
            { "sucesso", panel.SalvarComSucessoToolStripMenuItem },
            { "tentativas", panel.SalvarTentativasToolStripMenuItem },
            { "pendentes", panel.SalvarNaoEnviadosToolStripMenuItem },
        };
        var written = new Dictionary<string, string[]>();
        foreach (var export in exports)
        {
            string path = TempFile(export.Key + ".csv", null);
            Harness.Files.Enqueue(path);
            Harness.Ui(() => export.Value.PerformClick());
            // Skip(1) drops the header line; rows are written with ';' between fields.
            written[export.Key] = File.ReadAllLines(path).Skip(1).ToArray();
            // Each of these lists has columns, so each file starts with its header line.
            Assert.StartsWith(Harness.Ui(() => panel.AEnviarLst.Columns[1].Text) + ";", File.ReadAllLines(path)[0]);
        }
        // Only "tudo" keeps the extra column. "tentativas" holds both sent and failed rows, and
        // "pendentes" only the waiting one.
        Assert.Equal(new[] { "Ana;5511987654321;SP", "Bia;5511911112222;RJ", "Caio;5511933334444;MG" }, written["tudo"]);
        Assert.Equal(new[] { "Bia;5511911112222" }, written["falha"]);
        Assert.Equal(new[] { "Ana;5511987654321" }, written["sucesso"]);
        Assert.Equal(new[] { "Ana;5511987654321", "Bia;5511911112222" }, written["tentativas"]);
        Assert.Equal(new[] { "Caio;5511933334444" }, written["pendentes"]);
        Assert.Contains("Salvo com sucesso.", Harness.Messages);
    }

    [Fact]
    public void E5_TabsNameVariablesAndSpintaxInMessageAndCaption()
    {
        EnvioPrivado panel = OpenPanel();
        Harness.OtherForms = form =>
        {
            SpintaxG spintax = form as SpintaxG;
            foreach (string text in new[] { "Oi", "Olá" })
            {
                spintax.TextoBx.Text = text;
                spintax.AddBt.PerformClick();
            }
            spintax.OkBt.PerformClick();
            return true;
        };
        try
        {
            Harness.Ui(() =>
            {
                panel.AdcBt.PerformClick();
                // AdcBt adds a second tab to the one the panel starts with.
                Assert.Equal(new[] { "Mensagem 1", "Mensagem 2" }, panel.MensagensTab.TabPages.Cast<TabPage>().Select(tab => tab.Text));
                TextBox message = (TextBox)panel.MensagensTab.SelectedTab.Controls[0];
                message.Text = "Olá ";
                // Each insert goes at the caret: [[nome]] after "Olá ", [[VAR2]] at the end, and
                // the spintax at 0, so the spintax comes first.
                message.Select(4, 0);
                panel.NomeMsgBt.PerformClick();
                message.Select(message.Text.Length, 0);
                panel.VarsMenuItemTwo.PerformClick();
                message.Select(0, 0);
                panel.SpintaxMsgBt.PerformClick();
                Assert.Equal("{{Oi|Olá}}Olá [[nome]][[VAR2]]", message.Text);

                AttachAndCaption(panel);
                Assert.True(panel.LegendaBx.Enabled);
                panel.NomeLegBt.PerformClick();
                // The caption inserts follow the same rule, each at the caret; this item inserts
                // [[VAR7]].
                panel.ToolStripMenuItem8.PerformClick();
                panel.SpintaxLegBt.PerformClick();
                Assert.Equal("[[nome]][[VAR7]]{{Oi|Olá}}", panel.LegendaBx.Text);

                panel.RemBt.PerformClick();
                Assert.Single(panel.MensagensTab.TabPages.Cast<TabPage>());
                // The second remove leaves the last remaining tab in place.
                panel.RemBt.PerformClick();
                Assert.Single(panel.MensagensTab.TabPages.Cast<TabPage>());
            });
        }
        finally
        {
            Harness.OtherForms = form => false;
        }
    }

    private static void AttachAndCaption(EnvioPrivado panel)
    {
        Harness.Files.Enqueue(TempFile("foto.png", "png"));
        // A PNG takes a caption, unlike audio, so the caption box becomes enabled.
        panel.ImportArqBt.PerformClick();
    }

    [Fact]
    public void E6_AttachmentsTakeOneCaptionEachAndTheSizeLimit()
    {
        EnvioPrivado panel = OpenPanel();
        string big = TempFile("grande.mp4", null);
        using (FileStream stream = File.Create(big))
        {
            // 81 MB, one over the 80 MB limit, so the first import is refused and nothing is
            // added.
            stream.SetLength(81L * 1024 * 1024);
        }
        string photo = TempFile("foto.png", "png");
        string second = TempFile("segunda.png", "png");
        string voice = TempFile("voz.wav", "wav");
        Harness.Files.Enqueue(big);
        Harness.Files.Enqueue(photo);
        Harness.Files.Enqueue(second);
        Harness.Files.Enqueue(voice);
        // A dialog left open past the panel's 500 ms timer, as a user takes it.
        Harness.OtherForms = form =>
        {
            ServiceHelpers.WaitWithEvents(1200);
            form.Close();
            return true;
        };
        try
        {
            Harness.Ui(() =>
            {
                panel.ImportArqBt.PerformClick();
                Assert.Equal(0, panel.AttachmentsComboBox.Items.Count);
                panel.ImportArqBt.PerformClick();
                Assert.True(panel.LegendaBx.Visible && panel.LegendaBx.Enabled);
                panel.LegendaBx.Text = "Oferta para [[nome]]";
                panel.ImportArqBt.PerformClick();
                panel.LegendaBx.Text = "Segunda";
                // The poll form is closed unconfirmed by the handler, and the WAV attached next
                // hides the caption box, since audio takes no caption.
                panel.EnqueteBt.PerformClick();
                panel.ImportArqBt.PerformClick();
                Assert.False(panel.LegendaBx.Visible);
                panel.AttachmentsComboBox.SelectedIndex = 0;
                Assert.Equal("Oferta para [[nome]]", panel.LegendaBx.Text);
                // Clearing removes only the selected photo, and each remaining attachment still
                // shows its own caption.
                panel.LimparArqBt.PerformClick();
                Assert.Equal(new object[] { second, voice }, panel.AttachmentsComboBox.Items.Cast<object>());
                panel.AttachmentsComboBox.SelectedIndex = 0;
                Assert.Equal("Segunda", panel.LegendaBx.Text);
            });
        }
        finally
        {
            Harness.OtherForms = form => false;
        }
        Assert.Contains("O tamanho do arquivo não pode ser maior que 80 MB.", Harness.Messages);
        File.Delete(big);
    }

    [Fact]
    public void E8_PollKeepsItsValuesWhenCancelledAndReplacesThemOnOk()
    {
        EnvioPrivado panel = OpenPanel();
        bool confirm = true;
        Harness.OtherForms = form =>
        {
            AdcEnquete poll = form as AdcEnquete;
            poll.TituloBx.Text = confirm ? "Melhor dia?" : "Outro";
            // The confirmed options lose blank lines and surrounding spaces, giving Sábado and
            // Domingo. The second run closes without OK, so the first run's values must stay.
            poll.OptionsBox.Text = confirm ? "Sábado\r\n\r\n Domingo \r\n" : "X";
            if (confirm)
            {
                poll.QuantBx.Value = 2;
                poll.OkButton.PerformClick();
            }
            else
            {
                poll.Close();
            }
            return true;
        };
        try
        {
            Harness.Ui(() => panel.EnqueteBt.PerformClick());
            confirm = false;
            Harness.Ui(() => panel.EnqueteBt.PerformClick());
        }
        finally
        {
            Harness.OtherForms = form => false;
        }
        // Harness.Get reads the panel's members by name.
        Assert.Equal("Melhor dia?", Harness.Get<string>(panel, "PollTitle"));
        Assert.Equal(new[] { "Sábado", "Domingo" }, Harness.Get<List<string>>(panel, "PollOptions"));
        Assert.Equal(2, Harness.Get<int>(panel, "PollSelectableCount"));
    }

    [Fact]
    public void E9_DelaysPersistDeleteForcesMuteOffAndTheEstimateShows()
    {
        EnvioPrivado panel = OpenPanel();
        AddRows(panel, "Aguardando|Ana|5511987654321");
        Harness.Ui(() =>
        {
            panel.Delay1Bx.Value = 3;
            panel.Delay2Bx.Value = 7;
            panel.SilenciarBx.Checked = true;
            panel.ApagarBx.Checked = true;
            // Checking ApagarBx unchecks and disables SilenciarBx, and unchecking it enables
            // SilenciarBx again.
            Assert.False(panel.SilenciarBx.Checked || panel.SilenciarBx.Enabled);
            panel.ApagarBx.Checked = false;
            Assert.True(panel.SilenciarBx.Enabled);
        });
        Harness.Pump(700);
        Harness.Ui(() => Assert.StartsWith("Previsão de término: ", panel.PrevLb.Text));
        Assert.Equal("3", Interaction.GetSetting(Application.ProductName, "Configurações", "Delay1", ""));
        // With Envio.xml gone, the restarted menu can only get the delays from the Configurações
        // settings.
        File.Delete(Path.Combine(Application.StartupPath, "Savestate", "Envio.xml"));
        MenuPrincipal restarted = Harness.NewMenu();
        Harness.Ui(() =>
        {
            Assert.Equal(3, restarted.PrivateSendPanel.Delay1Bx.Value);
            Assert.Equal(7, restarted.PrivateSendPanel.Delay2Bx.Value);
        });
    }

    [Fact]
    public void E12_SmsButtonsOpenTheSmsSiteAndButtonsFadeOnHover()
    {
        EnvioPrivado panel = OpenPanel();
        int start = Harness.OpenedCount();
        Harness.Ui(() =>
        {
            panel.SmsButton.PerformClick();
            // Hovering EnviarBt changes ImportBt's hover color, and leaving it resets that color
            // to Transparent.
            Harness.Call(panel.EnviarBt, "OnMouseHover", EventArgs.Empty);
            Assert.Equal(Color.FromArgb(4, 17, 8), panel.ImportBt.FlatAppearance.MouseOverBackColor);
            Harness.Call(panel.EnviarBt, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Color.Transparent, panel.ImportBt.FlatAppearance.MouseOverBackColor);
        });
        // The SMS button must have opened one more address, and it is the last one opened.
        Assert.Equal("https://lines.example/", Harness.OpenedUrls(start + 1).Last());
    }

    [Fact]
    public void E11_LoadFromListViewTakesOneOrTwoColumnSourcesAndOpensThePanel()
    {
        MenuPrincipal menu = Harness.NewMenu();
        Harness.Ui(() =>
        {
            ListView two = new ListView();
            two.Columns.Add("Nome");
            two.Columns.Add("Número");
            two.Items.Add(new ListViewItem(new[] { "Padaria Sol", "(11) 98765-4321" }));
            two.Items.Add(new ListViewItem(new[] { " ", "" }));
            ListView one = new ListView();
            one.Columns.Add("Número");
            one.Items.Add("+55 21 91234-5678");
            // In a two-column source the name comes first and then the number; the row with a
            // blank name and empty number is skipped.
            menu.PrivateSendPanel.LoadFromListView(two);
            Assert.True(menu.PrivateSendPanel.Visible);
            // A one-column source is numbers only. Its cleaned number is added after the existing
            // rows with an empty name, keeping its own 55.
            menu.PrivateSendPanel.LoadFromListView(one);
        });
        Assert.Equal(new[] { "Aguardando|Padaria Sol|11987654321", "Aguardando||5521912345678" }, Rows(menu.PrivateSendPanel).Select(row => string.Join("|", row)));
        // The send limit covers the rows handed on, so Iniciar sends them all.
        Assert.Equal(2, Harness.Ui(() => (int)menu.PrivateSendPanel.NumericUpDown1.Value));
    }
}
