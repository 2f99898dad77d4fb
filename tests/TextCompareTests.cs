/*
 * Pins the Jaro scores TextCompare returns for known pairs, edge cases and argument order,
 * compared to four decimals.
 */
using System;
using Library;
using Xunit;

namespace Library.Tests
{
  public class TextCompareTests
  {
    [Fact]
    public void ScoresSimilarStrings () {
      Assert.Equal (0.9444, TextCompare.Jaro ("MARTHA", "MARHTA"), 4);
      Assert.Equal (0.9167, TextCompare.Jaro ("abc", "xabc"), 4);
    }

    [Fact]
    public void EmptyAndOneCharacterStrings () {
      Assert.Equal (1f, TextCompare.Jaro ("", ""));
      Assert.Equal (0f, TextCompare.Jaro ("", "a"));
      Assert.Equal (1f, TextCompare.Jaro ("a", "a"));
      Assert.Equal (0f, TextCompare.Jaro ("a", "b"));
    }

    [Fact]
    public void LoopsOnTheShorterStringEitherWay () {
      Assert.Equal (0.8222, TextCompare.Jaro ("DUANE", "DWAYNE"), 4);
      Assert.Equal (0.8222, TextCompare.Jaro ("DWAYNE", "DUANE"), 4);
    }

    [Fact]
    public void ThreeCharactersMatchOnlyAtTheSamePosition () {
      // With length 3 the match window is 3/2-1 = 0, so only same-position characters count, and
      // none are equal here.
      Assert.Equal (0f, TextCompare.Jaro ("abc", "bca"));
    }

    [Fact]
    public void HalvesTranspositionsByIntegerDivision () {
      // All six characters match with three out of order, so 3/2 = 1 transposition gives
      // (1+1+5/6)/3 = 0.9444, where 1.5 would give 0.9167.
      Assert.Equal (0.9444, TextCompare.Jaro ("abcxyz", "bcaxyz"), 4);
    }

    [Fact]
    public void NullArgumentThrows () {
      Assert.Throws<NullReferenceException> (() => TextCompare.Jaro (null, "a"));
    }
  }
}
