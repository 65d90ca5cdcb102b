/*
 * xUnit tests that pin down the value semantics of the base models: Log equality and hashing
 * depend on type, title and message but not on whether a stack trace was captured, ParserResult is
 * valid exactly when it carries no errors, and PlainText converts implicitly to and from string.
 */
using System.Collections.Generic;
using RTC.Base;
using Xunit;

namespace RTC.Tests
{
    public class BaseModelsTests {
        [Fact]
        public void LogsWithTheSameTypeTitleAndMessageAreEqualWithOrWithoutTrace() {
            var plain = new Log(LogTypes.Log, "Command", "help");
            var traced = new Log(LogTypes.Log, "Command", "help", true);

            Assert.True(plain.Equals(traced));
            Assert.Equal(plain.GetHashCode(), traced.GetHashCode());
            // HashSet relies on Equals and GetHashCode together, so both must agree for the two
            // logs to collapse into one entry.
            Assert.Single(new HashSet<Log> { plain, traced });
            Assert.False(plain.HasStackTrace);
            Assert.True(traced.HasStackTrace);
        }

        [Theory]
        [InlineData("Error", "Command", "help")]
        [InlineData("Log", "Reply", "help")]
        [InlineData("Log", "Command", "clear")]
        public void LogsThatDifferInOneFieldAreNotEqual(string type, string title, string message) {
            // Each row changes exactly one of type, title or message from the baseline, so a
            // failing row names the field equality ignores.
            Assert.False(new Log("Log", "Command", "help").Equals(new Log(type, title, message)));
        }

        [Fact]
        public void ParserResultIsValidOnlyWithoutErrors() {
            Assert.True(new ParserResult(new object[0], null).IsValid);
            // A null error list and an empty one must both count as valid.
            Assert.True(new ParserResult(new object[0], new string[0]).IsValid);
            Assert.False(new ParserResult(new object[0], new[] { "bad input" }).IsValid);
        }

        [Fact]
        public void PlainTextRoundTripsAString() {
            PlainText text = "say hello world";
            string back = text;

            Assert.Equal("say hello world", back);
        }
    }
}
