/*
 * Turns a password into a fixed-length scrambled string for license data and back again.
 * GetASCIIString builds an alphabet whose size depends on pMode, and GetASCIIStringShuffled
 * reorders it by digit sums. LicenseCrypt wraps the text in "##" markers, pads it and shifts each
 * character along the repeated shuffled alphabet by its neighbours' codes. LicenseDeCrypt runs the
 * same shifts backwards in reverse order and cuts out the text between the markers, so both sides
 * must use the same pMode.
 */
using System.Text;

namespace BudgetAtHome.Common
{
    public class PassCrypter
    {
        /// <summary>
        /// The constructor is protected and every member is static, so the class is used without
        /// instances.
        /// </summary>
        protected PassCrypter()
        {
        }

        /// <summary>
        /// Builds a-z, 0-9 and '#', then in mode 1 adds punctuation, a space and two accented
        /// letters, and ends with A-Z. Mode 1 gives 90 characters; any other pMode gives the
        /// 63-character set.
        /// </summary>
        protected static string GetASCIIString(int pMode)
        {
            StringBuilder sb = new();
            var i = 97;
            while (i <= 122)
            {
                sb.Append((char)i);
                i++;
            }

            i = 48;
            while (i <= 57)
            {
                sb.Append((char)i);
                i++;
            }
            sb.Append('#');

            if (pMode == 1)
            {
                sb.Append('!');
                sb.Append('$');
                sb.Append('%');
                sb.Append('&');
                i = 40;
                while (i <= 47)
                {
                    sb.Append((char)i);
                    i++;
                }

                i = 58;
                while (i <= 63)
                {
                    sb.Append((char)i);
                    i++;
                }

                i = 91;
                while (i <= 96)
                {
                    sb.Append((char)i);
                    i++;
                }
                sb.Append(' ');
                sb.Append('á');
                sb.Append('é');
            }

            i = 65;
            while (i <= 90)
            {
                sb.Append((char)i);
                i++;
            }
            return sb.ToString();
        }

        protected static string GetASCIIStringShuffled(int pMode)
        {
            var s = GetASCIIString(pMode);
            StringBuilder sb = new();
            int j, k;
            var fNum = new[] { 8, 1, 3, 2, 9, 5, 7, 6, 4 };

            // Collects the characters whose Numero value equals fNum[0], then fNum[1], and so on.
            // Every character here has a root from 1 to 9 and fNum holds each of those once, so
            // the result reorders the same characters and keeps their order within each group.
            for (j = 1; j <= 9; j++)
            {
                for (k = 1; k <= s.Length; k++)
                {
                    if (Numero((byte)s[k - 1]) == fNum[j - 1])
                    {
                        sb.Append(s[k - 1]);
                    }
                }
            }
            return sb.ToString();
        }

        public static int Numero(int pNum)
        {
            var s = "";
            var sum = 0;
            var n = pNum;
            s = n.ToString();

            // Sums the decimal digits again and again until one digit is left, e.g. 97 gives 16,
            // then 7; values below 10, negatives included, come back unchanged.
            while (n >= 10)
            {
                sum = 0;
                for (var i = 0; i < s.Length; i++)
                {
                    sum += (byte)s[i] - 48;
                }
                n = sum;
                s = n.ToString();
            }
            return n;
        }

