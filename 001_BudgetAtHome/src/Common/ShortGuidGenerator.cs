/*
 * Builds an 8-character id from a new Guid. Each output character is chosen by summing four hex
 * digits spaced 8 apart in the 32-digit Guid text.
 */
using System;
using System.Linq;
using System.Text;

namespace BudgetAtHome.Common
{
    public static class ShortGuidGenerator
    {
        public static string GenerateShortGuid()
        {
            var guid = new string(Guid.NewGuid().ToString().Where(x => x != '-').ToArray());
            StringBuilder shortGuid = new();

            for (int i = 0; i < 8; i++)
            {
                var n = 0;
                for (int j = 0; j < 4; j++)
                {
                    n += GetInt(guid[i + j * 8]);
                }
                // Each sum lies in 0..60, e.g. '0', 'a', 'f', '3' give 0 + 10 + 15 + 3 = 28, which
                // picks 'S'.
                shortGuid.Append("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz!$"[n]);
            }

            return shortGuid.ToString();
        }

        static int GetInt(char c)
        {
            if (c >= '0' && c <= '9')
            {
                return c - '0';
            }
            if (c >= 'a' && c <= 'z')
            {
                return (c - 'a') + 10;
            }

            return 0;
        }
    }
}
