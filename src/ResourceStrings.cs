using System.Globalization;

/// <summary>
/// Looks up the code's hidden strings by id. The texts stay hidden: there is no table and no decoding,
/// so each hidden string reads as its own id.
/// </summary>
internal static class ResourceStrings
{
    public static string LookupString(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
