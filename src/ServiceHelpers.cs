/*
 * Reads texts and config values from the DataSets held in AppState, always from row 0 of a named
 * table, giving "" for any missing table, row, column or DBNull. The AES pair round-trips text
 * through Base64 with a key and IV derived on each call from one constant, so a cache written in
 * one run reads back in the next. SaveFormState and LoadFormState walk the same nested controls
 * and match them by Name. StartDriver fills the caller's driver and handle list through ref
 * parameters, and CloseDriver later takes those same two objects to quit and empty them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;

/// <summary>
/// The program's shared helpers: texts and configs from the server, waits, phone cleaning, the
/// WAJS.bin cache, the panels' save state, the button dialog and the driven browser.
/// </summary>
[StandardModule]
internal static class ServiceHelpers
{
    /// <summary>
    /// This one constant is the PBKDF2 password and, with ".bin" appended, also the salt, so every
    /// call derives the same key and IV.
    /// </summary>
    private const string CachePassword = "TormeZa.WAJS";

    /// <summary>The text of key in one section (table) of the translations, or "" when missing.</summary>
    public static string LookupText(string section, string key)
    {
        return ReadValue(AppState.TranslationsData, section, key);
    }

    /// <summary>The default of key in the configs, whichever table holds it, or "" when missing.</summary>
    public static string GetConfigValue(string key)
    {
        // Tables are searched in order and the first one with a column of that name is used, even
        // when it has no rows; ReadValue then gives "" and no later table is tried.
        foreach (DataTable table in AppState.ConfigData.Tables)
        {
            if (table.Columns.Contains(key))
            {
                return ReadValue(AppState.ConfigData, table.TableName, key);
            }
        }
        return "";
    }

    private static string ReadValue(DataSet data, string section, string key)
    {
        DataTable table = data.Tables[section];
        // Each table is read as one record: row 0 holds the value of every column, and any further
        // rows are never read.
        if (table == null || table.Rows.Count == 0 || !table.Columns.Contains(key))
        {
            return "";
        }
        // A DBNull cell becomes "", so a column that exists never yields null to callers.
        return Conversions.ToString(table.Rows[0][key] is DBNull ? "" : table.Rows[0][key]);
    }

    /// <summary>Waits the milliseconds while the form's events go on.</summary>
    public static void WaitWithEvents(int milliseconds)
    {
        // DoEvents keeps clicks and timers running during the wait, and those handlers can
        // re-enter the caller's code; the 1 ms sleep stops the loop from spinning a core. A zero
        // or negative wait returns at once.
        Stopwatch stopwatch = Stopwatch.StartNew();
        while (stopwatch.ElapsedMilliseconds < milliseconds)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(1);
        }
    }

    /// <summary>
    /// Keeps the digits of a written phone: "+55 (11) 9876-5432" gives "551198765432". Any other
    /// text, such as a name ("Loja 2"), comes back unchanged.
    /// </summary>
    public static string CleanPhoneNumber(string text)
    {
        text = text ?? "";
        // Only digits, whitespace and + - ( ) . count as a written phone; a single other
        // character, as in "Loja 2", returns the text untouched. A null or empty text passes the
        // test and gives "". No country code is added: "(11) 98765-4321" gives "11987654321".
        if (!text.All(c => char.IsDigit(c) || char.IsWhiteSpace(c) || "+-().".IndexOf(c) >= 0))
        {
            return text;
        }
        return new string(text.Where(char.IsDigit).ToArray());
    }

    public static string EncryptWithPassword(string text)
    {
        using (Aes aes = CreateCacheAes())
        using (ICryptoTransform encryptor = aes.CreateEncryptor())
        {
            // Null text throws from GetBytes; the Base64 result is what DecryptWithPassword
            // expects.
            byte[] plain = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
        }
    }

    public static string DecryptWithPassword(string text)
    {
        using (Aes aes = CreateCacheAes())
        using (ICryptoTransform decryptor = aes.CreateDecryptor())
        {
            // Whitespace around the text, such as a trailing newline read from a file, is trimmed
            // first; text that is not valid Base64 or not from EncryptWithPassword throws here or
            // in TransformFinalBlock.
            byte[] cipher = Convert.FromBase64String(text.Trim());
            return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
        }
    }

    private static Aes CreateCacheAes()
    {
        // 1000 iterations; GetBytes continues the same derived stream, so the first 32 bytes are
        // the AES-256 key and the next 16 the IV, and the two calls must stay in this order.
        Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(CachePassword, Encoding.UTF8.GetBytes(CachePassword + ".bin"), 1000);
        Aes aes = Aes.Create();
        aes.Key = derive.GetBytes(32);
        aes.IV = derive.GetBytes(16);
        return aes;
    }

    /// <summary>
    /// Fills [[nome]] and [[VAR1]]…[[VAR7]] in an attachment's caption; "" for an attachment that
    /// takes no caption (audio).
    /// </summary>
    public static string ReplaceMediaPlaceholders(string text, string file, string nome, string var1, string var2, string var3, string var4, string var5, string var6, string var7)
    {
        // ToLower makes the audio test case-insensitive (".MP3" matches); a null file counts as
        // having no extension and keeps its caption.
        string extension = Path.GetExtension(file ?? "").ToLower();
        if (extension == ".mp3" || extension == ".wav" || extension == ".ogg")
        {
            return "";
        }
        string[] vars = new string[] { var1, var2, var3, var4, var5, var6, var7 };
        // Placeholders are matched case-sensitively; e.g. "Oferta para [[nome]]" with nome "Ana"
        // gives "Oferta para Ana". A null value removes its placeholder, and null text throws.
        text = text.Replace("[[nome]]", nome);
        for (int i = 0; i < vars.Length; i++)
        {
            // i runs from 0 to 6, so [[VAR1]] takes var1 and [[VAR7]] takes var7; [[VAR8]] or any
            // other tag stays in the text.
            text = text.Replace(string.Format("[[VAR{0}]]", i + 1), vars[i]);
        }
        return text;
    }

    /// <summary>
    /// Writes the value of every input control of the form to the XML file. The "Salvo" setting
    /// reads false while the save runs, so a crash in between is reported on the next start.
    /// </summary>
    public static void SaveFormState(Form form, string path)
    {
        Interaction.SaveSetting(Application.ProductName, "Savestate", "Salvo", Conversions.ToString(false));
        XmlDocument document = new XmlDocument();
        // The root element is named after the form, or after its type when Name is empty;
        // LoadFormState never reads this name back.
        XmlElement root = document.CreateElement(form.Name == "" ? form.GetType().Name : form.Name);
        document.AppendChild(root);
        foreach (Control control in AllControls(form))
        {
            string value = ReadControl(control);
            // Controls that ReadControl does not handle give null and are left out, and so are
            // unnamed ones.
            if (value != null && control.Name != "")
            {
                XmlElement element = document.CreateElement("Controle");
                element.SetAttribute("Nome", control.Name);
                element.InnerText = value;
                root.AppendChild(element);
            }
        }
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        document.Save(path);
        // Reached only after Save returns, so an exception anywhere above leaves Salvo false.
        Interaction.SaveSetting(Application.ProductName, "Savestate", "Salvo", Conversions.ToString(true));
    }

    /// <summary>Puts the saved values back; a file that fails to load records its message.</summary>
    public static void LoadFormState(Form form, string path)
    {
        // A missing file leaves every control as it is and records no error.
        if (!File.Exists(path))
        {
            return;
        }
        // Any failure, from bad XML to a value that will not convert, stops the load at that
        // element: values already written stay, and only the Erro setting records the file name
        // and message.
        try
        {
            XmlDocument document = new XmlDocument();
            document.Load(path);
            Dictionary<string, Control> controls = new Dictionary<string, Control>();
            foreach (Control control in AllControls(form))
            {
                // Nested controls can share a Name; only the first one found is kept, so every
                // saved element with that name goes to that control and the last one wins.
                if (control.Name != "" && !controls.ContainsKey(control.Name))
                {
                    controls.Add(control.Name, control);
                }
            }
            foreach (XmlElement element in document.DocumentElement.SelectNodes("Controle"))
            {
                Control control;
                // Saved names with no matching control are skipped, so a file saved from a form
                // with other controls still loads their overlap.
                if (controls.TryGetValue(element.GetAttribute("Nome"), out control))
                {
                    WriteControl(control, element.InnerText);
                }
            }
        }
        catch (Exception ex)
        {
            Interaction.SaveSetting(Application.ProductName, "Savestate", "Erro", string.Format("{0}: {1}", Path.GetFileName(path), ex.Message));
        }
    }

    /// <summary>
    /// Depth-first in Controls order, each control before its children, to any depth.
    /// </summary>
    private static IEnumerable<Control> AllControls(Control parent)
    {
        foreach (Control control in parent.Controls)
        {
            yield return control;
            foreach (Control child in AllControls(control))
            {
                yield return child;
            }
        }
    }

    private static string ReadControl(Control control)
    {
        if (control is CheckBox)
        {
            return Conversions.ToString(((CheckBox)control).Checked);
        }
        if (control is RadioButton)
        {
            return Conversions.ToString(((RadioButton)control).Checked);
        }
        if (control is NumericUpDown)
        {
            return Conversions.ToString(((NumericUpDown)control).Value);
        }
        // A ComboBox is saved by its Text, not by its selected index.
        if (control is TextBox || control is ComboBox)
        {
            return control.Text;
        }
        return null;
    }

    private static void WriteControl(Control control, string value)
    {
        if (control is CheckBox)
        {
            ((CheckBox)control).Checked = Conversions.ToBoolean(value);
        }
        else if (control is RadioButton)
        {
            ((RadioButton)control).Checked = Conversions.ToBoolean(value);
        }
        else if (control is NumericUpDown)
        {
            NumericUpDown numeric = (NumericUpDown)control;
            // The value is clamped into the box's current range, so a number saved under other
            // limits cannot throw: 25 read into a 1..20 box becomes 20.
            numeric.Value = Math.Max(numeric.Minimum, Math.Min(numeric.Maximum, Conversions.ToDecimal(value)));
        }
        else
        {
            // Any other named control takes the text as it is; since only ReadControl's types are
            // saved, these are TextBox and ComboBox values.
            control.Text = value;
        }
    }

    /// <summary>A dialog with one button per string; returns the chosen button's text, or "".</summary>
    public static string ShowCustomMessageBox(string[] buttons, string text, string caption)
    {
        string result = "";
        using (Form form = new Form())
        {
            form.Text = caption;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            // One 110-pixel column per button plus 20, never below 300: three buttons give 350,
            // while two (240) are widened to 300.
            form.ClientSize = new System.Drawing.Size(Math.Max(300, buttons.Length * 110 + 20), 110);
            Label label = new Label { Text = text, Location = new System.Drawing.Point(10, 10), Size = new System.Drawing.Size(form.ClientSize.Width - 20, 50) };
            form.Controls.Add(label);
            for (int i = 0; i < buttons.Length; i++)
            {
                Button button = new Button { Text = buttons[i], Location = new System.Drawing.Point(10 + i * 110, 70), Size = new System.Drawing.Size(100, 28) };
                button.Click += (sender, e) =>
                {
                    // The captured result is set before Close; closing with the window's own close
                    // button leaves it "".
                    result = ((Button)sender).Text;
                    form.Close();
                };
                form.Controls.Add(button);
            }
            form.ShowDialog();
        }
        return result;
    }

    /// <summary>
    /// Opens a web address in the desktop's browser. Mono's shell execute does not hand a URL on
    /// to xdg-open, so outside Windows xdg-open is called directly, with a file's "\\" as "/".
    /// </summary>
    public static void OpenUrl(string url)
    {
        // Win32NT covers the NT-family Windows systems; every other platform takes the xdg-open
        // branch.
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
        {
            Process.Start(url);
        }
        else
        {
            // The quotes keep an address with spaces as a single argument to xdg-open.
            Process.Start("xdg-open", "\"" + url.Replace("\\", "/") + "\"");
        }
    }

    /// <summary>
    /// Opens the browser that AppState.BrowserName names. The profile folder keeps its logins, and a
    /// WAV file, when given, is the browser's microphone.
    /// </summary>
    public static OperationResult StartDriver(ref WebDriver driver, ref List<string> windowHandles, string profileFolder, string[] extraArguments, bool allowMedia, string audioFile)
    {
        OperationResult result = new OperationResult();
        // Edge is refused before anything starts: Succeeded stays false and driver and
        // windowHandles are left unchanged.
        if (Operators.CompareString(AppState.BrowserName, "Edge", false) == 0)
        {
            result.Message = LookupText("Mensagens", "NAVEGADOR_EDGE_INDISPONIVEL");
            ShowMessage(result.Message, MsgBoxStyle.Exclamation);
            return result;
        }
        try
        {
            // A chromedriver.exe in AppState.DriverFolder is preferred; otherwise the first file
            // named exactly "chromedriver" on PATH is used. If neither exists, the resulting
            // exception is caught below.
            ChromeDriverService service = File.Exists(AppState.DriverFolder + "\\chromedriver.exe") ? ChromeDriverService.CreateDefaultService(AppState.DriverFolder) : ChromeDriverService.CreateDefaultService(Path.GetDirectoryName(FindOnPath("chromedriver")), "chromedriver");
            service.HideCommandPromptWindow = true;
            ChromeOptions options = new ChromeOptions();
            // A chromium binary on PATH overrides ChromeDriver's own browser lookup; with none,
            // the default lookup stays.
            string chromium = FindOnPath("chromium");
            if (chromium != "")
            {
                options.BinaryLocation = chromium;
            }
            options.AddArguments("--no-sandbox", "--disable-dev-shm-usage", "--no-first-run", "--disable-background-networking", "--disable-component-update", "--disable-sync");
            if (Operators.CompareString(profileFolder, "", false) != 0)
            {
                options.AddArgument("--user-data-dir=" + profileFolder.Replace("\\", "/"));
            }
            if (extraArguments != null)
            {
                options.AddArguments(extraArguments);
            }
            if (allowMedia)
            {
                // This flag accepts the browser's media permission prompts without showing them.
                options.AddArgument("--use-fake-ui-for-media-stream");
            }
            if (Operators.CompareString(audioFile, "", false) != 0 && File.Exists(audioFile))
            {
                // Both flags are needed, the fake device and the file it plays; a missing WAV file
                // adds neither.
                options.AddArguments("--use-fake-device-for-media-stream", "--use-file-for-fake-audio-capture=" + audioFile.Replace("\\", "/"));
            }
            // 120 seconds is the timeout for each command sent to the driver.
            driver = new ChromeDriver(service, options, TimeSpan.FromSeconds(120));
            // The caller's list receives a copy of the handles that are open right after start.
            windowHandles = driver.WindowHandles.ToList();
            result.Succeeded = true;
        }
        catch (Exception ex)
        {
            result.Message = ex.Message;
            // The message is shown in a box and also kept in Message; Succeeded stays false.
            ShowMessage(string.Format("{0} {1}", LookupText("Mensagens", "ERRO_AO_ABRIR_NAVEGADOR"), ex.Message), MsgBoxStyle.Critical);
        }
        return result;
    }

    // The send thread starts the browser; Mono draws safely only on the main menu's thread.
    private static void ShowMessage(string text, MsgBoxStyle style)
    {
        // With no main menu, or when already on its thread, the box is shown directly.
        if (AppState.MainMenu != null && AppState.MainMenu.InvokeRequired)
        {
            AppState.MainMenu.Invoke((MethodInvoker)(() => Interaction.MsgBox(text, style, null)));
        }
        else
        {
            Interaction.MsgBox(text, style, null);
        }
    }

    /// <summary>Closes what StartDriver opened.</summary>
    public static void CloseDriver(WebDriver driver, List<string> windowHandles, string profileFolder)
    {
        if (driver != null)
        {
            // Quit failures are ignored so that the handle list is still cleared.
            try
            {
                driver.Quit();
            }
            catch (Exception)
            {
            }
        }
        if (windowHandles != null)
        {
            windowHandles.Clear();
        }
    }

    private static string FindOnPath(string name)
    {
        // A missing PATH counts as empty. Folders are tried in order, and only the exact name is
        // checked, with no extension added.
        foreach (string folder in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
        {
            if (folder != "" && File.Exists(Path.Combine(folder, name)))
            {
                return Path.Combine(folder, name);
            }
        }
        return "";
    }
}
