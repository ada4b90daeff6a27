/*
 * Checks the main window's three top tree nodes, and that a new project writes its file and holds
 * one customer with Id 1.
 */
using System.Windows.Forms;
using Xunit;

namespace Roller.Tests
{
    [Collection("Programma")]
    public class FinestraPrincipaleTests
    {
        [Fact]
        public void StartsWithItsThreeTopNodes()
        {
            TreeView albero = Programma.Campo<TreeView>(Programma.Finestra, "elencoTreeView");

            Assert.Equal(new[] { "impianti", "clienti", "operatori" }, new[] { albero.Nodes[0].Name, albero.Nodes[1].Name, albero.Nodes[2].Name });
            Assert.Equal("Impianti", albero.Nodes[0].Text);
        }

        [Fact]
        public void NewProjectGetsTheAdministrator()
        {
            Programma.NuovoProgetto();

            // Backslashes in the project path become slashes, so the path also resolves where '/'
            // is the only separator.
            Assert.True(System.IO.File.Exists(formMain._nomeProgetto.Replace('\\', '/')));
            Assert.Equal(1, formMain.ds.dtClienti.Count);
            Assert.Equal(1, formMain.ds.dtClienti[0].Id);
        }
    }
}