        public static string GetCompletedToFixedLength(string pPass, int pLength, int pMode)
        {
            // The unshuffled alphabet repeated five times supplies the padding characters, always
            // taken from its start.
            var fBefore = new StringBuilder().Insert(0, GetASCIIString(pMode), 5).ToString();
            var s = "";
            StringBuilder sb = new();

            s = "##" + pPass + "##";

            var i = 1;
            // Left padding is half the target length minus half the marked text. For length 40 and
            // "abc", "##abc##" has 7 characters, so 20 - 3 = 17 go before it and 16 after it to
            // reach 40. Text longer than pLength gets no padding and stays longer.
            while (i <= ((pLength / 2) - (s.Length / 2)))
            {
                sb.Append(fBefore[i - 1]);
                i++;
            }
            sb.Append(s);
            var fEnd = sb.Length;
            i = 1;
            while (i <= pLength - fEnd)
            {
                sb.Append(fBefore[i - 1]);
                i++;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Because fStr repeats one alphabet, moving pIndex places past the first occurrence shifts
        /// by pIndex modulo the alphabet length. With both characters taken from the alphabet, the
        /// index stays inside the five copies.
        /// </summary>
        protected static char GetLevel1Char(string fStr, char pChar, byte pIndex)
        {
            return fStr[fStr.IndexOf(pChar) + pIndex];
        }

        /// <summary>
        /// Starts from the occurrence in the last copy and moves back, which undoes the
        /// GetLevel1Char shift for the same pIndex.
        /// </summary>
        protected static char GetLevel1CharDeCrypt(string fStr, char pChar, byte pIndex)
        {
            return fStr[fStr.LastIndexOf(pChar) - pIndex];
        }

        public static string LicenseCrypt(string pPass, int pMode)
        {
            var fStr = GetASCIIStringShuffled(pMode);
            var fBefore = new StringBuilder().Insert(0, fStr, 5).ToString();
            var s = "";
            if (pMode == 0)
            {
                // Mode 0 pads to 40 characters; any other mode pads to 120.
                s = GetCompletedToFixedLength(pPass, 40, pMode);
            }
            else
            {
                s = GetCompletedToFixedLength(pPass, 120, pMode);
            }
            var sPlugObj = s.ToCharArray();
            int i;
            // First pass: each round goes right to left and shifts each character by the code of
            // its current right neighbour. The shifted range loses its rightmost position every
            // round.
            for (int j = 0; j < s.Length - 1; j++)
            {
                i = s.Length - 2 - j;
                while (i >= 0)
                {
                    sPlugObj[i] = GetLevel1Char(fBefore, sPlugObj[i], (byte)sPlugObj[i + 1]);
                    i--;
                }
            }
            s = new string(sPlugObj);
            sPlugObj = s.ToCharArray();
            // Second pass mirrors the first from left to right, shifting by the current left
            // neighbour and dropping the leftmost position each round.
            for (int j = 0; j < s.Length - 1; j++)
            {
                i = 1 + j;
                while (i <= s.Length - 1)
                {
                    sPlugObj[i] = GetLevel1Char(fBefore, sPlugObj[i], (byte)sPlugObj[i - 1]);
                    i += 1;
                }
            }
            s = new string(sPlugObj);
            return s;
        }

        public static string LicenseDeCrypt(string pPass, int pMode)
        {
            var fStr = GetASCIIStringShuffled(pMode);
            var fBefore = new StringBuilder().Insert(0, fStr, 5).ToString();
            var s = string.Empty;
            s = pPass;
            var sPlugObj = s.ToCharArray();
            int i;
            // Undoes the second encryption pass first. Rounds run in reverse order and each goes
            // right to left, so the left neighbour still holds the value it had when the character
            // was shifted.
            for (int j = s.Length - 1; j > 0; j--)
            {
                i = s.Length - 1;
                while (i >= j)
                {
                    sPlugObj[i] = GetLevel1CharDeCrypt(fBefore, sPlugObj[i], (byte)sPlugObj[i - 1]);
                    i--;
                }
            }
            s = new string(sPlugObj);
            sPlugObj = s.ToCharArray();
            // Then undoes the first pass the same way, going left to right against the right
            // neighbour.
            for (int j = s.Length - 1; j > 0; j--)
            {
                i = 0;
                while (i <= s.Length - 1 - j)
                {
                    sPlugObj[i] = GetLevel1CharDeCrypt(fBefore, sPlugObj[i], (byte)sPlugObj[i + 1]);
                    i++;
                }
            }
            s = new string(sPlugObj);
            // Keeps only the text between the first "##" and the next one; if either marker is
            // missing, the result is an empty string.
            if (s.IndexOf("##") >= 0)
            {
                s = s.Remove(0, s.IndexOf("##") + 2);
                if (s.IndexOf("##") >= 0)
                {
                    s = s.Remove(s.IndexOf("##"), s.Length - s.IndexOf("##"));
                }
                else
                {
                    s = string.Empty;
                }
            }
            else
            {
                s = string.Empty;
            }
            return s;
        }
    }
}
