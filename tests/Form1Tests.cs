/*
 * Tests Form1 through the program's entry point and its Send button, catching what the driver
 * prints by pointing standard output at a buffer during each click. Tests run one at a time, since
 * they swap the process-wide Console.Out and share the application's open forms.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BranoTro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests
{
    [Fact]
    public void StartOpensForm1AndMainReturnsWhenItCloses()
    {
        string title = null;
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            // Unhooks first so the check runs on the first idle only, though Idle keeps firing.
            Application.Idle -= idle;
            Form1 form = Application.OpenForms.OfType<Form1>().Single();
            // A hidden form leaves title null, so the assertion fails.
            title = form.Visible ? form.Controls["label1"].Text : null;
            form.Close();
        };
        Application.Idle += idle;
        // Runs the entry point with no arguments; it returns only after the handler closes the
        // form.
        typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        Assert.Equal("MCL RS232 / USB to SPI Example", title);
    }

    // Fills the Binary box of a shown Form1, clicks Send and gives back what the driver printed.
    static string Send(string text, out Exception thrown)
    {
        TextWriter stdout = Console.Out;
        StringWriter output = new StringWriter();
        using (Form1 form = new Form1())
        {
            form.Show();
            form.Controls["Binary"].Text = text;
            Console.SetOut(output);
            // Recording the exception lets the next line restore standard output even when the
            // click throws.
            thrown = Record.Exception(() => ((Button)form.Controls["button1"]).PerformClick());
            Console.SetOut(stdout);
        }
        return output.ToString();
    }

    [Fact]
    public void SendPassesTheBoxTextToSendSpi()
    {
        Exception thrown;
        string output = Send("10101010", out thrown);
        Assert.Null(thrown);
        // The trailing newline makes a longer payload such as "101010101" fail the match.
        Assert.Contains("Send_SPI: 10101010" + Environment.NewLine, output);
    }

    [Fact]
    public void EmptyBoxThrowsAndSendsNothing()
    {
        Exception thrown;
        string output = Send("", out thrown);
        Assert.IsType<ArgumentOutOfRangeException>(thrown);
        Assert.DoesNotContain("Send_SPI", output);
    }
}
