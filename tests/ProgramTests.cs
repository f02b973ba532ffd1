/*
 * Runs each program's Main in-process with scripted console input and checks what it prints. Run
 * loads the named assembly, sets the current culture, redirects console input and output, invokes
 * Main and returns the output split into lines. The tests compare slices of those lines or expect
 * an exception.
 */
using Xunit;

// Both programs name their class Program in the global namespace, so each is reached through its
// own assembly and its Main run as the program runs it. One class keeps the runs in turn, since
// they share the console.
public class ProgramTests
{
    private static string[] Run(string assemblyName, string input, string culture = "")
    {
        System.Reflection.MethodInfo main = System.Reflection.Assembly.Load(assemblyName).GetType("Program")
            .GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        // An empty name gives the invariant culture, so default runs print a date as "12/25/1990
        // 00:00:00".
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo(culture);
        System.IO.StringWriter output = new System.IO.StringWriter();
        System.Console.SetIn(new System.IO.StringReader(input));
        System.Console.SetOut(output);
        // DoNotWrapExceptions lets an exception from Main surface as itself rather than as a
        // TargetInvocationException, which the FormatException test relies on.
        main.Invoke(null, System.Reflection.BindingFlags.DoNotWrapExceptions, null, new object[] { new string[0] }, null);
        // Output that ends in a newline leaves a final empty element, hence the trailing "" in the
        // expected lines.
        return output.ToString().Split(System.Environment.NewLine);
    }

    [Fact]
    public void Chapter8PrintsAgesContactsRowsAndJaggedRows()
    {
        string[] lines = Run("Part001", "12/25/1990\n");

        Assert.Equal(new[]
        {
            "Chapter 8", "=========", "Enter Contact Age: ", "System.Int32[]",
            "21", "22", "52", "42", "48",
            "4581 12 25 ", "4582 18 36 ",
            "1001 1002 1003 ", "2001 2002 2003 2004 ", "3001 3002 ",
            "Chapter 9",
        }, lines[..15]);
    }

    [Fact]
    public void Chapter9PrintsTheBirthdayInFullAndAsLongDate()
    {
        string[] lines = Run("Part001", "12/25/1990\n");

        Assert.Equal(new[] { "12/25/1990 00:00:00", "Tuesday, 25 December 1990", "" }, lines[^3..]);
    }

    [Fact]
    public void Chapter9ReadsTheBirthdayMonthFirstUnderADayFirstCulture()
    {
        string[] lines = Run("Part001", "03/04/1990\n", "en-GB");

        System.DateTime march4 = new System.DateTime(1990, 3, 4);
        // The expected strings are formatted under en-GB, which Run left as the current culture.
        Assert.Equal(new[] { march4.ToString(), string.Format("{0:D}", march4), "" }, lines[^3..]);
    }

    [Fact]
    public void Chapter9EndsInFormatExceptionForABirthdayItCannotParse()
    {
        Assert.Throws<System.FormatException>(() => Run("Part001", "31/31/1990\n"));
    }

    [Fact]
    public void Part002PrintsGreetingHeadingAndInitial()
    {
        string[] lines = Run("Part002", "");

        Assert.Equal(new[] { "Hello, World!", "First Name Initials", "===================", "B", "" }, lines);
    }
}
