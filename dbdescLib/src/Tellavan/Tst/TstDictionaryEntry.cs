namespace Tellavan.Tst
{
    /// <summary>
    /// A dictionary entry that TstDictionaryEntryEventArgs carries; nothing reads its members.
    /// </summary>
    public class TstDictionaryEntry
    {
    }
}
