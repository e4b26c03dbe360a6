/*
 * Turns a 12-digit EAN-13 body into a 13-character encoded string for COM callers of IEAN13Ufl. It
 * works out the check digit and appends it. Each digit is then mapped to a character by adding an
 * offset to its code, and the leading digit's parity pattern picks the offset used for positions 2
 * to 6.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

[Guid("F0FB5E0C-0612-4986-BE5D-0C7F2924F0C7")]
[ClassInterface(ClassInterfaceType.None)]
[ComVisible(true)]
public class CRUFLBarCode : IEAN13Ufl
{
    public string ToEAN13(string mString)
    {
        string Result;
        string[] EAN13;
        short i;
        int iCheckDigit = 0;
        int iVari, iVariSum;

        EAN13 = new string[] { "AAAAA", "ABABB", "ABBAB", "ABBBA", "BAABB", "BBAAB", "BBBAA", "BABAB", "BABBA", "BBABA" };

        Result = "";

        // Any other length, including empty, returns an empty string; a null argument throws here.
        if (mString.Length != 12) return "";

        iVariSum = 0;
        iVari = 0;
        do
        {
            // Pairs of positions 0..11 are weighted 1 and 3; for 400638133393 the sum is 89, so
            // the loop below picks check digit 1.
            iVariSum = iVariSum + (Conversion.Val(mString[iVari])) * 1 + (Conversion.Val(mString[iVari + 1]) * 3);
            iVari = iVari + 2;
        } while (iVari <= 10);

        // Checking CheckSum
        for (i = 0; i <= 9; i++)
        {
            // Only one i in 0-9 lifts the sum to a multiple of ten, so the break always fires.
            if ((iVariSum + i) % 10 == 0)
            {
                iCheckDigit = i;
                break;
            }
        }
        // Add CheckSum Value
        mString = mString + Convert.ToString(iCheckDigit);
        // Save Two Digit
        Result = Convert.ToString(Strings.Chr(Strings.Asc(mString[0]) - 48 + 33));
        Result = Result + Convert.ToString(Strings.Chr(Strings.Asc(mString[1]) - 48 + 96));

        // Save Five More Digits
        for (i = 0; i <= 4; i++)
        {
            // Letter A keeps the digit's own character and B adds 64; leading 4 selects BAABB,
            // turning 06381 into @63HA.
            if (EAN13[Conversion.Val(mString[0])][i] == 'A')
            {
                Result = Result + Convert.ToString(Strings.Chr(Strings.Asc(mString[i + 2])));
            }
            else
            {
                Result = Result + Convert.ToString(Strings.Chr(Strings.Asc(mString[i + 2]) - 48 + 64));
            }
        }
        // Variables Seperated Flag
        Result = Result + "|";
        // Save Ending Five Digit
        for (i = 7; i <= 11; i++)
        {
            // Positions 7-11 add 80 and the check digit adds 112, so 33393 and 1 become SSSYS and
            // q.
            Result = Result + Convert.ToString(Strings.Chr(Strings.Asc(mString[i]) - 48 + 80));
        }
        // Save Last Character
        Result = Result + Convert.ToString(Strings.Chr(Strings.Asc(mString[12]) - 48 + 112));
        return Result;
    }
}
