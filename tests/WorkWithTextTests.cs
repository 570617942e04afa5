/*
 * Checks the WorkWithText helpers directly on short strings.
 */
using System;
using Xunit;

namespace calculator_repari.Tests
{
    public class WorkWithTextTests
    {
        [Fact]
        public void RemovingCharacters()
        {
            Assert.Equal("10", WorkWithText.RemoveFirstChar("010", '0'));
            Assert.Equal("10", WorkWithText.RemoveFirstChar("10", '0'));
            Assert.Equal("12", WorkWithText.RemoveLastChar("121", '1'));
            Assert.Equal("15", WorkWithText.RemoveChar("1-5-", "-"));
            Assert.Equal("1-5", WorkWithText.RemoveChar("1-5", "x*"));
            // A "(" pattern is expected to throw ArgumentException rather than return the text.
            Assert.Throws<ArgumentException>(() => WorkWithText.RemoveChar("1", "("));
        }
    }
}
