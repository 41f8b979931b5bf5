/*
 * Tests the static helpers on their own: text lookup in the menu's sections, phone cleanup, and
 * how a broken saved-form file is reported through the stored Savestate "Erro" setting.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

public class HelperTests
{
    [Fact]
    public void LookupTextReadsASectionWhateverItsCaseAndMissingKeysGiveEmpty()
    {
        // Building a menu first gives LookupText its sections to read.
        Harness.NewMenu();
        Assert.Equal("Progresso:", ServiceHelpers.LookupText("LABELS", "PROGRESSO"));
        Assert.Equal("FIM!", ServiceHelpers.LookupText("Mensagens", "FIM!"));
        Assert.Equal("9 extra", ServiceHelpers.LookupText("Botoes", "9_EXTRA"));
        // A missing key and a missing section both give an empty string, not an exception.
        Assert.Equal("", ServiceHelpers.LookupText("Botoes", "NAO_EXISTE"));
        Assert.Equal("", ServiceHelpers.LookupText("NaoExiste", "NOME"));
        Assert.Equal("20", ServiceHelpers.GetConfigValue("Digitação"));
    }

    [Fact]
    public void CleanPhoneNumberKeepsTheDigitsOfAPhoneAndANameAsItIs()
    {
        Assert.Equal("5511987654321", ServiceHelpers.CleanPhoneNumber("+55 (11) 98765-4321"));
        // Text with letters comes back unchanged rather than stripped to "2", so only phone-like
        // input is reduced to digits.
        Assert.Equal("Loja 2", ServiceHelpers.CleanPhoneNumber("Loja 2"));
    }

    [Fact]
    public void AFailedSaveStateLoadRecordsItsErrorForTheInformationPanel()
    {
        // Clearing the setting first means the StartsWith check can only pass on text written by
        // this load.
        Interaction.SaveSetting(Application.ProductName, "Savestate", "Erro", "");
        string path = Path.Combine(Path.GetTempPath(), "estado-corrompido.xml");
        // The XML stops mid-attribute, so parsing fails, and the stored error begins with the file
        // name and a colon.
        File.WriteAllText(path, "<Envio><Controle Nome=");
        Harness.Ui(() => ServiceHelpers.LoadFormState(new Form(), path));
        Assert.StartsWith("estado-corrompido.xml:", Interaction.GetSetting(Application.ProductName, "Savestate", "Erro", ""));
        // Cleared again so later panels don't show this error.
        Interaction.SaveSetting(Application.ProductName, "Savestate", "Erro", "");
    }
}
