using System.Drawing;
using System.Windows.Forms;
using HostProcess;
using Xunit;

public class RichTextBoxWriterTests
{
    [Fact]
    public void LogTextLandsInTheBoxAndErrorsAreRed()
    {
        using (RichTextBox log = new RichTextBox())
        {
            RichTextBoxWriter output = new RichTextBoxWriter(log);
            // A writer given no colour must leave its text in the box's default colour.
            RichTextBoxWriter errors = new RichTextBoxWriter(log, Color.Red);
            output.Write("Starting ");
            errors.WriteLine("failed");
            output.WriteLine("done");

            // RichTextBox may store line breaks as \n alone.
            Assert.Matches(@"^Starting failed\r?\ndone", log.Text);
            log.Select(log.Text.IndexOf("failed"), 6);
            Assert.Equal(Color.Red, log.SelectionColor);
            log.Select(0, 8);
            Assert.NotEqual(Color.Red, log.SelectionColor);
            log.Select(log.Text.IndexOf("done"), 4);
            Assert.NotEqual(Color.Red, log.SelectionColor);
        }
    }
}
