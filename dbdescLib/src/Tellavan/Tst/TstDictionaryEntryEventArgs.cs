/*
 * Event argument that carries one TstDictionaryEntry, set in the constructor and exposed read-only
 * through Entry.
 */
using System;

namespace Tellavan.Tst
{
    public class TstDictionaryEntryEventArgs : EventArgs
    {
        TstDictionaryEntry entry;

        public TstDictionaryEntryEventArgs(TstDictionaryEntry entry)
        {
            this.entry = entry;
        }

        public TstDictionaryEntry Entry { get { return entry; } }
    }
}
