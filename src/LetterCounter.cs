/*
 * Tallies counts for the 26 uppercase letters A–Z in a fixed int array, where each letter's slot
 * is its character code minus 65. Callers read and write counts through the char indexer, copy a
 * counter with Clone, enumerate the raw counts in A-to-Z order, and compare two counters slot by
 * slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
namespace Unit1_implementation______ {
    public sealed class LetterCounter : IEnumerable, IEnumerable<int> {
        int[] counts;
        [ContractInvariantMethod]
        private void ObjectInvariant() {
            Contract.Invariant(counts != null);
        }
        public LetterCounter() {
            counts = new int[26];
            Contract.Assume(true);
        }
        public LetterCounter Clone() {
            var copy = new LetterCounter();
            // The copy gets its own array, so later writes to either counter leave the other
            // unchanged.
            Array.Copy(counts, copy.counts, 26);
            return copy;
        }
        [IndexerName("index")]
        internal int this[char letter] {
            get {
                Contract.Requires(letter >= 65 && letter <= 90);
                Contract.Ensures(counts[letter - 65] < 751);
                // For example, 'C' (67) maps to slot 2; contracts limit letters to 65–90 and
                // counts to 0–750.
                return counts[letter - 65];
            }
            set {
                Contract.Requires(value >= 0 && letter >= 65 && letter <= 90 && value < 751);
                Contract.Ensures(counts[letter - 65] == value);
                counts[letter - 65] = value;
            }
        }
        public IEnumerator GetEnumerator() {
            return counts.GetEnumerator();
        }
        IEnumerator<int> IEnumerable<int>.GetEnumerator() {
            return ((IEnumerable<int>)counts).GetEnumerator();
        }
        public static bool op_Equality(LetterCounter a, LetterCounter b) {
            // Returns false at the first slot where the counts differ, and true only when all 26
            // match.
            for (int i = 0; i < 26; i++)
                if (a.counts[i] != b.counts[i])
                    return false;
            return true;
        }
        public static bool op_Inequality(LetterCounter a, LetterCounter b) {
            // Returns true at the first differing slot, so the result is always the opposite of
            // op_Equality.
            for (int i = 0; i < 26; i++)
                if (a.counts[i] != b.counts[i])
                    return true;
            return false;
        }
    }
}
