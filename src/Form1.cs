/*
 * Shows a login window that posts the typed email and password as JSON to a license server. If
 * that succeeds, it posts this machine's processor id to a second endpoint, which binds the
 * account to the machine or refuses it. Both replies are read as raw text and checked by substring
 * matching, not parsed. On success the email and password are saved under the user's local
 * app-data folder, which Form1_Load reads back to prefill the boxes on the next start. One second
 * later the main menu opens and this window hides.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Text;
using System.Management;
using System.Web.Script.Serialization;

public class Form1 : Form
{
    private TextBox txtEmail;
    private TextBox txtSenha;
    private Button btnLogin;
    private Label lblMensagem;
    private Label lblDiasRestantes;

    /// <summary>
    /// Holds two lines, email then password, written after a successful login and read back in
    /// Form1_Load.
    /// </summary>
    private string credPath;
    private string hwidPath;

    public Form1()
    {
        // LocalUserAppDataPath is a per-user folder; creating it here means File.WriteAllText on
        // credPath later finds the directory in place.
        string appDataPath = Application.LocalUserAppDataPath;
        Directory.CreateDirectory(appDataPath);
        credPath = Path.Combine(appDataPath, "credenciais.txt");
        hwidPath = Path.Combine(appDataPath, "hwid_lock.txt");

        this.Text = "Login";
        this.Size = new Size(420, 380);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.BackColor = Color.Black;
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;

        Font fonte = new Font("Segoe UI", 12);
        Font fonteNegrito = new Font("Segoe UI", 12, FontStyle.Bold);

        Label lblTitulo = new Label()
        {
            Text = " 🔒 Acesso ao Sistema",
            Font = new Font("Segoe UI", 16, FontStyle.Bold),
            ForeColor = Color.White,
            Location = new Point(80, 20),
            AutoSize = true
        };

        txtEmail = new TextBox()
        {
            Location = new Point(50, 80),
            Width = 320,
            Font = fonte,
            BackColor = Color.FromArgb(50, 55, 65),
            ForeColor = Color.Gray,
            BorderStyle = BorderStyle.FixedSingle,
            Text = "Email"
        };

        txtSenha = new TextBox()
        {
            Location = new Point(50, 130),
            Width = 320,
            Font = fonte,
            BackColor = Color.FromArgb(50, 55, 65),
            ForeColor = Color.Gray,
            BorderStyle = BorderStyle.FixedSingle,
            Text = "Senha",
            PasswordChar = '\0'
        };

        btnLogin = new Button()
        {
            Text = "➡ Entrar",
            Location = new Point(50, 180),
            Width = 320,
            Height = 40,
            Font = fonteNegrito,
            BackColor = Color.Indigo,
            ForeColor = Color.White,
            FlatStyle = FlatStyle.Flat
        };

        Button btnSuporte = new Button()
        {
            Text = " 💬 Suporte via WhatsApp",
            Location = new Point(50, 230),
            Width = 320,
            Height = 35,
            Font = new Font("Segoe UI", 12, FontStyle.Bold),
            BackColor = Color.FromArgb(39, 174, 96),
            ForeColor = Color.White,
            FlatStyle = FlatStyle.Flat
        };
        btnSuporte.FlatAppearance.BorderSize = 0;
        btnSuporte.Click += (s, e) => ServiceHelpers.OpenUrl("https://wa.me/5500000000000");


        lblMensagem = new Label()
        {
            Location = new Point(50, 280),
            Width = 320,
            ForeColor = Color.White,
            Font = fonte
        };

        lblDiasRestantes = new Label()
        {
            Location = new Point(50, 310),
            Width = 320,
            ForeColor = Color.White,
            Font = fonte
        };

        // Placeholder scheme: while empty, a box holds its literal word in gray. btnLogin_Click
        // treats that literal as empty input, so typing exactly "Email" counts as blank.
        txtEmail.GotFocus += (s, e) =>
        {
            if (txtEmail.Text == "Email")
            {
                txtEmail.Text = "";
                txtEmail.ForeColor = Color.White;
            }
        };

        txtEmail.LostFocus += (s, e) =>
        {
            if (string.IsNullOrWhiteSpace(txtEmail.Text))
            {
                txtEmail.Text = "Email";
                txtEmail.ForeColor = Color.Gray;
            }
        };

        txtSenha.GotFocus += (s, e) =>
        {
            if (txtSenha.Text == "Senha")
            {
                txtSenha.Text = "";
                txtSenha.ForeColor = Color.White;
                txtSenha.PasswordChar = '●';
            }
        };

        // Whitespace-only input counts as blank, so the gray placeholder comes back and the box is
        // unmasked again.
        txtSenha.LostFocus += (s, e) =>
        {
            if (string.IsNullOrWhiteSpace(txtSenha.Text))
            {
                txtSenha.Text = "Senha";
                txtSenha.ForeColor = Color.Gray;
                txtSenha.PasswordChar = '\0';
            }
        };

        btnLogin.Click += new EventHandler(btnLogin_Click);

        this.Controls.Add(lblTitulo);
        this.Controls.Add(txtEmail);
        this.Controls.Add(txtSenha);
        this.Controls.Add(btnLogin);
        this.Controls.Add(btnSuporte);
        this.Controls.Add(lblMensagem);
        this.Controls.Add(lblDiasRestantes);

        // Load fires after the constructor, so saved credentials overwrite the placeholder text
        // set above.
        this.Load += new EventHandler(Form1_Load);
    }

    /// <summary>
    /// Sends two requests one after the other inside the click handler: credentials first, then the
    /// machine id, but only if the first reply reports status ok. Exceptions from GetResponse,
    /// including those for HTTP error statuses, land in the catch and show their message.
    /// </summary>
    private void btnLogin_Click(object sender, EventArgs e)
    {
        string email = txtEmail.Text.Trim();
        string senha = txtSenha.Text.Trim();

        // Maps placeholders back to empty before the required-field check.
        if (email == "Email") email = "";
        if (senha == "Senha") senha = "";

        if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(senha))
        {
            lblMensagem.Text = "❗ Email e senha são obrigatórios.";
            lblMensagem.ForeColor = Color.OrangeRed;
            return;
        }

        lblMensagem.Text = "⏳ Verificando...";
        lblMensagem.ForeColor = Color.LightGray;
        lblDiasRestantes.Text = "";

        try
        {
            string url = TormeZa.My.MySettings.Default.ServidorLicenca + "/validar_usuario.php";
            string json = new JavaScriptSerializer().Serialize(new { email = email, senha = senha });

            var dados = Encoding.UTF8.GetBytes(json);
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";
            // ContentLength must equal the UTF-8 byte count and be set before GetRequestStream is
            // called.
            request.ContentLength = dados.Length;

            using (var stream = request.GetRequestStream())
            {
                stream.Write(dados, 0, dados.Length);
            }

            string resposta;
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                resposta = reader.ReadToEnd();
            }

            // Matches the exact text "status":"ok" with no spaces. A reply formatted as "status":
            // "ok" falls to the error branch below.
            if (resposta.Contains("\"status\":\"ok\""))
            {
                string hwid = GetHWID();
                string hwidUrl = TormeZa.My.MySettings.Default.ServidorLicenca + "/validar_hwid.php";
                string hwidJson = new JavaScriptSerializer().Serialize(new { email = email, hwid = hwid });
                var hwidBytes = Encoding.UTF8.GetBytes(hwidJson);

                var hwidRequest = (HttpWebRequest)WebRequest.Create(hwidUrl);
                hwidRequest.Method = "POST";
                hwidRequest.ContentType = "application/json";
                hwidRequest.ContentLength = hwidBytes.Length;

                using (var stream = hwidRequest.GetRequestStream())
                {
                    stream.Write(hwidBytes, 0, hwidBytes.Length);
                }

                string hwidResposta;
                using (var response = hwidRequest.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    hwidResposta = reader.ReadToEnd();
                }

                // Only an explicit status of error blocks the login. Any other reply, including
                // one with no status at all, is treated as accepted.
                if (hwidResposta.Contains("\"status\":\"error\""))
                {
                    lblMensagem.Text = "❌ Esta conta já está vinculada\nA Outro Computador";
                    lblMensagem.ForeColor = Color.Red;
                    lblMensagem.TextAlign = ContentAlignment.MiddleCenter;
                    lblMensagem.AutoSize = true;
                }
                else
                {
                    lblMensagem.Text = "✅ Login realizado com sucesso!";
                    lblMensagem.ForeColor = Color.LightGreen;
                    AppState.LoginEmail = email;

                    File.WriteAllText(credPath, email + "\n" + senha);

                    // 12 is the length of the prefix "validade":" including its quotes. For a
                    // reply containing "validade":"X", the slice between the two indexes is X.
                    int validadeIndex = resposta.IndexOf("\"validade\":\"") + 12;
                    int validadeFim = resposta.IndexOf("\"", validadeIndex);
                    DateTime validade;

                    if (DateTime.TryParse(resposta.Substring(validadeIndex, validadeFim - validadeIndex), out validade))
                    {
                        AppState.ExpirationDate = validade.ToShortDateString();
                        // .Days truncates toward zero, so 23 hours remaining gives 0 and "Faltam 0
                        // dia(s)". A date that passed 30 hours ago gives -1, which goes to the
                        // expired branch.
                        int diasRestantes = (validade - DateTime.Now).Days;

                        if (diasRestantes >= 0)
                        {
                            lblDiasRestantes.Text = "Faltam " + diasRestantes + " dia(s) para o vencimento.";
                            lblDiasRestantes.ForeColor = Color.Gold;
                        }
                        else
                        {
                            lblDiasRestantes.Text = "⚠️ Sua licença expirou há " + Math.Abs(diasRestantes) + " dia(s).";
                            lblDiasRestantes.ForeColor = Color.Red;
                        }
                    }

                    // Espera 1 segundo e fecha o login e abre o menu principal
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 1000; // 1 segundo
                    // A WinForms timer ticks on the UI thread, so forms can be shown and hidden
                    // here. Stopping it first keeps the handler from running again a second later.
                    timer.Tick += (s2, e2) =>
                    {
                        timer.Stop();
                        new MenuPrincipal().Show();
                        this.Hide();
                    };
                    timer.Start();
                }
            }
            else
            {
                // Uses the same slicing as for validade. When the key is missing, IndexOf returns
                // -1, so mensagemIndex becomes 11; the check below catches that and keeps the
                // generic "Erro".
                int mensagemIndex = resposta.IndexOf("\"mensagem\":\"") + 12;
                int mensagemFim = resposta.IndexOf("\"", mensagemIndex);
                string msg = "❌ Erro";

                if (mensagemIndex > 11 && mensagemFim > mensagemIndex)
                    msg = "❌ " + resposta.Substring(mensagemIndex, mensagemFim - mensagemIndex);

                lblMensagem.Text = msg;
                lblMensagem.ForeColor = Color.Red;
            }
        }
        catch (Exception ex)
        {
            lblMensagem.Text = "Erro: " + ex.Message;
            lblMensagem.ForeColor = Color.Red;
        }
    }

    private void Form1_Load(object sender, EventArgs e)
    {
        // Both lines are required; a file with fewer lines leaves the placeholders untouched. The
        // lines come from splitting on the "\n" that btnLogin_Click writes.
        if (File.Exists(credPath))
        {
            var linhas = File.ReadAllLines(credPath);
            if (linhas.Length >= 2)
            {
                txtEmail.Text = linhas[0];
                txtEmail.ForeColor = Color.White;

                txtSenha.Text = linhas[1];
                txtSenha.ForeColor = Color.White;
                txtSenha.PasswordChar = '●';
            }
        }
    }

    /// <summary>
    /// Returns the ProcessorId of the first Win32_Processor instance from WMI. It falls back to the
    /// fixed string HWID_ERRO when the query throws, the id is null (ToString throws and is
    /// caught), or no instance exists. In those cases every such machine sends the same value.
    /// </summary>
    private string GetHWID()
    {
        try
        {
            using (ManagementClass mc = new ManagementClass("Win32_Processor"))
            using (ManagementObjectCollection moc = mc.GetInstances())
            {
                foreach (ManagementObject mo in moc)
                {
                    return mo["ProcessorId"].ToString();
                }
            }
        }
        catch
        {
        }
        return "HWID_ERRO";
    }
}
