/*
 * Drives the login form through its private controls, looked up by name. Empty fields are refused
 * on the form itself, filled-in ones are sent to the server and refused there, and saved
 * credentials prefill the boxes.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

public class LoginTests
{
    [Fact]
    public void S2_EmptyFieldsAreRefusedAndTheLicenceServerRefusal()
    {
        // The server must be running before the filled-in login is sent; its refusal comes back as
        // the licence message.
        Harness.StartServer();
        Harness.Ui(() =>
        {
            Form1 login = new Form1();
            login.Show();
            Button entrar = Harness.Get<Button>(login, "btnLogin");
            Label mensagem = Harness.Get<Label>(login, "lblMensagem");
            entrar.PerformClick();
            Assert.Equal("❗ Email e senha são obrigatórios.", mensagem.Text);

            Harness.Get<TextBox>(login, "txtEmail").Text = "ana@example.com";
            Harness.Get<TextBox>(login, "txtSenha").Text = "segredo";
            entrar.PerformClick();
            Assert.Equal("❌ Licença não encontrada.", mensagem.Text);
            // A refused login leaves the stored email empty.
            Assert.Equal("", AppState.LoginEmail);
            login.Dispose();
        });
    }

    [Fact]
    public void S2_SavedCredentialsFillTheBoxes()
    {
        Harness.Ui(() =>
        {
            string saved = Path.Combine(Application.LocalUserAppDataPath, "credenciais.txt");
            // The saved file holds the email on its first line and the password on the second.
            File.WriteAllText(saved, "bia@example.com\nsenha1");
            try
            {
                Form1 login = new Form1();
                login.Show();
                Assert.Equal("bia@example.com", Harness.Get<TextBox>(login, "txtEmail").Text);
                Assert.Equal("senha1", Harness.Get<TextBox>(login, "txtSenha").Text);
                login.Dispose();
            }
            finally
            {
                // Deleted so later login forms open with empty boxes.
                File.Delete(saved);
            }
        });
    }
}
