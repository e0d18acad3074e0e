using System.IO;
using Xunit;

namespace Dateiwerkzeuge.Tests
{
    public class DataMatrixTests
    {
        [Fact]
        public void Text_wird_zum_GIF()
        {
            string ordner = Werkzeug.NeuerOrdner();
            string text = Path.Combine(ordner, "text.txt");
            File.WriteAllText(text, "Rezept 4711 Müller");

            Werkzeug.Starte("DataMatrix.exe", ordner, "-i" + text, "-o" + Path.Combine(ordner, "code.gif"));
            Assert.Equal("Rezept 4711 Müller", Werkzeug.Lies(Path.Combine(ordner, "code.gif")));

            // Without -o the GIF lies beside the input, with the input's name.
            Werkzeug.Starte("DataMatrix.exe", ordner, "-i" + text);
            Assert.Equal("Rezept 4711 Müller", Werkzeug.Lies(Path.Combine(ordner, "text.gif")));

            // Also when the input is a bare file name in the working folder.
            File.Delete(Path.Combine(ordner, "text.gif"));
            Werkzeug.Starte("DataMatrix.exe", ordner, "-itext.txt");
            Assert.Equal("Rezept 4711 Müller", Werkzeug.Lies(Path.Combine(ordner, "text.gif")));
        }
    }
}
