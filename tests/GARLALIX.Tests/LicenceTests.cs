/*
 * Creates and executes each concrete TxButtonCommand in the add-in assembly, then checks that none
 * left a form open or showed a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using Xunit;

namespace GARLALIX.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void EveryCommandStopsAtTheRefusedLicence()
        {
            using (Harness h = new Harness())
            {
                var commands = typeof(PublicFunc).Assembly.GetTypes()
                    .Where(t => typeof(TxButtonCommand).IsAssignableFrom(t) && !t.IsAbstract).ToList();
                // Pins the number of commands, so adding or removing one fails here until the
                // count changes.
                Assert.Equal(18, commands.Count);
                foreach (Type type in commands)
                {
                    ((TxButtonCommand)Activator.CreateInstance(type)).Execute(null);
                    Application.DoEvents();
                }
                Assert.Empty(Application.OpenForms.Cast<Form>());
                Assert.Empty(h.Messages);
            }
        }
    }
}
