/*
 * Looks up page selectors and scripts by name in the DataSet held in AppState.SelectorsData, and
 * each property passes its own name as the key. The lookup runs on every read, so values follow
 * whatever data set is loaded at that moment. A key found nowhere gives an empty string.
 */
using System.Data;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// The XPaths, ids and scripts of the pages the program drives, read from the selectors that the
/// server sends (Seletores.xml).
/// </summary>
internal static class ElementKeys
{
    /// <summary>
    /// If a column in the selector data is named differently from the property, this property reads
    /// as an empty string.
    /// </summary>
    public static string ArgumentsScript
    {
        get { return Read("ArgumentsScript"); }
    }

    public static string BackButton
    {
        get { return Read("BackButton"); }
    }

    public static string EndOfListReached
    {
        get { return Read("EndOfListReached"); }
    }

    public static string MapsAcceptAllButton
    {
        get { return Read("MapsAcceptAllButton"); }
    }

    public static string MapsAddressElement
    {
        get { return Read("MapsAddressElement"); }
    }

    public static string MapsAllResultsDiv
    {
        get { return Read("MapsAllResultsDiv"); }
    }

    public static string MapsCloseBox
    {
        get { return Read("MapsCloseBox"); }
    }

    public static string MapsDismissButton
    {
        get { return Read("MapsDismissButton"); }
    }

    public static string MapsLoadingSpinner1
    {
        get { return Read("MapsLoadingSpinner1"); }
    }

    public static string MapsNext
    {
        get { return Read("MapsNext"); }
    }

    public static string MapsNextPortuguese
    {
        get { return Read("MapsNextPortuguese"); }
    }

    public static string MapsNotice
    {
        get { return Read("MapsNotice"); }
    }

    public static string MapsNumberElement
    {
        get { return Read("MapsNumberElement"); }
    }

    public static string MapsPriceElement
    {
        get { return Read("MapsPriceElement"); }
    }

    public static string MapsRatingElement
    {
        get { return Read("MapsRatingElement"); }
    }

    public static string MapsResultName
    {
        get { return Read("MapsResultName"); }
    }

    public static string MapsResultPhone
    {
        get { return Read("MapsResultPhone"); }
    }

    public static string MapsResults
    {
        get { return Read("MapsResults"); }
    }

    public static string MapsResultsScrollBackScript
    {
        get { return Read("MapsResultsScrollBackScript"); }
    }

    public static string MapsResultsScrollScript
    {
        get { return Read("MapsResultsScrollScript"); }
    }

    public static string MapsReviewCountElement
    {
        get { return Read("MapsReviewCountElement"); }
    }

    public static string MapsSearchBox
    {
        get { return Read("MapsSearchBox"); }
    }

    public static string MapsSingleResultDiv
    {
        get { return Read("MapsSingleResultDiv"); }
    }

    public static string MapsTypeElement
    {
        get { return Read("MapsTypeElement"); }
    }

    public static string SelectCity
    {
        get { return Read("SelectCity"); }
    }

    public static string WhatsAppLoggedPane
    {
        get { return Read("WhatsAppLoggedPane"); }
    }

    /// <summary>
    /// Scans the tables in order and takes the first one that has a column with the key's name and
    /// at least one row, reading only row 0. For example, if table A has MapsNext but no rows and
    /// table B has MapsNext with rows, B's first row is returned.
    /// </summary>
    private static string Read(string key)
    {
        foreach (DataTable table in AppState.SelectorsData.Tables)
        {
            // Checking the row count keeps Rows[0] from throwing on a table that has the column
            // but no rows.
            if (table.Columns.Contains(key) && table.Rows.Count > 0)
            {
                // VB string conversion is used instead of a cast, so a non-string cell still comes
                // back as text.
                return Conversions.ToString(table.Rows[0][key]);
            }
        }
        // Empty is also the result when SelectorsData has no tables.
        return "";
    }
}
