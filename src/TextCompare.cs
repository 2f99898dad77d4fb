using System;

/*
	Jaro algorithm implementation; similar to Levenshtein Distance:
	https://en.wikipedia.org/wiki/Jaro%E2%80%93Winkler_distance
*/

namespace Library
{
  /// <summary>
  /// Provides methods to compare text.
  /// </summary>
    public class TextCompare
    {
      ///<summary>Compare two strings using the Jaro Similarity implementation</summary>
    public static float Jaro(string a, string b) {
      float simValue = 0;

      // A null argument throws here.
      int lenMax = Math.Max (a.Length, b.Length);
      int lenMin = Math.Min (a.Length, b.Length);
      int d;

      // One empty string scores 0, two empty strings score 1.
      if (lenMin == 0) {
        if (lenMax == 0) simValue = 1;
      } else if (lenMax == 1) {
        // Both strings have exactly one character here, since neither is empty.
        if (a [0] == b [0]) simValue = 1;
      } else {
        // max matching distance
        d = lenMax / 2 - 1;

        // Marks positions in the longer string already claimed, so each can match only once.
        bool[]	checks = new bool[lenMax];
        // Matched characters of the shorter string, in its order.
        char[]	matched = new char[lenMin];

        int matches 	= 0;
        int transpose 	= 0;

        // loop on shortest string
        if (a.Length < b.Length) {

          for (int i = 0; i < a.Length; i++) {
            char	ch				= a [i];
            // With lenMax 3 the window d is 0, so only same positions match.
            int		start 	= Math.Max (0, i - d);
            int 	end		= Math.Min (b.Length - 1, i + d);

            for (int j = start; j <= end; j++) {
              // Break keeps each character to a single match.
              if (!checks [j] && b [j] == ch) {
                checks [j] = true;
                matched [matches++] = ch;
                break;	// exit loop
              }
            }
          }

        } else {

          for (int i = 0; i < b.Length; i++) {
            char	ch				= b [i];
            int		start 	= Math.Max (0, i - d);
            int 	end		= Math.Min (a.Length - 1, i + d);
            for (int j = start; j <= end; j++) {
              if (!checks [j] && a [j] == ch) {
                checks [j] = true;
                matched [matches++] = ch;
                break;	// exit loop
              }
            }
          }

        }

        // A match is transposed where it differs from the other string's match in the same order.
        string longer = a.Length < b.Length ? b : a;
        for (int j = 0, k = 0; j < lenMax; j++)
          if (checks [j] && longer [j] != matched [k++])
            transpose++;

        // result (Jaro works for matches only)
        if (matches > 0) {

          float fMatch = matches;
          // Integer division happens before the float conversion, so 3 transpositions count as 1.
          float fTransposed = transpose / 2;

          // Example: lengths 4 and 5 with 4 matches and no transpositions give (1 + 0.8 + 1) / 3,
          // about 0.933.
          simValue = (fMatch / a.Length + fMatch / b.Length + (fMatch - fTransposed) / fMatch) / 3;
        }

      }

      return simValue;
    }
    }
}
