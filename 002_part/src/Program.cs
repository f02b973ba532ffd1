/// <summary>
/// Writes a greeting, then a heading, an underline and the initial of a name to the console,
/// computing a price and a sum along the way.
/// </summary>
internal class Program
{
    private static void Main(string[] args)
    {
        System.Console.WriteLine("Hello, World!");
        int quantity = 3;
        double unitPrice = 25.25;
        // The int is widened to double, so 3 * 25.25 gives 75.75.
        double totalPrice = quantity * unitPrice;
        int firstNumber = 3;
        int secondNumber = 7;
        int sum = firstNumber + secondNumber;
        string firstName = "Bob";
        // Indexing gives the char 'B'.
        char firstInitial = firstName[0];
        string heading = "First Name Initials";
        System.Console.WriteLine(heading);
        System.Console.WriteLine("===================");
        System.Console.WriteLine(firstInitial);
    }
}
