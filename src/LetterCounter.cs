using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
namespace Unit1_implementation______ {
    public sealed class LetterCounter : IEnumerable, IEnumerable<int> {
        int[] NullBasedArray;
        [ContractInvariantMethod]
        private void bg() {
            Contract.Invariant((NullBasedArray) != null);
        }
        public LetterCounter() {
            NullBasedArray = new int[26];
            Contract.Assume(true);
        }
        public LetterCounter Clone() {
            var copy = new LetterCounter();
            // Copies all 26 counts into a fresh array, so changing the copy leaves this counter
            // unchanged.
            System.Array.Copy(NullBasedArray, copy.NullBasedArray, 26);
            return copy;
        }
        [IndexerName("index")]
        internal int this[char param] {
            get {
                // Only capital A (65) to Z (90) are valid; subtracting 65 maps them to slots 0–25,
                // e.g. 'C' becomes 2.
                Contract.Requires(param >= 65 && param <= 90);
                // Counts stay below 751 because the setter only accepts values from 0 to 750, so
                // every slot read back keeps that bound.
                Contract.Ensures(NullBasedArray[param - 65] < 751);
                return NullBasedArray[param - 65];
            }
            set {
                Contract.Requires(value >= 0 && param >= 65 && param <= 90 && value < 751);
                Contract.Ensures(NullBasedArray[param - 65] == value);
                NullBasedArray[param - 65] = value;
            }
        }
        public IEnumerator GetEnumerator() {
            // Yields the counts in letter order, A first.
            return ((IEnumerable)NullBasedArray).GetEnumerator();
        }
        IEnumerator<int> IEnumerable<int>.GetEnumerator() {
            return ((IEnumerable<int>)NullBasedArray).GetEnumerator();
        }
        /// <summary>
        /// Declared as ordinary static methods, so == and != on two counters still compare
        /// references; call these methods to compare counts slot by slot.
        /// </summary>
        public static bool op_Equality(LetterCounter a, LetterCounter b) {
            for (int i = 0; i < 26; i++)
                if (a.NullBasedArray[i] != b.NullBasedArray[i])
                    return false;
            return true;
        }
        public static bool op_Inequality(LetterCounter a, LetterCounter b) {
            for (int i = 0; i < 26; i++)
                if (a.NullBasedArray[i] != b.NullBasedArray[i])
                    return true;
            return false;
        }
    }
}
