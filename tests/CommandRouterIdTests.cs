/*
 * Tests Parse and equality on two private router id types. TestRouterId has two registered fields
 * plus a field of its own type that repeats Primary's Guid. DuplicateRouterId has two registered
 * fields that share one Guid.
 */
using System;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Link.Tests
{
    public class CommandRouterIdTests
    {
        private class TestRouterId : CommandRouterId<TestRouterId>
        {
            public static readonly CommandRouterId Primary =
                new TestRouterId(new Guid("0F5A2C61-3B7E-4D8A-9C1F-2E6B7A8D9C01"));

            public static readonly CommandRouterId Secondary =
                new TestRouterId(new Guid("0F5A2C61-3B7E-4D8A-9C1F-2E6B7A8D9C02"));

            // Not registered: its declared type is not exactly CommandRouterId.
            public static readonly TestRouterId PrimaryCopy =
                new TestRouterId(new Guid("0F5A2C61-3B7E-4D8A-9C1F-2E6B7A8D9C01"));

            private TestRouterId(Guid guid)
                : base(guid)
            {
            }
        }

        private class DuplicateRouterId : CommandRouterId<DuplicateRouterId>
        {
            public static readonly CommandRouterId First =
                new DuplicateRouterId(new Guid("5D3E1B0A-7C2F-4A9E-8B6D-1F0C2E3A4B5C"));

            public static readonly CommandRouterId Second =
                new DuplicateRouterId(new Guid("5D3E1B0A-7C2F-4A9E-8B6D-1F0C2E3A4B5C"));

            private DuplicateRouterId(Guid guid)
                : base(guid)
            {
            }
        }

        [Fact]
        public void ParseFindsAFieldByAliasAndByGuid()
        {
            Assert.Same(TestRouterId.Primary, TestRouterId.Parse("Primary"));
            // Lower-case text still finds Primary, whose Guid is written in upper case, so the
            // text is matched as a Guid rather than as a string.
            Assert.Same(TestRouterId.Primary, TestRouterId.Parse("0f5a2c61-3b7e-4d8a-9c1f-2e6b7a8d9c01"));
        }

        [Fact]
        public void ParseMatchesAliasesCaseSensitively()
        {
            Assert.Throws<FormatException>(() => TestRouterId.Parse("primary"));
        }

        [Fact]
        public void ParseOfAnUnregisteredGuidGivesNull()
        {
            // A fresh Guid is well-formed but belongs to no field, so the result is null rather
            // than a FormatException.
            Assert.Null(TestRouterId.Parse(Guid.NewGuid().ToString()));
        }

        [Fact]
        public void ParseThrowsWhenTwoFieldsShareAGuid()
        {
            // Even the name First, which no other field shares, throws, because both fields hold
            // the same Guid.
            Assert.Throws<ArgumentException>(() => DuplicateRouterId.Parse("First"));
        }

        [Fact]
        public void EqualityHashAndTextRestOnTheGuid()
        {
            var copy = TestRouterId.PrimaryCopy;

            // ToString gives the Guid in lower-case hyphenated form.
            Assert.Equal("0f5a2c61-3b7e-4d8a-9c1f-2e6b7a8d9c01", copy.ToString());
            // PrimaryCopy is a separate instance that equals Primary because the two share a Guid.
            Assert.True(TestRouterId.Primary.Equals(copy));
            Assert.False(TestRouterId.Primary.Equals(TestRouterId.Secondary));
            Assert.Equal(TestRouterId.Primary.GetHashCode(), copy.GetHashCode());
        }
    }
}
