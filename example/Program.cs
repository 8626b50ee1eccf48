/*
 * Console demo that runs DemoService end to end: it prints the results of the string, comparison
 * and pair-summing methods, then opens each message box in turn, including the protected one
 * reached through a subclass and the two shown by the work pair.
 */
using System;
using ExampleLibraryToTest;

namespace Example
{
    class Program
    {
        /// <summary>
        /// Subclass gives Main a public way to reach ProtectedMethod, which only code in a derived
        /// class can call.
        /// </summary>
        class DerivedService : DemoService
        {
            public void CallProtectedMethod()
            {
                ProtectedMethod();
            }
        }

        static void Main()
        {
            DerivedService service = new DerivedService();
            Console.WriteLine("M2_Concat(\"abc\", 5): " + service.M2_Concat("abc", 5));

            InputPair input = new InputPair { IntProp2_1 = 1, IntProp2_2 = 2 };
            Console.WriteLine("M3_WithClass(1, 2, (1, 2)): " + service.M3_WithClass(1, 2, input));
            Console.WriteLine("M3_WithClass(1, 3, (1, 2)): " + service.M3_WithClass(1, 3, input));

            WorkPair work = new WorkPair { IntProp2_1 = 2, IntProp2_2 = 3 };
            ResultPair result = service.M4_WithClassComplex(10, 20, ref work);
            Console.WriteLine("M4_WithClassComplex(10, 20, (2, 3)): (" + result.IntProp3_1 + ", " + result.IntProp3_2 + ")");

            // Each box waits to be closed before the next one opens.
            service.Create();
            service.ShowM1Message();
            service.CallProtectedMethod();
            work.Method_ShowMyProp2_1();
            work.Method_ShowMyProp2_2();
        }
    }
}
