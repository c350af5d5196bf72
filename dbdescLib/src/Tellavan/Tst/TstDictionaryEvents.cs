/*
 * Declares the handler signature for events carrying a TstDictionaryEntryEventArgs.
 */
namespace Tellavan.Tst
{
	public delegate void TstDictionaryEntryEventHandler(object sender, TstDictionaryEntryEventArgs e);
}
