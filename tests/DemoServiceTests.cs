/*
 * xUnit facts pinning DemoService's string, comparison and pair results: each builds a fresh
 * service, calls one method with fixed inputs and compares the returned value, or the thrown
 * exception, with what is expected.
 */
using System;
using ExampleLibraryToTest;
using Xunit;

namespace ExampleLibraryToTest.Tests
{
    public class DemoServiceTests
    {
        [Fact]
        public void M2_Concat_AppendsTheNumbersText()
        {
            DemoService service = new DemoService();
            Assert.Equal("abc5", service.M2_Concat("abc", 5));
            // A null string adds nothing, so only the number's text remains.
            Assert.Equal("5", service.M2_Concat(null, 5));
        }

        [Fact]
        public void M3_WithClass_IsTrueOnlyWhenBothArgumentsMatchThePair()
        {
            DemoService service = new DemoService();
            InputPair pair = new InputPair { IntProp2_1 = 1, IntProp2_2 = 2 };
            Assert.True(service.M3_WithClass(1, 2, pair));
            Assert.False(service.M3_WithClass(9, 2, pair));
            Assert.False(service.M3_WithClass(1, 9, pair));
        }

        [Fact]
        public void M4_WithClassComplex_SumsThePairAndTheArguments()
        {
            WorkPair pair = new WorkPair { IntProp2_1 = 2, IntProp2_2 = 3 };
            WorkPair passed = pair;
            ResultPair result = new DemoService().M4_WithClassComplex(10, 20, ref pair);
            // Traced: 10 + 2 = 12 and 20 + 3 = 23, each argument added to its matching pair
            // property.
            Assert.Equal(12, result.IntProp3_1);
            Assert.Equal(23, result.IntProp3_2);
            // The pair is passed by ref; Same checks it still points to the original object rather
            // than a replacement.
            Assert.Same(passed, pair);
        }

        [Fact]
        public void M4_WithClassComplex_ThrowsOnANullPair()
        {
            WorkPair pair = null;
            Assert.Throws<NullReferenceException>(() => new DemoService().M4_WithClassComplex(10, 20, ref pair));
        }
    }
}
