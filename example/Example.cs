/*
 * Prints the Jaro score of the first two command-line arguments.
 */
#:project ../src/Library.csproj
using Library;

Console.WriteLine (TextCompare.Jaro (args [0], args [1]));
