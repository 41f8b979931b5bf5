using System.Data;

/// <summary>
/// The program's shared state: the server's texts, configs and selectors, the login that the
/// login form hands on, and the flags that the forms pass to each other.
/// </summary>
public static class AppState
{
    public static MenuPrincipal MainMenu;

    public static DataSet TranslationsData = new DataSet();

    public static DataSet ConfigData = new DataSet();

    public static DataSet SelectorsData = new DataSet();

    public static string WhatsAppScript = "";

    public static string DriverFolder = "";

    public static string LitePlan = "";

    public static bool LoginPending;

    // Login e-mail and validity that the login form hands on.
    public static string LoginEmail = "";

    public static string ExpirationDate = "";

    public static string ResellerName = "";

    public static bool WhatsAppSupport;

    // Column flags of the export dialog (Seletor).
    public static bool ExportName;
    public static bool ExportRating;
    public static bool ExportType;
    public static bool ExportPrice;
    public static bool ExportAddress;
    public static bool ExportPhone;

    public static bool RequireLogin;

    // Re-login requested from the information panel.
    public static bool ReloginRequested;

    // Stop requested while a campaign is being sent.
    public static bool StopRequested;

    // Checkout address of the upgrade dialog.
    public static string CheckoutUrl = "https://pay.kiwify.com.br/CHECKOUT_ID";

    // Spintax block built by SpintaxG.
    public static string SpintaxText = "";

    public static string string_25 = "";

    // Browser of the driven sessions: "Chrome" or "Edge".
    public static string BrowserName = "Chrome";

    // HTML template of the campaign report, shipped inside the program (Resources\Relatorio.html).
    public static string ReportTemplate = new System.IO.StreamReader(typeof(AppState).Assembly.GetManifestResourceStream("TormeZa.Relatorio.html")).ReadToEnd();
}
