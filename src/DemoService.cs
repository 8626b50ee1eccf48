/*
 * Provides demo types for simple integer and string operations, plus fixed-text Windows Forms
 * message boxes. DemoService compares caller-supplied integers against an InputPair and adds
 * integers onto a WorkPair to build a ResultPair. WorkPair can also hold a ResultPair reference
 * and display either of its integers. Each object keeps only its own fields, and no call order is
 * required.
 */
using System.Windows.Forms;

namespace ExampleLibraryToTest
{
    public class DemoService
    {
        /// <summary>
        /// Backing fields for PropertyInt1 and PropertyInt2. Both start at 0.
        /// </summary>
        int myPrivateVar1=0;
        int myPrivateVar2=0;

        /// <summary>
        /// MessageBox.Show is modal, so this and the other display methods block the calling thread
        /// until the box is dismissed.
        /// </summary>
        private void PrivateMethod()
        {
            MessageBox.Show("PrivateMethod");
        }
        protected void ProtectedMethod()
        {
            MessageBox.Show("ProtectedMethod");
        }

        public int PropertyInt1
        {
            get
            {
                return myPrivateVar1;
            }
            set
            {
                myPrivateVar1 = value;
            }
        }

        public int PropertyInt2
        {
            get
            {
                return myPrivateVar2;
            }
            set
            {
                myPrivateVar2 = value;
            }
        }

        public void Create()
        {
            MessageBox.Show("create");
        }

        public void ShowM1Message()
        {
            MessageBox.Show("I'm M1 on ClassLibrary1");
        }


        /// <summary>
        /// Appends the integer's decimal text to the string. For example, "a" and 12 give "a12". A
        /// null string yields just the digits, because C# concatenation treats null as empty.
        /// </summary>
        public string M2_Concat(string stringToConcat, int IntToConcat)
        {
            stringToConcat += IntToConcat.ToString();
            return stringToConcat;
        }

        /// <summary>
        /// Returns true only when MyInt1 equals IntProp2_1 and MyInt2 equals IntProp2_2. For
        /// example, 3 and 5 against (3,5) give true, and 3 and 4 give false. The non-short-circuit
        /// &amp; evaluates both comparisons.
        /// </summary>
        public bool M3_WithClass(int MyInt1, int MyInt2, InputPair cl1_2) {
            if (MyInt1== cl1_2.IntProp2_1 & MyInt2==cl1_2.IntProp2_2)
            {
                WorkPair cl2 = new WorkPair();
                cl2.IntProp2_1 = cl1_2.IntProp2_1 + MyInt1;
                cl2.IntProp2_2 = cl1_2.IntProp2_2 + MyInt2;
                return true;
            }
            else
            {
                WorkPair cl2 = new WorkPair();
                cl2.IntProp2_1 = cl1_2.IntProp2_1 + MyInt1;
                cl2.IntProp2_2 = cl1_2.IntProp2_2 + MyInt2;
                return false;
            }
        }

        /// <summary>
        /// Adds the two integers onto the WorkPair's values to build the result. For example, (1,1)
        /// added onto (2,7) gives (3,8). This method only reads cl2.
        /// </summary>
        public ResultPair M4_WithClassComplex(int MyInt1, int MyInt2, ref WorkPair cl2) {
            ResultPair cl3 = new ResultPair();
            cl3.IntProp3_1 = cl2.IntProp2_1 + MyInt1;
            cl3.IntProp3_2 = cl2.IntProp2_2 + MyInt2;
            return cl3;        }
    }


    public class InputPair
    {
        int myPrivateVar1 = 0;
        int myPrivateVar2 = 0;

        public int IntProp2_1
        {
            get
            {
                return myPrivateVar1;
            }
            set
            {
                myPrivateVar1 = value;
            }
        }

        public int IntProp2_2
        {
            get
            {
                return myPrivateVar2;
            }
            set
            {
                myPrivateVar2 = value;
            }
        }
    }

    public class WorkPair
    {
        int myPrivateVar1 = 0;
        int myPrivateVar2 = 0;
        /// <summary>
        /// Remains null until ComplexProp is assigned.
        /// </summary>
        ResultPair complexProp;

        public int IntProp2_1
        {
            get
            {
                return myPrivateVar1;
            }
            set
            {
                myPrivateVar1 = value;
            }
        }

        public int IntProp2_2
        {
            get
            {
                return myPrivateVar2;
            }
            set
            {
                myPrivateVar2 = value;
            }
        }

        public ResultPair ComplexProp
        {
            get
            {
                return complexProp;
            }
            set
            {
                complexProp = value;
            }
        }

        /// <summary>
        /// Shows the integer as text in a modal box.
        /// </summary>
        public void Method_ShowMyProp2_1() {
            MessageBox.Show(IntProp2_1.ToString());
        }

        public void Method_ShowMyProp2_2()
        {
            MessageBox.Show(IntProp2_2.ToString());
        }




    }

    public class ResultPair
    {
        int myPrivateVar1 = 0;
        int myPrivateVar2 = 0;
        public int IntProp3_1
        {
            get
            {
                return myPrivateVar1;
            }
            set
            {
                myPrivateVar1 = value;
            }
        }

        public int IntProp3_2
        {
            get
            {
                return myPrivateVar2;
            }
            set
            {
                myPrivateVar2 = value;
            }
        }
    }
}
