/// <summary>
/// Runs a console demo of arrays and dates, top to bottom in Main with only local state. It fills
/// and prints a five-element int array, a 2x3 rectangular array row by row and a jagged array whose
/// rows differ in length. It then prints the current time, reads a birthday typed at the console
/// and prints that date in default and long-date forms.
/// </summary>
class Program
{
    static void Main(string[] args)
    {
        System.Console.WriteLine("Chapter 8");
        System.Console.WriteLine("=========");
        int[] ages = new int[5];
        ages[0] = 21;

        System.Console.WriteLine("Enter Contact Age: ");
        ages[1] = 22;

        int age = 52;
        ages[2] = age;
        ages[3] = 42;
        ages[4] = 48;

        // Passing the array itself prints its type name, such as System.Int32[], not its elements;
        // the foreach below prints each value.
        System.Console.WriteLine(ages);

        // ---------- FOREACH Example ---------- 
        foreach (int x in ages)
        {
            System.Console.WriteLine(x);
        }


        // ---------- MULTI-DIMENSIONAL ARRAY Example ---------- 
        int numberOfRows = 2;

        int[,] contacts = new int[numberOfRows, 3];

        contacts[0, 0] = 4581;
        contacts[0, 1] = 12;
        contacts[0, 2] = 25;

        contacts[1, 0] = 4582;
        contacts[1, 1] = 18;
        contacts[1, 2] = 36;

        int[,] contacts1 = { { 5875, 10, 18 }, { 5878, 12, 25 } };

        // GetLength(0) gives the 2 rows and GetLength(1) the 3 columns, so six values print, the
        // first row as "4581 12 25 ".
        for (int i = 0; i < contacts.GetLength(0); i++)
        {
            for (int j = 0; j < contacts.GetLength(1); j++)
            {
                System.Console.Write(contacts[i, j] + " ");
            }
            System.Console.WriteLine();
        }


        // ---------- JAGGED ARRAY Example ---------- 
        int[][] ages1 = {
            new int[] { 1001, 1002, 1003 },
            new int[] { 2001, 2002, 2003, 2004 },
            new int[] { 3001, 3002}
        };

        // Each row is a separate array, so the inner loop runs 3, 4, then 2 times.
        foreach (int[] x in ages1)
        {
            foreach (int y in x)
            {
                System.Console.Write(y + " ");
            }
            System.Console.WriteLine();
        }

        System.Console.WriteLine("Chapter 9");
        System.Console.WriteLine("=========");
        // ---------- DATETIME Example ---------- 
        System.DateTime date = System.DateTime.Now;
        System.Console.WriteLine(date);

        // The "D" specifier gives the current culture's long date pattern and drops the time of
        // day.
        string strFormat = string.Format("{0:D}", date);
        System.Console.WriteLine(strFormat);

        System.Console.WriteLine("Enter your birthday: (mm/dd/yyyy): ");
        string birthday_str = System.Console.ReadLine();
        // The invariant culture reads month first, as the mm/dd/yyyy prompt asks, whatever the
        // current culture; text it cannot parse throws FormatException, while null input yields
        // DateTime.MinValue.
        System.DateTime birthDate = System.Convert.ToDateTime(birthday_str, System.Globalization.CultureInfo.InvariantCulture);
        System.Console.WriteLine(birthDate);

        string strFormatBirth = string.Format("{0:D}", birthDate);
        System.Console.WriteLine(strFormatBirth);
    }
}
