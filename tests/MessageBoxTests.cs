using System;
using System.Reflection;
using System.Windows.Forms;
using ExampleLibraryToTest;
using Xunit;

namespace ExampleLibraryToTest.Tests
{
    /// <summary>
    /// Every message box test stays in this class, so that no two boxes are open at once.
    /// </summary>
    public class MessageBoxTests
    {
        class DerivedService : DemoService
        {
            public void CallProtectedMethod()
            {
                ProtectedMethod();
            }
        }

        /// <summary>
        /// Runs show, reads the text of the box it opens and closes the box; null when show returns
        /// without opening one.
        /// </summary>
        static string ShownText(Action show)
        {
            string text = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                // A Windows Forms timer started on this thread ticks inside the box's modal loop.
                timer.Tick += delegate
                {
                    if (Application.OpenForms.Count > 0)
                    {
                        Form box = Application.OpenForms[0];
                        // Mono keeps a message box's text in this private field.
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        box.Close();
                        timer.Stop();
                    }
                };
                timer.Start();
                show();
            }
            return text;
        }

        [Fact]
        public void Create_ShowsCreate()
        {
            Assert.Equal("create", ShownText(new DemoService().Create));
        }

        [Fact]
        public void ShowM1Message_ShowsItsGreeting()
        {
            Assert.Equal("I'm M1 on ClassLibrary1", ShownText(new DemoService().ShowM1Message));
        }

        [Fact]
        public void ProtectedMethod_ShowsItsNameToASubclass()
        {
            Assert.Equal("ProtectedMethod", ShownText(new DerivedService().CallProtectedMethod));
        }

        [Fact]
        public void WorkPair_ShowsEachPropertysText()
        {
            WorkPair pair = new WorkPair { IntProp2_1 = 7, IntProp2_2 = -42 };
            Assert.Equal("7", ShownText(pair.Method_ShowMyProp2_1));
            Assert.Equal("-42", ShownText(pair.Method_ShowMyProp2_2));
        }
    }
}
