/*
 * Checks a 26-slot letter counter: indexing by 'A' through 'Z', enumeration order, rejection of
 * other characters, clone independence and slot-by-slot equality.
 */
using System;
using System.Collections.Generic;
using Unit1_implementation______;
using Xunit;

public class LetterCounterTests {
    [Fact]
    public void CountsCapitalsIntoSlotsAndEnumeratesAFirst() {
        var counter = new LetterCounter();
        // A fresh counter enumerates as 26 zeros, compared here as a sequence.
        Assert.Equal(new int[26], counter);
        counter['A'] = 3;
        counter['C'] = 2;
        counter['Z'] = 1;
        Assert.Equal(2, counter['C']);
        // A letter's slot is its offset from 'A', so 'A' is 0, 'C' is 2 and 'Z' is 25.
        var expected = new int[26];
        expected[0] = 3;
        expected[2] = 2;
        expected[25] = 1;
        Assert.Equal(expected, counter);
        var counts = new List<int>();
        foreach (int count in counter) // the public, non-generic GetEnumerator
            counts.Add(count);
        Assert.Equal(expected, counts);
    }

    [Fact]
    public void RefusesCharactersOutsideAToZ() {
        var counter = new LetterCounter();
        // Lowercase 'a' and '@' fall outside 'A'..'Z', so both reading and writing are expected to
        // throw.
        Assert.Throws<IndexOutOfRangeException>(() => counter['a']);
        Assert.Throws<IndexOutOfRangeException>(() => counter['@'] = 1);
    }

    [Fact]
    public void CloneIsIndependentBothWays() {
        var original = new LetterCounter();
        original['B'] = 1;
        var copy = original.Clone();
        Assert.Equal(1, copy['B']);
        // Changing each side after cloning shows that neither shares counts with the other.
        copy['B'] = 5;
        original['D'] = 7;
        Assert.Equal(1, original['B']);
        Assert.Equal(0, copy['D']);
    }

    [Fact]
    public void OpEqualityComparesCountsSlotBySlot() {
        var a = new LetterCounter();
        var b = new LetterCounter();
        a['Q'] = 4;
        b['Q'] = 4;
        Assert.True(LetterCounter.op_Equality(a, b));
        Assert.False(LetterCounter.op_Inequality(a, b));
        // One differing slot is enough to flip both operators.
        b['Z'] = 1;
        Assert.False(LetterCounter.op_Equality(a, b));
        Assert.True(LetterCounter.op_Inequality(a, b));
    }
}
