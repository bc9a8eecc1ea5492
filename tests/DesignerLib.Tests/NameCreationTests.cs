/*
 * Pins down how DGLNameCreationService names and validates components, both through a designer
 * host and when used on its own.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.DesignerLib;
using Xunit;

namespace DesignerLib.Tests
{
    public class NameCreationTests
    {
        [Fact]
        public void DesignerNamesComponentsByTypeAndFirstFreeNumber()
        {
            using (DGLDesigner designer = new DGLDesigner())
            {
                designer.Activate(typeof(UserControl));
                IDesignerHost host = designer.DesignerHost;
                IComponent first = host.CreateComponent(typeof(Button));
                IComponent second = host.CreateComponent(typeof(Button));
                Assert.Equal("Button1", first.Site.Name);
                Assert.Equal("Button2", second.Site.Name);
                // After Button1 is destroyed, the next button takes the lowest free number, 1,
                // rather than 3.
                host.DestroyComponent(first);
                Assert.Equal("Button1", host.CreateComponent(typeof(Button)).Site.Name);
            }
        }

        [Theory]
        [InlineData("Button1", true)]
        [InlineData("1Button", false)]
        [InlineData("my_button", false)]
        [InlineData("  ", false)]
        public void ValidNamesAreAsciiLettersThenLettersOrDigits(string name, bool valid)
        {
            // The cases show the rule: a letter first, then letters or digits, so a leading digit,
            // an underscore or blanks all fail.
            Assert.Equal(valid, new DGLNameCreationService().IsValidName(name));
        }

        [Fact]
        public void ValidateNameRejectsAnInvalidName()
        {
            Assert.Throws<ArgumentException>(() => new DGLNameCreationService().ValidateName("a b"));
        }

        [Fact]
        public void NoContainerGivesAnEmptyName()
        {
            // With no container in which to look up names already taken, CreateName returns an
            // empty string instead of Button1.
            Assert.Equal(string.Empty, new DGLNameCreationService().CreateName(null, typeof(Button)));
        }
    }
}
