/*
 * Tallies capital letters from all arguments, prints the counts, then prints equality after
 * incrementing only the clone.
 */
#:project ../src/LetterCounter.csproj
using Unit1_implementation______;

var counter = new LetterCounter();
foreach (var letter in string.Concat(args))
    if (letter >= 'A' && letter <= 'Z')
        counter[letter]++;
Console.WriteLine(string.Join(" ", counter));
var copy = counter.Clone();
copy['A']++;
Console.WriteLine($"op_Equality after changing the clone: {LetterCounter.op_Equality(counter, copy)}");
