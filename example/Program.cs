// Stands in for the report designer that loads this User Function Library: it creates
// CRUFLBarCode and calls ToEAN13 through IEAN13Ufl, as the host's formulas do.
using System;

public class Program
{
    public static void Main(string[] args)
    {
        IEAN13Ufl ufl = new CRUFLBarCode();
        foreach (string code in args)
        {
            Console.WriteLine(ufl.ToEAN13(code));
        }
    }
}
