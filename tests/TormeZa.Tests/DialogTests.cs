/*
 * Drives the checkout splash and the column selector on the UI thread by clicking their buttons.
 * It then checks what each leaves behind: the URL the splash opened, and the export flags the
 * selector wrote to AppState.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class DialogTests
{
    [Fact]
    public void U1_BuyNowOpensTheCheckoutAndXCloses()
    {
        // The count taken before the test lets the final check look only at URLs opened after it,
        // so openings from earlier tests don't matter.
        int start = Harness.OpenedCount();
        Harness.Ui(() =>
        {
            SplashCheckout splash = new SplashCheckout();
            splash.Show();
            splash.CompreBt.PerformClick();
            splash.FAQBt.PerformClick();
            Assert.True(splash.IsDisposed || !splash.Visible);
        });
        Assert.Equal(AppState.CheckoutUrl, Harness.OpenedUrls(start + 1).Last());
    }

    [Fact]
    public void U2_SelectorRecordsTheSixColumnsAndCancelClearsThem()
    {
        Harness.Ui(() =>
        {
            Seletor seletor = new Seletor();
            seletor.Show();
            seletor.MarcarTodosBt.PerformClick();
            // After everything is checked, unchecking index 2 leaves only the rating flag false,
            // so rating is the third item in the list.
            seletor.CheckedListBox1.SetItemChecked(2, false);
            seletor.OKBt.PerformClick();
            Assert.True(AppState.ExportName && AppState.ExportPhone && AppState.ExportType && AppState.ExportPrice && AppState.ExportAddress);
            Assert.False(AppState.ExportRating);

            // The second selector starts with the flags the first one set, so the Cancel check
            // shows that Cancel clears them rather than leaving them as they were.
            seletor = new Seletor();
            seletor.Show();
            seletor.CancelarBt.PerformClick();
            Assert.False(AppState.ExportName || AppState.ExportPhone || AppState.ExportType || AppState.ExportPrice || AppState.ExportAddress);
        });
    }
}
